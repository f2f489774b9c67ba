using System;
using System.Windows.Forms;

namespace MILPerfViewer
{
    /// <summary>
    /// Help/About box: product name and version.
    /// </summary>
    public class About : Form
    {
        private Label m_lProduct;
        private Label m_lVersion;
        private Button m_bOk;

        public About()
        {
            InitializeComponent();
            m_lProduct.Text = InfoConstants.PERFVIEW + (Environment.Is64BitProcess ? InfoConstants.DESC_SUFFIX : "");
            m_lVersion.Text = "Version " + typeof(About).Assembly.GetName().Version + "\n" + InfoConstants.MIL_PRODUCT;
        }

        private void InitializeComponent()
        {
            this.m_lProduct = new System.Windows.Forms.Label();
            this.m_lVersion = new System.Windows.Forms.Label();
            this.m_bOk = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // m_lProduct
            // 
            this.m_lProduct.AutoSize = true;
            this.m_lProduct.Location = new System.Drawing.Point(12, 12);
            this.m_lProduct.Name = "m_lProduct";
            // 
            // m_lVersion
            // 
            this.m_lVersion.AutoSize = true;
            this.m_lVersion.Location = new System.Drawing.Point(12, 36);
            this.m_lVersion.Name = "m_lVersion";
            // 
            // m_bOk
            // 
            this.m_bOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.m_bOk.Location = new System.Drawing.Point(197, 80);
            this.m_bOk.Name = "m_bOk";
            this.m_bOk.Size = new System.Drawing.Size(75, 23);
            this.m_bOk.Text = "OK";
            // 
            // About
            // 
            this.AcceptButton = this.m_bOk;
            this.ClientSize = new System.Drawing.Size(284, 115);
            this.Controls.Add(this.m_lProduct);
            this.Controls.Add(this.m_lVersion);
            this.Controls.Add(this.m_bOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "About";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "About";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
