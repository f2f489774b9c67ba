///////////////////////////////////////////////////////////////////////////////
//
// File name: XmlUtilityParser.cs
//
// Synopsis:  This file defines the XmlUtilityParser object
//
///////////////////////////////////////////////////////////////////////////////

using System;
using System.Windows.Forms;
using System.Collections;
using System.Xml;
using System.IO;

using Microsoft.Win32;
using EnvDTE;
using EnvDTE80;
using VSLangProj;

namespace AMilExtensibility90
{
	/// <summary>
	/// This class will manage all the XML file reading and writing.
	/// </summary>
	public class XmlUtilityParser
	{
		#region Internal variables
		private string WizardConfigPath = "";
		private string WizardPath = "";
		private string SnippetPath = "";
		private string ApplicationPath = "";
		private ArrayList CodeSnippetArray = new ArrayList();
		private AMILWizard AMilWizardObj = new AMILWizard();
		private AMILWizardConfig AMilWizardConfigObj = new AMILWizardConfig();
		#endregion

		#region Constructor
		/// <summary>
		/// Constructor that initializes the path used for xml files.
		/// </summary>
		public XmlUtilityParser()
		{
			try
			{
				// A false result from InitPaths is turned into an exception so that no parser
				// exists with unset paths.
				if (!InitPaths())
					throw new Exception("Initialization of paths failed!");
			}
			catch (Exception e)
			{
				throw e;
			}
		}
		#endregion

		#region InitPaths function
		/// <summary>
		/// Function that initializes all the internal paths variables.
		/// </summary>
		/// <returns>true on success / false on failure</returns>
		private bool InitPaths()
		{
			try
			{
				SolutionManager ManagerObj = SolutionManager.getSolutionManagerInstance();
				// The registry value is used as a folder prefix with nothing inserted between, so
				// it must end with a backslash for the paths below to form correctly.
				ApplicationPath = ManagerObj.GetRegistryKey(
					@"SOFTWARE\Matrox\TordeTra", "Directory", false);
				ApplicationPath += @"ActiveMil\Containers\VStudio2008\AddIn\";
				WizardConfigPath = ApplicationPath + @"AMilConfigWizards.xml";
				WizardPath = ApplicationPath + @"Wizards\";
				SnippetPath = ApplicationPath + @"Snippets\";
				return true;
			}
			catch (Exception)
			{
				// Any failure, including a missing registry value, is reported only as false. The
				// cause is not kept.
				return false;
			}
		}
		#endregion

		#region LoadXmlFile function
		/// <summary>
		/// Function that loads an XmlDocument from a file on the disk.
		/// </summary>
		/// <param name="strPath">Path to the xml file</param>
		/// <returns>An XmlDocument object loaded or null if error encountered</returns>
		private XmlDocument LoadXmlFile(string strPath)
		{
			try
			{
				XmlDocument MyReturnValue = new XmlDocument();
				// This loads the whole file into memory. Every reader in this class walks the
				// resulting DOM through an XmlNodeReader.
				MyReturnValue.Load(strPath);
				return MyReturnValue;
			}
			catch (Exception e)
			{
				SolutionManager ManagerObj = SolutionManager.getSolutionManagerInstance();
				ManagerObj.MyErrorUtility.LogXMLError(DateTime.Now.ToString() + 
					": XMLUtilityParser.LoadXmlFile error in file " 
					+ strPath + ": " + e.Message);
				// Callers treat null as "skip this file" or "no result". Details go only to the
				// XML error log.
				return null;
			}
		}
		#endregion

		#region ParseSnippetFiles function
		/// <summary>
		/// Function that read all the snippet files and load them in an array of
		/// CodeSnippet objects.
		/// </summary>
		/// <returns>an array of CodeSnippet objects</returns>
		public CodeSnippet[] ParseSnippetFiles()
		{
			try
			{
				XmlDocument xmlDoc = null;
				XmlNodeReader xmlNodeReader = null;
				ArrayList FileList = null;
				// The array is cleared so that each call returns only the snippets found on disk
				// now.
				CodeSnippetArray.Clear();

				FileList = GetSnippetFilesNames();

				foreach (SnippetFile CurrentFile in FileList)
				{
					// A file that fails to load is logged by LoadXmlFile and skipped, so the other
					// snippets still load.
					xmlDoc = LoadXmlFile(SnippetPath + CurrentFile.FileName);
					if (xmlDoc != null)
					{
						xmlNodeReader = new XmlNodeReader(xmlDoc);
						while (xmlNodeReader.Read())
						{
							switch (xmlNodeReader.Name.ToUpper())
							{
								case "CODESNIPPET":
									// Every CODESNIPPET element adds one snippet carrying this
									// file's identifier and level, so a file with two roots is
									// impossible to load while a nested duplicate would add twice.
									ReadCodeSnippetNode(xmlNodeReader, CurrentFile);
									break;
							}
						}
					}
				}
				return (CodeSnippet[])CodeSnippetArray.ToArray(typeof(CodeSnippet));
			}
			catch (Exception e)
			{
				SolutionManager ManagerObj = SolutionManager.getSolutionManagerInstance();
				ManagerObj.MyErrorUtility.LogXMLError(DateTime.Now.ToString() + 
					": XMLUtilityParser.ParseSnippetFiles Error -- " + e.Message);
				return null;
			}
		}
		#endregion

		#region ParseWizardConfigFile function
		/// <summary>
		/// Function that parse the wizard config file.
		/// </summary>
		/// <returns>An AMILWizardConfig object</returns>
		public AMILWizardConfig ParseWizardConfigFile()
		{
			try
			{
				XmlDocument xmlDoc = null;
				XmlNodeReader xmlNodeReader = null;
				// The same config object is reused and returned on every call. Clearing it stops
				// entries from accumulating across repeated parses.
				AMilWizardConfigObj.Clear();
				xmlDoc = LoadXmlFile(WizardConfigPath);
				if (xmlDoc == null)
					return null;
				xmlNodeReader = new XmlNodeReader(xmlDoc);
				while (xmlNodeReader.Read())
				{
					switch (xmlNodeReader.Name.ToUpper())
					{
						case "WIZARD_ENTRY":
							ReadWizardEntryNode(xmlNodeReader);
							break;
					}
				}
				return AMilWizardConfigObj;
			}
			catch (Exception e)
			{
				SolutionManager ManagerObj = SolutionManager.getSolutionManagerInstance();
				ManagerObj.MyErrorUtility.LogXMLError(DateTime.Now.ToString() + 
					": XMLUtilityParser.ParseWizardConfigFile Error -- " + e.Message);
				return null;
			}
		}
		#endregion

