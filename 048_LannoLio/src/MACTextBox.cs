/*
 * A Windows Forms user control for editing a MAC address as six two-digit hex fields separated by
 * dash labels. The fields and labels are built in the Load handler, not the constructor. Before
 * Load runs, the MACAddress setter only stores the string, and MACAddress is applied to the fields
 * again at the end of Load. The first three fields are disabled, so only the last three take
 * input. Key and text handlers filter input to hex, move focus between fields and raise the
 * OnMACInvalid and OnMACModified events.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace LannoLio
{
    public partial class MACTextBox : UserControl
    {
        #region CTR

        /// <summary>
        /// The arrays start with null slots and are filled in MACTextBox_Load, so members that
        /// touch them must tolerate nulls until the control has loaded.
        /// </summary>
        public MACTextBox()
        {
            // The default value is kept in the field and pushed into the text boxes at the end of
            // MACTextBox_Load.
            m_strMACAddress = "00-20-FC-00-00-00";
            m_tbMACFields = new TextBox[6];
            m_labDotFields = new Label[5];
            

            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }

        #endregion
        #region properties

        /// <summary>
        /// Gets or sets the MAC address.
        /// </summary>
        /// <value>The MAC address.</value>
        public string MACAddress
        {
            // The setter splits on '-' and writes each part into the matching box. Fields 3 to 5
            // skip "00", so they show blank rather than "00". For example, "00-20-FC-00-1A-00"
            // shows field 3 blank, field 4 "1A" and field 5 blank.
            set { 
                m_strMACAddress = value; 
                string [] MACFields = value.Split(new char[] {'-'});
                for (int i=0; i < MACFields.Length; i++)
                {
                    if (m_tbMACFields[i] != null)
                    {
                        if (i < 3 || MACFields[i] != "00")
                            m_tbMACFields[i].Text = MACFields[i];
                    }
                }
            }
            // The getter rebuilds the string from the boxes and fills blank fields with "00". The
            // blanks left by the setter therefore read back as "00", so "00-20-FC-00-1A-00"
            // round-trips unchanged.
            get {
                string strMAC = "";
                for (int i=0; i < m_tbMACFields.Length; i++)
                {
                    try
                    {
                        if (m_tbMACFields[i].Text != "")
                            strMAC += m_tbMACFields[i].Text;
                        else
                            strMAC += "00";
                        if (i < m_tbMACFields.Length - 1)
                            strMAC += "-";
                    }
                    catch (Exception)
                    {
                        strMAC += "00";
                    }
                }
                return strMAC; 
            }
        }

        /// <summary>
        /// Each part of MACAddress is parsed as base-16 into one byte, so "00-20-FC-..." gives
        /// 0x00, 0x20 (32) and 0xFC (252).
        /// </summary>
        public byte[] MACPart
        {
            get
            {
                byte[] MACAddress = new byte[6];
                string[] strValues = this.MACAddress.Split(new char[] { '-' });
                for (int i = 0; i < 6; i++)
                    MACAddress[i] = Convert.ToByte(strValues[i], 16);
                return MACAddress;
            }
        }

        #endregion
        #region public methods

        /// <summary>
        /// Only the loaded boxes are cleared. The MACAddress getter then reports each cleared field
        /// as "00".
        /// </summary>
        public void Clear()
        {
            for (int i = 0; i < m_tbMACFields.Length; i++)
            {
                if (m_tbMACFields[i] != null)
                    m_tbMACFields[i].Clear();
            }
        }

        #endregion

        #region event handlers
        #region event definitions

        // Declare an event; 
        public event EventHandler OnMACInvalid;
        /// <summary>
        /// OnMACInvalid fires when a full two-character field does not parse as hex. OnMACModified
        /// fires after every text change in any field, including invalid ones.
        /// </summary>
        public event EventHandler OnMACModified;

        #endregion
        /// <summary>
        /// The control and the dash labels switch between the window and control system colours.
        /// The individual text boxes keep their own colours.
        /// </summary>
        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);

            Color col = SystemColors.Window;
            if (!Enabled)
                col = SystemColors.Control;
            BackColor = col;
            foreach (Label lab in m_labDotFields)
            {
                if (lab != null)
                    lab.BackColor = col;
            }
        }

        private void MACTextBox_Load(object sender, EventArgs e)
        {
            //Dynamically generate controls

            int m_nFieldWidth = 3 * Width / 23;
            // The width is split into 23 units: six fields of 3 units and five dashes of 1 unit.
            // At the default width of 133, the integer division gives fields of 17 pixels and
            // dashes of 5.
            int m_nDotWidth = Width / 23;

            //Generate field 1
            m_tbMACFields[0] = new TextBox();
            // Field 0 is built apart from the loop because it sits at a fixed x of 5, while later
            // fields are placed relative to their index.
            m_tbMACFields[0].BorderStyle = BorderStyle.None;
            m_tbMACFields[0].Size = new Size(m_nFieldWidth, Height);
            m_tbMACFields[0].Location = new Point(5, (Height - m_tbMACFields[0].Height) / 2);
            m_tbMACFields[0].TextAlign = HorizontalAlignment.Left;
            m_tbMACFields[0].MaxLength = 2;
            m_tbMACFields[0].KeyPress += new KeyPressEventHandler(MACTextBox_KeyPress);
            m_tbMACFields[0].TextChanged += new EventHandler(MACTextBox_TextChanged);
            // The first three fields are disabled and white, so that prefix can only be changed
            // through the MACAddress setter.
            m_tbMACFields[0].Enabled = false;
            m_tbMACFields[0].BackColor = Color.White;
            m_tbMACFields[0].ForeColor = Color.Black;
            Controls.Add(m_tbMACFields[0]);

            for (int i = 1; i < 6; i++)
            {
                //Generate dot field
                m_labDotFields[i - 1] = new Label();
                // Each dash sits just after field i-1. For i=1 at width 133, x = 17 + 0 - 5 = 12.
                // The y value centres it vertically the same way the fields are centred.
                m_labDotFields[i - 1].Location = new Point(i * m_nFieldWidth + (i - 1) * m_nDotWidth - 5, (Height - m_tbMACFields[0].Height) / 2);
                m_labDotFields[i - 1].BorderStyle = BorderStyle.None;
                m_labDotFields[i - 1].Size = new Size(10, m_tbMACFields[0].Height);
                m_labDotFields[i - 1].BackColor = Color.White;
                m_labDotFields[i - 1].ForeColor = Color.Black;
                m_labDotFields[i - 1].AutoSize = true;
                m_labDotFields[i - 1].Text = "-";
                m_labDotFields[i - 1].TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                m_labDotFields[i - 1].Margin = new Padding(0);
                m_labDotFields[i - 1].Padding = new Padding(0);
                Controls.Add(m_labDotFields[i - 1]);
                // The label is brought to the front so it draws over any text box its bounds
                // overlap.
                m_labDotFields[i - 1].BringToFront();

                //Generate field [i]
                m_tbMACFields[i] = new TextBox();
                // Field i starts at i*(field+dash) width, so at width 133 the fields sit at x =
                // 22, 44, 66, 88 and 110.
                m_tbMACFields[i].Location = new Point(i * m_nFieldWidth + i * m_nDotWidth, (Height - m_tbMACFields[0].Height) / 2);
                m_tbMACFields[i].BorderStyle = BorderStyle.None;
                m_tbMACFields[i].Size = new Size(m_nFieldWidth, Height);
                m_tbMACFields[i].TextAlign = HorizontalAlignment.Left;
                m_tbMACFields[i].MaxLength = 2;
                m_tbMACFields[i].Margin = new Padding(0);
                m_tbMACFields[i].Padding = new Padding(0);
                m_tbMACFields[i].KeyPress += new KeyPressEventHandler(MACTextBox_KeyPress);
                m_tbMACFields[i].TextChanged += new EventHandler(MACTextBox_TextChanged);
                // Fields 1 and 2 are disabled like field 0, so together they form the three fixed
                // leading fields.
                if (i < 3)
                {
                    m_tbMACFields[i].BackColor = Color.White;
                    m_tbMACFields[i].Enabled = false;
                }
                Controls.Add(m_tbMACFields[i]);
            }

            // Applying the stored string now fills the boxes that did not exist when the setter
            // may first have run.
            MACAddress = m_strMACAddress;
        }

        private void MACTextBox_TextChanged(object sender, EventArgs e)
        {
            TextBox MAC = (TextBox)sender;
            // Validation and auto-advance run only once a field holds its MaxLength of 2
            // characters.
            if (MAC.Text.Length == 2)
            {
                int val;
                // A failed hex parse is mapped to 256 so it takes the same path as an out-of-range
                // value. Two hex digits alone can never exceed 255 (FF).
                if (!int.TryParse(MAC.Text, NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture, out val))
                    val = 256;
                if (val > 255)
                {
                    // Invoke the event; checking first to prevent NullReferenceException
                    if (OnMACInvalid != null)
                    {
                        OnMACInvalid(this, new EventArgs());
                    }
                }
                else
                {
                    // A valid field moves focus to the next box. The last field has no successor,
                    // so the loop stops one short.
                    for (int i = 0; i < m_tbMACFields.Length - 1; i++)
                    {
                        if (m_tbMACFields[i] == sender)
                            m_tbMACFields[i + 1].Select();
                    }
                }
            }
            //Invoke on MAC modified event
            if (OnMACModified != null)
            {
                OnMACModified(this, new EventArgs());
            }
        }

        private void MACTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The control's own KeyPress subscribers see the event before the filter below changes
            // or suppresses the character.
            OnKeyPress(e);
            TextBox MAC = (TextBox)sender;
            e.KeyChar = Char.ToUpper(e.KeyChar);
            // Only hex digits, backspace (8) and enter (13) get through. Lowercase letters are
            // upper-cased first, so 'a' to 'f' are accepted as 'A' to 'F'.
            if (!char.IsDigit(e.KeyChar) && 
                e.KeyChar != 8 && 
                e.KeyChar != 13 &&
                e.KeyChar != 'A' && 
                e.KeyChar != 'B' && 
                e.KeyChar != 'C' &&
                e.KeyChar != 'D' && 
                e.KeyChar != 'E' && 
                e.KeyChar != 'F') 
                e.Handled = true;

            // The '-' key is suppressed by the filter above, but it still moves focus to the next
            // field, acting as a manual separator.
            if (e.KeyChar == '-')
            {
                for (int i = 0; i < m_tbMACFields.Length - 1; i ++)
                {
                    if (m_tbMACFields[i] == sender)
                        m_tbMACFields[i + 1].Select();
                }
            }
            else if (e.KeyChar == 8 && MAC.Text.Length == 0)
            {
                // Backspace in an empty field steps back to the previous field. The loop starts at
                // 3, so only fields 3 to 5 step back.
                for (int i = 3; i < m_tbMACFields.Length; i++)
                {
                    if (m_tbMACFields[i] == sender)
                    {
                        m_tbMACFields[i - 1].Select();
                        // Putting the caret at position 2, after both characters, lets the next
                        // backspace delete from the end of the previous field.
                        m_tbMACFields[i - 1].SelectionStart = 2;
                    }
                }
            }
        }

        #endregion

        #region private members

        /// <summary>
        /// The six hex input boxes, indexed in address order.
        /// </summary>
        TextBox[] m_tbMACFields;
        /// <summary>
        /// The five dash labels. Label i-1 sits between field i-1 and field i.
        /// </summary>
        Label[] m_labDotFields;
        /// <summary>
        /// The last value given to the MACAddress setter. MACTextBox_Load applies it to the fields,
        /// and the getter does not read it.
        /// </summary>
        string m_strMACAddress;

        #region generated code

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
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
            this.SuspendLayout();
            // 
            // MACTextBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.White;
            this.DoubleBuffered = true;
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.MaximumSize = new System.Drawing.Size(1333, 25);
            this.MinimumSize = new System.Drawing.Size(133, 25);
            this.Name = "MACTextBox";
            this.Size = new System.Drawing.Size(133, 25);
            this.Load += new System.EventHandler(this.MACTextBox_Load);
            this.ResumeLayout(false);

        }

        #endregion

        #endregion
        #endregion

    }
}
