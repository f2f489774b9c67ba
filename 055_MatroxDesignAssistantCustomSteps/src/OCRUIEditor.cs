using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Matrox.DesignAssistant.CustomSteps.OCRPackage
{
    /// <summary>
    /// User Interface Editor for the OCR custom step.  This editor gives 
    /// access to the Import context button.
    /// </summary>
    public class OCRUIEditor : Matrox.DesignAssistant.UI.Configuration.UIEditor
    {
        #region Fields

        /// <summary>
        /// File dialog to select the Font file
        /// </summary>
        private OpenFileDialog _fileDialog;

        #endregion
        /// <summary>
        /// OCR user interface editor constructor.
        /// </summary>
        public OCRUIEditor()
            : base()
        {
            this.InitializeComponent();
            // Created once and kept, so FileName still holds the last chosen file on the next
            // click.
            _fileDialog = new OpenFileDialog();
            // Only .mfo files are listed, the extension the step saves and restores.
            _fileDialog.Filter = "Matrox font context (*.mfo)|*.mfo";
        }

        /// <summary>
        /// Initializes user interface elements.
        /// </summary>
        protected override void InitializeUIElements()
        {
            base.InitializeUIElements();
        }
        /// <summary>
        /// Allows for the importing of a context file 
        /// </summary>
        private void _importContextBtn_Click(object sender, EventArgs e)
        {
            // Cancelling the dialog leaves the current font untouched.
            if(_fileDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    ((Matrox.DesignAssistant.Core.Steps.ConfigurableObject)ConfigurableObject).ImportMILContext(_fileDialog.FileName);
                }
                catch(Exception ex)
                {
                   // Any failure, including the cast of ConfigurableObject, is shown in a message
                   // box and not rethrown, so the editor stays usable.
                   MessageBox.Show(Form.ActiveForm, ex.Message, "Import Context", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        #region Component Designer generated code

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose; the base class is
            // disposed either way.
            if (disposing && (components != null))
            {

                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this._importContextBtn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // _importContextBtn
            // 
            this._importContextBtn.Location = new System.Drawing.Point(17, 13);
            this._importContextBtn.Name = "_importContextBtn";
            this._importContextBtn.Size = new System.Drawing.Size(119, 23);
            this._importContextBtn.TabIndex = 0;
            this._importContextBtn.Text = "Import context ...";
            this._importContextBtn.UseVisualStyleBackColor = true;
            this._importContextBtn.Click += new System.EventHandler(this._importContextBtn_Click);
            // 
            // OCRUIEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._importContextBtn);
            this.Name = "OCRUIEditor";
            this.Size = new System.Drawing.Size(270, 91);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button _importContextBtn;

        #endregion
    }
}
