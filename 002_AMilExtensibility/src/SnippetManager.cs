using System;
using System.Windows.Forms;
using System.Drawing;
using System.Xml;
using System.Resources;
using System.Text.RegularExpressions;
using System.IO;
using Microsoft.Win32;
using EnvDTE;
using EnvDTE80;
using System.ComponentModel;
using System.ComponentModel.Design;




namespace AMilExtensibility90
{
	/// <summary>
	/// Tool-window controller for the snippet tree. Each tree node's Tag is 0 for a directory and n
	/// for the snippet at MyCodeSnippets[n - 1]. Every handler that reads a Tag depends on this.
	/// </summary>
	public class SnippetManager : AMilExtensibilityConstants
	{
		private XmlUtilityParser			MyXmlUtilityParser;
		// Snippets Choice UI components
		private SnippetManager_ChoiceUI		MyChoiceUI;
		// Snippets Add/Modify UI components
		private SnippetManager_AddModifyUI	MyAddModifyUI;
		private SnippetManager_AddModifyUI_AddEditLiteral MyAddEditLiteralUI;
		private string ApplicationPath = "";
		
		private DTE2						applicationObject;
		private System.Windows.Forms.TreeView MySnippetsTreeView;
		/// <summary>
		/// Rebuilt by every InitSnippetTree call. Node Tags index into this array, so tree and
		/// array must be refreshed together.
		/// </summary>
		private CodeSnippet[]				MyCodeSnippets;

		#region Class Initialization methods
		/**** CONSTRUTOR ****/
		/*
		 * MAIN CONSTRUCTOR
		 */
		public SnippetManager()
		{
			// The install path is read from the registry and extended with the add-in sub path.
			// The icon files in SetTreeViewLookProperties are loaded relative to it.
			MyXmlUtilityParser = new XmlUtilityParser();
			SolutionManager	MySolutionManager = SolutionManager.getSolutionManagerInstance();
			ApplicationPath = MySolutionManager.GetRegistryKey(AMIL_INSTALL_REGKEY_PATH , AMIL_INSTALL_REGKEY_NAME , false);
			ApplicationPath += ADDIN_INSTALL_PATH;

		}

		/// <summary>
		/// Creates the choice window and wires its handlers only when no live window exists. A
		/// reused window only gets its tree refreshed, so handlers are never attached twice.
		/// </summary>
		public void Start(DTE2 applicationObject_param)
		{
			this.applicationObject = applicationObject_param;

			try
			{
				SolutionManager MySolutionManager;
				// Create new ChoiceUI if needed
				if(MyChoiceUI == null || MyChoiceUI.IsDisposed)
				{
					MyChoiceUI = new SnippetManager_ChoiceUI();
					MySnippetsTreeView = MyChoiceUI.treev_Snippets;
					Button btn_AddSnippet = MyChoiceUI.btn_AddSnippet;
					Button btn_RemoveSnippet = MyChoiceUI.btn_RemoveSnippet;
					Button btn_ModifySnippet = MyChoiceUI.btn_ModifySnippet;
					Button btn_InsertSnippet = MyChoiceUI.btn_InsertSnippet;

					// Handlers are attached here and not in the else branch. Attaching them on
					// every Start would fire each click once per call.
					MySnippetsTreeView.AfterSelect  += new TreeViewEventHandler(MyTreeView_AfterSelect);
					btn_InsertSnippet.Click += new EventHandler(MyButton_InsertSnippet_Click);
					btn_AddSnippet.Click	+= new EventHandler(MyButton_AddSnippet_Click);
					btn_RemoveSnippet.Click += new EventHandler(MyButton_RemoveSnippet_Click);
					btn_ModifySnippet.Click += new EventHandler(MyButton_ModifySnippet_Click);

					// Init Snippet tree
					InitSnippetTree(MySnippetsTreeView);
					// Set node images and others properties
					SetTreeViewLookProperties(MySnippetsTreeView);
					// Added element to the choince UI
					MyChoiceUI.treev_Snippets = MySnippetsTreeView;

					// Modeless, so the user can keep typing in the editor while the tree stays
					// open.
					MyChoiceUI.Show();

				}
				else
				{
					// if Minimized put to normal
					if (MyChoiceUI.WindowState == FormWindowState.Minimized)
						MyChoiceUI.WindowState = FormWindowState.Normal;

					// Re-Init snippet tree (Refreash)
					InitSnippetTree(MySnippetsTreeView);

					// Added element to the choince UI
					MyChoiceUI.treev_Snippets = MySnippetsTreeView;

					// make a refresh of the error message if needed
					MySolutionManager = SolutionManager.getSolutionManagerInstance();
					MySolutionManager.MyErrorUtility.ShowErrorMessageIfNeeded();
					MyChoiceUI.Show();
					MyChoiceUI.BringToFront();
				}


			}
			catch(Exception ex)
			{
				// Start failures are only logged, so the command never throws into the host.
				SolutionManager	MySolutionManager = SolutionManager.getSolutionManagerInstance();
				MySolutionManager.MyErrorUtility.LogApplicationError(System.DateTime.Now + ": SnippetManager.Start Error -- " + ex.Message);
			}
			
		}

		public void CleanEnvironment()
		{
			if(MyChoiceUI != null)
				MyChoiceUI.Close();
		}
		#endregion


