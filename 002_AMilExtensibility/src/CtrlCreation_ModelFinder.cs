/*
 * Adds model-finder controls to the active designer form. It uses the same scheme as the
 * graphic-context creator: quantity, batch flag and name are read from optional attribute slots,
 * the model-finder library reference is added once, and each control is created by the form's
 * designer host. Each control is then placed, added to the form and registered with the solution
 * manager. Errors in Execute are logged with a timestamp and rethrown to the caller.
 */
using System;
using System.ComponentModel.Design;
using System.Windows.Forms;
using AxMatrox.ActiveMIL.ModelFinder;

namespace AMilExtensibility90
{
    public class CtrlCreation_ModelFinder : CodeOperation
    {
        /// <summary>
        /// Indices into AttributeArray, sized in the constructor through
        /// BuildAttributeArray(ATTRIBUTE_COUNT).
        /// </summary>
        private const int QUANTITY_ATTRIBUTE_INDEX = 1;
        private const int BATCH_ATTRIBUTE_INDEX = 2;
        private const int NAME_ATTRIBUTE_INDEX = 3;
        private const int ATTRIBUTE_COUNT = 3;

        public CtrlCreation_ModelFinder(SolutionManager solutionManager, string StrLang)
            : base(solutionManager, StrLang)
        {
            this.BuildAttributeArray(ATTRIBUTE_COUNT);
        }

        public override void Execute()
        {
            try
            {
                base.Execute();
                bool bBatch = false;
                int nQuantity = 1;
                string strName = "";
                // An unset slot keeps the default: one control, not batch, no name.
                if (AttributeArray[QUANTITY_ATTRIBUTE_INDEX] != null)
                    nQuantity = (int)AttributeArray[QUANTITY_ATTRIBUTE_INDEX].Value;
                if (AttributeArray[BATCH_ATTRIBUTE_INDEX] != null)
                    bBatch = (bool)AttributeArray[BATCH_ATTRIBUTE_INDEX].Value;
                if (AttributeArray[NAME_ATTRIBUTE_INDEX] != null)
                    strName = (string)AttributeArray[NAME_ATTRIBUTE_INDEX].Value;
                // Nothing happens for zero or negative quantities, not even the reference being
                // added.
                if(nQuantity > 0)
                {
                    this.SolutionManager.AddReferenceActiveX(LIBID_MILMODELFINDEROCX, 9, 1);
                    // Only iteration 0 passes the name; for example, quantity 2 with name "mf"
                    // yields "mf" plus one designer-chosen name.
                    for (int i = 0; i < nQuantity; i++)
                        CreateControlOnForm(bBatch, i == 0 ? strName : "");
                }
            }
            catch(Exception Err)
            {
                MySolutionManager.MyErrorUtility.LogApplicationError(System.DateTime.Now.ToString() + ": CtrlCreation_ModelFinder.Execute Error -- " + Err.Message);
                throw Err;
            }
        }

         private void CreateControlOnForm(bool Batch, string Name)
        {
            Form MyForm = null;
            IDesignerHost MyServiceContainer = null;
            AxMModelFinder MyModelFinderControl = null;
            MyForm = this.SolutionManager.ActiveForm;
            // Casting the form's Container to IDesignerHost lets the control be created as a sited
            // designer component.
            MyServiceContainer = MyForm.Container as IDesignerHost;
            if (Name != "")
                MyModelFinderControl = MyServiceContainer.CreateComponent(typeof(AxMModelFinder), Name) as AxMModelFinder;
            else
                MyModelFinderControl = MyServiceContainer.CreateComponent(typeof(AxMModelFinder)) as AxMModelFinder;
            // A null here means the created component was not an AxMModelFinder, so the form is
            // left unchanged.
            if (MyModelFinderControl != null)
            {
                // Batch placement uses GetIconicLocation; non-batch controls keep their creation
                // location.
                if(Batch)
                    MyModelFinderControl.Location = MySolutionManager.GetIconicLocation();
                MyForm.Controls.Add(MyModelFinderControl);
                // Registration happens after the control is on the form.
                this.SolutionManager.AddCtrl_To_AMILCtrlArray(MyModelFinderControl, true);
            }
        }
    }
}
