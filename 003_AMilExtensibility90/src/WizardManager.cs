using EnvDTE;
using EnvDTE80;
using Microsoft.VisualStudio.VCProjectEngine;
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace AMilExtensibility90
{
  /// <summary>
  /// Drives a wizard session: SetProperties reads the context, then either a C++ project is created
  /// directly or the choice menu and step pages are shown until ExecuteWizard generates the code.
  /// </summary>
  public class WizardManager : IDTWizard
  {
    private XmlUtilityParser  MyXmlUtilityParser;

    private AMILWizardConfig  MyAMilWizardConfig;

    private CodeManager       MyCodeManager;

    private AMILWizard        MyWizard;

    private WizardManager_choiceUI ChoiceWindow;

    private DefaultWizardForm WizardWindow;

    private XmlStep           CurrentXmlStep;

    private wizardResult      WizardReturn;

    private string[]          ListStepNames;

    private string[]          ListStepID;

    /// <summary>
    /// Set from ContextParams[4] and passed on to project creation and code generation.
    /// </summary>
    private bool              bFExclusive;

    private int               CurrentStep;

    /// <summary>
    /// Index of the current step within ListStepID, the list of steps that have a page, not the
    /// step ID itself.
    /// </summary>
    private int               RelativeStep;

    private string            SelectedNodePath = "";

    private string            strProjName = "";

    private string            strProjPath = "";

    private string            strSolnName = "";

    private string            strLang = "";

    public  string            ApplicationPath = "";

    /// <summary>
    /// ApplicationPath is the registry directory with the add-in folder appended, so the registry
    /// value must end with a separator for the icon paths to resolve.
    /// </summary>
    public WizardManager()
    {
      SolutionManager SolnManager;
      SolnManager = SolutionManager.getSolutionManagerInstance();

      //Getting the items that are in the AddIn registry key. This is where the AddIn is actually installed.
      ApplicationPath = SolnManager.GetRegistryKey("SOFTWARE\\Matrox\\TordeTra", "Directory", false);
      ApplicationPath += @"ActiveMil\Containers\VStudio2008\AddIn\";
    }

    /// <summary>
    /// retval comes back unchanged unless the cancel button sets WizardReturn to back-out; every
    /// failure is logged and reported with a message box, never thrown to the caller.
    /// </summary>
    public void Execute(Object Application,
                        IntPtr hwndOwner,
                        ref Object[] ContextParams,
                        ref Object[] CustomParams,
                        ref wizardResult retval)
    {
      try
      {
        WizardReturn = retval;

        if (SetProperties(Application,
                          ref ContextParams,
                          ref CustomParams,
                          hwndOwner) == true)
        {
          // strLang was upper-cased in SetProperties, so this match ignores case in the custom
          // parameter.
          if (strLang == "CPP")
          {
            SolutionManager SolnManager;
            SolnManager = SolutionManager.getSolutionManagerInstance();

            SolnManager.CreateCPPProject(strProjPath, strSolnName, strProjName, ref CustomParams, bFExclusive);
            SolnManager.CollapseAllSolutionExplorer();
            SolnManager.SaveAll();
          }
          else
          {
            ShowMenu();
          }
        }

        // Copied back after the modal dialogs close, so a cancel during ShowMenu reaches the
        // caller.
        retval = WizardReturn;
      }
      catch (Exception e)
      {
        MessageBox.Show(  "Error, the wizard manager initialization failed." +
                          "\nPlease, try again." +
                          "\nIf the problem persists, try re-installing the ActiveMIL add-In."
                          , "ActiveMIL Wizard Manager"
                          , MessageBoxButtons.OK
                          , MessageBoxIcon.Warning);

        SolutionManager LMyErrorUtility = SolutionManager.getSolutionManagerInstance();
        LMyErrorUtility.MyErrorUtility.LogApplicationError(System.DateTime.Now.ToString() +
                                                          ": WizardManager.Execute Error -- " +
                                                          e.Message);
      }
    }

    // PRIVATE
    private void ShowMenu()
    {
      try
      {
      //Reading the configuration file into memory.
        MyXmlUtilityParser  = new XmlUtilityParser();
        MyAMilWizardConfig  = MyXmlUtilityParser.ParseWizardConfigFile();

        ChoiceWindow = new WizardManager_choiceUI(this);

        //If only 1 type of wizard is available, skip the menu
        if (MyAMilWizardConfig.Count == 1)
        {
          //Call manually the event handler.
          //It will create a new menu is something bad happens.
          EventArgs LE = new EventArgs();
          // With a single configured wizard the tree is never built; the true flag makes the
          // handler take entry 0 instead of reading the tree selection.
          MyNextButton_Click(Type.Missing, LE, true);
        }//Show the menu
        else
        {
          InitWizardMenu(MyAMilWizardConfig);

          // All navigation happens inside this modal call; the error summary below is shown only
          // after the dialog closes.
          ChoiceWindow.ShowDialog(); //Blocking call

          //Showing a message that contain all error, if needed.
          SolutionManager LMyErrorUtility = SolutionManager.getSolutionManagerInstance();
          LMyErrorUtility.MyErrorUtility.ShowErrorMessageIfNeeded();

        }
      }
      catch (System.Exception e)
      {
        SolutionManager LMyErrorUtility = SolutionManager.getSolutionManagerInstance();
        LMyErrorUtility.MyErrorUtility.LogApplicationError(System.DateTime.Now.ToString() +
                                                          ": WizardManager.ShowMenu Error -- " +
                                                          e.Message);
      }

    }

    /// <summary>
    /// Called on navigation: the current page is validated and stored first, and the new step is
    /// shown only if that succeeds.
    /// </summary>
    public void SelectionChange(int stepNumber)
    {
      // A failed validation leaves CurrentStep unchanged and redraws the same page at
      // RelativeStep.
      if (AddStepToCodeManager(CurrentXmlStep, CurrentStep))
      {
        SelectStep(stepNumber);
      }
      else //On error, go back to the same page
      {
        //Simulating the user clicking on the link to the page, to update the starting panel
        WizardWindow.SimulateLinkClicked(RelativeStep);
      }
    }

    // PRIVATE
    private void SelectStep(int StepToView)
    {
      ArrayList LAttribListRef;
      WizardGUI LGUI;

      try
      {
        LAttribListRef = null;
        CurrentXmlStep = null;
        LGUI = null;

        // Set before any early return, so ExecuteWizard and the retry path read the requested step
        // even when it leads past the end.
        CurrentStep    = StepToView;

        //If the user goes over the last Wizard steps, proceed to Execution.
        if (CurrentStep > MyWizard.WizardSteps.Count)
        {
          ExecuteWizard();
          return;
        }

        //First, see if the requested step exists in CodeManager
        if (MyCodeManager.StepExists(CurrentStep))
        {
          //Since the step exists already, CurrentXmlStep is
          //just the one that exists in the CodeManager
          CurrentXmlStep        = MyCodeManager.GetStep(CurrentStep);
        }
        else
        {
          //Since the step doesn't exists,
          //go find the XmlStep object for that step.
          CurrentXmlStep        = GetStepByID(CurrentStep);
        }

        //If for some reason the XML step couldn't be found, quit.
        if (CurrentXmlStep == null)
        {
          return;
        }

        //For that step, get the wanted attributes.
        //(User control is needed)
        LAttribListRef = GetAttributesToShow(CurrentXmlStep);

        //Skip any step that doesn't have attributes to show
        //(Step without UI)
        if (LAttribListRef.Count == 0)
        {
          //Adding the step to the CodeManager, since this step is not
          //added by the user during review, it has to be added manually
          AddStepToCodeManager(CurrentXmlStep, CurrentStep);

          //Move forward
          SelectStep(CurrentStep + 1);
          return;
        }

        //Trying to create a panel for the current selected step.
        System.Reflection.Assembly LThisAssembly = System.Reflection.Assembly.GetExecutingAssembly();
        // The panel type is found by name in this assembly and built with this manager as its only
        // constructor argument; CreateInstance ignores case here, so FormName casing need not
        // match.
        LGUI = LThisAssembly.CreateInstance("AMilExtensibility90." + CurrentXmlStep.FormName,
                                               true,
                                               System.Reflection.BindingFlags.CreateInstance,
                                               null,
                                               new object[] { this },
                                               null,
                                               null) as WizardGUI;

        //Checking if the panel creation failed
        if (LGUI == null)
        {
          throw new Exception("The panel couldn't be created");
        }
        //Checking that the number of controls is in adequation with the panel architecture
        if (LAttribListRef.Count > LGUI.MaxAttributeToShow())
        {
          throw new Exception("Too many attribute for a step were found in " + CurrentXmlStep.FormName + ".");
        }

        //Getting an adequate array with ONLY the step names that will be shown in the UI
        ListStepNames = GetListStepNamesToShow();

        //If this is the first time the panel is created, create the window manager
        if (WizardWindow == null)
        {
          //Getting an adequate array with ONLY the step ID that will be shown in the UI
          ListStepID = GetListStepIDToShow();

          //Getting the relative step ID.
          RelativeStep = GetRelativeStepNumber(ListStepID, CurrentXmlStep.ID);

          //Checking the relative step number
          if (RelativeStepNumber == -1)
          {
            throw new Exception("The step doesn't have GUI but want to be shown nevertheless.");
          }
          //Creating the wizard.
          WizardWindow = new DefaultWizardForm(this, ListStepNames, ListStepID, CurrentXmlStep.Description, RelativeStepNumber);

          //Initiating the UI
          WizardWindow.Location = ChoiceWindow.Location;
          WizardWindow.SetPanel(LGUI);
          WizardWindow.InitUI(LAttribListRef,
                              RelativeStepNumber,
                              ListStepNames,
                              CurrentXmlStep.Description);

          // The choice window is put away before the wizard dialog opens, because this ShowDialog
          // blocks until the whole wizard ends.
          ChoiceWindow.Dispose();
          ChoiceWindow.Close();
          WizardWindow.ShowDialog(); //Blocking call
        }
        //Otherwise, simply modify the UI.
        else
        {
          //Getting the relative step ID.
          RelativeStep = GetRelativeStepNumber(ListStepID, CurrentXmlStep.ID);

          //Checking the relative step number
          if (RelativeStepNumber == -1)
          {
            throw new Exception("The step doesn't have GUI but want to be shown nevertheless.");
          }

          //Initiating the new UI.
          WizardWindow.SetPanel(LGUI);
          WizardWindow.InitUI(LAttribListRef,
                              RelativeStepNumber,
                              ListStepNames,
                              CurrentXmlStep.Description);

          WizardWindow.Refresh(); //Do the refresh of the UI right now.
        }
      }
      catch (Exception e)
      {
        SolutionManager LMyErrorUtility = SolutionManager.getSolutionManagerInstance();
        LMyErrorUtility.MyErrorUtility.LogApplicationError(System.DateTime.Now.ToString() +
          ": WizardManager.SelectStep Error -- " +
          e.Message);
      }

    }

    // PRIVATE

    private int GetRelativeStepNumber(string [] ListStepID, string StepID)
    {
      for (int i = 0; i < ListStepID.Length; i++)
      {
        if (ListStepID[i] == StepID)
        {
          return i;
        }
      }

      return -1;
    }

    /// <summary>
    /// Returns true only when CodeManager returns an empty error list; a null result also counts as
    /// failure but shows no message.
    /// </summary>
    private bool AddStepToCodeManager(XmlStep CurrentXmlStep, int stepNumber)
    {
      ArrayList Result;
      Result = MyCodeManager.AddStep(CurrentXmlStep, stepNumber);
      if (Result !=null)
      {
        if (Result.Count != 0)
        {
          //Concatenate error messages
          string sOut = "";
          // Errors are shown one per line in a single box, e.g. two errors give "a\nb\n".
          foreach (string err in Result)
          {
            sOut += err + "\n";
          }

          //Showing the information to the user.
          MessageBox.Show(sOut
                          , "Validation error"
                          , MessageBoxButtons.OK
                          , MessageBoxIcon.Warning);
          return false;
        }
        else
        {
          return true;
        }
      }
      else
      {
        return false;
      }
    }

    // PRIVATE

    //Go find the step in the current step AMILWizardConfig by it's ID.
    private XmlStep GetStepByID(int stepNumber)
    {
      //Go through all the step to find one with the right ID
      foreach (XmlStep CurXmlStep in MyWizard.WizardSteps)
      {
        if (int.Parse(CurXmlStep.ID) == stepNumber)
        {
          return CurXmlStep;
        }
      }

      return null;
    }

    // PRIVATE

    private string[] GetListStepIDToShow()
    {
      int count = 0;
      int j = 0;
      ArrayList AttribListRef = null;
      string[] StepList = new string[MyWizard.WizardSteps.Count];
      string[] OutputList = null;

      //Parsing all the attributes to get only the ones that requiered user input.
      foreach (XmlStep CurXmlStep in MyWizard.WizardSteps)
      {
        //Go through all the attributes to determine if the current step has to be show or not.
        AttribListRef = GetAttributesToShow(CurXmlStep);

        if (AttribListRef.Count > 0)
        {
          //A step from the configuration file is always incrementing by one,
          //which make it a number from 1 to N, N being the maximum step, Id est the
          //number of steps in the configuration file.
          StepList[int.Parse(CurXmlStep.ID) - 1] = CurXmlStep.ID;
          ++count;
        }
      }

      //Filling up a the right size array.
      OutputList = new string[count];

      //Creating the array that only contain the step that need a panel.
      for (int i = 0; i < StepList.Length; ++i)
      {
        if (StepList[i] != null)
        {
          OutputList[j++] = StepList[i];
        }
      }

      return OutputList;
    }

    // PRIVATE

    //Get the list of step names that need to be shown
    private string[] GetListStepNamesToShow()
    {
      int count = 0;
      int j = 0;
      ArrayList AttribListRef = null;
      string[] StepList = new string[MyWizard.WizardSteps.Count];
      string[] OutputList = null;

      //Parsing all the attributes to get only the ones that requiered user input.
      foreach (XmlStep CurXmlStep in MyWizard.WizardSteps)
      {
        //Go through all the attributes to determine if the current step has to be show or not.
        AttribListRef = GetAttributesToShow(CurXmlStep);

        if (AttribListRef.Count > 0)
        {
          //A step from the configuration file is always incrementing by one,
          //which make it a number from 1 to N, N being the maximum step, Id est the
          //number of steps in the configuration file.
          StepList[int.Parse(CurXmlStep.ID)-1] = CurXmlStep.Name;
          ++count;
        }
      }

      //Filling up a the right size array.
      OutputList = new string[count];

      //Creating the array that only contain the step that need a panel.
      for (int i = 0; i < StepList.Length; ++i)
      {
        if (StepList[i] != null)
        {
          OutputList[j++] = StepList[i];
        }
      }

      return OutputList;
    }
    
    // PRIVATE

    //This method isn't a simple accessor method,
    //it check all the attributes one by one and determine
    //if it need to have a GUI. This method is really
    //important in a way it determine what UI need to be
    //shown for a specific step.
    private ArrayList GetAttributesToShow(XmlStep step)
    {
      ArrayList OutputList = new ArrayList();

      //Go through all the operation of this step
      //in order to find the attributes that need UI.
      foreach (XmlOperation Operation in step.Operations)
      {
        //Parse all the attributes of the current operation.
        foreach (XmlAttribute Attrib in Operation.Attributes)
        {
          if (Attrib.NeedUserEntry.ToUpper() == "TRUE")
          {
            OutputList.Add(Attrib);
          }
        }
      }

      return OutputList;
    }

    // PRIVATE

    //This function do the process of starting a wizard.
    //It parses the XML file.
    private void StartExecution(AMILWizardConfig.WizardEntry EntryToExecute)
    {
      try
      {
        //Parsing the choosen wizard file.
        MyWizard         = MyXmlUtilityParser.ParseWizardFile(EntryToExecute);

        //Saving info for later
        SelectedNodePath = EntryToExecute.TreePath;

        MyCodeManager.Init(MyWizard.WizardSteps.Count);

        //First call to initiate the wizard.
        SelectStep(1);
      }
      catch (Exception e)
      {
        SolutionManager LMyErrorUtility = SolutionManager.getSolutionManagerInstance();
        LMyErrorUtility.MyErrorUtility.LogApplicationError(System.DateTime.Now.ToString() +
                                                          ": WizardManager.StartExecution Error -- " +
                                                          e.Message);
      }

    }

    // PRIVATE
    private void ResetAll()
    {
      CurrentStep = 0;
      MyCodeManager.ClearAll();
    }

    // PRIVATE
    private bool SetProperties(Object Application,
                               ref Object[] ContextParams,
                               ref Object[] CustomParams,
                               IntPtr hwndOwner)
    {
      // Class Library Wizard
      if(((string)ContextParams[0]).ToUpper() == ("{0F90E1D0-4999-11D1-B6D1-00A0C90F2744}").ToUpper())
      {
        // Store information from wizard context
        strProjName = (string)ContextParams[1];
        strProjPath = (string)ContextParams[2];
        strSolnName = (string)ContextParams[5];
        bFExclusive = (bool)ContextParams[4];
        strLang     = ((string)CustomParams[0]).ToUpper();

        //Creates an instance of the project creator
        MyCodeManager = new CodeManager(Application as DTE2, strLang);

        // if running a wizard, equivalent to new form/app
        //We must treat appName appl
        if (strSolnName == "")
        {
          strSolnName = strProjName;
        }

        return true;
      }
      else
      {
        return false;
      }
    }

    // PUBLIC
    public bool ExecuteWizard()
    {
      bool Success = true;

      //Put the wizard window aside when showing the choice window.
      if (WizardWindow != null)
      {
        WizardWindow.SendToBack();
      }

      //Add the steps manually that where not added by
      //previous step navigation, this make sure that all steps
      //are added.
      for (int i = 0; i < MyWizard.WizardSteps.Count; ++i)
      {
        XmlStep LWizardStep = (XmlStep)MyWizard.WizardSteps[i];
        // Steps are looked up again by ID here rather than reused from the list.
        Success = Success && AddStepToCodeManager(GetStepByID(int.Parse(LWizardStep.ID)), int.Parse(LWizardStep.ID));
      }

      if (Success)
      {
        //Lauch the code generation process.
        MyCodeManager.Execute(strProjPath, strSolnName, strProjName, strLang, bFExclusive, true);
        // Clears the stored steps after generation, so a later run starts from step 0.
        ResetAll();
      }
      else //if failed, go to last panel
      {
        // The last step that has a page is reshown; a step past the end would lead straight
        // back into ExecuteWizard.
        if (ListStepID != null && ListStepID.Length > 0)
        {
          SelectStep(int.Parse(ListStepID[ListStepID.Length - 1]));
        }
      }

      //Showing a message that contain all error, if needed.
      SolutionManager LManager = SolutionManager.getSolutionManagerInstance();
      LManager.MyErrorUtility.ShowErrorMessageIfNeeded();
      LManager.CollapseAllSolutionExplorer();
      LManager.SaveAll();

      return Success;
    }

    public int CurrentStepNumber
    {
      get { return CurrentStep; }
    }

    public int RelativeStepNumber
    {
      get { return RelativeStep; }
    }

    private void InitWizardMenu(AMILWizardConfig MyAMilWizardConfig)
    {
      try
      {
        InitWizardMenuEvents();
        InitWizardMenuTree(MyAMilWizardConfig);
      }
      catch (Exception e)
      {
        // Rethrowing with "throw e" resets the stack trace to this method.
        throw e;
      }
    }

    private void InitWizardMenuEvents()
    {
      try
      {
        //Init TreeView
        TreeView MyTreeView = null;
        MyTreeView = ChoiceWindow.GetTreeView();
        MyTreeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(MyTreeView_AfterSelect);
      }
      catch (Exception e)
      {
        throw e;
      }
    }

    private void InitWizardMenuTree(AMILWizardConfig MyAMilWizardConfig)
    {
      // Never set to true, so the bFirstElem check never filters anything.
      bool bFirstElem = false;
      bool bActMIlLite = IsActiveMILLiteInstalled();

      try
      {
        //Init TreeView
        TreeView MyTreeView;
        MyTreeView          = ChoiceWindow.GetTreeView();
        MyTreeView.Nodes.Clear();
        MyTreeView.PathSeparator = ".";

        //Set up the Look of the TreeView
        SetTreeViewLookProperties(MyTreeView);
        foreach (AMILWizardConfig.WizardEntry CurrentEntry in MyAMilWizardConfig)
        {
          foreach (string CurrentContainer in CurrentEntry.ContainerArray)
          {
            //If a good language was found
            if (CurrentContainer.ToUpper() == strLang && bFirstElem == false)
            {
              //Exclude the wizard that are NOT from ActiveMIL Full
              if (CurrentEntry.NeededInstall.ToUpper() == "FULL" && bActMIlLite == true)
              {
                continue;
              }

              TreeNodeCollection NodeCol = CreateNodePath(CurrentEntry.TreePath, MyTreeView);

              if (NodeCol == null)
              {
                throw new Exception("Node path creation failed.");
              }

              //Put the proper value in the Tree View
              TreeNode MyTreeViewNode         = NodeCol.Add(CurrentEntry.Name);
              // Image index 1 marks a wizard leaf and index 0 a folder; AfterSelect depends on
              // these values.
              MyTreeViewNode.ImageIndex = 1;
              MyTreeViewNode.SelectedImageIndex = 1;
            }
          }

          bFirstElem = false; //Reset for the next array container
        }
        // Sorting happens after all nodes are added, so tree order does not follow the
        // configuration file.
        MyTreeView.Sorted = true;

        //Special Case
        if (MyTreeView.Nodes.Count == 0)
        {
          Button MyNextButton = ChoiceWindow.GetNextButton();
          MyNextButton.Enabled = false;
        }
      }
      //Special Case
      catch (Exception e)
      {
        Button MyNextButton = ChoiceWindow.GetNextButton();
        MyNextButton.Enabled    = false;

        SolutionManager LMyErrorUtility = SolutionManager.getSolutionManagerInstance();
        LMyErrorUtility.MyErrorUtility.LogApplicationError(System.DateTime.Now.ToString() +
                                                          ": WizardManager.InitWizardMenuTree Error -- " +
                                                          e.Message);

        throw e;
      }
    }

    private void SetTreeViewLookProperties(TreeView MyTreeView)
    {
      ImageList MyImageList = new ImageList();
      //Our normal icon
      MyImageList.Images.Add(Image.FromFile(ApplicationPath + "CLSDFOLD.ICO"));
      //ActiveMIL icon
      MyImageList.Images.Add(Image.FromFile(ApplicationPath + "ActiveMIL.ico"));

      MyTreeView.ImageList = MyImageList;
    }

    /// <summary>
    /// Walks a dot-separated path, reusing nodes whose text matches and creating folder nodes
    /// otherwise, and returns the child collection of the last part, e.g. "A.B" gives the Nodes of
    /// B under A; returns null on error.
    /// </summary>
    private TreeNodeCollection CreateNodePath(string         strTreePath,
                                              TreeView       MyTreeView)
    {
      int i = 0;
      bool bFound = false;
      string strLabelFound = "";
      TreeNodeCollection MyNodes = null;
      char[] SplitChars = new char[] { '.' };
      string[] strTab;

      try
      {
        strTab = strTreePath.Split(SplitChars);

        //Fisrt pass
        MyNodes = MyTreeView.Nodes;

        for (; i < strTab.Length; i++)
        {
          strLabelFound = strTab[i];

          // An empty part stops the walk, so "A..B" stops after A, and an empty path gives the
          // root collection.
          if (strLabelFound == "")
          {
            break;
          }

          foreach (TreeNode CurrentNode in MyNodes)
          {
            if (CurrentNode.Text == strLabelFound)
            {
              bFound    = true;
              MyNodes   = CurrentNode.Nodes;
              break;
            }
          }

          if (bFound == false)
          {
            TreeNode MyTreeViewNode = new TreeNode(strLabelFound, 0,            0);
            MyNodes.Add(MyTreeViewNode);
            MyNodes       = MyTreeViewNode.Nodes;
          }
          else
          {
            bFound        = false; //Reset the value
          }


        }

        return MyNodes;
      }
      catch (Exception e)
      {
        SolutionManager LMyErrorUtility = SolutionManager.getSolutionManagerInstance();
        LMyErrorUtility.MyErrorUtility.LogApplicationError(System.DateTime.Now.ToString() +
                                                          ": WizardManager.CreateNodePath Error -- " +
                                                          e.Message);

        return null;
      }
    }

    /// <summary>
    /// Restores a previous selection once and then clears SelectedNodePath; setting SelectedNode
    /// fires this handler again, and the second call then finds an empty path.
    /// </summary>
    private void MyTreeView_AfterSelect(Object sender, System.Windows.Forms.TreeViewEventArgs e)
    {
      TreeNode MyNode = e.Node;

      if (SelectedNodePath != "")
      {
        TreeNode LNodeToSelect = GetSelectedNodeFromFullPath(SelectedNodePath, ChoiceWindow.GetTreeView().Nodes);
        if (LNodeToSelect != null)
        {
          //Select the node.
          ChoiceWindow.GetTreeView().SelectedNode = LNodeToSelect;

          // Make sure the tree view node is the selected node
          MyNode = ChoiceWindow.GetTreeView().SelectedNode;
          MyNode.EnsureVisible();
        }

        //Once treated, set the value to nothing
        SelectedNodePath = "";
      }

      if (MyNode.ImageIndex == 0)
      {
        //Update UI for directory
        ChoiceWindow.GetDescriptionBox().Text = "Please, select a wizard from the list.";
        ChoiceWindow.GetNextButton().Enabled = false;
      }
      else if (MyNode.ImageIndex == 1)
      {
        ChoiceWindow.GetNextButton().Enabled = true;
        // Wizards are looked up by display name, so two entries with the same name resolve to the
        // first one.
        Object MyObject = MyAMilWizardConfig[MyNode.Text];
        if (MyObject == null)
        {
          throw new Exception("Entry not found");
        }

        AMILWizardConfig.WizardEntry MyAMILEntry = (AMILWizardConfig.WizardEntry)MyObject;

        ChoiceWindow.GetDescriptionBox().Text = MyAMILEntry.Description;
      }
    }

    /// <summary>
    /// Depth-first search by FullPath; the separator set to "." makes this match TreePath plus the
    /// wizard name.
    /// </summary>
    public TreeNode GetSelectedNodeFromFullPath(string SelectedNodePath, TreeNodeCollection MyNodes)
    {
      TreeNode NodeToSelect = null;

      foreach (TreeNode CurrentNode in MyNodes)
      {
        //Check if the value comparison fit.
        if (CurrentNode.FullPath == SelectedNodePath)
        {
          NodeToSelect = CurrentNode;
        }
        else
        {
          NodeToSelect = GetSelectedNodeFromFullPath(SelectedNodePath, CurrentNode.Nodes);
        }

        //Once we found it, exit
        if (NodeToSelect != null)
        {
          break;
        }
      }

      return NodeToSelect;

    }

    // ****** PUBLIC *******
    public void MyNextButton_Click(Object sender, EventArgs e, bool bOneItemInTree)
    {
      //Update the list of step with the info from the XMLRdr.
      //Go through all the nodes.
      AMILWizardConfig.WizardEntry MyAMILEntry;

      if (bOneItemInTree == false)
      {
        TreeView MyTreeView = ChoiceWindow.GetTreeView();
        //Figure out which the selected node is.
        Object MyObject = MyAMilWizardConfig[MyTreeView.SelectedNode.Text];
        if (MyObject == null)
        {
          throw new Exception("Entry not found");
        }
        MyAMILEntry = (AMILWizardConfig.WizardEntry) MyObject;
      }
      else
      {
        MyAMILEntry = (AMILWizardConfig.WizardEntry)MyAMilWizardConfig[0];
      }

      //Start the execution of the wizard.
      StartExecution(MyAMILEntry);
    }

    // PUBLIC
    public void MyCancelButton_Click(Object sender, EventArgs e)
    {
      ResetAll();
      WizardReturn = wizardResult.wizardResultBackOut;
    }

    private bool IsActiveMILLiteInstalled()
    {
      Microsoft.Win32.RegistryKey RegistryKeyMIL;
      string strMIlType = "";

      //Retrieve the details of the MIL installation
      try
      {
        RegistryKeyMIL = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("Software\\Matrox\\TordeTra");
        strMIlType = RegistryKeyMIL.GetValue("Type").ToString();
      }
      catch (Exception)
      {
        MessageBox.Show("MIL registry seem to be corrupted.", "ActiveMIL Add-in", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }

      // Anything other than an exact "Full", including a missing or unreadable key, is treated as
      // a Lite install.
      if (strMIlType == "Full")
      {
        return false;
      }
      else
      {
        return true;
      }
    }

  }
}