		#region Snippet Tree management (Init, Insert, remove, modify) methods
		/// <summary>
		/// Rebuilds the tree from the parsed snippet files. Each NameAndRelPath is a ':'-separated
		/// path such as "Folder:Sub:file.xml", and Level is the number of directory parts to
		/// consume. Returns false and logs if building fails.
		/// </summary>
		public bool InitSnippetTree(System.Windows.Forms.TreeView MyTreeView)
		{
			// Init the tag to snippet index[0], because 0 => directory, 1=> Xml snippet 0, 
			// 2=> Snippet 1, ...
			int Tag_Snippet = 1;

            // Cleared before reparsing so a refresh never keeps stale nodes whose Tags point into
            // the old array.
            MyTreeView.Nodes.Clear();
			MyCodeSnippets = MyXmlUtilityParser.ParseSnippetFiles();

			try
			{
				TreeNode node;
				int j;
				
				foreach (CodeSnippet Item in MyCodeSnippets)
				{
					node = new TreeNode();

					j = 0;
					string TmpPath = Item.NameAndRelPath;
					string LastPathDir = "";
					bool Exist = false;
					bool ExistSnippetTitle = false;

					// j counts the directory levels already walked. Each pass either finds or
					// creates the next directory node and makes it the SelectedNode. SelectedNode
					// acts as the insertion cursor for deeper levels and for the snippet node
					// below.
					while (j != Item.Level)
					{
						LastPathDir = GetNextDir(ref TmpPath);
						Exist = false;

						if(j < Item.Level)
						{
							// Level 0 directories live in the tree's root collection. Deeper ones
							// live under the node selected on the previous pass.
							if(j == 0)
							{
								foreach(TreeNode tmpNode in MyTreeView.Nodes)
								{
									if(tmpNode.Text == LastPathDir)
									{
										Exist = true;
										MyTreeView.SelectedNode = tmpNode;
										j++;
									}
								}
								if(Exist == false)
								{
									node = MyTreeView.Nodes.Add(LastPathDir);
									// Tag 0 marks a directory, which AfterSelect and the button
									// handlers treat as "no snippet".
									node.Tag = 0;
									node.ImageIndex = 0;
									node.SelectedImageIndex = 0;
									MyTreeView.SelectedNode = node;
									j++;
								}
							}
							else
							{
								foreach(TreeNode tmpNode in MyTreeView.SelectedNode.Nodes)
								{
									if(tmpNode.Text == LastPathDir)
									{
										Exist = true;
										MyTreeView.SelectedNode = tmpNode;
										j++;
									}
								}
								if(Exist == false)
								{
									node = MyTreeView.SelectedNode.Nodes.Add(LastPathDir);
									node.Tag = 0;
									node.ImageIndex = 0;
									node.SelectedImageIndex = 0;
									MyTreeView.SelectedNode = node;
									j++;
								}
							}
						}
					}
					
					// Figure out wieher the snippet title already exist for a same directory,
					// in this case, don't add and continu
					if(j != 0)
					{
						foreach(TreeNode tmpNode in MyTreeView.SelectedNode.Nodes)
						{
							// Empty titles are never treated as duplicates, so several untitled
							// snippets can coexist in one directory.
							if(tmpNode.Text == Item.SnippetHeader.Title && Item.SnippetHeader.Title != "")
							{
								ExistSnippetTitle = true;
							}
						}
					}
					else
					{
						foreach(TreeNode tmpNode in MyTreeView.Nodes)
						{
							if(tmpNode.Text == Item.SnippetHeader.Title  && Item.SnippetHeader.Title != "")
							{
								ExistSnippetTitle = true;
							}
						}
					}

					
					if(ExistSnippetTitle == false)
					{
						if(j == 0)
							node = MyTreeView.Nodes.Add(Item.SnippetHeader.Title);
						else
							node = MyTreeView.SelectedNode.Nodes.Add(Item.SnippetHeader.Title);
				
						// Set teh Mytag with tag and index, so the snippet added can be retrived 
						// with the Xml index
						node.Tag = Tag_Snippet;

						// determine if the snippet is an ActiveMIL default snippet, if so,
						// mettre an ActiveMIL icon as the snippet icon
						if(IsSnippetActiveMILSnippet(Tag_Snippet - 1) == true)
						{
							// Image indexes 0, 1 and 2 follow the order the images are added in
							// SetTreeViewLookProperties: folder, default snippet, user snippet.
							node.ImageIndex = 1;
							node.SelectedImageIndex = 1;
						}
						else
						{
							node.ImageIndex = 2;
							node.SelectedImageIndex = 2;
						}
					}
					// Advanced for a skipped duplicate too, so later Tags still match their array
					// index.
					Tag_Snippet++;
				
				}
				// Sorting reorders nodes only. Tags travel with their nodes, so the array mapping
				// survives.
				MyTreeView.Sorted = true;

				return true;
			}
			catch(Exception e)
			{	
				SolutionManager	MySolutionManager = SolutionManager.getSolutionManagerInstance();
				MySolutionManager.MyErrorUtility.LogApplicationError(System.DateTime.Now + ": SnippetManager.InitSnippetTree Error -- " + e.Message);

				return false;
			}
		}

		public void SetTreeViewLookProperties(System.Windows.Forms.TreeView MyTreeView)
		{
			// Image order must stay folder, default, user, because InitSnippetTree assigns indexes
			// 0 to 2 by position.
			ImageList img = new ImageList();

			// Add images for snippet
			img.Images.Add(Image.FromFile(ApplicationPath + "CLSDFOLD.ICO"));
			img.Images.Add(Image.FromFile(ApplicationPath + "ActiveMIL.ico"));
			img.Images.Add(Image.FromFile(ApplicationPath + "USER.gif"));

			MyTreeView.ImageList = img;
		}

