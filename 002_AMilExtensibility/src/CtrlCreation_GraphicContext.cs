/*
 * Adds graphic-context controls to the form open in the designer. Execute reads three optional
 * attributes: quantity (default 1), batch flag (default false) and name (default empty). It adds
 * the control library reference once. It then calls CreateControlOnForm once per requested
 * control. Each control is made through the form's IDesignerHost, so it becomes a designer
 * component, then added to the form's Controls and registered with the solution manager. Any
 * failure in Execute is logged with a timestamp and rethrown.
 */
using System;
using Microsoft.VisualStudio.VCProjectEngine;
using System.ComponentModel.Design;
using System.Windows.Forms;
using System.CodeDom;
using Microsoft.CSharp;
using AxMatrox.ActiveMIL;

namespace AMilExtensibility90
{
    /// <summary>
    /// Execute allows the copy of the control on the active projectand inserts it in the active form
    /// </summary>
    public class CtrlCreation_GraphicContext : CodeOperation
    {
        /// <summary>
        /// Slots in AttributeArray, which the constructor sizes with
        /// BuildAttributeArray(ATTRIBUTE_COUNT).
        /// </summary>
        private const int QUANTITY_ATTRIBUTE_INDEX = 1;
        private const int BATCH_ATTRIBUTE_INDEX = 2;
        private const int NAME_ATTRIBUTE_INDEX = 3;
        private const int ATTRIBUTE_COUNT = 3;

        public CtrlCreation_GraphicContext(SolutionManager solutionManager, string StrLang)
            : base(solutionManager, StrLang)
        {
            this.BuildAttributeArray(ATTRIBUTE_COUNT);
        }

        public override void Execute()
        {
            try
            {
                // The base operation runs before any attribute slot is read.
                base.Execute();
                bool bBatch = false;
                int nQuantity = 1;
                string strName = "";
                // An empty slot leaves the default in place, so with no attributes one unnamed
                // control is created at its default location.
                if (AttributeArray[QUANTITY_ATTRIBUTE_INDEX] != null)
                    nQuantity = (int)AttributeArray[QUANTITY_ATTRIBUTE_INDEX].Value;
                if (AttributeArray[BATCH_ATTRIBUTE_INDEX] != null)
                    bBatch = (bool)AttributeArray[BATCH_ATTRIBUTE_INDEX].Value;
                if (AttributeArray[NAME_ATTRIBUTE_INDEX] != null)
                    strName = (string)AttributeArray[NAME_ATTRIBUTE_INDEX].Value;
                // A quantity of zero or less skips everything, including adding the library
                // reference.
                if (nQuantity > 0)
                {
                    // The reference is added once, before the loop, rather than once per control.
                    this.SolutionManager.AddReferenceActiveX(LIBID_MILOCX, 9, 1);
                    // Only the first control gets the requested name; for example, quantity 3 and
                    // name "ctx" gives "ctx" and then two controls named by the designer host.
                    for (int i = 0; i < nQuantity; i++)
                        CreateControlOnForm(bBatch, i == 0 ? strName : "");
                }
            }
            catch (Exception Err)
            {
                MySolutionManager.MyErrorUtility.LogApplicationError(System.DateTime.Now.ToString() + ": CtrlCreation_GraphicContext.Execute Error -- " + Err.Message);
                throw Err;
            }
        }

        private void CreateControlOnForm(bool Batch, string Name)
        {
            Form MyForm = null;
            IDesignerHost MyServiceContainer = null;
            AxMGraphicContext MyMbufControl = null;
            MyForm = this.SolutionManager.ActiveForm;
            // The component is created through the form's designer host so that it is sited in the
            // designer rather than only instantiated.
            MyServiceContainer = MyForm.Container as IDesignerHost;
            if (Name != "")
                MyMbufControl = MyServiceContainer.CreateComponent(typeof(AxMGraphicContext), Name) as AxMGraphicContext;
            else
                MyMbufControl = MyServiceContainer.CreateComponent(typeof(AxMGraphicContext)) as AxMGraphicContext;
            // If CreateComponent returns something that is not the expected control type, the "as"
            // cast yields null and nothing is added.
            if (MyMbufControl != null)
            {
                if (Batch)
                    MyMbufControl.Location = MySolutionManager.GetIconicLocation();
                MyForm.Controls.Add(MyMbufControl);
                this.SolutionManager.AddCtrl_To_AMILCtrlArray(MyMbufControl, true);
            }
        }
    }
}
