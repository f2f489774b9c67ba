/*
 * Acts as the IDTWizard entry point of the add-in. Execute first checks the context parameters
 * through SetProperties. For the CPP language it hands the whole project creation to the solution
 * manager. For any other language it builds a tree menu of wizard entries from the config file,
 * and the chosen entry's steps are shown page by page in a modal form. Each page's values must
 * validate into the CodeManager before navigation continues. Moving past the last step calls
 * ExecuteWizard, which re-adds every step and generates the code. CurrentStep (absolute step ID),
 * RelativeStep (index among steps with pages), the two windows and the step lists are shared
 * across these calls, and SetProperties must run before anything that uses MyCodeManager or
 * strLang.
 */
using System;
using EnvDTE;
using EnvDTE80;
using System.Windows.Forms;
using System.Xml;
using System.Collections;
using System.Reflection;
using System.IO;
using Microsoft.VisualStudio.VCProjectEngine;
using VCFileConfiguration = EnvDTE.Configuration;

namespace AMilExtensibility
{
    public class WizardManager : IDTWizard
    {
        private XmlUtilityParser MyXmlUtilityParser;
        private AMILWizardConfig MyAMilWizardConfig;
        private CodeManager MyCodeManager;
        private AMILWizard MyWizard;
        private WizardManager_choiceUI ChoiceWindow;
        private DefaultWizardForm WizardWindow;
        /// <summary>
        /// The step currently on screen; SelectionChange validates it before another step may be
        /// shown.
        /// </summary>
        private XmlStep CurrentXmlStep;
        /// <summary>
        /// Holds the result returned to the host; it starts as the incoming retval, and
        /// MyCancelButton_Click replaces it with back-out.
        /// </summary>
        private wizardResult WizardReturn;
        /// <summary>
        /// Names and IDs of the steps that have at least one user-entry attribute, ordered by ID;
        /// the two arrays line up index for index, and the index is the relative step number.
        /// </summary>
        private string[] ListStepNames;
        private string[] ListStepID;
        private bool bFExclusive;
        public string ApplicationPath = "";
        /// <summary>
        /// Tree path of the last started entry; the next tree selection event uses it once to
        /// reselect that location and then clears it.
        /// </summary>
        string SelectedNodePath = "";
        /// <summary>
        /// CurrentStep is the 1-based step ID being shown, or 0 after ResetAll; RelativeStep is its
        /// index in ListStepID, or -1.
        /// </summary>
        private int CurrentStep = 0, RelativeStep;
        private string strProjName = "";
        private string strProjPath = "";
        private string strSolnName = "";
        /// <summary>
        /// Upper-cased first custom parameter; it is compared with "CPP" and with each entry's
        /// container names.
        /// </summary>
        private string strLang = "";