		private void MyTreeView_AfterSelect(object sender, TreeViewEventArgs e)
		{
			RichTextBox        MyRTBox_Desc	= MyChoiceUI.richTextBox_Desc;
			RichTextBox        MyRTBox_Code	= MyChoiceUI.richTextBox_Code;
			
			// Directory nodes (Tag 0) clear the preview and allow only Add. Snippet nodes allow
			// Insert, Modify and Remove but not Add, since Add creates the snippet inside the
			// selected folder.
			if((int)e.Node.Tag != 0)
			{
				// (int)e.Node.Tag) -1 Because the tag 0 represoents folders
				// and snippets index start with 0
				CodeSnippet Tmp = MyCodeSnippets[(int)e.Node.Tag -1];
			
				// Set the richTextBox values
				MyRTBox_Desc.Clear();
				MyRTBox_Code.Clear();
				MyRTBox_Desc.Text = Tmp.SnippetHeader.Description;
				// The preview shows the code with each $id$ already replaced by its default value,
				// the same text Insert would write.
				MyRTBox_Code.Text = ParseSnippetCode(Tmp.SnippetEntry.CodeEntry.CDATA, (int)e.Node.Tag - 1, 0, Tmp.SnippetEntry.CodeEntry.Language);
				
				// Update UI buttons enebled status
				MyChoiceUI.btn_InsertSnippet.Enabled	= true;
				MyChoiceUI.btn_AddSnippet.Enabled		= false;
				MyChoiceUI.btn_ModifySnippet.Enabled	= true;
				MyChoiceUI.btn_RemoveSnippet.Enabled	= true;
			}
			else
			{
				MyChoiceUI.btn_InsertSnippet.Enabled	= false;
				MyChoiceUI.btn_AddSnippet.Enabled		= true;
				MyChoiceUI.btn_ModifySnippet.Enabled	= false;
				MyChoiceUI.btn_RemoveSnippet.Enabled	= false;

				// Set the richTextBox values
				MyRTBox_Desc.Text = "";
				MyRTBox_Code.Text = "";
			}
			e.Node.EnsureVisible();
		}

		// Build the tree full path of a snippet from its relative path, replacing
		// the file name by the snippet title
		private string SetNameAndRelPathForTreeSearch(string NameAndRelPath, string Title, System.Windows.Forms.TreeView MyTreeView)
		{
			string RetValue = "";

			// Remove the last portion of the namAndRelPath
			RetValue = NameAndRelPath.Substring(0, NameAndRelPath.LastIndexOf(MyTreeView.PathSeparator));
			// Replace by the new title
			if(RetValue != "")
				RetValue += MyTreeView.PathSeparator;
			RetValue += Title;

			return RetValue;
		}

		// function to recursively find a node
		private TreeNode GetSelectedNodeFromFullPath(string SelectedNodePath, TreeNodeCollection MyNodes)
		{
			TreeNode RetValue = null;

			foreach(TreeNode TmpNode in MyNodes)
			{
				if(TmpNode.FullPath == SelectedNodePath)
				{
					RetValue = TmpNode;
				}
				else
				{
					RetValue = GetSelectedNodeFromFullPath(SelectedNodePath, TmpNode.Nodes);
				}

				// Stops at the first match so a deeper search result is not overwritten by later
				// siblings.
				if(RetValue != null)
				{
					break;
				}
			}
			return RetValue;
		}
		

		/// <summary>
		/// Returns the folder path of the selection. For a snippet, its own title is cut off.
		/// Returns "" when nothing is selected.
		/// </summary>
		private string GetSnippetPathFromTreeView(System.Windows.Forms.TreeView MyTreeView)
		{
			string SnippetPath = "";

			if(MyTreeView.SelectedNode != null)
			{
				SnippetPath = MyTreeView.SelectedNode.FullPath;

				// remove the snippet title if a snippet is selected in the tree
				if((int)MyTreeView.SelectedNode.Tag != 0)
				{
					// Try/catch to prevent error of short string when the initSnippetTree() method tri
					// to launch the application at the proper step of the tree.
					try
					{
						// A snippet at the root has no separator in its FullPath. LastIndexOf then
						// returns -1, Substring throws, and the catch yields "" (the root folder).
						SnippetPath = SnippetPath.Substring(0, SnippetPath.LastIndexOf(MyTreeView.PathSeparator));
					}
					catch(Exception)
					{
						SnippetPath = "";
					}
				}
			}
			return SnippetPath;
		}
		#endregion


		#region Add/Modify UI methods

		/// <summary>
		/// Returns the text before the first ':' and removes it, along with the colon, from
		/// SnippetPath. Example: "A:B:f.xml" returns "A" and leaves "B:f.xml". The path must
		/// contain a ':' or Substring throws.
		/// </summary>
		private string GetNextDir(ref string SnippetPath)
		{
			string RetValue = SnippetPath;
			int Index = RetValue.IndexOf(':', 0);

			// get the first directory and remove it from the path
			RetValue = RetValue.Substring(0, Index);
			SnippetPath = SnippetPath.Substring(Index + 1);
			
			return RetValue;
		}

