/*
 * A Windows Forms configuration editor for the image rotator step, with an image source combo box
 * and an angle box arranged in a two-column table. InitializeUIElements binds each control to the
 * matching input expression of the step being edited.
 */
using System.Drawing;
using System.Windows.Forms;
using Matrox.DesignAssistant.UI.Configuration;
using Matrox.DesignAssistant.UI.Controls;

namespace Matrox.DesignAssistant.CustomSteps.ImageRotatorPackage
{
    /// <summary>
    /// Configuration editor of the image rotator step.
    /// </summary>
    public class ImageRotatorEditor : UIEditor
    {
        private System.ComponentModel.IContainer components;
        private InputBox _angle;
        private Label label1;
        private Label label2;
        private ImageInputComboBox _images;
        private TableLayoutPanel _tableLayout;

        public ImageRotatorEditor()
        {
            InitializeComponent();
        }

        protected override void InitializeUIElements()
        {
            // The cast assumes the object being edited is an ImageRotator, the step whose UIEditor
            // attribute names this editor.
            ImageRotator rotator = (ImageRotator)ConfigurableObject;

            _images.Initialize(rotator.InputExpressions["Image"], this);
            _angle.Initialize(rotator.InputExpressions["Angle"], this);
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
        /// The controls are created with layout suspended. The labels go in column 0 and the inputs
        /// in column 1, and the third row takes the remaining height.
        /// </summary>
        private void InitializeComponent()
        {
            this._angle = new InputBox();
            this.label1 = new Label();
            this.label2 = new Label();
            this._images = new ImageInputComboBox();
            this._tableLayout = new TableLayoutPanel();
            this._tableLayout.SuspendLayout();
            this.SuspendLayout();
            // 
            // _angle
            // 
            this._angle.Dock = DockStyle.Fill;
            this._angle.EnableUserValues = true;
            this._angle.Location = new Point(90, 32);
            this._angle.Name = "_angle";
            this._angle.Size = new Size(278, 23);
            this._angle.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = DockStyle.Fill;
            this.label1.Location = new Point(3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(81, 29);
            this.label1.TabIndex = 1;
            this.label1.Text = "Image source:";
            this.label1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = DockStyle.Fill;
            this.label2.Location = new Point(3, 29);
            this.label2.Name = "label2";
            this.label2.Size = new Size(81, 29);
            this.label2.TabIndex = 2;
            this.label2.Text = "Angle";
            this.label2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // _images
            // 
            this._images.Dock = DockStyle.Fill;
            this._images.EnableUserValues = true;
            this._images.Location = new Point(90, 3);
            this._images.Name = "_images";
            this._images.Size = new Size(278, 23);
            this._images.TabIndex = 3;
            // 
            // _tableLayout
            // 
            this._tableLayout.ColumnCount = 2;
            this._tableLayout.ColumnStyles.Add(new ColumnStyle());
            this._tableLayout.ColumnStyles.Add(new ColumnStyle());
            this._tableLayout.Controls.Add(this.label1, 0, 0);
            this._tableLayout.Controls.Add(this._angle, 1, 1);
            this._tableLayout.Controls.Add(this._images, 1, 0);
            this._tableLayout.Controls.Add(this.label2, 0, 1);
            this._tableLayout.Dock = DockStyle.Fill;
            this._tableLayout.Location = new Point(0, 0);
            this._tableLayout.Name = "_tableLayout";
            this._tableLayout.RowCount = 3;
            this._tableLayout.RowStyles.Add(new RowStyle());
            this._tableLayout.RowStyles.Add(new RowStyle());
            this._tableLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this._tableLayout.Size = new Size(371, 74);
            this._tableLayout.TabIndex = 4;
            // 
            // ImageRotatorEditor
            // 
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this._tableLayout);
            this.Name = "ImageRotatorEditor";
            this.Size = new Size(371, 74);
            this._tableLayout.ResumeLayout(false);
            this._tableLayout.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
