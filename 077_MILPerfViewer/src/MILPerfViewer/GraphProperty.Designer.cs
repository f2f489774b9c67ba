namespace MILPerfViewer {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    
    
    public partial class GraphProperty : global::System.Windows.Forms.Form {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        // NOTE: The following procedure is required by the Windows Form Designer.
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        private void InitializeComponent() {
            this.m_lTitle = new global::System.Windows.Forms.Label();
            this.m_lVerticalAxis = new global::System.Windows.Forms.Label();
            this.m_gVerticalScale = new global::System.Windows.Forms.GroupBox();
            this.m_tMin = new global::System.Windows.Forms.TextBox();
            this.m_tMax = new global::System.Windows.Forms.TextBox();
            this.m_lMin = new global::System.Windows.Forms.Label();
            this.m_lMax = new global::System.Windows.Forms.Label();
            this.m_tGraphTitle = new global::System.Windows.Forms.TextBox();
            this.m_tVerticalAxis = new global::System.Windows.Forms.TextBox();
            this.m_cVerticalGrid = new global::System.Windows.Forms.CheckBox();
            this.m_cHorizontalGrid = new global::System.Windows.Forms.CheckBox();
            this.m_cVerticalNb = new global::System.Windows.Forms.CheckBox();
            this.m_lFreq = new global::System.Windows.Forms.Label();
            this.m_ComFreq = new global::System.Windows.Forms.ComboBox();
            this.m_gVerticalScale.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_lTitle
            // 
            this.m_lTitle.AutoSize = true;
            this.m_lTitle.Location = new global::System.Drawing.Point(17, 12);
            this.m_lTitle.Margin = new global::System.Windows.Forms.Padding(4, 0, 4, 0);
            this.m_lTitle.Name = "m_lTitle";
            this.m_lTitle.Size = new global::System.Drawing.Size(87, 17);
            this.m_lTitle.TabIndex = 0;
            this.m_lTitle.Text = "Graph Title :";
            // 
            // m_lVerticalAxis
            // 
            this.m_lVerticalAxis.AutoSize = true;
            this.m_lVerticalAxis.Location = new global::System.Drawing.Point(16, 49);
            this.m_lVerticalAxis.Margin = new global::System.Windows.Forms.Padding(4, 0, 4, 0);
            this.m_lVerticalAxis.Name = "m_lVerticalAxis";
            this.m_lVerticalAxis.Size = new global::System.Drawing.Size(92, 17);
            this.m_lVerticalAxis.TabIndex = 1;
            this.m_lVerticalAxis.Text = "Vertical Axis :";
            // 
            // m_gVerticalScale
            // 
            this.m_gVerticalScale.Controls.Add(this.m_tMin);
            this.m_gVerticalScale.Controls.Add(this.m_tMax);
            this.m_gVerticalScale.Controls.Add(this.m_lMin);
            this.m_gVerticalScale.Controls.Add(this.m_lMax);
            this.m_gVerticalScale.Location = new global::System.Drawing.Point(17, 234);
            this.m_gVerticalScale.Margin = new global::System.Windows.Forms.Padding(4);
            this.m_gVerticalScale.Name = "m_gVerticalScale";
            this.m_gVerticalScale.Padding = new global::System.Windows.Forms.Padding(4);
            this.m_gVerticalScale.Size = new global::System.Drawing.Size(548, 106);
            this.m_gVerticalScale.TabIndex = 5;
            this.m_gVerticalScale.TabStop = false;
            this.m_gVerticalScale.Text = "Vertical Scale";
            // 
            // m_tMin
            // 
            this.m_tMin.Location = new global::System.Drawing.Point(136, 63);
            this.m_tMin.Margin = new global::System.Windows.Forms.Padding(4);
            this.m_tMin.Name = "m_tMin";
            this.m_tMin.Size = new global::System.Drawing.Size(132, 22);
            this.m_tMin.TabIndex = 9;
            this.m_tMin.Validated += new global::System.EventHandler(this.m_tMin_Validated);
            this.m_tMin.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.m_tMin_KeyDown);
            // 
            // m_tMax
            // 
            this.m_tMax.Location = new global::System.Drawing.Point(136, 26);
            this.m_tMax.Margin = new global::System.Windows.Forms.Padding(4);
            this.m_tMax.Name = "m_tMax";
            this.m_tMax.Size = new global::System.Drawing.Size(132, 22);
            this.m_tMax.TabIndex = 8;
            this.m_tMax.Validated += new global::System.EventHandler(this.m_tMax_Validated);
            this.m_tMax.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.m_tMax_KeyDown);
            // 
            // m_lMin
            // 
            this.m_lMin.AutoSize = true;
            this.m_lMin.Location = new global::System.Drawing.Point(17, 68);
            this.m_lMin.Margin = new global::System.Windows.Forms.Padding(4, 0, 4, 0);
            this.m_lMin.Name = "m_lMin";
            this.m_lMin.Size = new global::System.Drawing.Size(71, 17);
            this.m_lMin.TabIndex = 7;
            this.m_lMin.Text = "Minimum :";
            // 
            // m_lMax
            // 
            this.m_lMax.AutoSize = true;
            this.m_lMax.Location = new global::System.Drawing.Point(17, 31);
            this.m_lMax.Margin = new global::System.Windows.Forms.Padding(4, 0, 4, 0);
            this.m_lMax.Name = "m_lMax";
            this.m_lMax.Size = new global::System.Drawing.Size(74, 17);
            this.m_lMax.TabIndex = 6;
            this.m_lMax.Text = "Maximum :";
            // 
            // m_tGraphTitle
            // 
            this.m_tGraphTitle.Location = new global::System.Drawing.Point(153, 7);
            this.m_tGraphTitle.Margin = new global::System.Windows.Forms.Padding(4);
            this.m_tGraphTitle.Name = "m_tGraphTitle";
            this.m_tGraphTitle.Size = new global::System.Drawing.Size(299, 22);
            this.m_tGraphTitle.TabIndex = 6;
            this.m_tGraphTitle.TextChanged += new global::System.EventHandler(this.m_tGraphTitle_TextChanged);
            // 
            // m_tVerticalAxis
            // 
            this.m_tVerticalAxis.Location = new global::System.Drawing.Point(153, 44);
            this.m_tVerticalAxis.Margin = new global::System.Windows.Forms.Padding(4);
            this.m_tVerticalAxis.Name = "m_tVerticalAxis";
            this.m_tVerticalAxis.Size = new global::System.Drawing.Size(299, 22);
            this.m_tVerticalAxis.TabIndex = 7;
            this.m_tVerticalAxis.TextChanged += new global::System.EventHandler(this.m_tVerticalAxis_TextChanged);
            // 
            // m_cVerticalGrid
            // 
            this.m_cVerticalGrid.AutoSize = true;
            this.m_cVerticalGrid.Location = new global::System.Drawing.Point(21, 123);
            this.m_cVerticalGrid.Margin = new global::System.Windows.Forms.Padding(4);
            this.m_cVerticalGrid.Name = "m_cVerticalGrid";
            this.m_cVerticalGrid.Size = new global::System.Drawing.Size(108, 21);
            this.m_cVerticalGrid.TabIndex = 8;
            this.m_cVerticalGrid.Text = "Vertical Grid";
            this.m_cVerticalGrid.UseVisualStyleBackColor = true;
            this.m_cVerticalGrid.CheckedChanged += new global::System.EventHandler(this.m_cVerticalGrid_CheckedChanged);
            // 
            // m_cHorizontalGrid
            // 
            this.m_cHorizontalGrid.AutoSize = true;
            this.m_cHorizontalGrid.Location = new global::System.Drawing.Point(21, 160);
            this.m_cHorizontalGrid.Margin = new global::System.Windows.Forms.Padding(4);
            this.m_cHorizontalGrid.Name = "m_cHorizontalGrid";
            this.m_cHorizontalGrid.Size = new global::System.Drawing.Size(125, 21);
            this.m_cHorizontalGrid.TabIndex = 9;
            this.m_cHorizontalGrid.Text = "Horizontal Grid";
            this.m_cHorizontalGrid.UseVisualStyleBackColor = true;
            this.m_cHorizontalGrid.CheckedChanged += new global::System.EventHandler(this.m_cHorizontalGrid_CheckedChanged);
            // 
            // m_cVerticalNb
            // 
            this.m_cVerticalNb.AutoSize = true;
            this.m_cVerticalNb.Location = new global::System.Drawing.Point(20, 197);
            this.m_cVerticalNb.Margin = new global::System.Windows.Forms.Padding(4);
            this.m_cVerticalNb.Name = "m_cVerticalNb";
            this.m_cVerticalNb.Size = new global::System.Drawing.Size(136, 21);
            this.m_cVerticalNb.TabIndex = 10;
            this.m_cVerticalNb.Text = "Vertical numbers";
            this.m_cVerticalNb.UseVisualStyleBackColor = true;
            this.m_cVerticalNb.CheckedChanged += new global::System.EventHandler(this.m_cVerticalNb_CheckedChanged);
            // 
            // m_lFreq
            // 
            this.m_lFreq.AutoSize = true;
            this.m_lFreq.Location = new global::System.Drawing.Point(17, 86);
            this.m_lFreq.Margin = new global::System.Windows.Forms.Padding(4, 0, 4, 0);
            this.m_lFreq.Name = "m_lFreq";
            this.m_lFreq.Size = new global::System.Drawing.Size(134, 17);
            this.m_lFreq.TabIndex = 11;
            this.m_lFreq.Text = "Sample Frequency :";
            // 
            // m_ComFreq
            // 
            this.m_ComFreq.FormattingEnabled = true;
            this.m_ComFreq.Items.AddRange(new object[] {
            "1 sec",
            "2 secs",
            "3 secs",
            "4 secs",
            "5 secs"});
            this.m_ComFreq.Location = new global::System.Drawing.Point(153, 81);
            this.m_ComFreq.Margin = new global::System.Windows.Forms.Padding(4);
            this.m_ComFreq.Name = "m_ComFreq";
            this.m_ComFreq.Size = new global::System.Drawing.Size(132, 24);
            this.m_ComFreq.TabIndex = 12;
            this.m_ComFreq.SelectedIndexChanged += new global::System.EventHandler(this.m_ComFreq_SelectedIndexChanged);
            // 
            // GraphProperty
            // 
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new global::System.Drawing.Size(580, 354);
            this.Controls.Add(this.m_ComFreq);
            this.Controls.Add(this.m_lFreq);
            this.Controls.Add(this.m_cVerticalNb);
            this.Controls.Add(this.m_cHorizontalGrid);
            this.Controls.Add(this.m_cVerticalGrid);
            this.Controls.Add(this.m_tVerticalAxis);
            this.Controls.Add(this.m_tGraphTitle);
            this.Controls.Add(this.m_gVerticalScale);
            this.Controls.Add(this.m_lVerticalAxis);
            this.Controls.Add(this.m_lTitle);
            this.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new global::System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GraphProperty";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = global::System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "Graph Properties";
            this.FormClosing += new global::System.Windows.Forms.FormClosingEventHandler(this.GraphProperty_FormClosing);
            this.m_gVerticalScale.ResumeLayout(false);
            this.m_gVerticalScale.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
            
        }

        private System.Windows.Forms.Label m_lTitle;
        private System.Windows.Forms.Label m_lVerticalAxis;
        private System.Windows.Forms.GroupBox m_gVerticalScale;
        private System.Windows.Forms.Label m_lMin;
        private System.Windows.Forms.Label m_lMax;
        private System.Windows.Forms.TextBox m_tGraphTitle;
        private System.Windows.Forms.TextBox m_tVerticalAxis;
        private System.Windows.Forms.CheckBox m_cVerticalGrid;
        private System.Windows.Forms.CheckBox m_cHorizontalGrid;
        private System.Windows.Forms.CheckBox m_cVerticalNb;
        private System.Windows.Forms.TextBox m_tMax;
        private System.Windows.Forms.TextBox m_tMin;
        private System.Windows.Forms.Label m_lFreq;
        private System.Windows.Forms.ComboBox m_ComFreq;
    }
}