		// instanciate the needed resource and register all the needed methods for the main Add/Modify
		// snippet uitlity (clck method)
		private void Init_AddModifyUI(int SnippetMode, string OpeningMode)
		{
			try
			{
				// Create new AddModifyUI if needed
				if(MyAddModifyUI == null || MyAddModifyUI.IsDisposed)
				{
					MyAddModifyUI = new SnippetManager_AddModifyUI();

					// Add new event handler for all the necear UI components
					Button btn_OK			= MyAddModifyUI.btn_OK;
					Button Btn_AddLiteral	= MyAddModifyUI.btn_Add_Literal;
					Button Btn_ModifyLiteral= MyAddModifyUI.btn_Edit_Literal;
					Button Btn_RemoveLiteral= MyAddModifyUI.btn_Remove_Literal;
					ListView listView_Literals = MyAddModifyUI.listView_Literals;

					// OK click to save the new information
					btn_OK.Click += new EventHandler(MyButton_OK_AddModifyUI_Click);
					// Add literal button
					Btn_AddLiteral.Click += new EventHandler(MyButton_AddLiteral_Click);
					// Edit literal button
					Btn_ModifyLiteral.Click += new EventHandler(MyButton_EditLiteral_Click);
					// Remove literal button
					Btn_RemoveLiteral.Click += new EventHandler(MyButton_RemoveLiteral_Click);
					// Item selection changed for Literal ListView
					listView_Literals.SelectedIndexChanged += new EventHandler(MyListView_Literals_SelectedIndexChanged);
				}
				else
				{
					// if Minimized put to normal
					if (MyAddModifyUI.WindowState == FormWindowState.Minimized)
						MyAddModifyUI.WindowState = FormWindowState.Normal;
				}

				// Set Add/modify UI
				if(SnippetMode == 0)
					Set_AddModifyUI_ForEditableSnippet();
				else
					Set_AddModifyUI_ForNonEditableSnippet();

				// Set the tag to tell if add mode is choosed or modify mode
				if(OpeningMode == MODIFY_MODE)
					MyAddModifyUI.Tag = MODIFY_MODE;
				else
					MyAddModifyUI.Tag = ADD_MODE;

				// Init validation texts
				MyAddModifyUI.textBox_FileName_Verify_userModified();
				MyAddModifyUI.textBox_Shortcut_Verify_userModified();
			}
			catch(Exception e)
			{
				SolutionManager	MySolutionManager = SolutionManager.getSolutionManagerInstance();
				MySolutionManager.MyErrorUtility.LogApplicationError(System.DateTime.Now + ": SnippetManager.Init_AddModifyUI Error -- " + e.Message);
			}
		}

		private void Clear_AddModifyUI()
		{
			MyAddModifyUI.textBox_Title.Text		= "";
			MyAddModifyUI.textBox_Shortcut.Text	= "";
			MyAddModifyUI.richTextBox_Description.Text = "";
			MyAddModifyUI.richTextBox_Code.Text = "";
			MyAddModifyUI.listView_Literals.Items.Clear();
			MyAddModifyUI.richTextBox_Code.Text = "";
			MyAddModifyUI.textBox_FileName.Text = "";
			// Add mode starts as C#.
			MyAddModifyUI.radioButton_CSharp.Checked = true;
			MyAddModifyUI.radioButton_VisualBasic.Checked = false;
		}

		// Set the values depending on the selected snippet
		private void SetValuesFromSnippet_AddModifyUI(int SnippetIndex)
		{
			MyAddModifyUI.textBox_Title.Text		= MyCodeSnippets[SnippetIndex].SnippetHeader.Title;
			MyAddModifyUI.textBox_Shortcut.Text	= MyCodeSnippets[SnippetIndex].SnippetHeader.Shortcut;
			MyAddModifyUI.textBox_FileName.Text = GetFileNameFromPath(MyCodeSnippets[SnippetIndex].NameAndRelPath);
			MyAddModifyUI.richTextBox_Description.Text = MyCodeSnippets[SnippetIndex].SnippetHeader.Description;
			MyAddModifyUI.richTextBox_Code.Text = MyCodeSnippets[SnippetIndex].SnippetEntry.CodeEntry.CDATA;

			// Set on CSharp or VBasic, if the value is unknown, set to CSharp by default
			if(MyCodeSnippets[SnippetIndex].SnippetEntry.CodeEntry.Language.ToUpper() == LangVB)
			{
				MyAddModifyUI.radioButton_CSharp.Checked = false;
				MyAddModifyUI.radioButton_VisualBasic.Checked = true;
			}
			else
			{
				MyAddModifyUI.radioButton_CSharp.Checked = true;
				MyAddModifyUI.radioButton_VisualBasic.Checked = false;
			}

			PopulateLiteralList(SnippetIndex);

		}

		// Set the UI for a default ActiveMIL snippet (non editable)
		private void Set_AddModifyUI_ForNonEditableSnippet()
		{
			MyAddModifyUI.textBox_Title.ReadOnly = true;
			MyAddModifyUI.textBox_Shortcut.ReadOnly = true;
			MyAddModifyUI.textBox_FileName.ReadOnly = true;
			MyAddModifyUI.btn_Add_Literal.Enabled = false;
			MyAddModifyUI.btn_Edit_Literal.Enabled = false;
			MyAddModifyUI.btn_Remove_Literal.Enabled = false;
			MyAddModifyUI.btn_OK.Enabled = false;
			MyAddModifyUI.richTextBox_Code.ReadOnly = true;
			MyAddModifyUI.richTextBox_Description.ReadOnly = true;
			MyAddModifyUI.lbl_Error.Visible = true;
			MyAddModifyUI.groupBox_CodeLanguage.Enabled = false;
		}