        public WizardManager()
        {
            SolutionManager MySolutionManager = SolutionManager.getSolutionManagerInstance();
            // The registry directory is concatenated with the subfolder without adding a
            // separator, so the stored value must end with a backslash for the icon paths to
            // resolve.
            ApplicationPath = MySolutionManager.GetRegistryKey("SOFTWARE\\Matrox\\TordeTra", "Directory", false);
            ApplicationPath += "ActiveMil\\Containers\\VStudio2005\\AddIn\\";
        }
        /// <summary>
        /// This Function is triggered when the wizard is launched.
        /// </summary>
        /// <param name="Application">Environement provided by MSVC++.</param>
        /// <param name="hwndOwner">MSVC++ owner of the wizard.</param>
        /// <param name="ContextParams">Initial MSVC++ parameters.</param>
        /// <param name="CustomParams">Container for the custom parameters of the wizard.</param>
        /// <param name="retval">To notify MSVC++ the result of the process.</param>
        public void Execute(Object Application, int hwndOwner, ref Object[] ContextParams, ref Object[] CustomParams, ref wizardResult retval)
        {
            try
            {
                // The incoming result is kept in a field so the button handlers can change it
                // while the modal windows are open; it is written back after the menu returns.
                this.WizardReturn = retval;
                // When the context parameters are not recognised, nothing is created and retval
                // goes back unchanged.
                if (SetProperties(Application, ref ContextParams, ref CustomParams, hwndOwner))
                {
                    // The CPP path creates the project directly and never shows the menu or the
                    // step pages.
                    if (strLang == "CPP")
                    {
                        SolutionManager MySolutionManager = SolutionManager.getSolutionManagerInstance();
                        MySolutionManager.CreateCPPProject(this.strProjPath, this.strSolnName, strProjName, ref CustomParams, this.bFExclusive);
                        MySolutionManager.CollapseAllSolutionExplorer();
                        MySolutionManager.SaveAll();
                    }
                    else
                        ShowMenu();
                }
                retval = WizardReturn;
            }
            catch (Exception e)
            {
                // Exceptions are not rethrown; the user sees a message, the error is logged, and
                // retval is not reassigned.
                System.Windows.Forms.MessageBox.Show("Error, the wizard manager initialization failed.\n" +
                   "Please, try again.\nIf the problem persists, try re-installing the ActiveMIL add-In.",
                "ActiveMIL Wizard Manager", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                SolutionManager MySolutionManager = SolutionManager.getSolutionManagerInstance();
                MySolutionManager.MyErrorUtility.LogApplicationError(System.DateTime.Now.ToString() + ": WizardManager.Execute Error -- " + e.Message);
            }
        }

        private void ShowMenu()
        {
            try
            {
                MyXmlUtilityParser = new XmlUtilityParser();
                // The config file is parsed on every menu display, so changes to it take effect
                // the next time the wizard is launched.
                MyAMilWizardConfig = MyXmlUtilityParser.ParseWizardConfigFile();
                ChoiceWindow = new WizardManager_choiceUI(this);
                // With exactly one entry the menu is skipped and the Next handler runs as if
                // clicked, taking entry 0.
                if (MyAMilWizardConfig.Count == 1)
                {
                    EventArgs e = new EventArgs();
                    MyNextButton_Click(Type.Missing, e, true);
                }
                else
                {
                    InitWizardMenu(MyAMilWizardConfig);
                    // ShowDialog blocks; the Next handler starts the steps from inside this
                    // dialog, so this line returns only after the whole wizard is done.
                    ChoiceWindow.ShowDialog();
                    SolutionManager MySolutionManager = SolutionManager.getSolutionManagerInstance();
                    // Errors gathered while the dialog was open are reported once it closes.
                    MySolutionManager.MyErrorUtility.ShowErrorMessageIfNeeded();
                }
            }
            catch (Exception Err)
            {
                SolutionManager MySolutionManager = SolutionManager.getSolutionManagerInstance();
                MySolutionManager.MyErrorUtility.LogApplicationError(System.DateTime.Now.ToString() + ": WizardManager.ShowMenu Error -- " + Err.Message);
            }
        }

        /// <summary>
        /// Called by the wizard form when the user asks for another step. The current step must
        /// validate first; if it does not, the form is sent back to the current page's link.
        /// </summary>
        public void SelectionChange(int stepNumber)
        {
            if (AddStepToCodeManager(CurrentXmlStep, CurrentStep))//If step's attribute are valid
            {
                SelectStep(stepNumber);
            }
            else
            {
                WizardWindow.SimulateLinkClicked(RelativeStep);
            }
        }

        /// <summary>
        /// Shows the step with ID StepToView, creating the wizard window on first use and only
        /// swapping its panel afterwards. It recurses past steps with no user-entry attributes, and
        /// it executes the wizard once the ID exceeds the step count.
        /// </summary>
        private void SelectStep(int StepToView)
        {
            ArrayList AttributesArray = null;
            WizardGUI UserControl = null;
            CurrentXmlStep = null;
            // When the CodeManager already holds this step, that stored copy is shown, so values
            // entered earlier are kept.
            CurrentStep = StepToView;
            //If step is bigger then number of steps call execute function
            try
            {
                // Step IDs run from 1 to Count, so asking for Count + 1 (Next on the last page)
                // generates the code.
                if (CurrentStep > MyWizard.WizardSteps.Count)
                {
                    ExecuteWizard();
                    return;
                }
                
                //If step has already been add to code manager aka allready shown and value validated
                if (MyCodeManager.StepExists(CurrentStep))
                    CurrentXmlStep = MyCodeManager.GetStep(CurrentStep);
                else//Else get the step himself
                    CurrentXmlStep = GetStepByID(CurrentStep);//Retrieve the step

                // No step has this ID, so nothing is shown and the current window stays as it is.
                if (CurrentXmlStep == null)//No step found, select another
                    return;

                AttributesArray = GetAttributesToShow(CurrentXmlStep);

                // Steps without user entries are added without a page. For example, if step 2 has
                // none, asking for 2 adds it and shows 3; a run of such steps at the end leads to
                // ExecuteWizard.
                if (AttributesArray.Count == 0)//If step has no GUI then add it the the code manager select next step
                {
                    AddStepToCodeManager(CurrentXmlStep, CurrentStep);
                    SelectStep(CurrentStep + 1);
                    return;
                }

                //Here create the form
                Assembly asmbl = Assembly.GetExecutingAssembly();
                // The panel class is looked up by name in this assembly under the
                // AMilExtensibility namespace, and its constructor receives this manager.
                string FormName = "AMilExtensibility." + CurrentXmlStep.FormName;

                UserControl = asmbl.CreateInstance(
                    FormName, true,
                    BindingFlags.CreateInstance,
                    null, new System.Object[] { this }, null, null) as WizardGUI;

                if (UserControl == null)
                    throw new Exception("The panel couldn't be created");

                // Each panel type reports how many attributes it can lay out; more than that is
                // treated as an error.
                if (AttributesArray.Count > UserControl.MaxAttributeToShow())
                    throw new Exception("Too many attribute for a step were found in " + CurrentXmlStep.FormName + ".");

                ListStepNames = GetListStepNamesToShow();

                //If window does not exist ceate it
                if (WizardWindow == null)
                {
                    ListStepID = GetListStepIDToShow();
                    RelativeStep = GetRelativeStepNumber(ListStepID, CurrentXmlStep.ID);

                    // RelativeStepNumber reads the RelativeStep value assigned just above.
                    if (RelativeStepNumber == -1)
                        throw new Exception("The step doesn't have GUI but want to be shown nevertheless.");

                    WizardWindow = new DefaultWizardForm(this, ListStepNames,
                        ListStepID, CurrentXmlStep.Description, RelativeStepNumber);

                    // The wizard window opens where the menu was, and the menu is disposed before
                    // the modal wizard appears.
                    WizardWindow.Location = ChoiceWindow.Location;
                    WizardWindow.SetPanel(UserControl);
                    WizardWindow.InitUI(AttributesArray, RelativeStepNumber,
                        ListStepNames, CurrentXmlStep.Description);

                    //Close the first menu window
                    ChoiceWindow.Dispose();
                    ChoiceWindow.Close();
                    WizardWindow.ShowDialog();
                }
                else//Just update the form
                {
                    // A cached ListStepID is reused; only the first page computes it.
                    RelativeStep = GetRelativeStepNumber(ListStepID, CurrentXmlStep.ID);

                    //Here check if we want to see not selectable menu
                    if (RelativeStepNumber == -1)
                        throw new Exception("The step doesn't have GUI but want to be shown nevertheless.");

                    WizardWindow.SetPanel(UserControl);
                    WizardWindow.InitUI(AttributesArray, RelativeStepNumber,
                        ListStepNames, CurrentXmlStep.Description);
                    WizardWindow.Refresh();
                }
            }
            catch (Exception Err)
            {
                // Errors are logged but not rethrown, so the window keeps showing whatever page it
                // had.
                SolutionManager MySolutionManager = SolutionManager.getSolutionManagerInstance();
                MySolutionManager.MyErrorUtility.LogApplicationError(System.DateTime.Now.ToString() + ": WizardManager.SelectStep Error -- " + Err.Message);
            }
        }

        /// <summary>
        /// Linear search that returns the position of StepID, or -1 when the step has no page.
        /// </summary>
        private int GetRelativeStepNumber(string[] ListStepID, string StepID)
        {
            for (int i = 0; i < ListStepID.Length; i++)
            {
                if (ListStepID[i] == StepID)
                    return i;
            }
            return -1;
        }

        /// <summary>
        /// Returns true only when AddStep returns an empty list. A non-empty list is shown as one
        /// newline-joined message and gives false, and a null list gives false without any message.
        /// </summary>
        private bool AddStepToCodeManager(XmlStep CurrentXmlStep, int stepNumber)
        {
            ArrayList ErrorArray = MyCodeManager.AddStep(CurrentXmlStep, stepNumber);
            if (ErrorArray != null)
            {
                if (ErrorArray.Count != 0)
                {
                    string strErrorString = "";
                    foreach (String strErr in ErrorArray)
                    {
                        strErrorString += strErr + "\n";
                    }
                    System.Windows.Forms.MessageBox.Show(strErrorString, "Validation error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }
                else
                    return true;
            }
            return false;

        }

        /// <summary>
        /// IDs are parsed on every comparison, so a non-numeric step ID throws FormatException
        /// here.
        /// </summary>
        private XmlStep GetStepByID(int stepNumber)
        {
            foreach (XmlStep Step in MyWizard.WizardSteps)
            {
                if (int.Parse(Step.ID) == stepNumber)
                    return Step;
            }
            return null;
        }

        /// <summary>
        /// Each step with a page is placed at slot ID - 1 and the array is then compacted. For
        /// example, four steps with IDs 1 to 4 where step 2 has no page give {"1", "3", "4"}, and
        /// step 3 gets relative number 1. IDs must lie in 1..Count, and a repeated ID overwrites
        /// the earlier slot.
        /// </summary>
        private string[] GetListStepIDToShow()
        {
            int Quantity = 0, Cpt = 0;
            ArrayList s = null;
            string[] ForbiddenAttributes = null;
            string[] StepList = new string[MyWizard.WizardSteps.Count];
            foreach (XmlStep Step in MyWizard.WizardSteps)
            {
                s = GetAttributesToShow(Step);
                if (s.Count > 0)
                {
                    StepList[int.Parse(Step.ID) - 1] = Step.ID;
                    Quantity++;
                }
            }
            ForbiddenAttributes = new string[Quantity];
            for (int i = 0; i < StepList.Length; i++)
            {
                if (StepList[i] != null)
                {
                    ForbiddenAttributes[Cpt] = StepList[i];
                    Cpt++;
                }
            }
            return ForbiddenAttributes;
        }

        /// <summary>
        /// Uses the same slotting as GetListStepIDToShow, so the names line up index for index with
        /// the IDs.
        /// </summary>
        private string[] GetListStepNamesToShow()
        {
            int Quantity = 0, Cpt = 0;
            ArrayList AttributeArray = null;
            string[] StepList = new string[MyWizard.WizardSteps.Count];
            string[] stepNames = null;
            foreach (XmlStep Step in MyWizard.WizardSteps)
            {
                AttributeArray = GetAttributesToShow(Step);
                if (AttributeArray.Count > 0)
                {
                    StepList[int.Parse(Step.ID) - 1] = Step.Name;
                    Quantity++;
                }
            }
            stepNames = new string[Quantity];
            for (int i = 0; i < StepList.Length; i++)
            {
                if (StepList[i] != null)
                {
                    stepNames[Cpt] = StepList[i];
                    Cpt++;
                }
            }
            return stepNames;
        }

        /// <summary>
        /// Collects the attributes of all the step's operations whose NeedUserEntry is "true" in
        /// any letter case; an empty result means the step has no page.
        /// </summary>
        private ArrayList GetAttributesToShow(XmlStep step)
        {
            ArrayList returnArrayList = new ArrayList();
            foreach (XmlOperation op in step.Operations)
            {
                foreach (XmlAttribute at in op.Attributes)
                {
                    if (at.NeedUserEntry.ToUpper() == "TRUE")
                        returnArrayList.Add(at);
                }
            }
            return returnArrayList;
        }

        /// <summary>
        /// Launch the wizard.
        /// </summary>
        /// <param name="EntryToExecute">The entry of the wizard config to execute.</param>
        private void StartExecution(AMILWizardConfig.WizardEntry EntryToExecute)
        {
            // The tree path is remembered for reselection, the CodeManager is sized to the step
            // count, and the first page is shown.
            try
            {
                MyWizard = MyXmlUtilityParser.ParseWizardFile(EntryToExecute);
                SelectedNodePath = EntryToExecute.TreePath;
                MyCodeManager.Init(MyWizard.WizardSteps.Count);
                SelectStep(1);
            }
            catch (Exception Err)
            {
                SolutionManager MySolutionManager = SolutionManager.getSolutionManagerInstance();
                MySolutionManager.MyErrorUtility.LogApplicationError(System.DateTime.Now.ToString() + ": WizardManager.StartExecution Error -- " + Err.Message);
            }
        }

        /// <summary>
        /// Will reset the wizard.
        /// </summary>
        private void ResetAll()
        {
            // Setting CurrentStep back to 0 and clearing the CodeManager discards all entered step
            // values.
            CurrentStep = 0;
            MyCodeManager.ClearAll();
        }

        /// <summary>
        /// This function will analaly the paramters passe from MSVC++.
        /// </summary>
        /// <param name="Application">Reference to the MSCV++ environement.</param>
        /// <param name="ContextParams">MSVC++ params.</param>
        /// <param name="CustomParams">Wizard paramters.</param>
        /// <param name="hwndOwner">MSVC++ owner of the wizard.</param>
        /// <returns></returns>
        private bool SetProperties(object Application, ref Object[] ContextParams, ref Object[] CustomParams, int hwndOwner)
        {
            // The first context parameter is compared case-insensitively with a fixed GUID; any
            // other value makes Execute do nothing.
            if (((string)ContextParams[0]).ToUpper() == "{0F90E1D0-4999-11D1-B6D1-00A0C90F2744}".ToUpper())
            {
                this.strProjName = (string)ContextParams[1];
                this.strProjPath = (string)ContextParams[2];
                this.strSolnName = (string)ContextParams[5];
                // Context parameters are read by position: 1 is the project name, 2 the path, 4
                // the exclusive flag and 5 the solution name.
                this.bFExclusive = (bool)ContextParams[4];
                this.strLang = ((string)CustomParams[0]).ToUpper();
                MyCodeManager = new CodeManager(Application as DTE2, strLang);
                // An empty solution name falls back to the project name.
                if (this.strSolnName == "")
                    this.strSolnName = strProjName;

                return true;
            }
            return false;
        }

        /// <summary>
        /// Re-adds every step in list order, and generates the code only if all of them validate.
        /// It runs whether or not the window exists and always ends by reporting errors, collapsing
        /// the explorer and saving.
        /// </summary>
        public bool ExecuteWizard()
        {
            bool bResult = true;
            int FailedStep = 0;
            if (WizardWindow != null)
                WizardWindow.SendToBack();
            for(int i = 0; i < MyWizard.WizardSteps.Count; i++)
            {
                XmlStep currentStep = (XmlStep)MyWizard.WizardSteps[i];
                // Once a step fails, the && operator no longer calls AddStepToCodeManager for the
                // steps after it.
                bResult = bResult && AddStepToCodeManager(GetStepByID(int.Parse(currentStep.ID)), int.Parse(currentStep.ID));
                // FailedStep becomes the first step with a page at or after the failure; for
                // example, if step 2 has no page and fails and step 3 has one, FailedStep is 3.
                if (!bResult && FailedStep == 0 && GetAttributesToShow(currentStep).Count > 0)
                    FailedStep = int.Parse(currentStep.ID);
            }
            if (bResult)
            {
                // After a successful generation ResetAll clears the entered values, so a later run
                // starts empty.
                MyCodeManager.Execute(strProjPath, strSolnName, strProjName, strLang, bFExclusive, true);
                this.ResetAll();
            }
            else
            {
                //Go to the first step with a page from the one on which validation failed;
                //a step without page would be added again and lead back here
                if (FailedStep > 0)
                    SelectStep(FailedStep);
            }
            // This clean-up also runs when validation failed and a page was reselected.
            SolutionManager MySolutionManager = SolutionManager.getSolutionManagerInstance();
            MySolutionManager.MyErrorUtility.ShowErrorMessageIfNeeded();
            MySolutionManager.CollapseAllSolutionExplorer();
            MySolutionManager.SaveAll();
            return bResult;
        }

        /// <summary>
        /// Absolute step ID, as opposed to RelativeStepNumber, which is the index among the steps
        /// that have pages.
        /// </summary>
        public int CurrentStepNumber
        {
            get { return this.CurrentStep; }
        }

        public int RelativeStepNumber
        {
            get { return this.RelativeStep; }
        }

        //MENU GENERATION PART

        private void InitWizardMenu(AMILWizardConfig MyAMilWizardConfig)
        {
            // Events are attached before the tree is filled, so selections made while filling
            // already reach the handler.
            try
            {
                InitWizardMenuEvents();
                InitWizardMenuTree(MyAMilWizardConfig);
            }
            catch (Exception Err)
            {
                // Both steps' exceptions pass unchanged to ShowMenu, which logs them.
                throw Err;
            }
        }

        private void InitWizardMenuEvents()
        {
            try
            {
                TreeView MyTreeView = null;
                MyTreeView = this.ChoiceWindow.GetTreeView();
                // The handler is attached on every call, and each attachment adds one more
                // subscriber.
                MyTreeView.AfterSelect += new TreeViewEventHandler(this.MyTreeView_AfterSelect);
            }
            catch (Exception Err)
            {
                throw Err;
            }
        }

        private void InitWizardMenuTree(AMILWizardConfig MyAMilWizardConfig)
        {
            bool Denied = false;            
            // The install type is read once per menu build; if the registry read fails, the user
            // sees a message box at this point.
            bool IsAMLite = IsActiveMILLiteInstalled();
            
            try
            {
                TreeView MyTreeView = null;
                MyTreeView = this.ChoiceWindow.GetTreeView();
                MyTreeView.Nodes.Clear();
                // A "." separator makes node FullPath values use the same dotted form as the
                // entries' TreePath, which GetSelectedNodeFromFullPath compares against.
                MyTreeView.PathSeparator = ".";
                SetTreeViewLookProperties(MyTreeView);
                
                foreach (AMILWizardConfig.WizardEntry Entry in MyAMilWizardConfig)
                {
                    //Look in the allowed container array if the wizard is denied for this program.
                    foreach (String StrContainer in Entry.ContainerArray)
                    {
                        // An entry is listed only when one of its containers matches the language;
                        // strLang is already upper case, so the match ignores case.
                        if (StrContainer.ToUpper() == strLang && Denied == false)
                        {
                            // Entries that need the full install are hidden when the lite check
                            // returns true.
                            if ((!Entry.NeededInstall.ToUpper().Equals("FULL") || !(IsAMLite)))
                            {
                                TreeNodeCollection RootTreeNodes = this.CreateNodePath(Entry.TreePath, MyTreeView);
                                if (RootTreeNodes == null) throw new Exception("Node path creation failed.");
                                // Wizard leaves use image 1 and folder nodes use image 0; the
                                // selection handler uses that index to tell them apart.
                                TreeNode MyNode = RootTreeNodes.Add(Entry.Name);
                                MyNode.ImageIndex = 1;
                                MyNode.SelectedImageIndex = 1;
                            }
                        }
                    }
                    Denied = false;
                } // foreach

                //Fix for bug #2055
                MyTreeView.Sorted = true;

                // An empty tree leaves Next disabled, since there is nothing to start.
                if (MyTreeView.Nodes.Count == 0)
                {
                    Button MyNextButton = ChoiceWindow.GetNextButton();
                    MyNextButton.Enabled = false;
                }
            }
            catch (Exception Err)
            {
                // On failure Next is disabled, the error is logged, and it is rethrown, so
                // ShowMenu logs it a second time.
                Button MyNextButton = ChoiceWindow.GetNextButton();
                MyNextButton.Enabled = false;
                SolutionManager MySolutionManager = SolutionManager.getSolutionManagerInstance();
                MySolutionManager.MyErrorUtility.LogApplicationError(System.DateTime.Now.ToString() + ": WizardManager.InitWizardMenuTree Error -- " + Err.Message);
                throw Err;
            }
        }

        /// <summary>
        /// The order in which the images are added matters: index 0 is the folder icon and index 1
        /// the wizard icon, matching the indexes set on the nodes.
        /// </summary>
        private void SetTreeViewLookProperties(TreeView MyTreeView)
        {
            ImageList MyImageList = new ImageList();
            MyImageList.Images.Add(System.Drawing.Image.FromFile(ApplicationPath + "CLSDFOLD.ICO"));
            MyImageList.Images.Add(System.Drawing.Image.FromFile(ApplicationPath + "ActiveMIL.ico"));
            MyTreeView.ImageList = MyImageList;
        }

        /// <summary>
        /// Walks the dotted path from the root and reuses a child whose text matches at each level,
        /// creating it otherwise. It returns the deepest node's child collection, or null after
        /// logging if anything throws.
        /// </summary>
        private TreeNodeCollection CreateNodePath(string strTreePath, TreeView MyTreeView)
        {
            try
            {
                int i = 0;
                bool Found = false;
                string NodeText = "";
                TreeNodeCollection MyNodes = null;
                char[] CharArray = new char[] { '.' };
                string[] NodesArray = strTreePath.Split(CharArray);
                MyNodes = MyTreeView.Nodes;
                for (i = 0; i < NodesArray.Length; i++)
                {
                    NodeText = NodesArray[i];
                    // An empty segment ends the walk; "A.B." stops after B, and an empty path
                    // returns the root collection.
                    if (NodeText == "") break; //last in array was empty
                    foreach (TreeNode MyNode in MyNodes)
                    {
                        if (MyNode.Text == NodeText)
                        {
                            Found = true;
                            MyNodes = MyNode.Nodes;
                            break;
                        }
                    }
                    if (Found == false)
                    {
                        TreeNode NewNode = new TreeNode(NodeText, 0, 0);
                        MyNodes.Add(NewNode);
                        MyNodes = NewNode.Nodes;
                    }
                    else Found = false;
                }
                return MyNodes;
            }
            catch (Exception Err)
            {
                SolutionManager MySolutionManager = SolutionManager.getSolutionManagerInstance();
                MySolutionManager.MyErrorUtility.LogApplicationError(System.DateTime.Now.ToString() + ": WizardManager.CreateNodePath Error -- " + Err.Message);
                return null;
            }
        }
        //BUG FIX #3:326
        private void MyTreeView_AfterSelect (System.Object sender, System.Windows.Forms.TreeViewEventArgs e)
        {
            // When a previous entry's path is pending, the first selection is redirected to the
            // node with that FullPath and the path is then cleared. The chosen node's image index
            // then decides what the menu shows.
            TreeViewEventArgs EventArguments = e;
            TreeNode SelectedNode = EventArguments.Node;
            if (SelectedNodePath != "")
            {
                TreeNode treenode = GetSelectedNodeFromFullPath(SelectedNodePath, ChoiceWindow.GetTreeView().Nodes);
                if (treenode != null)
                {
                    ChoiceWindow.GetTreeView().SelectedNode = treenode;
                    SelectedNode = ChoiceWindow.GetTreeView().SelectedNode;
                    SelectedNode.EnsureVisible();
                }
                SelectedNodePath = "";
            }

            if (SelectedNode.ImageIndex == 0)
            {
                ChoiceWindow.GetDescriptionBox().Text = "Please, select a wizard from the list.";
                ChoiceWindow.GetNextButton().Enabled = false;
            }
            else
                if (SelectedNode.ImageIndex == 1)
                {
                    ChoiceWindow.GetNextButton().Enabled = true;
                    // Entries are looked up by the node's display text, so two entries with the
                    // same name resolve to one.
                    object tempAMILWizardConfig = MyAMilWizardConfig[SelectedNode.Text];
                    if (tempAMILWizardConfig == null) throw new Exception("Entry not found");
                    AMILWizardConfig.WizardEntry EntryToExecute = (AMILWizardConfig.WizardEntry)tempAMILWizardConfig;
                    ChoiceWindow.GetDescriptionBox().Text = EntryToExecute.Description;
                } // if
        }
        //BUG FIX #3:326    
        public TreeNode GetSelectedNodeFromFullPath(string SelectedNodePath, TreeNodeCollection MyNodes)
        {
            // Depth-first search over every level; it returns the first node whose FullPath
            // matches, or null.
            TreeNode Result = null;

            foreach (TreeNode node in MyNodes)
            {
                if (node.FullPath == SelectedNodePath)
                {
                    Result = node;
                }
                else
                {
                    Result = GetSelectedNodeFromFullPath(SelectedNodePath, node.Nodes);
                }
                if (Result != null)
                {
                    break;
                }
            }
            return Result;
        }
        /// <summary>
        /// Either resolves the selected tree node's text to a config entry, or takes entry 0 when
        /// the menu was skipped; a missing entry throws to the caller.
        /// </summary>
        public void MyNextButton_Click(System.Object sender, System.EventArgs e, bool bOneItemInTree)
        {
            AMILWizardConfig.WizardEntry EntryToExecute;
            if (bOneItemInTree == false)
            {
                TreeView MyTreeView = ChoiceWindow.GetTreeView();
                object tempAMILWizardConfig = MyAMilWizardConfig[MyTreeView.SelectedNode.Text];
                if (tempAMILWizardConfig == null) throw new Exception("Entry not found");
                EntryToExecute = (AMILWizardConfig.WizardEntry)tempAMILWizardConfig;
            }
            else
            {
                EntryToExecute = (AMILWizardConfig.WizardEntry)MyAMilWizardConfig[0];
            } // if
            StartExecution(EntryToExecute);
        }
        public void MyCancelButton_Click(System.Object sender, System.EventArgs e)
        {
            // The cancel result is what Execute hands back to the host once the dialogs return.
            ResetAll();
            this.WizardReturn = wizardResult.wizardResultBackOut;
        }

        /// <summary>
        /// Returns false only when the registry value reads exactly "Full". Any other value, or a
        /// missing key or value, gives true, the latter after a message box.
        /// </summary>
        private bool IsActiveMILLiteInstalled()
        {
            Microsoft.Win32.RegistryKey MyRegistryKey;
            string strRegValue = "";
            try
            {
                MyRegistryKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("Software\\Matrox\\TordeTra");
                strRegValue = MyRegistryKey.GetValue("Type").ToString();
            }
            catch(Exception)
            {
               System.Windows.Forms.MessageBox.Show("MIL registry seem to be corrupted.", "ActiveMIL Add-in", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            if (strRegValue == "Full")
                return false;
            else
                return true;
        }
    }
}
