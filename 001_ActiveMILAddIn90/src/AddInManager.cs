/*
 * Registers the add-in's commands, menus, context menu, toolbar and toolbox through AddInUtility,
 * and handles project and solution events raised by the shared SolutionManager. InitEnvironment
 * subscribes the event handlers and CleanEnvironment removes them along with the commands and
 * toolbox. When a project opens with outdated references, the user is asked whether to update
 * them. During a multi-project solution load the first answer is remembered in two flags until the
 * solution closes. If any project was updated, the solution is built and then cleaned when
 * SolutionOpened fires.
 */
using System;
using Extensibility;


using EnvDTE;
using EnvDTE80;

using System.Windows.Forms;

namespace ActiveMILAddIn90
{
    public class AddInManager
    {
        private AddInUtility MyAddInUtility;
       	private AMilExtensibility90.SolutionManager MySolutionManager;
        private AMilExtensibility90.SnippetManager MySnippetManager;
        /// <summary>
        /// Set by an OK answer in the multi-project dialog; while true, each later outdated project
        /// is updated without asking. Cleared on solution closing and after a single-project Yes/No
        /// prompt.
        /// </summary>
        private bool ModifyAllReferencesVersions;
        /// <summary>
        /// Set by a Cancel answer; it suppresses further dialogs, so later projects keep the
        /// default No result and are left as they are.
        /// </summary>
        private bool NotModifyAllReferencesVersions;
        private bool bLoaded;
        /// <summary>
        /// Records that at least one project's references were updated during this load, so
        /// SolutionOpened triggers a build.
        /// </summary>
        private bool m_ReferencesUpdated;
        public AddInManager()
        {
            MySolutionManager = AMilExtensibility90.SolutionManager.getSolutionManagerInstance();
            MyAddInUtility = new AddInUtility();
        }
        public void Initialize(DTE2 applicationObject, EnvDTE.AddIn addInInstance)
        {
            try
            {
                MyAddInUtility.AddActiveMILCommands(applicationObject, addInInstance);

                MyAddInUtility.AddActiveMILMenu(applicationObject);
                MyAddInUtility.AddActiveMILContextualMenu(applicationObject);
                MyAddInUtility.AddActiveMILToolBar(applicationObject);
                MyAddInUtility.AddActiveMILToolBox(applicationObject);

                // A failure while adding the path is swallowed so the rest of initialization still
                // stands. Other failures propagate to the caller.
                try
                {
                    MyAddInUtility.AddActiveMILPath(applicationObject);
                }
                catch (Exception)
                {
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        public void InitEnvironment(DTE2 applicationObject, EnvDTE.AddIn addInInstance)
        {
            
            bLoaded = true;

            MySolutionManager.AutoGenerate(applicationObject);

            // CleanEnvironment removes these handlers with new delegate instances, which works
            // because delegates compare equal by target and method.
            MySolutionManager.ProjectOpened += new AMilExtensibility90.SolutionManager.handler_OnProjectOpened(MySolutionManager_ProjectOpened);
            MySolutionManager.SolutionClosing +=new AMilExtensibility90.SolutionManager.handler_OnProjectClosing(MySolutionManager_SolutionClosing);
            MySolutionManager.SolutionOpened += new AMilExtensibility90.SolutionManager.handler_OnSolutionOpened(MySolutionManager_SolutionOpened);
            

        }
        public void CleanEnvironment(DTE2 applicationObject)
        {
          
            bLoaded = false;

            MySolutionManager.ProjectOpened -= new AMilExtensibility90.SolutionManager.handler_OnProjectOpened(MySolutionManager_ProjectOpened);
            MySolutionManager.SolutionClosing -=new AMilExtensibility90.SolutionManager.handler_OnProjectClosing(MySolutionManager_SolutionClosing);
            MySolutionManager.SolutionOpened -= new AMilExtensibility90.SolutionManager.handler_OnSolutionOpened(MySolutionManager_SolutionOpened);


            MyAddInUtility.RemoveActiveMILCommands(applicationObject,true);
            MyAddInUtility.RemoveActiveMILToolBox(applicationObject);
            
            
        }
        private void MySolutionManager_ProjectOpened(Project ProjectOpened, bool IsSolutionOpening, int iProjectCount)
        {
            // Defaults to No so that when the dialog is skipped because a flag is set,
            // ModifyAllReferencesVersions alone decides whether to update.
            DialogResult result = DialogResult.No;
            if (!MyAddInUtility.ValidProjectReferenceVersion(ProjectOpened))
            {
                String strMessage = "A new version of ActiveMIL has been installed since the last time the '" + ProjectOpened.Name;
                strMessage += "' project was open. ActiveMIL References need to be updated in order to make your application ";
                strMessage += "work correctly. Do you want to update the ActiveMIL References? Note that ActiveMIL will perform a rebuild of the solution.";
                // The custom OK/Cancel box, whose answer applies to the rest of the load, is used
                // only while a solution of two or more projects is opening. Any other case gets a
                // per-project Yes/No box.
                if (IsSolutionOpening && iProjectCount > 1)
                {
                    if (!ModifyAllReferencesVersions && !NotModifyAllReferencesVersions)
                    {
                        CustomMessageBox frMessage = new CustomMessageBox(strMessage);
                        result = frMessage.ShowDialog();

                    }
                }
                else
                {
                    result = MessageBox.Show(strMessage, "ActiveMIL Add-in - Reference Update",
                           System.Windows.Forms.MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                    // A Yes/No answer covers this project only, so no earlier blanket choice
                    // carries over.
                    ModifyAllReferencesVersions = false;
                }

                if (result == DialogResult.OK)
                {
                    ModifyAllReferencesVersions = true;
                }
                if (result == DialogResult.Cancel)
                {
                    NotModifyAllReferencesVersions = true;
                }
                
                // Example with three outdated projects: OK on the first sets the flag. The second
                // and third skip the dialog with result No, yet are still updated because the flag
                // is true.
                if (result == DialogResult.Yes || ModifyAllReferencesVersions)
                {
                    MyAddInUtility.UpdateProjectReferenceVersion(ProjectOpened, MyAddInUtility.GetProjectAMILRefListToUpdate(ProjectOpened));
                    m_ReferencesUpdated = true;
                }
            }
        }
        private void MySolutionManager_SolutionClosing()
        {
            ModifyAllReferencesVersions = false;
            NotModifyAllReferencesVersions = false;
            m_ReferencesUpdated = false;
        }
        private void MySolutionManager_SolutionOpened(Solution2 SolutionOpened)
        {
            if (m_ReferencesUpdated)
            {
                SolutionOpened.SolutionBuild.Build(true);
                SolutionOpened.SolutionBuild.Clean(true);
            }
        }
        public void DispatchCommandExecution(string CommandName, ref bool handled, DTE2 applicationObject)
        {
          
            // MySnippetManager is passed by ref so the callee can assign the field. This class
            // never sets it itself.
            MyAddInUtility.DispatchCommandExecution(CommandName, ref handled, ref MySnippetManager, applicationObject);
               
        }
        /// <summary>
        /// Reflects whether InitEnvironment (true) or CleanEnvironment (false) ran last, unless a
        /// caller overrides it through the setter.
        /// </summary>
        public bool IsLoaded
        {
            set
            {
                bLoaded = value;
            }
            get
            {
                return bLoaded;
            }
        }
    }
}