		// Set the UI for a user snippet (editable)
		private void Set_AddModifyUI_ForEditableSnippet()
		{
			MyAddModifyUI.textBox_Title.ReadOnly = false;
			MyAddModifyUI.textBox_Shortcut.ReadOnly = false;
			MyAddModifyUI.textBox_FileName.ReadOnly = false;
			MyAddModifyUI.btn_Add_Literal.Enabled = true;
			MyAddModifyUI.btn_Edit_Literal.Enabled = true;
			MyAddModifyUI.btn_Remove_Literal.Enabled = true;
			MyAddModifyUI.btn_OK.Enabled = true;
			MyAddModifyUI.richTextBox_Code.ReadOnly = false;
			MyAddModifyUI.richTextBox_Description.ReadOnly = false;
			MyAddModifyUI.lbl_Error.Visible = false;
			MyAddModifyUI.groupBox_CodeLanguage.Enabled = true;
		}

		
		/// <summary>
		/// The snippet is built before validation. In modify mode the tree selection is the node
		/// being edited; in add mode it is the target folder.
		/// </summary>
		private void MyButton_OK_AddModifyUI_Click(object sender, EventArgs e)
		{
			string FullPath;
			bool RetValue = true;

			CodeSnippet MyCodeSnippet = CreateNewCodeSnippetFromAddModifyUI();

			if(ValidateInformation_AddModifyUI())
			{
				// define if it's a modif mode or add mode
				if(MyAddModifyUI.Tag.ToString() == MODIFY_MODE)
				{
					// The clone, taken from the still-loaded array, is the unchanged original. It
					// is handed to ModifySnippet together with the new version.
					CodeSnippet BackupCodeSnippet = (CodeSnippet)MyCodeSnippets[(int)MySnippetsTreeView.SelectedNode.Tag - 1].Clone();
					// initiate the type value for the new created snippet manually because by default we can only
					// modify user snippet
					MyCodeSnippet.SnippetHeader.SnippetTypes = BackupCodeSnippet.SnippetHeader.SnippetTypes;
					// Same explanation for code format
					MyCodeSnippet.SnippetEntry.CodeEntry.Format = BackupCodeSnippet.SnippetEntry.CodeEntry.Format;

					RetValue = MyXmlUtilityParser.ModifySnippet(MyCodeSnippet, BackupCodeSnippet);
				}
				else
				{
					// initiate the type value for the new created snippet manually because by default we can only
					// create a new snippet of type "Expansion" and with format "CData"
					MyCodeSnippet.SnippetHeader.SnippetTypes.Add("Expansion");
					MyCodeSnippet.SnippetEntry.CodeEntry.Format = "CData";

					RetValue = MyXmlUtilityParser.AddSnippetToFile(MyCodeSnippet);
				}

				// Reinit the Snippet tree with new infos
				if(RetValue == true)
				{
					// Rebuilding replaces every Tag mapping, so the saved snippet is found again
					// by path rather than by its old Tag.
					InitSnippetTree(MySnippetsTreeView);
					MySnippetsTreeView.CollapseAll();

					FullPath = SetNameAndRelPathForTreeSearch(MyCodeSnippet.NameAndRelPath, MyCodeSnippet.SnippetHeader.Title, MySnippetsTreeView);
					// Select the added snippet nodeb in the treeview
					MyChoiceUI.treev_Snippets.SelectedNode = GetSelectedNodeFromFullPath(FullPath, MySnippetsTreeView.Nodes);
					// Relies on the search finding the node. A null result would make this line
					// throw.
					MySnippetsTreeView.SelectedNode.EnsureVisible();
					// Close Add/Modify UI

					MyAddModifyUI.Close();
					SolutionManager	MySolutionManager = SolutionManager.getSolutionManagerInstance();
					MySolutionManager.MyErrorUtility.ShowErrorMessageIfNeeded();
				}
			}
		}

