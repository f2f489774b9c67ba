/*
 * Shows the model creator step's inputs as a two-column WinForms table of captions and input
 * controls. The constructor builds the table through InitializeComponent and AddRow.
 * InitializeUIElements, the UIEditor override, then binds each control to one of the step's input
 * expressions.
 */
using System.Drawing;
using System.Windows.Forms;
using Matrox.DesignAssistant.UI.Configuration;
using Matrox.DesignAssistant.UI.Controls;

namespace Matrox.DesignAssistant.CustomSteps.ModelCreatorPackage
{
    /// <summary>
    /// Configuration editor of the model creator step.
    /// </summary>
    public class ModelCreatorUIEditor : UIEditor
    {
        private System.ComponentModel.IContainer components;
        private ImageInputComboBox _images;
        private InputBox _contextId;
        private InputBox _mode;
        private InputBox _modelIndex;
        private InputBox _left;
        private InputBox _right;
        private InputBox _top;
        private InputBox _bottom;
        private TableLayoutPanel _tableLayout;

        public ModelCreatorUIEditor()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Binds the panel controls to this step's inputs; the keys must match the input names
        /// declared on ModelCreator.
        /// </summary>
        protected override void InitializeUIElements()
        {
            // Throws InvalidCastException when the configured object is not a ModelCreator.
            ModelCreator creator = (ModelCreator)ConfigurableObject;

            _images.Initialize(creator.InputExpressions["Image"], this);
            _contextId.Initialize(creator.InputExpressions["ModelFinderContextId"], this);
            _mode.Initialize(creator.InputExpressions["Mode"], this);
            _modelIndex.Initialize(creator.InputExpressions["ModelIndex"], this);
            _left.Initialize(creator.InputExpressions["Left"], this);
            _right.Initialize(creator.InputExpressions["Right"], this);
            _top.Initialize(creator.InputExpressions["Top"], this);
            _bottom.Initialize(creator.InputExpressions["Bottom"], this);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Puts the caption in column 0 and the input in column 1 of the given row. TabIndex is set
        /// to the row number, so tabbing runs from top to bottom. Each call appends one RowStyle,
        /// whose default size type is AutoSize.
        /// </summary>
        private void AddRow(int row, string text, Control input)
        {
            Label label = new Label();
            label.AutoSize = true;
            label.Dock = DockStyle.Fill;
            label.Text = text;
            label.TextAlign = ContentAlignment.MiddleLeft;
            input.Dock = DockStyle.Fill;
            input.TabIndex = row;
            this._tableLayout.RowStyles.Add(new RowStyle());
            this._tableLayout.Controls.Add(label, 0, row);
            this._tableLayout.Controls.Add(input, 1, row);
        }

        /// <summary>
        /// Layout is suspended while rows are added and resumed at the end, so the table lays out
        /// once. Rows 0 to 7 get auto-size styles from AddRow. RowCount 9 and the last 100 percent
        /// style make row 8 an empty filler that takes the spare height, which keeps the inputs at
        /// the top.
        /// </summary>
        private void InitializeComponent()
        {
            this._images = new ImageInputComboBox();
            this._contextId = new InputBox();
            this._mode = new InputBox();
            this._modelIndex = new InputBox();
            this._left = new InputBox();
            this._right = new InputBox();
            this._top = new InputBox();
            this._bottom = new InputBox();
            this._tableLayout = new TableLayoutPanel();
            this._tableLayout.SuspendLayout();
            this.SuspendLayout();
            // 
            // _images
            // 
            this._images.EnableUserValues = true;
            this._images.Name = "_images";
            // 
            // _contextId
            // 
            this._contextId.EnableUserValues = true;
            this._contextId.Name = "_contextId";
            // 
            // _mode
            // 
            this._mode.EnableUserValues = true;
            this._mode.Name = "_mode";
            // 
            // _modelIndex
            // 
            this._modelIndex.EnableUserValues = true;
            this._modelIndex.Name = "_modelIndex";
            // 
            // _left, _right, _top, _bottom
            // 
            this._left.EnableUserValues = true;
            this._left.Name = "_left";
            this._right.EnableUserValues = true;
            this._right.Name = "_right";
            this._top.EnableUserValues = true;
            this._top.Name = "_top";
            this._bottom.EnableUserValues = true;
            this._bottom.Name = "_bottom";
            // 
            // _tableLayout
            // 
            this._tableLayout.ColumnCount = 2;
            this._tableLayout.ColumnStyles.Add(new ColumnStyle());
            this._tableLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            AddRow(0, "Image source:", this._images);
            AddRow(1, "Model Finder context:", this._contextId);
            AddRow(2, "Mode:", this._mode);
            AddRow(3, "Model index:", this._modelIndex);
            AddRow(4, "Left:", this._left);
            AddRow(5, "Right:", this._right);
            AddRow(6, "Top:", this._top);
            AddRow(7, "Bottom:", this._bottom);
            this._tableLayout.RowCount = 9;
            this._tableLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this._tableLayout.Dock = DockStyle.Fill;
            this._tableLayout.Location = new Point(0, 0);
            this._tableLayout.Name = "_tableLayout";
            this._tableLayout.Size = new Size(371, 240);
            this._tableLayout.TabIndex = 8;
            // 
            // ModelCreatorUIEditor
            // 
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this._tableLayout);
            this.Name = "ModelCreatorUIEditor";
            this.Size = new Size(371, 240);
            this._tableLayout.ResumeLayout(false);
            this._tableLayout.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
