namespace DesignAssistantNetworkClient
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
			this.tcpGroupBox = new System.Windows.Forms.GroupBox();
			this.tcpEncodingCombo = new System.Windows.Forms.ComboBox();
			this.tcpClearButton = new System.Windows.Forms.Button();
			this.label2 = new System.Windows.Forms.Label();
			this.tcpListenButton = new System.Windows.Forms.Button();
			this.tcpConnectionStatusLabel = new System.Windows.Forms.Label();
			this.tcpConnectButton = new System.Windows.Forms.Button();
			this.tcpIncomingMsgListView = new System.Windows.Forms.ListView();
			this.columnHeader1 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
			this.columnHeader2 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
			this.columnHeader3 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
			this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.clearToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.tcpIncomingMsgLabel = new System.Windows.Forms.Label();
			this.tcpSendButton = new System.Windows.Forms.Button();
			this.tcpMessageTextBox = new System.Windows.Forms.TextBox();
			this.tcpMessageLabel = new System.Windows.Forms.Label();
			this.tcpOutPortLabel = new System.Windows.Forms.Label();
			this.tcpOutPortTextBox = new System.Windows.Forms.TextBox();
			this.tcpIPOrDomainTextBox = new System.Windows.Forms.TextBox();
			this.tcpIPLabel = new System.Windows.Forms.Label();
			this.udpGroupBox = new System.Windows.Forms.GroupBox();
			this.udpEncodingCombo = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.udpApplyButton = new System.Windows.Forms.Button();
			this.udpClearButton = new System.Windows.Forms.Button();
			this.udpInPortTextBox = new System.Windows.Forms.TextBox();
			this.udpListenCheckBox = new System.Windows.Forms.CheckBox();
			this.udpIncomingMsgListView = new System.Windows.Forms.ListView();
			this.numberColumn = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
			this.fromColumn = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
			this.msgColumn = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
			this.udpIncomingMsgLabel = new System.Windows.Forms.Label();
			this.udpOutPortTextBox = new System.Windows.Forms.TextBox();
			this.udpOutPortLabel = new System.Windows.Forms.Label();
			this.udpIPOrDomainTextBox = new System.Windows.Forms.TextBox();
			this.udpIPLabel = new System.Windows.Forms.Label();
			this.udpSendButton = new System.Windows.Forms.Button();
			this.udpMessageLabel = new System.Windows.Forms.Label();
			this.udpMessageTextBox = new System.Windows.Forms.TextBox();
			this.tcpGroupBox.SuspendLayout();
			this.contextMenuStrip1.SuspendLayout();
			this.udpGroupBox.SuspendLayout();
			this.SuspendLayout();
			// 
			// tcpGroupBox
			// 
			this.tcpGroupBox.Controls.Add(this.tcpEncodingCombo);
			this.tcpGroupBox.Controls.Add(this.tcpClearButton);
			this.tcpGroupBox.Controls.Add(this.label2);
			this.tcpGroupBox.Controls.Add(this.tcpListenButton);
			this.tcpGroupBox.Controls.Add(this.tcpConnectionStatusLabel);
			this.tcpGroupBox.Controls.Add(this.tcpConnectButton);
			this.tcpGroupBox.Controls.Add(this.tcpIncomingMsgListView);
			this.tcpGroupBox.Controls.Add(this.tcpIncomingMsgLabel);
			this.tcpGroupBox.Controls.Add(this.tcpSendButton);
			this.tcpGroupBox.Controls.Add(this.tcpMessageTextBox);
			this.tcpGroupBox.Controls.Add(this.tcpMessageLabel);
			this.tcpGroupBox.Controls.Add(this.tcpOutPortLabel);
			this.tcpGroupBox.Controls.Add(this.tcpOutPortTextBox);
			this.tcpGroupBox.Controls.Add(this.tcpIPOrDomainTextBox);
			this.tcpGroupBox.Controls.Add(this.tcpIPLabel);
			this.tcpGroupBox.Location = new System.Drawing.Point(12, 12);
			this.tcpGroupBox.Name = "tcpGroupBox";
			this.tcpGroupBox.Size = new System.Drawing.Size(282, 567);
			this.tcpGroupBox.TabIndex = 0;
			this.tcpGroupBox.TabStop = false;
			this.tcpGroupBox.Text = "TCP";
			// 
			// tcpEncodingCombo
			// 
			this.tcpEncodingCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.tcpEncodingCombo.FormattingEnabled = true;
			this.tcpEncodingCombo.Location = new System.Drawing.Point(65, 154);
			this.tcpEncodingCombo.Name = "tcpEncodingCombo";
			this.tcpEncodingCombo.Size = new System.Drawing.Size(127, 21);
			this.tcpEncodingCombo.TabIndex = 25;
			// 
			// tcpClearButton
			// 
			this.tcpClearButton.Location = new System.Drawing.Point(201, 538);
			this.tcpClearButton.Name = "tcpClearButton";
			this.tcpClearButton.Size = new System.Drawing.Size(75, 23);
			this.tcpClearButton.TabIndex = 22;
			this.tcpClearButton.Text = "Clear";
			this.tcpClearButton.UseVisualStyleBackColor = true;
			this.tcpClearButton.Click += new System.EventHandler(this.tcpClearButton_Click);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(6, 157);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(55, 13);
			this.label2.TabIndex = 24;
			this.label2.Text = "Encoding:";
			// 
			// tcpListenButton
			// 
			this.tcpListenButton.Location = new System.Drawing.Point(198, 97);
			this.tcpListenButton.Name = "tcpListenButton";
			this.tcpListenButton.Size = new System.Drawing.Size(75, 23);
			this.tcpListenButton.TabIndex = 21;
			this.tcpListenButton.Text = "Listen";
			this.tcpListenButton.UseVisualStyleBackColor = true;
			// 
			// tcpConnectionStatusLabel
			// 
			this.tcpConnectionStatusLabel.AutoSize = true;
			this.tcpConnectionStatusLabel.Location = new System.Drawing.Point(6, 73);
			this.tcpConnectionStatusLabel.Name = "tcpConnectionStatusLabel";
			this.tcpConnectionStatusLabel.Size = new System.Drawing.Size(73, 13);
			this.tcpConnectionStatusLabel.TabIndex = 20;
			this.tcpConnectionStatusLabel.Text = "Disconnected";
			// 
			// tcpConnectButton
			// 
			this.tcpConnectButton.Location = new System.Drawing.Point(198, 68);
			this.tcpConnectButton.Name = "tcpConnectButton";
			this.tcpConnectButton.Size = new System.Drawing.Size(75, 23);
			this.tcpConnectButton.TabIndex = 19;
			this.tcpConnectButton.Text = "Connect";
			this.tcpConnectButton.UseVisualStyleBackColor = true;
			// 
			// tcpIncomingMsgListView
			// 
			this.tcpIncomingMsgListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3});
			this.tcpIncomingMsgListView.ContextMenuStrip = this.contextMenuStrip1;
			this.tcpIncomingMsgListView.GridLines = true;
			this.tcpIncomingMsgListView.Location = new System.Drawing.Point(9, 201);
			this.tcpIncomingMsgListView.Name = "tcpIncomingMsgListView";
			this.tcpIncomingMsgListView.Size = new System.Drawing.Size(267, 331);
			this.tcpIncomingMsgListView.TabIndex = 18;
			this.tcpIncomingMsgListView.UseCompatibleStateImageBehavior = false;
			this.tcpIncomingMsgListView.View = System.Windows.Forms.View.Details;
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "#";
			this.columnHeader1.Width = 24;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "From";
			this.columnHeader2.Width = 91;
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "Message";
			this.columnHeader3.Width = 157;
			// 
			// contextMenuStrip1
			// 
			this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.clearToolStripMenuItem});
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			this.contextMenuStrip1.Size = new System.Drawing.Size(111, 26);
			// 
			// clearToolStripMenuItem
			// 
			this.clearToolStripMenuItem.Name = "clearToolStripMenuItem";
			this.clearToolStripMenuItem.Size = new System.Drawing.Size(110, 22);
			this.clearToolStripMenuItem.Text = "Clear";
			this.clearToolStripMenuItem.Click += new System.EventHandler(this.clearToolStripMenuItem_Click);
			// 
			// tcpIncomingMsgLabel
			// 
			this.tcpIncomingMsgLabel.AutoSize = true;
			this.tcpIncomingMsgLabel.Location = new System.Drawing.Point(6, 185);
			this.tcpIncomingMsgLabel.Name = "tcpIncomingMsgLabel";
			this.tcpIncomingMsgLabel.Size = new System.Drawing.Size(106, 13);
			this.tcpIncomingMsgLabel.TabIndex = 17;
			this.tcpIncomingMsgLabel.Text = "Incoming messages :";
			// 
			// tcpSendButton
			// 
			this.tcpSendButton.Location = new System.Drawing.Point(198, 152);
			this.tcpSendButton.Name = "tcpSendButton";
			this.tcpSendButton.Size = new System.Drawing.Size(75, 23);
			this.tcpSendButton.TabIndex = 13;
			this.tcpSendButton.Text = "Send";
			this.tcpSendButton.UseVisualStyleBackColor = true;
			// 
			// tcpMessageTextBox
			// 
			this.tcpMessageTextBox.Location = new System.Drawing.Point(65, 126);
			this.tcpMessageTextBox.Name = "tcpMessageTextBox";
			this.tcpMessageTextBox.Size = new System.Drawing.Size(208, 20);
			this.tcpMessageTextBox.TabIndex = 12;
			// 
			// tcpMessageLabel
			// 
			this.tcpMessageLabel.AutoSize = true;
			this.tcpMessageLabel.Location = new System.Drawing.Point(6, 129);
			this.tcpMessageLabel.Name = "tcpMessageLabel";
			this.tcpMessageLabel.Size = new System.Drawing.Size(53, 13);
			this.tcpMessageLabel.TabIndex = 11;
			this.tcpMessageLabel.Text = "Message:";
			// 
			// tcpOutPortLabel
			// 
			this.tcpOutPortLabel.AutoSize = true;
			this.tcpOutPortLabel.Location = new System.Drawing.Point(6, 42);
			this.tcpOutPortLabel.Name = "tcpOutPortLabel";
			this.tcpOutPortLabel.Size = new System.Drawing.Size(32, 13);
			this.tcpOutPortLabel.TabIndex = 10;
			this.tcpOutPortLabel.Text = "Port :";
			// 
			// tcpOutPortTextBox
			// 
			this.tcpOutPortTextBox.Location = new System.Drawing.Point(113, 39);
			this.tcpOutPortTextBox.Name = "tcpOutPortTextBox";
			this.tcpOutPortTextBox.Size = new System.Drawing.Size(163, 20);
			this.tcpOutPortTextBox.TabIndex = 9;
			this.tcpOutPortTextBox.Text = "5555";
			// 
			// tcpIPOrDomainTextBox
			// 
			this.tcpIPOrDomainTextBox.Location = new System.Drawing.Point(113, 13);
			this.tcpIPOrDomainTextBox.Name = "tcpIPOrDomainTextBox";
			this.tcpIPOrDomainTextBox.Size = new System.Drawing.Size(163, 20);
			this.tcpIPOrDomainTextBox.TabIndex = 5;
			this.tcpIPOrDomainTextBox.Text = "localhost";
			// 
			// tcpIPLabel
			// 
			this.tcpIPLabel.AutoSize = true;
			this.tcpIPLabel.Location = new System.Drawing.Point(6, 16);
			this.tcpIPLabel.Name = "tcpIPLabel";
			this.tcpIPLabel.Size = new System.Drawing.Size(87, 13);
			this.tcpIPLabel.TabIndex = 4;
			this.tcpIPLabel.Text = "IP or host name :";
			// 
			// udpGroupBox
			// 
			this.udpGroupBox.Controls.Add(this.udpEncodingCombo);
			this.udpGroupBox.Controls.Add(this.label1);
			this.udpGroupBox.Controls.Add(this.udpApplyButton);
			this.udpGroupBox.Controls.Add(this.udpClearButton);
			this.udpGroupBox.Controls.Add(this.udpInPortTextBox);
			this.udpGroupBox.Controls.Add(this.udpListenCheckBox);
			this.udpGroupBox.Controls.Add(this.udpIncomingMsgListView);
			this.udpGroupBox.Controls.Add(this.udpIncomingMsgLabel);
			this.udpGroupBox.Controls.Add(this.udpOutPortTextBox);
			this.udpGroupBox.Controls.Add(this.udpOutPortLabel);
			this.udpGroupBox.Controls.Add(this.udpIPOrDomainTextBox);
			this.udpGroupBox.Controls.Add(this.udpIPLabel);
			this.udpGroupBox.Controls.Add(this.udpSendButton);
			this.udpGroupBox.Controls.Add(this.udpMessageLabel);
			this.udpGroupBox.Controls.Add(this.udpMessageTextBox);
			this.udpGroupBox.Location = new System.Drawing.Point(300, 12);
			this.udpGroupBox.Name = "udpGroupBox";
			this.udpGroupBox.Size = new System.Drawing.Size(282, 567);
			this.udpGroupBox.TabIndex = 1;
			this.udpGroupBox.TabStop = false;
			this.udpGroupBox.Text = "UDP";
			// 
			// udpEncodingCombo
			// 
			this.udpEncodingCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.udpEncodingCombo.FormattingEnabled = true;
			this.udpEncodingCombo.Location = new System.Drawing.Point(68, 154);
			this.udpEncodingCombo.Name = "udpEncodingCombo";
			this.udpEncodingCombo.Size = new System.Drawing.Size(127, 21);
			this.udpEncodingCombo.TabIndex = 25;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(7, 157);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(55, 13);
			this.label1.TabIndex = 24;
			this.label1.Text = "Encoding:";
			// 
			// udpApplyButton
			// 
			this.udpApplyButton.Location = new System.Drawing.Point(201, 97);
			this.udpApplyButton.Name = "udpApplyButton";
			this.udpApplyButton.Size = new System.Drawing.Size(75, 23);
			this.udpApplyButton.TabIndex = 23;
			this.udpApplyButton.Text = "Apply";
			this.udpApplyButton.UseVisualStyleBackColor = true;
			this.udpApplyButton.Click += new System.EventHandler(this.udpApplyButton_Click);
			// 
			// udpClearButton
			// 
			this.udpClearButton.Location = new System.Drawing.Point(201, 538);
			this.udpClearButton.Name = "udpClearButton";
			this.udpClearButton.Size = new System.Drawing.Size(75, 23);
			this.udpClearButton.TabIndex = 22;
			this.udpClearButton.Text = "Clear";
			this.udpClearButton.UseVisualStyleBackColor = true;
			this.udpClearButton.Click += new System.EventHandler(this.udpClearButton_Click);
			// 
			// udpInPortTextBox
			// 
			this.udpInPortTextBox.Location = new System.Drawing.Point(113, 72);
			this.udpInPortTextBox.Name = "udpInPortTextBox";
			this.udpInPortTextBox.Size = new System.Drawing.Size(163, 20);
			this.udpInPortTextBox.TabIndex = 13;
			this.udpInPortTextBox.Text = "5555";
			// 
			// udpListenCheckBox
			// 
			this.udpListenCheckBox.AutoSize = true;
			this.udpListenCheckBox.Location = new System.Drawing.Point(9, 74);
			this.udpListenCheckBox.Name = "udpListenCheckBox";
			this.udpListenCheckBox.Size = new System.Drawing.Size(93, 17);
			this.udpListenCheckBox.TabIndex = 11;
			this.udpListenCheckBox.Text = "Listen on port:";
			this.udpListenCheckBox.UseVisualStyleBackColor = true;
			this.udpListenCheckBox.Click += new System.EventHandler(this.udpListenCheckBox_Click);
			// 
			// udpIncomingMsgListView
			// 
			this.udpIncomingMsgListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.numberColumn,
            this.fromColumn,
            this.msgColumn});
			this.udpIncomingMsgListView.ContextMenuStrip = this.contextMenuStrip1;
			this.udpIncomingMsgListView.GridLines = true;
			this.udpIncomingMsgListView.Location = new System.Drawing.Point(9, 201);
			this.udpIncomingMsgListView.Name = "udpIncomingMsgListView";
			this.udpIncomingMsgListView.Size = new System.Drawing.Size(267, 331);
			this.udpIncomingMsgListView.TabIndex = 10;
			this.udpIncomingMsgListView.UseCompatibleStateImageBehavior = false;
			this.udpIncomingMsgListView.View = System.Windows.Forms.View.Details;
			// 
			// numberColumn
			// 
			this.numberColumn.Text = "#";
			this.numberColumn.Width = 24;
			// 
			// fromColumn
			// 
			this.fromColumn.Text = "From";
			this.fromColumn.Width = 91;
			// 
			// msgColumn
			// 
			this.msgColumn.Text = "Message";
			this.msgColumn.Width = 157;
			// 
			// udpIncomingMsgLabel
			// 
			this.udpIncomingMsgLabel.AutoSize = true;
			this.udpIncomingMsgLabel.Location = new System.Drawing.Point(6, 185);
			this.udpIncomingMsgLabel.Name = "udpIncomingMsgLabel";
			this.udpIncomingMsgLabel.Size = new System.Drawing.Size(106, 13);
			this.udpIncomingMsgLabel.TabIndex = 9;
			this.udpIncomingMsgLabel.Text = "Incoming messages :";
			// 
			// udpOutPortTextBox
			// 
			this.udpOutPortTextBox.Location = new System.Drawing.Point(113, 42);
			this.udpOutPortTextBox.Name = "udpOutPortTextBox";
			this.udpOutPortTextBox.Size = new System.Drawing.Size(163, 20);
			this.udpOutPortTextBox.TabIndex = 8;
			this.udpOutPortTextBox.Text = "5555";
			// 
			// udpOutPortLabel
			// 
			this.udpOutPortLabel.AutoSize = true;
			this.udpOutPortLabel.Location = new System.Drawing.Point(6, 42);
			this.udpOutPortLabel.Name = "udpOutPortLabel";
			this.udpOutPortLabel.Size = new System.Drawing.Size(69, 13);
			this.udpOutPortLabel.TabIndex = 7;
			this.udpOutPortLabel.Text = "Send to Port:";
			// 
			// udpIPOrDomainTextBox
			// 
			this.udpIPOrDomainTextBox.Location = new System.Drawing.Point(113, 13);
			this.udpIPOrDomainTextBox.Name = "udpIPOrDomainTextBox";
			this.udpIPOrDomainTextBox.Size = new System.Drawing.Size(163, 20);
			this.udpIPOrDomainTextBox.TabIndex = 4;
			this.udpIPOrDomainTextBox.Text = "localhost";
			// 
			// udpIPLabel
			// 
			this.udpIPLabel.AutoSize = true;
			this.udpIPLabel.Location = new System.Drawing.Point(6, 16);
			this.udpIPLabel.Name = "udpIPLabel";
			this.udpIPLabel.Size = new System.Drawing.Size(87, 13);
			this.udpIPLabel.TabIndex = 3;
			this.udpIPLabel.Text = "IP or host name :";
			// 
			// udpSendButton
			// 
			this.udpSendButton.Location = new System.Drawing.Point(201, 152);
			this.udpSendButton.Name = "udpSendButton";
			this.udpSendButton.Size = new System.Drawing.Size(75, 23);
			this.udpSendButton.TabIndex = 2;
			this.udpSendButton.Text = "Send";
			this.udpSendButton.UseVisualStyleBackColor = true;
			// 
			// udpMessageLabel
			// 
			this.udpMessageLabel.AutoSize = true;
			this.udpMessageLabel.Location = new System.Drawing.Point(6, 129);
			this.udpMessageLabel.Name = "udpMessageLabel";
			this.udpMessageLabel.Size = new System.Drawing.Size(56, 13);
			this.udpMessageLabel.TabIndex = 1;
			this.udpMessageLabel.Text = "Message :";
			// 
			// udpMessageTextBox
			// 
			this.udpMessageTextBox.Location = new System.Drawing.Point(68, 126);
			this.udpMessageTextBox.Name = "udpMessageTextBox";
			this.udpMessageTextBox.Size = new System.Drawing.Size(208, 20);
			this.udpMessageTextBox.TabIndex = 0;
			// 
			// Form1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(593, 591);
			this.Controls.Add(this.udpGroupBox);
			this.Controls.Add(this.tcpGroupBox);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "Form1";
			this.Text = "Network Client";
			this.tcpGroupBox.ResumeLayout(false);
			this.tcpGroupBox.PerformLayout();
			this.contextMenuStrip1.ResumeLayout(false);
			this.udpGroupBox.ResumeLayout(false);
			this.udpGroupBox.PerformLayout();
			this.ResumeLayout(false);

        }

        #endregion

		private System.Windows.Forms.GroupBox tcpGroupBox;
		private System.Windows.Forms.GroupBox udpGroupBox;
		private System.Windows.Forms.Label udpIPLabel;
		private System.Windows.Forms.Button udpSendButton;
		private System.Windows.Forms.Label udpMessageLabel;
		private System.Windows.Forms.TextBox udpMessageTextBox;
		private System.Windows.Forms.Label udpIncomingMsgLabel;
		private System.Windows.Forms.TextBox udpOutPortTextBox;
		private System.Windows.Forms.Label udpOutPortLabel;
		private System.Windows.Forms.TextBox udpIPOrDomainTextBox;
		private System.Windows.Forms.ListView udpIncomingMsgListView;
		private System.Windows.Forms.ColumnHeader numberColumn;
		private System.Windows.Forms.ColumnHeader fromColumn;
		private System.Windows.Forms.ColumnHeader msgColumn;
		private System.Windows.Forms.CheckBox udpListenCheckBox;
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
		private System.Windows.Forms.ToolStripMenuItem clearToolStripMenuItem;
		private System.Windows.Forms.TextBox udpInPortTextBox;
		private System.Windows.Forms.Label tcpMessageLabel;
		private System.Windows.Forms.Label tcpOutPortLabel;
		private System.Windows.Forms.TextBox tcpOutPortTextBox;
		private System.Windows.Forms.TextBox tcpIPOrDomainTextBox;
		private System.Windows.Forms.Label tcpIPLabel;
		private System.Windows.Forms.Button tcpSendButton;
		private System.Windows.Forms.TextBox tcpMessageTextBox;
		private System.Windows.Forms.ListView tcpIncomingMsgListView;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.Label tcpIncomingMsgLabel;
		private System.Windows.Forms.Label tcpConnectionStatusLabel;
		private System.Windows.Forms.Button tcpConnectButton;
		private System.Windows.Forms.Button tcpListenButton;
		private System.Windows.Forms.Button tcpClearButton;
		private System.Windows.Forms.Button udpClearButton;
		private System.Windows.Forms.Button udpApplyButton;
		private System.Windows.Forms.ComboBox udpEncodingCombo;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox tcpEncodingCombo;
		private System.Windows.Forms.Label label2;
    }
}