		// Add/Modify Snippet ValidateInformation
		private bool ValidateInformation_AddModifyUI()
		{
			bool RetValue = true;

			if(ValidSnippetTitle_ForTreeview(MyAddModifyUI.textBox_Title.Text))
			{
				if(MyAddModifyUI.textBox_FileName.Text == "")
				{
					MessageBox.Show("The 'File Name' field is required.", "ActiveMIl Snippet", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					RetValue = false;
				}
				else if(!ValidateFileName(MyAddModifyUI.textBox_FileName.Text))
				{
					MessageBox.Show("The 'File Name' is invalid. Formats should be 'filename.xml'.", "ActiveMIl Snippet", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					RetValue = false;
				}
			}
			else
			{
				MessageBox.Show("The 'Title' already exist for a snippet in the same directory. Please choose an other one.", "ActiveMIl Snippet", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				RetValue = false;
			}
			
			return RetValue;
		}

		// Method to know if the snippet title SnippetTitle is valid as a snippet title in
		// snippet Treeview. (IE: if it's unique inside the same directory)
		private bool ValidSnippetTitle_ForTreeview(string Title)
		{
			bool RetValue			= true;

			// We remove the last position as in Modify mode the selected node position 
			// could be the same as in Add mode
			int IndexToRemove	= MySnippetsTreeView.SelectedNode.Index;
			
			// Get the value to check as a nodeCollection
			TreeNodeCollection MyNodesToCheck = null;

			// We need to modify at the next level if we're in modifying mode because we need to test 
			// at the current level, not really at the selected node level (as it is for the add mode)
			if((string)	MyAddModifyUI.Tag == MODIFY_MODE)
			{
				if(MySnippetsTreeView.SelectedNode.Parent != null)
					MyNodesToCheck = MySnippetsTreeView.SelectedNode.Parent.Nodes;
				else
					MyNodesToCheck = MySnippetsTreeView.Nodes;
			}
			else
			{
				MyNodesToCheck = MySnippetsTreeView.SelectedNode.Nodes;
			}

			// Validate the text in
			foreach(TreeNode MyNode in MyNodesToCheck)
			{
				if((string)	MyAddModifyUI.Tag == MODIFY_MODE)
				{
					if(MyNode.Text == Title && MyNode.Index != IndexToRemove)
					{
						RetValue = false;
					}
				}
				else
				{
					if(MyNode.Text == Title)
					{
						RetValue = false;
					}
				}
			}

			return RetValue;
		}

		// Method to know if the string MyFileName is a valid file name
		private bool ValidateFileName(string MyFileName)
		{
			// search for container element names
			MatchCollection FileNameList = Regex.Matches(MyFileName, @"((.*)(\.xml)$)");

			// if 1, means the filename is correct
			if(FileNameList.Count == 1)
			{
				return true;
			}
			return false;
		}
		
		
		
		// Create a new code snippet class instance which contains information for Add/Modify UI
		private CodeSnippet CreateNewCodeSnippetFromAddModifyUI()
		{
			CodeSnippet MyNewCodeSnippet = new CodeSnippet();
	
			// Set Header info
			MyNewCodeSnippet.SnippetHeader.Title = MyAddModifyUI.textBox_Title.Text;
			MyNewCodeSnippet.SnippetHeader.Shortcut = MyAddModifyUI.textBox_Shortcut.Text;
			MyNewCodeSnippet.SnippetHeader.Description = MyAddModifyUI.richTextBox_Description.Text;

			// Set Literals variables
			foreach (ListViewItem MyLiteral in MyAddModifyUI.listView_Literals.Items)
			{
				CodeLiteral TmpLiteral = new CodeLiteral();
				// Sub-items 0, 1 and 2 are ID, default value and tooltip, the order used by
				// InsertNewLiteralInListView.
				TmpLiteral.ID = MyLiteral.SubItems[0].Text;
				TmpLiteral.DefaultValue = MyLiteral.SubItems[1].Text;
				TmpLiteral.ToolTip = MyLiteral.SubItems[2].Text;

				MyNewCodeSnippet.SnippetEntry.CodeDeclaration.Literals.Add(TmpLiteral);
			}

			// set the language
			if(MyAddModifyUI.radioButton_CSharp.Checked)
			{
				MyNewCodeSnippet.SnippetEntry.CodeEntry.Language = LangCS;
			}
			else
			{
				MyNewCodeSnippet.SnippetEntry.CodeEntry.Language = LangVB;
			}

			// Set the NameAndRelPath variable
			MyNewCodeSnippet.NameAndRelPath = GetSnippetPathFromTreeView(MySnippetsTreeView) + ":" +
												MyAddModifyUI.textBox_FileName.Text;

			// Set the code snippet code
			MyNewCodeSnippet.SnippetEntry.CodeEntry.CDATA = MyAddModifyUI.richTextBox_Code.Text;

			return MyNewCodeSnippet;
		
		}
		#endregion
		
		#region ListView operation on literals
		// Populate the literal list of the snippet
		private void PopulateLiteralList(int SnippetIndex)
		{
			// Clear list
			MyAddModifyUI.listView_Literals.Items.Clear();

			// Populate list
			foreach(CodeLiteral CodeLit in MyCodeSnippets[SnippetIndex].SnippetEntry.CodeDeclaration.Literals)
			{
				InsertNewLiteralInListView(CodeLit.ID, CodeLit.DefaultValue, CodeLit.ToolTip);
			}
		}

		// Insert a literal in the listView control
		private void InsertNewLiteralInListView(string ID, string DefaultValue, string ToolTip)
		{
			ListViewItem Item = null;
			Item = MyAddModifyUI.listView_Literals.Items.Add(ID);
			Item.SubItems.Add(DefaultValue);
			Item.SubItems.Add(ToolTip);
		}
		
		// Modify a literal in the listView control
		private void ReplaceSelectedLiteralInListView(string NewID, string NewDefaultValue, string NewToolTip)
		{
		

			foreach (ListViewItem MyLiteral in MyAddModifyUI.listView_Literals.Items)
			{
				if(MyLiteral.Selected == true)
				{
					MyLiteral.SubItems[0].Text = NewID;
					MyLiteral.SubItems[1].Text = NewDefaultValue;
					MyLiteral.SubItems[2].Text = NewToolTip;
				}
			}
		}

		// Remove the selected Literal
		private void DeleteSelectedLiteralInListView()
		{	
			foreach (ListViewItem MyLiteral in MyAddModifyUI.listView_Literals.Items)
			{
				if(MyLiteral.Selected == true)
				{
					MyLiteral.Remove();
				}
			}
		}
		#endregion

		#region Add/Modify Literal window
		private void MyButton_AddLiteral_Click(object sender, EventArgs e)
		{
			InitAddModifyLiteralUI(ADD_MODE);
			ClearValues_AddModifyLiteralUI();
			MyAddEditLiteralUI.ShowDialog();
		}

		/// <summary>
		/// One OK handler serves add and edit. The form Tag set in InitAddModifyLiteralUI chooses
		/// between them.
		/// </summary>
		private void MyButton_OK_AddEditLiteral_Click(object sender, EventArgs e)
		{
			string Id = MyAddEditLiteralUI.textBox_Id.Text;
			string DefaultValue = MyAddEditLiteralUI.textBox_DefaultValue.Text;
			string Tooltip = MyAddEditLiteralUI.textBox_toolTip.Text;

			if(MyAddEditLiteralUI.Tag.ToString() == MODIFY_MODE)
			{
				ReplaceSelectedLiteralInListView(Id, DefaultValue, Tooltip);
			}	
			else
			{
				InsertNewLiteralInListView(Id, DefaultValue, Tooltip);
			}
			MyAddEditLiteralUI.Close();
		}

		private void MyButton_EditLiteral_Click(object sender, EventArgs e)
		{
			InitAddModifyLiteralUI(MODIFY_MODE);
			ClearValues_AddModifyLiteralUI();
			SetValues_AddModifyLiteralUI();
			MyAddEditLiteralUI.ShowDialog();
		}

		private void InitAddModifyLiteralUI(string OpeningMode)
		{
			try
			{
				// Create new AddModifyUI if needed
				if(MyAddEditLiteralUI == null || MyAddEditLiteralUI.IsDisposed)
				{
					MyAddEditLiteralUI = new SnippetManager_AddModifyUI_AddEditLiteral();

					// Add new event handler for all the necear UI components
					Button btn_OK			= MyAddEditLiteralUI.btn_OK;
					btn_OK.Click += new EventHandler(MyButton_OK_AddEditLiteral_Click);
					
				}
				else
				{
					// if Minimized put to normal
					if (MyAddEditLiteralUI.WindowState == FormWindowState.Minimized)
						MyAddEditLiteralUI.WindowState = FormWindowState.Normal;
				}

				// Set the tag to tell if add mode is choosed or modify mode
				MyAddEditLiteralUI.Tag = OpeningMode;

			}
			catch(Exception e)
			{
				SolutionManager	MySolutionManager = SolutionManager.getSolutionManagerInstance();
				MySolutionManager.MyErrorUtility.LogApplicationError(System.DateTime.Now + ": SnippetManager.InitAddModifyLiteralUI Error -- " + e.Message);
			}
		}

		/// <summary>
		/// Loads the last selected literal into the edit form. With no selection MyItem stays null,
		/// and the exception is logged instead of shown.
		/// </summary>
		private void SetValues_AddModifyLiteralUI()
		{
			ListViewItem MyItem = null;
			try
			{
				foreach (ListViewItem Item in MyAddModifyUI.listView_Literals.Items)
				{
					if(Item.Selected == true)
					{
						MyItem = Item;
					}
				}
				MyAddEditLiteralUI.textBox_Id.Text = MyItem.SubItems[0].Text;
				MyAddEditLiteralUI.textBox_DefaultValue.Text = MyItem.SubItems[1].Text;
				MyAddEditLiteralUI.textBox_toolTip.Text = MyItem.SubItems[2].Text;
			}
			catch(Exception e)
			{
				SolutionManager	MySolutionManager = SolutionManager.getSolutionManagerInstance();
				MySolutionManager.MyErrorUtility.LogApplicationError(System.DateTime.Now + ": SnippetManager.SetValues_AddModifyLiteralUI Error -- " + e.Message);
			}
		}

		private void ClearValues_AddModifyLiteralUI()
		{
			MyAddEditLiteralUI.textBox_Id.Text = "";
			MyAddEditLiteralUI.textBox_DefaultValue.Text = "";
			MyAddEditLiteralUI.textBox_toolTip.Text = "";
		}
		#endregion

		#region Literal ListView control Event handlers
		private void MyButton_RemoveLiteral_Click(object sender, EventArgs e)
		{
			DeleteSelectedLiteralInListView();
			// The removed rows took the selection with them, so Edit and Remove are disabled until
			// a new row is selected.
			MyAddModifyUI.btn_Remove_Literal.Enabled = false;
			MyAddModifyUI.btn_Edit_Literal.Enabled = false;
		}

		// Disable remove and edit literal button if nothing is selected on the list view
		private void MyListView_Literals_SelectedIndexChanged(object sender, EventArgs e)
		{
			bool IsSelected = false;
			foreach (ListViewItem Item in MyAddModifyUI.listView_Literals.Items)
			{
				if(Item.Selected == true)
				{
					IsSelected = true;
				}
			}
			if(IsSelected == true)
			{
				MyAddModifyUI.btn_Edit_Literal.Enabled = true;
				MyAddModifyUI.btn_Remove_Literal.Enabled = true;
			}
			else
			{
				MyAddModifyUI.btn_Edit_Literal.Enabled = false;
				MyAddModifyUI.btn_Remove_Literal.Enabled = false;
			}
		}

		#endregion

		#region Treeview button event methods
		private void MyButton_ModifySnippet_Click(object sender, EventArgs e)
		{

			// Converts the Tag to an array index. Modify is only enabled for snippet nodes, so Tag
			// is at least 1 here.
			int SnippetIndex = (int)(MySnippetsTreeView.SelectedNode.Tag) - 1;
			if(IsSnippetEditable(SnippetIndex))
			{
				Init_AddModifyUI(0, MODIFY_MODE);
			}
			else
			{
				Init_AddModifyUI(1, MODIFY_MODE);
			}
			Clear_AddModifyUI();
			SetValuesFromSnippet_AddModifyUI(SnippetIndex);
			// Modal. Focus goes back to the tree only after the editor closes.
			MyAddModifyUI.ShowDialog();
			MyChoiceUI.treev_Snippets.Focus();

		}


		private void MyButton_AddSnippet_Click(object sender, EventArgs e)
		{
			Init_AddModifyUI(0, ADD_MODE);
			Clear_AddModifyUI();
			MyAddModifyUI.ShowDialog();
			MyChoiceUI.treev_Snippets.Focus();
		}


		private void MyButton_RemoveSnippet_Click(object sender, EventArgs e)
		{
			// only apply for snippet, not directory ((int)0)
			if((int)MySnippetsTreeView.SelectedNode.Tag != 0)
			{
				int SnippetIndex = (int)(MySnippetsTreeView.SelectedNode.Tag) - 1;
				// Default snippets can only be viewed. Removal is refused with a warning.
				if(IsSnippetActiveMILSnippet(SnippetIndex) == false)
				{
					// A clone is passed so the parser never works on the entry the tree still
					// indexes.
					MyXmlUtilityParser.RemoveSnippetFile((CodeSnippet)MyCodeSnippets[SnippetIndex].Clone());
					// Reinit Snippet tree
					InitSnippetTree(MySnippetsTreeView);
					MySnippetsTreeView.CollapseAll();
				}
				else
				{
					MessageBox.Show("You can't remove a default ActiveMIL snippet.", "ActiveMIL Snippet Manager Warning.", 
						MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
				SolutionManager	MySolutionManager = SolutionManager.getSolutionManagerInstance();
				MySolutionManager.MyErrorUtility.ShowErrorMessageIfNeeded();
			}
		}

		private void MyButton_InsertSnippet_Click(object sender, EventArgs e)
		{
			
			bool DesigningMode = false;

			// Don't apply if a window is opened in designer mode
			try
			{
				// Designer windows expose an IDesignerHost as their Object. For any other window
				// the cast throws and the catch marks code mode.
				IDesignerHost designer = (IDesignerHost)this.applicationObject.ActiveWindow.Object;
				DesigningMode = true;
			}
			catch
			{
				DesigningMode = false;
			}

			// Inserts only for a snippet node, with a document open and no designer active.
			if((int)MySnippetsTreeView.SelectedNode.Tag != 0 && this.applicationObject.ActiveDocument != null && !DesigningMode)
			{
				try
				{
					// Text is inserted only when the item is open in code view. Any failure inside
					// is swallowed so the button never raises.
					if(this.applicationObject.ActiveDocument.ProjectItem.get_IsOpen(EnvDTE.Constants.vsViewKindCode) == true)
					{
						// (int)e.Node.Tag) -1 Because the tag 0 represoents folders
						// and snippets index start with 0
						string Code = MyCodeSnippets[(int)(MySnippetsTreeView.SelectedNode.Tag) - 1].SnippetEntry.CodeEntry.CDATA;
						Code = ParseSnippetCode(Code, (int)(MySnippetsTreeView.SelectedNode.Tag) - 1, 1, MyCodeSnippets[(int)(MySnippetsTreeView.SelectedNode.Tag) - 1].SnippetEntry.CodeEntry.Language);

						// Get the TextSelection object, and insert code to the current
						// position in the document
						TextSelection  MyTextSelection= (TextSelection )this.applicationObject.ActiveDocument.Selection;
						// Inserts at the caret. InsertAtEnd leaves the caret after the inserted
						// text.
						MyTextSelection.Insert(Code, (Int32)vsInsertFlags.vsInsertFlagsInsertAtEnd);				
					}
				
				}
				catch
				{
				}
			}
			SolutionManager	MySolutionManager = SolutionManager.getSolutionManagerInstance();
			MySolutionManager.MyErrorUtility.ShowErrorMessageIfNeeded();
		}
		#endregion
		#region misc methods
		// Return the string corresponding to the element value
		private string ParseSnippetCode(string TextToParse, int SnippetIndex, int ParseMode, string strLang)
		{
			// search for container element names
			MatchCollection KeyList = Regex.Matches(TextToParse, @"[$$](.*?)[$$]");

			string FoundElement;
			string LiteralDefaultValue;
			string DefaultValue;

			foreach(Match Key in KeyList)
			{
				FoundElement = Key.ToString();
				LiteralDefaultValue = "";
				DefaultValue = "";

				// Strips the surrounding '$' characters, leaving the literal ID.
				FoundElement = FoundElement.Substring(1, FoundElement.Length - 2);

				if(GetLiteralDefaultValue(FoundElement, SnippetIndex, ref LiteralDefaultValue))
				{
					DefaultValue = LiteralDefaultValue;
				}

				// Replace the found text
				TextToParse = Regex.Replace(TextToParse, @"[$$](" + FoundElement + @")[$$]", DefaultValue);
			}
			return TextToParse;
		}

		// Return true if the MyFoundElement is a literal of the snippet with a default value,
		// if yes update the DefaulValue, else return false, and don't change 
		// the default value of the DefaultValue ref parameter
		private bool GetLiteralDefaultValue(string MyFoundElement, int SnippetIndex, ref string DefaulValue)
		{
			bool RetValue = false;

			foreach(CodeLiteral Literal in MyCodeSnippets[SnippetIndex].SnippetEntry.CodeDeclaration.Literals)
			{
				// Literals with an empty default are ignored. If IDs repeat, the last non-empty
				// one wins.
				if(MyFoundElement == Literal.ID && Literal.DefaultValue != "")
				{
					DefaulValue = Literal.DefaultValue;
					RetValue = true;
				}
			}
			return RetValue;
		}


		// Return the File name from a full path
		private string GetFileNameFromPath(string Path)
		{
			int FileNamePos	= Path.LastIndexOf(":") + 1;

			// Get the full Path
			return Path.Substring(FileNamePos);
		}

		// Return true if the snippet is not an ActiveMIL default snippet
		private bool IsSnippetEditable(int SnippetIndex)
		{
			bool RetValue = true;

			if(IsSnippetActiveMILSnippet(SnippetIndex))
				RetValue = false;

			return RetValue;
		}

		// Return true if the snippet is an ActiveMIL default type
		private bool IsSnippetActiveMILSnippet(int SnippetIndex)
		{
			bool RetValue = false;

			// Determine if the snippet is an ActiveMIL default snippet or a user one by
			// its snippet types
			foreach(string Element in MyCodeSnippets[SnippetIndex].SnippetHeader.SnippetTypes)
			{
				if(Element == ActiveMILDefaultSnippetType)
				{
					RetValue = true;
				}
			}
			return RetValue;
		}
		#endregion

	}

}
