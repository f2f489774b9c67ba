namespace LannoLio
{
    partial class LannoLioView
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.gpMAC = new LannoLio.GroupPane();
            this.lbMAC = new System.Windows.Forms.Label();
            this.tbMAC = new LannoLio.MACTextBox();
            this.gpBoot = new LannoLio.GroupPane();
            this.cbDHCP = new System.Windows.Forms.CheckBox();
            this.lbIP = new System.Windows.Forms.Label();
            this.tbIP = new LannoLio.IPTextBox();
            this.lbSubnet = new System.Windows.Forms.Label();
            this.tbSubnet = new LannoLio.IPTextBox();
            this.cbAutoName = new System.Windows.Forms.CheckBox();
            this.cbNetworkDownload = new System.Windows.Forms.CheckBox();
            this.cbCOMPost = new System.Windows.Forms.CheckBox();
            this.lbCOMBaud = new System.Windows.Forms.Label();
            this.cbCOMBaud = new System.Windows.Forms.ComboBox();
            this.btSettings = new System.Windows.Forms.Button();
            this.btLoad = new System.Windows.Forms.Button();
            this.btSave = new System.Windows.Forms.Button();
            this.lbStatus = new System.Windows.Forms.Label();
            this.gpMAC.SuspendLayout();
            this.gpBoot.SuspendLayout();
            this.SuspendLayout();
            //
            // gpMAC
            //
            this.gpMAC.Controls.Add(this.lbMAC);
            this.gpMAC.Controls.Add(this.tbMAC);
            this.gpMAC.Location = new System.Drawing.Point(12, 12);
            this.gpMAC.Name = "gpMAC";
            this.gpMAC.Size = new System.Drawing.Size(396, 52);
            this.gpMAC.TabIndex = 0;
            //
            // lbMAC
            //
            this.lbMAC.AutoSize = true;
            this.lbMAC.Location = new System.Drawing.Point(14, 19);
            this.lbMAC.Name = "lbMAC";
            this.lbMAC.Text = "MAC address:";
            //
            // tbMAC
            //
            this.tbMAC.Location = new System.Drawing.Point(130, 13);
            this.tbMAC.Name = "tbMAC";
            this.tbMAC.Size = new System.Drawing.Size(180, 25);
            this.tbMAC.TabIndex = 0;
            this.tbMAC.OnMACInvalid += new System.EventHandler(this.tbMAC_OnMACInvalid);
            this.tbMAC.OnMACModified += new System.EventHandler(this.tbMAC_OnMACModified);
            //
            // gpBoot
            //
            this.gpBoot.Controls.Add(this.cbDHCP);
            this.gpBoot.Controls.Add(this.lbIP);
            this.gpBoot.Controls.Add(this.tbIP);
            this.gpBoot.Controls.Add(this.lbSubnet);
            this.gpBoot.Controls.Add(this.tbSubnet);
            this.gpBoot.Controls.Add(this.cbAutoName);
            this.gpBoot.Controls.Add(this.cbNetworkDownload);
            this.gpBoot.Controls.Add(this.cbCOMPost);
            this.gpBoot.Controls.Add(this.lbCOMBaud);
            this.gpBoot.Controls.Add(this.cbCOMBaud);
            this.gpBoot.Location = new System.Drawing.Point(12, 74);
            this.gpBoot.Name = "gpBoot";
            this.gpBoot.Size = new System.Drawing.Size(396, 228);
            this.gpBoot.TabIndex = 1;
            //
            // cbDHCP
            //
            this.cbDHCP.AutoSize = true;
            this.cbDHCP.Location = new System.Drawing.Point(16, 14);
            this.cbDHCP.Name = "cbDHCP";
            this.cbDHCP.TabIndex = 1;
            this.cbDHCP.Text = "Use DHCP";
            this.cbDHCP.UseVisualStyleBackColor = true;
            this.cbDHCP.CheckedChanged += new System.EventHandler(this.cbDHCP_CheckedChanged);
            //
            // lbIP
            //
            this.lbIP.AutoSize = true;
            this.lbIP.Location = new System.Drawing.Point(16, 47);
            this.lbIP.Name = "lbIP";
            this.lbIP.Text = "IP address:";
            //
            // tbIP
            //
            this.tbIP.Location = new System.Drawing.Point(130, 44);
            this.tbIP.Name = "tbIP";
            this.tbIP.Size = new System.Drawing.Size(150, 20);
            this.tbIP.TabIndex = 2;
            this.tbIP.OnIPModified += new System.EventHandler(this.tbIP_OnIPModified);
            this.tbIP.OnIPInvalid += new System.EventHandler(this.tbIP_OnIPInvalid);
            //
            // lbSubnet
            //
            this.lbSubnet.AutoSize = true;
            this.lbSubnet.Location = new System.Drawing.Point(16, 77);
            this.lbSubnet.Name = "lbSubnet";
            this.lbSubnet.Text = "Subnet mask:";
            //
            // tbSubnet
            //
            this.tbSubnet.Location = new System.Drawing.Point(130, 74);
            this.tbSubnet.Name = "tbSubnet";
            this.tbSubnet.Size = new System.Drawing.Size(150, 20);
            this.tbSubnet.TabIndex = 3;
            this.tbSubnet.OnIPModified += new System.EventHandler(this.tbSubnet_OnIPModified);
            this.tbSubnet.OnIPInvalid += new System.EventHandler(this.tbIP_OnIPInvalid);
            //
            // cbAutoName
            //
            this.cbAutoName.AutoSize = true;
            this.cbAutoName.Location = new System.Drawing.Point(16, 106);
            this.cbAutoName.Name = "cbAutoName";
            this.cbAutoName.TabIndex = 4;
            this.cbAutoName.Text = "Use automatic network name";
            this.cbAutoName.UseVisualStyleBackColor = true;
            this.cbAutoName.CheckedChanged += new System.EventHandler(this.cbAutoName_CheckedChanged);
            //
            // cbNetworkDownload
            //
            this.cbNetworkDownload.AutoSize = true;
            this.cbNetworkDownload.Location = new System.Drawing.Point(16, 132);
            this.cbNetworkDownload.Name = "cbNetworkDownload";
            this.cbNetworkDownload.TabIndex = 5;
            this.cbNetworkDownload.Text = "Boot from network";
            this.cbNetworkDownload.UseVisualStyleBackColor = true;
            this.cbNetworkDownload.CheckedChanged += new System.EventHandler(this.cbNetworkDownload_CheckedChanged);
            //
            // cbCOMPost
            //
            this.cbCOMPost.AutoSize = true;
            this.cbCOMPost.Location = new System.Drawing.Point(16, 158);
            this.cbCOMPost.Name = "cbCOMPost";
            this.cbCOMPost.TabIndex = 6;
            this.cbCOMPost.Text = "COM port post messages";
            this.cbCOMPost.UseVisualStyleBackColor = true;
            this.cbCOMPost.CheckedChanged += new System.EventHandler(this.cbCOMPost_CheckedChanged);
            //
            // lbCOMBaud
            //
            this.lbCOMBaud.AutoSize = true;
            this.lbCOMBaud.Location = new System.Drawing.Point(16, 192);
            this.lbCOMBaud.Name = "lbCOMBaud";
            this.lbCOMBaud.Text = "COM baud divisor:";
            //
            // cbCOMBaud
            //
            this.cbCOMBaud.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCOMBaud.FormattingEnabled = true;
            this.cbCOMBaud.Items.AddRange(new object[] { "1", "2", "3", "4", "5", "6", "12" });
            this.cbCOMBaud.Location = new System.Drawing.Point(130, 188);
            this.cbCOMBaud.Name = "cbCOMBaud";
            this.cbCOMBaud.Size = new System.Drawing.Size(80, 21);
            this.cbCOMBaud.TabIndex = 8;
            this.cbCOMBaud.SelectedIndexChanged += new System.EventHandler(this.cbCOMBaud_SelectedIndexChanged);
            //
            // btSettings
            //
            this.btSettings.Location = new System.Drawing.Point(12, 312);
            this.btSettings.Name = "btSettings";
            this.btSettings.Size = new System.Drawing.Size(90, 25);
            this.btSettings.TabIndex = 2;
            this.btSettings.Text = "Settings...";
            this.btSettings.UseVisualStyleBackColor = true;
            this.btSettings.Click += new System.EventHandler(this.btSettings_Click);
            //
            // btLoad
            //
            this.btLoad.Location = new System.Drawing.Point(222, 312);
            this.btLoad.Name = "btLoad";
            this.btLoad.Size = new System.Drawing.Size(90, 25);
            this.btLoad.TabIndex = 3;
            this.btLoad.Text = "Load";
            this.btLoad.UseVisualStyleBackColor = true;
            this.btLoad.Click += new System.EventHandler(this.btLoad_Click);
            //
            // btSave
            //
            this.btSave.Location = new System.Drawing.Point(318, 312);
            this.btSave.Name = "btSave";
            this.btSave.Size = new System.Drawing.Size(90, 25);
            this.btSave.TabIndex = 4;
            this.btSave.Text = "Save";
            this.btSave.UseVisualStyleBackColor = true;
            this.btSave.Click += new System.EventHandler(this.btSave_Click);
            //
            // lbStatus
            //
            this.lbStatus.AutoSize = true;
            this.lbStatus.Location = new System.Drawing.Point(12, 348);
            this.lbStatus.Name = "lbStatus";
            this.lbStatus.Text = "";
            //
            // LannoLioView
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 372);
            this.Controls.Add(this.lbStatus);
            this.Controls.Add(this.btSave);
            this.Controls.Add(this.btLoad);
            this.Controls.Add(this.btSettings);
            this.Controls.Add(this.gpBoot);
            this.Controls.Add(this.gpMAC);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "LannoLioView";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "LannoLio - Boot parameters";
            this.gpMAC.ResumeLayout(false);
            this.gpMAC.PerformLayout();
            this.gpBoot.ResumeLayout(false);
            this.gpBoot.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private LannoLio.GroupPane gpMAC;
        private System.Windows.Forms.Label lbMAC;
        private LannoLio.MACTextBox tbMAC;
        private LannoLio.GroupPane gpBoot;
        private System.Windows.Forms.CheckBox cbDHCP;
        private System.Windows.Forms.Label lbIP;
        private LannoLio.IPTextBox tbIP;
        private System.Windows.Forms.Label lbSubnet;
        private LannoLio.IPTextBox tbSubnet;
        private System.Windows.Forms.CheckBox cbAutoName;
        private System.Windows.Forms.CheckBox cbNetworkDownload;
        private System.Windows.Forms.CheckBox cbCOMPost;
        private System.Windows.Forms.Label lbCOMBaud;
        private System.Windows.Forms.ComboBox cbCOMBaud;
        private System.Windows.Forms.Button btSettings;
        private System.Windows.Forms.Button btLoad;
        private System.Windows.Forms.Button btSave;
        private System.Windows.Forms.Label lbStatus;
    }
}