		#region ParseWizardFile
		/// <summary>
		/// Function that read a wizard file to fill an AMILWizard object.
		/// </summary>
		/// <param name="Entry">The Wizard entry structure that tell us which wizard
		///	we need to parse.</param>
		/// <returns>An AMILWizard object.</returns>
		public AMILWizard ParseWizardFile(AMILWizardConfig.WizardEntry Entry)
		{
			try
			{
				XmlDocument xmlDoc = null;
				XmlNodeReader xmlNodeReader = null;
				// Entry.FileName is relative to the Wizards folder of the installation.
				xmlDoc = LoadXmlFile(this.WizardPath + Entry.FileName);
				if (xmlDoc == null)
					return null;
				xmlNodeReader = new XmlNodeReader(xmlDoc);
				while (xmlNodeReader.Read())
				{
					switch (xmlNodeReader.Name.ToUpper())
					{
						case "AMIL_WIZARD":
							ReadAMILWizardNode(xmlNodeReader);
							break;
					}
				}
				// If the file holds no AMIL_WIZARD element, the object left by the previous parse
				// is returned.
				return AMilWizardObj;
			}
			catch (Exception e)
			{
				SolutionManager ManagerObj = SolutionManager.getSolutionManagerInstance();
				ManagerObj.MyErrorUtility.LogXMLError(DateTime.Now.ToString() + 
					": XMLUtilityParser.ParseWizardFile Error -- " + e.Message);
				return null;
			}
		}
		#endregion

		#region AddSnippetToFile function
		/// <summary>
		/// Function that creates xml files when an snippet is added.
		/// </summary>
		/// <param name="NewSnippet">Snippet structure</param>
		/// <returns>True on success / false on failure</returns>
		public bool AddSnippetToFile(CodeSnippet NewSnippet)
		{
			try
			{
				StreamWriter Fileout = null;
				XmlTextWriter xmlStreamWriter = null;
				// Identifiers use ':' as the folder separator, so "Sub:Loop.xml" becomes
				// SnippetPath + "Sub\Loop.xml". The reverse mapping is done in ParseDir.
				string path = this.SnippetPath + NewSnippet.NameAndRelPath.Replace(":", "\\");
				// Refusing an existing file keeps a new snippet from silently overwriting another
				// one with the same name and folder.
				if (File.Exists(path))
					throw new Exception("The file already exists, please choose another name.");
				// The folder part is everything before the last backslash. Missing subfolders are
				// created so that a nested identifier can be written on its first use.
				if (!Directory.Exists(path.Substring(0, path.LastIndexOf("\\"))))
					Directory.CreateDirectory(path.Substring(0, path.LastIndexOf("\\")));
				// File.CreateText writes UTF-8, which agrees with the encoding that
				// WriteStartDocument declares for this writer.
				Fileout = File.CreateText(path);

				xmlStreamWriter = new XmlTextWriter(Fileout);
				xmlStreamWriter.Formatting = Formatting.Indented;
				// Three spaces per nesting level. This affects layout only; the reader skips
				// whitespace nodes because their names match no case.
				xmlStreamWriter.Indentation = 3;
				xmlStreamWriter.WriteStartDocument();
				xmlStreamWriter.WriteStartElement("CodeSnippet");
				// Only the attribute is written. The reader does not check Format when loading a
				// snippet.
				xmlStreamWriter.WriteAttributeString("Format", "1.0.0");

				// The header must come before the Snippet element, matching the order
				// ReadCodeSnippetNode accepts (it accepts either order).
				WriteCodeSnippetHeader(xmlStreamWriter, NewSnippet.SnippetHeader);
				WriteCodeSnippetNode(xmlStreamWriter, NewSnippet.SnippetEntry);

				// This closes the root CodeSnippet element. Closing the StreamWriter below flushes
				// the buffered text to disk; without it the file could be left truncated.
				xmlStreamWriter.WriteFullEndElement();
				Fileout.Close();
				return true;
			}
			catch (Exception e)
			{
				// This is the one writer that reports to the user rather than to the XML log, so
				// the "already exists" message reaches the person who chose the name.
				MessageBox.Show(e.Message, "Problem creating xml file.", 
					MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return false;
			}
		}
		#endregion

		#region RemoveSnippetFile function
		/// <summary>
		/// Function that remove an xml file on the disk when an snippet is removed
		/// from the explorer Snippet Explorer.
		/// </summary>
		/// <param name="SnippetToRemove">Snippet structure</param>
		/// <returns>True on success / false on failure</returns>
		public bool RemoveSnippetFile(CodeSnippet SnippetToRemove)
		{
			try
			{
				String path = "";
				path = SnippetPath + SnippetToRemove.NameAndRelPath.Replace(":", "\\");
				// File.Delete does not throw when the file is missing, so removing an identifier
				// that is not on disk still returns true.
				File.Delete(path);
				return true;
			}
			catch (Exception e)
			{
				SolutionManager ManagerObj = SolutionManager.getSolutionManagerInstance();
				ManagerObj.MyErrorUtility.LogXMLError(DateTime.Now.ToString() + 
					": XMLUtilityParser.RemoveSnippetFile Error -- " + e.Message);
				return false;
			}
		}
		#endregion

		#region ModifySnippet function
		/// <summary>
		/// Function that modify an Xml file on the disk when an Snippet is modify in the
		/// snippet explorer.
		/// </summary>
		/// <param name="NewSnippet">New snippet structure</param>
		/// <param name="OldSnippet">Old snippet structure</param>
		/// <returns>True on success / false on failure</returns>
		public bool ModifySnippet(CodeSnippet NewSnippet, CodeSnippet OldSnippet)
		{
			bool bReturnValue = true;
			// When the identifier changes, the new file is written first and the old one is
			// removed only if that succeeded, so a name already in use leaves the original file
			// in place.
			if (!String.Equals(NewSnippet.NameAndRelPath, OldSnippet.NameAndRelPath,
				StringComparison.OrdinalIgnoreCase))
			{
				bReturnValue = this.AddSnippetToFile(NewSnippet);
				if (bReturnValue)
					bReturnValue &= this.RemoveSnippetFile(OldSnippet);
				return bReturnValue;
			}
			// For the same identifier the old file is removed first so that the add does not hit
			// the existence check in AddSnippetToFile. The add is attempted even when the remove
			// failed, and the result is true only if both succeed.
			bReturnValue &= this.RemoveSnippetFile(OldSnippet);
			bReturnValue &= this.AddSnippetToFile(NewSnippet);
			return bReturnValue;
		}
		#endregion

		#region SnippetFile Structure
		/// <summary>
		/// SnippetFile structure that keep the information needed in order to load snippet files.
		/// </summary>
		private struct SnippetFile
		{
			#region Public functions of SnippetFile structure
			/// <summary>
			/// Constructor for the SnippetFile structure.
			/// </summary>
			/// <param name="_strFileName">FileName of the snippet</param>
			/// <param name="_strFileIdentifier">Snippet identifier</param>
			/// <param name="_iLevel">Level of the snippet</param>
			public SnippetFile(string _strFileName, string _strFileIdentifier, int _iLevel)
			{
				strFileName = _strFileName;
				strFileIdentifier = _strFileIdentifier;
				iLevel = _iLevel;
			}

			public string FileName
			{
				get { return strFileName; }
				set { strFileName = value; }
			}

			public string FileIdentifier
			{
				get { return strFileIdentifier; }
				set { strFileIdentifier = value; }
			}

			public int Level
			{
				get { return iLevel; }
				set { iLevel = value; }
			}
			#endregion

			#region Private Variables of SnippetFile structure
			private string strFileName;
			private string strFileIdentifier;
			private int iLevel;
			#endregion
		}
		#endregion

		#region GetSnippetFilesNames function
		/// <summary>
		/// Function that will found all the snippet files in the Snippet directory.
		/// </summary>
		/// <returns>An arraylist of SnippetFile struct or null if error encountered</returns>
		private ArrayList GetSnippetFilesNames()
		{
			try
			{
				ArrayList SnippetFileList = new ArrayList();
				// A missing Snippets folder makes GetFiles throw, so this method returns null. The
				// foreach in ParseSnippetFiles then throws, and that call logs the error and
				// returns null.
				DirectoryInfo dirInfo = new DirectoryInfo(SnippetPath);
				ParseDir(SnippetFileList, dirInfo, "", 0);
				return SnippetFileList;
			}
			catch (Exception)
			{
				return null;
			}
		}
		#endregion

		#region ParseDir function
		/// <summary>
		/// Function that will find all the folders and xml file contain
		/// in the specified directory. It do not reopen the main directory.
		/// </summary>
		/// <param name="MyFolderAbstraction"></param>
		/// <param name="DirInfo">CurrentDirectory Information</param>
		/// <param name="Prefix">Correct prefix to enter when using non xml directory name</param>
		/// <param name="iLevel">Level of the current directory</param>
		private void ParseDir(ArrayList MyFolderAbstraction, DirectoryInfo DirInfo, 
			string Prefix, int iLevel)
		{
			DirectoryInfo[] dirInfoArray = null;
			FileInfo[] xmlFileInfoArray = null;

			// Only *.xml files in this folder are listed. Each one records both its disk path
			// (backslashes) and its identifier (colons). Example: the file Loop.xml in
			// Snippets\Sub\ gives the disk path "Sub\Loop.xml", the identifier "Sub:Loop.xml" and
			// level 1.
			xmlFileInfoArray = DirInfo.GetFiles("*.xml");
			foreach (FileInfo CurrentFile in xmlFileInfoArray)
				MyFolderAbstraction.Add(new SnippetFile(Prefix.Replace(":", "\\") +
					CurrentFile.Name, Prefix + CurrentFile.Name, iLevel));

			// Recursion adds one level per folder depth and appends "Name:" to the prefix. The
			// root folder itself is level 0 and has an empty prefix.
			dirInfoArray = DirInfo.GetDirectories();
			foreach (DirectoryInfo CurrentDir in dirInfoArray)
				ParseDir(MyFolderAbstraction, CurrentDir, Prefix +
					CurrentDir.Name + ":", iLevel + 1);
		}
		#endregion

		#region ReadTextNode function
		/// <summary>
		/// Function that will extract the value in a Text Node.
		/// </summary>
		/// <param name="xmlNodeReader">Current XmlNodeReader</param>
		/// <returns>The string in the Text node</returns>
		private string ReadTextNode(XmlNodeReader xmlNodeReader)
		{
			try
			{
				string strReturnValue = "";
				// The reader must be on the start tag. ReadStartElement moves it onto the content,
				// so an element written as <Tag></Tag> lands directly on its end tag.
				if (xmlNodeReader.IsEmptyElement)
				{
					xmlNodeReader.Read();
					return "";
				}
				xmlNodeReader.ReadStartElement();
				if (xmlNodeReader.NodeType == XmlNodeType.EndElement)
				{
					xmlNodeReader.ReadEndElement();
					return "";
				}

				// Anything other than a plain text node, such as a nested element or CDATA, yields
				// "". The node is still consumed so the caller's loop stays aligned.
				if (ValidateTextNode(xmlNodeReader))
					strReturnValue = xmlNodeReader.Value;
				
				// This steps off the content node and then consumes the end tag. The caller relies
				// on the reader being past this element when the function returns.
				xmlNodeReader.Read();
				xmlNodeReader.ReadEndElement();
				return strReturnValue;
			}
			catch (Exception e)
			{
				SolutionManager ManagerObj = SolutionManager.getSolutionManagerInstance();
				ManagerObj.MyErrorUtility.LogXMLError(DateTime.Now.ToString() + 
					": XMLUtilityParser.ReadTextNode Error -- " + e.Message);
				return "";
			}
		}
		#endregion

		#region ReadCDataNode function
		/// <summary>
		/// Function that will extract the value in a CDATA section Node.
		/// </summary>
		/// <param name="xmlNodeReader">Current XmlNodeReader</param>
		/// <returns>The string in the CDATA Section node</returns>
		private string ReadCDataNode(XmlNodeReader xmlNodeReader)
		{
			try
			{
				string strReturnValue = "";
				// Unlike ReadTextNode, this is entered already positioned on the content node, not
				// on the start tag. ReadCodeEntryNode puts it there.
				if (xmlNodeReader.NodeType == XmlNodeType.EndElement)
					return "";

				if (ValidateCDataNode(xmlNodeReader))
					strReturnValue = xmlNodeReader.Value;
				
				// This moves from the CDATA node to the Code end tag and consumes it.
				xmlNodeReader.Read();
				xmlNodeReader.ReadEndElement();
				return strReturnValue;
			}
			catch (Exception e)
			{
				SolutionManager ManagerObj = SolutionManager.getSolutionManagerInstance();
				ManagerObj.MyErrorUtility.LogXMLError(DateTime.Now.ToString() + 
					": XMLUtilityParser.ReadCDataNode Error -- " + e.Message);
				return "";
			}
		}
		#endregion

		#region ReadAMILWizardNode function
		/// <summary>
		/// Function that will extract the information from a AMILWizard Node.
		/// </summary>
		/// <param name="xmlNodeReader">Current XmlNodeReader</param>
		/// <returns>True on success / false on failure</returns>
		private bool ReadAMILWizardNode(XmlNodeReader xmlNodeReader)
		{
			try
			{
				// A fresh object for each AMIL_WIZARD element, so steps from an earlier parse are
				// not carried over. The field is what ParseWizardFile returns.
				AMilWizardObj = new AMILWizard();
				if (!xmlNodeReader.Read())
					return false;
				// This is the pattern shared by every Read*Node loop. Comments are stepped over,
				// known children are dispatched to a reader that leaves the position past that
				// child (hence continue with no Read), and unknown nodes are skipped. The loop
				// ends when the end tag of the element itself is reached, because Name matches on
				// end tags too.
				while (true)
				{
					if (xmlNodeReader.NodeType == XmlNodeType.Comment)
					{
						xmlNodeReader.Read();
						continue;
					}
					switch (xmlNodeReader.Name.ToUpper())
					{
						case "STEP":
							ReadXmlStepNode(xmlNodeReader);
							continue;
						case "AMIL_WIZARD":
							// It returns while still on the end tag without consuming it. The Read
							// in ParseWizardFile's loop moves past it, so the end tag is not
							// dispatched a second time.
							return true;
					}
					xmlNodeReader.Skip();
				}
			}
			catch (Exception e)
			{
				SolutionManager ManagerObj = SolutionManager.getSolutionManagerInstance();
				ManagerObj.MyErrorUtility.LogXMLError(DateTime.Now.ToString() + 
					": XMLUtilityParser.ReadAMILWizardNode Error -- " + e.Message);
				return false;
			}
		}
		#endregion

		#region ReadXmlStepNode function
		/// <summary>
		/// Function that will extract the information from a Step Node and add it to
		/// the wizard structure.
		/// </summary>
		/// <param name="xmlNodeReader">Current XmlNodeReader</param>
		/// <returns>True on success / false on failure</returns>
		private bool ReadXmlStepNode(XmlNodeReader xmlNodeReader)
		{
			try
			{
				XmlStep NewStep = new XmlStep();
				// A step with no XML attributes throws. The error is logged and the step is not
				// added to the wizard, but parsing of the file continues.
				if (!xmlNodeReader.HasAttributes)
				{
					xmlNodeReader.Skip();
					throw new Exception("Step doesn't have an ID.");
				}
				for (int i = 0; i < xmlNodeReader.AttributeCount; i++)
				{
					xmlNodeReader.MoveToAttribute(i);
					switch (xmlNodeReader.Name.ToUpper())
					{
						// Attribute names are matched without regard to case, as are the element
						// names below. Attributes other than ID are ignored.
						case "ID":
							NewStep.ID = xmlNodeReader.Value;
							break;
					}
				}
				// After MoveToAttribute, Read moves on to the element's first child node.
				if (!xmlNodeReader.Read())
					return false;
				while (true)
				{
					if (xmlNodeReader.NodeType == XmlNodeType.Comment)
					{
						xmlNodeReader.Read();
						continue;
					}
					switch (xmlNodeReader.Name.ToUpper())
					{
						case "NAME":
							NewStep.Name = ReadTextNode(xmlNodeReader);
							continue;
						case "DESC":
							NewStep.Description = ReadTextNode(xmlNodeReader);
							continue;
						case "FORM_NAME":
							NewStep.FormName = ReadTextNode(xmlNodeReader);
							continue;
						case "OPERATION":
							ReadXmlOperationNode(xmlNodeReader, NewStep);
							continue;
						case "STEP":
							// The step is added only once its end tag is reached, so children that
							// appear after an OPERATION still land in the same step.
							AMilWizardObj.WizardSteps.Add(NewStep);
							xmlNodeReader.ReadEndElement();
							return true;
					}
					xmlNodeReader.Skip();
				}
			}
			catch (Exception e)
			{
				SolutionManager ManagerObj = SolutionManager.getSolutionManagerInstance();
				ManagerObj.MyErrorUtility.LogXMLError(DateTime.Now.ToString() + 
					": XMLUtilityParser.ReadXmlStepNode Error -- " + e.Message);
				return false;
			}
		}
		#endregion

		#region ReadXmlOperationNode function
		/// <summary>
		/// Function that will extract the information from a Operation Node and add it to
		/// the current step structure.
		/// </summary>
		/// <param name="xmlNodeReader">Current XmlNodeReader</param>
		/// <param name="NewStep">The current Step structure to be completed.</param>
		/// <returns>True on success / false on failure</returns>
		private bool ReadXmlOperationNode(XmlNodeReader xmlNodeReader, XmlStep NewStep)
		{
			try
			{
				XmlOperation NewOperation = new XmlOperation();
				if (!xmlNodeReader.Read())
					return false;
				while (true)
				{
					if (xmlNodeReader.NodeType == XmlNodeType.Comment)
					{
						xmlNodeReader.Read();
						continue;
					}
					switch (xmlNodeReader.Name.ToUpper())
					{
						case "CLASS_NAME":
							NewOperation.ClassName = ReadTextNode(xmlNodeReader);
							continue;
						case "ATTRIBUTE":
							ReadXmlAttributeNode(xmlNodeReader, NewOperation);
							continue;
						case "OPERATION":
							// As with steps, the operation is attached only at its end tag, after
							// all of its attributes have been read.
							NewStep.Operations.Add(NewOperation);
							xmlNodeReader.ReadEndElement();
							return true;
					}
					xmlNodeReader.Skip();
				}
			}
			catch (Exception e)
			{
				SolutionManager ManagerObj = SolutionManager.getSolutionManagerInstance();
				ManagerObj.MyErrorUtility.LogXMLError(DateTime.Now.ToString() + 
					": XMLUtilityParser.ReadXmlOperationNode Error -- " + e.Message);
				return false;
			}
		}
		#endregion

		#region ReadXmlAttributeNode function
		/// <summary>
		/// Function that will extract the information from a Attribute Node and add it to
		/// the current operation structure.
		/// </summary>
		/// <param name="xmlNodeReader">Current XmlNodeReader</param>
		/// <param name="newOperation">The current Operation structure to be completed.</param>
		/// <returns>True on success / false on failure</returns>
		private bool ReadXmlAttributeNode(XmlNodeReader xmlNodeReader, XmlOperation newOperation)
		{
			try
			{
				XmlAttribute NewAttribute = new XmlAttribute();
				// Both USER_ENTRY and ID are optional individually. Only an element with no XML
				// attributes at all is rejected.
				if (!xmlNodeReader.HasAttributes)
				{
					xmlNodeReader.Skip();
					throw new Exception(
						"ATTRIBUTE node doesn't have xml attribute for USER_ENTRY.");
				}
				for (int i = 0; i < xmlNodeReader.AttributeCount; i++)
				{
					xmlNodeReader.MoveToAttribute(i);
					switch (xmlNodeReader.Name.ToUpper())
					{
						case "USER_ENTRY":
							NewAttribute.NeedUserEntry = xmlNodeReader.Value;
							break;
						case "ID":
							NewAttribute.ID = xmlNodeReader.Value;
							break;
					}
				}
				if (!xmlNodeReader.Read())
					return false;
				while (true)
				{
					if (xmlNodeReader.NodeType == XmlNodeType.Comment)
					{
						xmlNodeReader.Read();
						continue;
					}
					switch (xmlNodeReader.Name.ToUpper())
					{
						case "CLASS_NAME":
							NewAttribute.ClassName = ReadTextNode(xmlNodeReader);
							continue;
						case "LABEL_NAME":
							NewAttribute.LabelName = ReadTextNode(xmlNodeReader);
							continue;
						case "LABEL_DESC":
							NewAttribute.LabelDescription = ReadTextNode(xmlNodeReader);
							continue;
						case "LABEL_DATA_DESC":
							NewAttribute.LabelDataDescription = ReadTextNode(xmlNodeReader);
							continue;
						case "CTRL_TYPE":
							NewAttribute.CtrlType = ReadTextNode(xmlNodeReader);
							continue;
						case "DATA_TYPE":
							ReadXmlDataTypeNode(xmlNodeReader, NewAttribute);
							continue;
						case "ERROR_MESSAGE":
							NewAttribute.ErrorMessage = ReadTextNode(xmlNodeReader);
							continue;
						case "RELATIVE_PATH":
							NewAttribute.RelativePath = ReadTextNode(xmlNodeReader);
							continue;
						case "ATTRIBUTE":
							newOperation.Attributes.Add(NewAttribute);
							xmlNodeReader.ReadEndElement();
							return true;
					}
					xmlNodeReader.Skip();
				}
			}
			catch (Exception e)
			{
				SolutionManager ManagerObj = SolutionManager.getSolutionManagerInstance();
				ManagerObj.MyErrorUtility.LogXMLError(DateTime.Now.ToString() + 
					": XMLUtilityParser.ReadXmlAttributeNode Error -- " + e.Message);
				return false;
			}
		}
		#endregion

		#region ReadXmlDataTypeNode function
		/// <summary>
		/// Function that will extract the information from a DataType Node and add it to
		/// the current attribute structure.
		/// </summary>
		/// <param name="xmlNodeReader">Current XmlNodeReader</param>
		/// <param name="newAttribute">The current Attribute structure to be completed.</param>
		/// <returns>True on success / false on failure</returns>
		private bool ReadXmlDataTypeNode(XmlNodeReader xmlNodeReader, XmlAttribute newAttribute)
		{
			try
			{
				XmlDataType NewDataType = new XmlDataType();
				if (!xmlNodeReader.HasAttributes)
				{
					xmlNodeReader.Skip();
					throw new Exception(
						"DATA_TYPE node doesn't have the required xml attribute.");
				}
				for (int i = 0; i < xmlNodeReader.AttributeCount; i++)
				{
					xmlNodeReader.MoveToAttribute(i);
					switch (xmlNodeReader.Name.ToUpper())
					{
						case "TYPE":
							NewDataType.Type = xmlNodeReader.Value;
							break;
						case "TYPE_NAME":
							NewDataType.TypeName = xmlNodeReader.Value;
							break;
					}
				}
				if (!xmlNodeReader.Read())
					return false;
				while (true)
				{
					if (xmlNodeReader.NodeType == XmlNodeType.Comment)
					{
						xmlNodeReader.Read();
						continue;
					}
					switch (xmlNodeReader.Name.ToUpper())
					{
						case "DATA":
							// DATA may repeat, and each occurrence is appended in document order.
							// VALUE may also repeat, but only the last one is kept.
							NewDataType.Data.Add(ReadTextNode(xmlNodeReader));
							continue;
						case "VALUE":
							NewDataType.Value = ReadTextNode(xmlNodeReader);
							continue;
						case "DATA_TYPE":
							// This replaces any data type set by an earlier DATA_TYPE element in
							// the same attribute.
							newAttribute.XmlDataType = NewDataType;
							xmlNodeReader.ReadEndElement();
							return true;
					}
					xmlNodeReader.Skip();
				}
			}
			catch (Exception e)
			{
				SolutionManager ManagerObj = SolutionManager.getSolutionManagerInstance();
				ManagerObj.MyErrorUtility.LogXMLError(DateTime.Now.ToString() + 
					": XMLUtilityParser.ReadXmlDataTypeNode Error -- " + e.Message);
				return false;
			}
		}
		#endregion

		#region ReadWizardEntryNode function
		/// <summary>
		/// Function that will extract the information from the WizardEntry Node and
		/// add it to the wizard config structure.
		/// </summary>
		/// <param name="xmlNodeReader">Current XmlNodeReader</param>
		/// <returns>True on success / false on failure</returns>
		private bool ReadWizardEntryNode(XmlNodeReader xmlNodeReader)
		{
			try
			{
				AMILWizardConfig.WizardEntry NewEntry = new AMILWizardConfig.WizardEntry();
				if (!xmlNodeReader.Read())
					return false;
				while (true)
				{
					if (xmlNodeReader.NodeType == XmlNodeType.Comment)
					{
						xmlNodeReader.Read();
						continue;
					}
					switch (xmlNodeReader.Name.ToUpper())
					{
						case "NAME":
							NewEntry.Name = ReadTextNode(xmlNodeReader);
							continue;
						case "CONTAINERS":
							ReadContainersNode(NewEntry,xmlNodeReader);
							continue;
						case "DESC":
							NewEntry.Description = ReadTextNode(xmlNodeReader);
							continue;
						case "FILE_NAME":
							NewEntry.FileName = ReadTextNode(xmlNodeReader);
							continue;
						case "TREE_PATH":
							NewEntry.TreePath = ReadTextNode(xmlNodeReader);
							continue;
						case "NEEDED_INSTALL":
							NewEntry.NeededInstall = ReadTextNode(xmlNodeReader);
							continue;
						case "WIZARD_ENTRY":
							// It returns on the end tag without consuming it, leaving
							// ParseWizardConfigFile's Read to step past it. The other readers here
							// consume their end tag.
							AMilWizardConfigObj.Add(NewEntry);
							return true;
					}
					xmlNodeReader.Skip();
				}
			}
			catch (Exception e)
			{
				SolutionManager ManagerObj = SolutionManager.getSolutionManagerInstance();
				ManagerObj.MyErrorUtility.LogXMLError(DateTime.Now.ToString() + 
					": XMLUtilityParser.ReadWizardEntryNode Error -- " + e.Message);
				return false;
			}
		}
		#endregion

		#region ReadContainersNode function
		/// <summary>
		/// Function that will extract the information from the containers Node and
		/// add it to the WizardEntry structure.
		/// </summary>
		/// <param name="newEntry">The current Wizard Entry structure to be completed.</param>
		/// <param name="xmlNodeReader">Current XmlNodeReader</param>
		/// <returns>True on success / false on failure</returns>
		private bool ReadContainersNode(AMILWizardConfig.WizardEntry newEntry, 
			XmlNodeReader xmlNodeReader)
		{
			try
			{
				if (!xmlNodeReader.Read())
					return false;
				while (true)
				{
					if (xmlNodeReader.NodeType == XmlNodeType.Comment)
					{
						xmlNodeReader.Read();
						continue;
					}
					switch (xmlNodeReader.Name.ToUpper())
					{
						case "CONTAINER":
							// The containers are kept in document order. An empty CONTAINER
							// element adds "".
							newEntry.ContainerArray.Add(ReadTextNode(xmlNodeReader));
							continue;
						case "CONTAINERS":
							xmlNodeReader.ReadEndElement();
							return true;
					}
					xmlNodeReader.Skip();
				}
			}
			catch (Exception e)
			{
				SolutionManager ManagerObj = SolutionManager.getSolutionManagerInstance();
				ManagerObj.MyErrorUtility.LogXMLError(DateTime.Now.ToString() + 
					": XMLUtilityParser.ReadContainersNode Error -- " + e.Message);
				return false;
			}
		}
		#endregion

		#region ReadCodeSnippetNode function
		/// <summary>
		/// Function that will extract the information from the CodeSnippet Node and
		/// add it to the CodeSnippet Array structure of the objet.
		/// </summary>
		/// <param name="xmlNodeReader">Current XmlNodeReader</param>
		/// <returns>True on success / false on failure</returns>
		private bool ReadCodeSnippetNode(XmlNodeReader xmlNodeReader, SnippetFile snippetFile)
		{
			try
			{
				CodeSnippet NewEntry = new CodeSnippet();
				// The identifier is taken from the file location, not from the XML content, so
				// moving a file renames the snippet.
				NewEntry.NameAndRelPath = snippetFile.FileIdentifier;
				NewEntry.Level = snippetFile.Level;
				if (!xmlNodeReader.Read())
					return false;
				while (true)
				{
					if (xmlNodeReader.NodeType == XmlNodeType.Comment)
					{
						xmlNodeReader.Read();
						continue;
					}
					switch (xmlNodeReader.Name.ToUpper())
					{
						case "HEADER":
							ReadCodeSnippetHeaderNode(NewEntry, xmlNodeReader);
							continue;
						case "SNIPPET":
							ReadCodeSnippetEntryNode(NewEntry, xmlNodeReader);
							continue;
						case "CODESNIPPET":
							// As with wizard entries, the end tag is left for the caller's Read to
							// pass.
							CodeSnippetArray.Add(NewEntry);
							return true;
					}
					xmlNodeReader.Skip();
				}
			}
			catch (Exception e)
			{
				SolutionManager ManagerObj = SolutionManager.getSolutionManagerInstance();
				ManagerObj.MyErrorUtility.LogXMLError(DateTime.Now.ToString() + 
					": XMLUtilityParser.ReadSnippetNode Error -- " + e.Message);
				return false;
			}
		}
		#endregion

		#region ReadCodeSnippetHeaderNode function
		/// <summary>
		/// Function that will extract the information from the Header Node and
		/// add it to the CodeSnippet object
		/// </summary>
		/// <param name="newEntry">The current CodeSnippet structure to be completed.</param>
		/// <param name="xmlNodeReader">Current XmlNodeReader</param>
		/// <returns>True on success / false on failure</returns>
		private bool ReadCodeSnippetHeaderNode(CodeSnippet newEntry, XmlNodeReader xmlNodeReader)
		{
			try
			{
				if (!xmlNodeReader.Read())
					return false;
				while (true)
				{
					if (xmlNodeReader.NodeType == XmlNodeType.Comment)
					{
						xmlNodeReader.Read();
						continue;
					}
					switch (xmlNodeReader.Name.ToUpper())
					{
						case "TITLE":
							newEntry.SnippetHeader.Title = ReadTextNode(xmlNodeReader);
							continue;
						case "SHORTCUT":
							newEntry.SnippetHeader.Shortcut = ReadTextNode(xmlNodeReader);
							continue;
						case "DESCRIPTION":
							newEntry.SnippetHeader.Description = ReadTextNode(xmlNodeReader);
							continue;
						case "SNIPPETTYPES":
							ReadCodeSnippetTypesNode(newEntry, xmlNodeReader);
							continue;
						case "HEADER":
							xmlNodeReader.ReadEndElement();
							return true;
					}
					xmlNodeReader.Skip();
				}
			}
			catch (Exception e)
			{
				SolutionManager ManagerObj = SolutionManager.getSolutionManagerInstance();
				ManagerObj.MyErrorUtility.LogXMLError(DateTime.Now.ToString() + 
					": XMLUtilityParser.ReadCodeSnippetHeaderNode Error -- " + e.Message);
				return false;
			}
		}
		#endregion

		#region ReadCodeSnippetENtryNode function
		/// <summary>
		/// Function that will extract the information from the Snippet Node and
		/// add it to the CodeSnippet object
		/// </summary>
		/// <param name="newEntry">The current CodeSnippet structure to be completed.</param>
		/// <param name="xmlNodeReader">Current XmlNodeReader</param>
		/// <returns>True on success / false on failure</returns>
		private bool ReadCodeSnippetEntryNode(CodeSnippet newEntry, XmlNodeReader xmlNodeReader)
		{
			try
			{
				if (!xmlNodeReader.Read())
					return false;
				while (true)
				{
					if (xmlNodeReader.NodeType == XmlNodeType.Comment)
					{
						xmlNodeReader.Read();
						continue;
					}
					switch (xmlNodeReader.Name.ToUpper())
					{
						case "CODE":
							ReadCodeEntryNode(newEntry, xmlNodeReader);
							continue;
						case "DECLARATIONS":
							ReadCodeDeclarationNode(newEntry, xmlNodeReader);
							continue;
						case "SNIPPET":
							xmlNodeReader.ReadEndElement();
							return true;
					}
					xmlNodeReader.Skip();
				}
			}
			catch (Exception e)
			{
				SolutionManager ManagerObj = SolutionManager.getSolutionManagerInstance();
				ManagerObj.MyErrorUtility.LogXMLError(DateTime.Now.ToString() + 
					": XMLUtilityParser.ReadCodeSnippetEntryNode Error -- " + e.Message);
				return false;
			}
		}
		#endregion

		#region ReadCodeDeclarationNode function
		/// <summary>
		/// Function that will extract the information from the Declaration Node and
		/// add it to the CodeSnippet object
		/// </summary>
		/// <param name="newEntry">The current CodeSnippet structure to be completed.</param>
		/// <param name="xmlNodeReader">Current XmlNodeReader</param>
		/// <returns>True on success / false on failure</returns>
		private bool ReadCodeDeclarationNode(CodeSnippet newEntry, XmlNodeReader xmlNodeReader)
		{
			try
			{
				if (!xmlNodeReader.Read())
					return false;
				while (true)
				{
					if (xmlNodeReader.NodeType == XmlNodeType.Comment)
					{
						xmlNodeReader.Read();
						continue;
					}
					switch (xmlNodeReader.Name.ToUpper())
					{
						case "LITERAL":
							ReadCodeLiteralNode(newEntry, xmlNodeReader);
							continue;
						case "DECLARATIONS":
							xmlNodeReader.ReadEndElement();
							return true;
					}
					xmlNodeReader.Skip();
				}
			}
			catch (Exception e)
			{
				SolutionManager ManagerObj = SolutionManager.getSolutionManagerInstance();
				ManagerObj.MyErrorUtility.LogXMLError(DateTime.Now.ToString() + 
					": XMLUtilityParser.ReadCodeDeclarationNode Error -- " + e.Message);
				return false;
			}
		}
		#endregion

		#region ReadCodeEntryNode function
		/// <summary>
		/// Function that will extract the information from the Code Node and
		/// add it to the CodeSnippet object
		/// </summary>
		/// <param name="newEntry">The current CodeSnippet structure to be completed.</param>
		/// <param name="xmlNodeReader">Current XmlNodeReader</param>
		/// <returns>True on success / false on failure</returns>
		private bool ReadCodeEntryNode(CodeSnippet newEntry, XmlNodeReader xmlNodeReader)
		{
			try
			{
				// A Code element with no XML attributes throws and is logged. Format and Language
				// keep whatever values CodeEntry starts with.
				if (!xmlNodeReader.HasAttributes)
				{
					xmlNodeReader.Skip();
					throw new Exception("No attribute are present for the code node.");
				}
				for (int i = 0; i < xmlNodeReader.AttributeCount; i++)
				{
					xmlNodeReader.MoveToAttribute(i);
					switch (xmlNodeReader.Name.ToUpper())
					{
						case "FORMAT":
							newEntry.SnippetEntry.CodeEntry.Format = xmlNodeReader.Value;
							break;
						case "LANGUAGE":
							newEntry.SnippetEntry.CodeEntry.Language = xmlNodeReader.Value;
							break;
					}
				}
				if (!xmlNodeReader.Read())
					return false;
				while (true)
				{
					if (xmlNodeReader.NodeType == XmlNodeType.Comment)
					{
						xmlNodeReader.Read();
						continue;
					}
					// Text and CDATA nodes have no name in XmlReader. The first unnamed,
					// non-comment node inside Code is therefore taken as the snippet body, and
					// element children are skipped.
					if (xmlNodeReader.Name.ToUpper() == "")
					{
						newEntry.SnippetEntry.CodeEntry.CDATA = ReadCDataNode(xmlNodeReader);
						return true;
					}
					xmlNodeReader.Skip();
				}
			}
			catch (Exception e)
			{
				SolutionManager ManagerObj = SolutionManager.getSolutionManagerInstance();
				ManagerObj.MyErrorUtility.LogXMLError(DateTime.Now.ToString() + 
					": XMLUtilityParser.ReadCodeEntryNode Error -- " + e.Message);
				return false;
			}
		}
		#endregion

		#region ReadCodeLiteralNode function
		/// <summary>
		/// Function that will extract the information from the Literal Node and
		/// add it to the CodeSnippet object
		/// </summary>
		/// <param name="newEntry">The current CodeSnippet structure to be completed.</param>
		/// <param name="xmlNodeReader">Current XmlNodeReader</param>
		/// <returns>True on success / false on failure</returns>
		private bool ReadCodeLiteralNode(CodeSnippet newEntry, XmlNodeReader xmlNodeReader)
		{
			try
			{
				CodeLiteral newLiteral = new CodeLiteral();
				if (!xmlNodeReader.Read())
					return false;
				while (true)
				{
					if (xmlNodeReader.NodeType == XmlNodeType.Comment)
					{
						xmlNodeReader.Read();
						continue;
					}
					switch (xmlNodeReader.Name.ToUpper())
					{
						case "DEFAULT":
							newLiteral.DefaultValue = ReadTextNode(xmlNodeReader);
							continue;
						case "ID":
							newLiteral.ID = ReadTextNode(xmlNodeReader);
							continue;
						case "TOOLTIP":
							newLiteral.ToolTip = ReadTextNode(xmlNodeReader);
							continue;
						case "LITERAL":
							// Literals are added in document order as each end tag is reached.
							// Missing ID, ToolTip or Default children keep the CodeLiteral
							// starting values.
							newEntry.SnippetEntry.CodeDeclaration.Literals.Add(newLiteral);
							xmlNodeReader.ReadEndElement();
							return true;
					}
					xmlNodeReader.Skip();
				}
			}
			catch (Exception e)
			{
				SolutionManager ManagerObj = SolutionManager.getSolutionManagerInstance();
				ManagerObj.MyErrorUtility.LogXMLError(DateTime.Now.ToString() + 
					": XMLUtilityParser.ReadCodeLiteralNode Error -- " + e.Message);
				return false;
			}
		}
		#endregion

		#region ReadCodeSnippetTypesNode function
		/// <summary>
		/// Function that will extract the information from a SnippetTypes Node and
		/// add it to the CodeSnippet structure.
		/// </summary>
		/// <param name="xmlNodeReader">Current XmlNodeReader</param>
		/// <param name="newEntry">The current CodeSnippet structure to be completed.</param>
		/// <returns>True on success / false on failure</returns>
		private bool ReadCodeSnippetTypesNode(CodeSnippet newEntry, XmlNodeReader xmlNodeReader)
		{
			try
			{
				if (!xmlNodeReader.Read())
					return false;
				while (true)
				{
					if (xmlNodeReader.NodeType == XmlNodeType.Comment)
					{
						xmlNodeReader.Read();
						continue;
					}
					switch (xmlNodeReader.Name.ToUpper())
					{
						case "SNIPPETTYPE":
							newEntry.SnippetHeader.SnippetTypes.Add(ReadTextNode(xmlNodeReader));
							continue;
						case "SNIPPETTYPES":
							xmlNodeReader.ReadEndElement();
							return true;
					}
					xmlNodeReader.Skip();
				}
			}
			catch (Exception e)
			{
				SolutionManager ManagerObj = SolutionManager.getSolutionManagerInstance();
				ManagerObj.MyErrorUtility.LogXMLError(DateTime.Now.ToString() + 
					": XMLUtilityParser.ReadCodeSnippetTypesNode Error -- " + e.Message);
				return false;
			}
		}
		#endregion

		#region WriteCodeEntryNode function
		/// <summary>
		/// Function that will write the CodeEntry structure in an xml file.
		/// </summary>
		/// <param name="xmlTextWriter">Current XmlTextWriter</param>
		/// <param name="CodeEntryToWrite">CodeEntry structure</param>
		/// <returns>True on success / false on failure</returns>
		private bool WriteCodeEntryNode(XmlTextWriter xmlTextWriter, CodeEntry CodeEntryToWrite)
		{
			try
			{
				xmlTextWriter.WriteStartElement("Code");
				xmlTextWriter.WriteAttributeString("Language", CodeEntryToWrite.Language);
				xmlTextWriter.WriteAttributeString("Format", CodeEntryToWrite.Format);
				// Language and Format are written whatever their values. A body containing "]]>"
				// cannot be held in one CDATA section.
				xmlTextWriter.WriteCData(CodeEntryToWrite.CDATA);
				xmlTextWriter.WriteFullEndElement();
				return true;
			}
			catch (Exception e)
			{
				SolutionManager ManagerObj = SolutionManager.getSolutionManagerInstance();
				ManagerObj.MyErrorUtility.LogXMLError(DateTime.Now.ToString() + 
					": XMLUtilityParser.WriteCodeEntryNode Error -- " + e.Message);
				return false;
			}
		}
		#endregion

		#region WriteCodeLiteralNode function
		/// <summary>
		/// Function that will write the CodeLiterals structure in an xml file.
		/// </summary>
		/// <param name="xmlTextWriter">Current XmlTextWriter</param>
		/// <param name="LiteralsToWrite">CodeEntry structure</param>
		/// <returns>True on success / false on failure</returns>
		private bool WriteCodeLiteralNode(XmlTextWriter xmlTextWriter, ArrayList LiteralsToWrite)
		{
			try
			{
				foreach (Object Current in LiteralsToWrite)
				{
					xmlTextWriter.WriteStartElement("Literal");
					// Every literal is written with default="true". The reader ignores this
					// attribute.
					xmlTextWriter.WriteAttributeString("default", "true");
					CodeLiteral MyCurrentLiteral = Current as CodeLiteral;
					// Empty fields are omitted. On reload they come back as the CodeLiteral
					// starting values rather than as explicit empty strings.
					if (MyCurrentLiteral.ID != "")
						xmlTextWriter.WriteElementString("ID", MyCurrentLiteral.ID);
					if (MyCurrentLiteral.ToolTip != "")
						xmlTextWriter.WriteElementString("ToolTip", MyCurrentLiteral.ToolTip);
					if (MyCurrentLiteral.DefaultValue != "")
						xmlTextWriter.WriteElementString("Default", MyCurrentLiteral.DefaultValue);
					xmlTextWriter.WriteFullEndElement();
				}
				return true;
			}
			catch (Exception e)
			{
				SolutionManager ManagerObj = SolutionManager.getSolutionManagerInstance();
				ManagerObj.MyErrorUtility.LogXMLError(DateTime.Now.ToString() + 
					": XMLUtilityParser.WriteCodeLiteralNode Error -- " + e.Message);
				return false;
			}
		}
		#endregion

		#region WriteCodeSnippetNode function
		/// <summary>
		/// Function that will write the CodeSnippetEntry structure in an xml file.
		/// </summary>
		/// <param name="xmlTextWriter">Current XmlTextWriter</param>
		/// <param name="CodeSnippetEntryToWrite">CodeEntry structure</param>
		/// <returns>True on success / false on failure</returns>
		private bool WriteCodeSnippetNode(XmlTextWriter xmlTextWriter, CodeSnippetEntry CodeSnippetEntryToWrite)
		{
			try
			{
				xmlTextWriter.WriteStartElement("Snippet");
				// Declarations is written only when there are literals, and always before Code, so
				// a snippet with none has no Declarations element at all.
				if (CodeSnippetEntryToWrite.CodeDeclaration.Literals.Count > 0)
				{
					xmlTextWriter.WriteStartElement("Declarations");
					WriteCodeLiteralNode(xmlTextWriter, 
						CodeSnippetEntryToWrite.CodeDeclaration.Literals);
					xmlTextWriter.WriteFullEndElement();
				}
				WriteCodeEntryNode(xmlTextWriter, CodeSnippetEntryToWrite.CodeEntry);
				xmlTextWriter.WriteFullEndElement();
				return true;
			}
			catch (Exception e)
			{
				SolutionManager ManagerObj = SolutionManager.getSolutionManagerInstance();
				ManagerObj.MyErrorUtility.LogXMLError(DateTime.Now.ToString() + 
					": XMLUtilityParser.WriteCodeSnippetNode Error -- " + e.Message);
				return false;
			}
		}
		#endregion

		#region WriteCodeSnippetHeader function
		/// <summary>
		/// Function that will write the CodeSnippetHeader structure in an xml file.
		/// </summary>
		/// <param name="xmlTextWriter">Current XmlTextWriter</param>
		/// <param name="HeaderToWrite">CodeEntry structure</param>
		/// <returns>True on success / false on failure</returns>
		private bool WriteCodeSnippetHeader(XmlTextWriter xmlTextWriter, CodeSnippetHeader HeaderToWrite)
		{
			try
			{
				xmlTextWriter.WriteStartElement("Header");
				// Empty header fields are omitted in the same way as literal fields. SnippetTypes
				// is always written, even when it is empty.
				if (HeaderToWrite.Title != "")
					xmlTextWriter.WriteElementString("Title", HeaderToWrite.Title);
				if (HeaderToWrite.Shortcut != "")
					xmlTextWriter.WriteElementString("Shortcut", HeaderToWrite.Shortcut);
				if (HeaderToWrite.Description != "")
					xmlTextWriter.WriteElementString("Description", HeaderToWrite.Description);
				WriteCodeSnippetTypesNode(xmlTextWriter, HeaderToWrite);
				xmlTextWriter.WriteFullEndElement();
				return true;
			}
			catch (Exception e)
			{
				SolutionManager ManagerObj = SolutionManager.getSolutionManagerInstance();
				ManagerObj.MyErrorUtility.LogXMLError(DateTime.Now.ToString() + 
					": XMLUtilityParser.WriteCodeSnippetHeader Error -- " + e.Message);
				return false;
			}
		}
		#endregion

		#region WriteCodeSnippetTypesNode function
		/// <summary>
		/// Function that will write the CodeSnippetTypes structure in an xml file.
		/// </summary>
		/// <param name="xmlTextWriter">Current XmlTextWriter</param>
		/// <param name="HeaderToWrite">CodeEntry structure</param>
		/// <returns>True on success / false on failure</returns>
		private bool WriteCodeSnippetTypesNode(XmlTextWriter xmlTextWriter, 
			CodeSnippetHeader HeaderToWrite)
		{
			try
			{
				xmlTextWriter.WriteStartElement("SnippetTypes");
				foreach (Object Current in HeaderToWrite.SnippetTypes)
				{
					// Entries that are not strings become null. Null is not equal to "", so
					// WriteElementString receives them.
					string snippetType = Current as string;
					// Check the type to make sure it is not an empty string
					if (snippetType != "")
						xmlTextWriter.WriteElementString("SnippetType", snippetType);
				}
				xmlTextWriter.WriteFullEndElement();
				return true;
			}
			catch (Exception e)
			{
				SolutionManager ManagerObj = SolutionManager.getSolutionManagerInstance();
				ManagerObj.MyErrorUtility.LogXMLError(DateTime.Now.ToString() + 
					": XMLUtilityParser.WriteCodeSnippetTypesNode Error -- " + e.Message);
				return false;
			}
		}
		#endregion

		#region ValidateTextNode function
		/// <summary>
		/// Function that will validate the type of an xml node.
		/// </summary>
		/// <param name="xmlNodeReader">Current XmlNodeReader</param>
		/// <returns>True on success / false on failure</returns>
		private bool ValidateTextNode(XmlNodeReader xmlNodeReader)
		{
			return xmlNodeReader.NodeType == System.Xml.XmlNodeType.Text;
		}
		#endregion

		#region ValidateCDataNode function
		/// <summary>
		/// Function that will validate the type of an xml node.
		/// </summary>
		/// <param name="xmlNodeReader">Current XmlNodeReader</param>
		/// <returns>True on success / false on failure</returns>
		private bool ValidateCDataNode(XmlNodeReader xmlNodeReader)
		{
			return xmlNodeReader.NodeType == System.Xml.XmlNodeType.CDATA;
		}
		#endregion
	}
}
