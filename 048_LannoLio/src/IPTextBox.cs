/*
 * Edits an IPv4 address as four three-character text boxes separated by dot labels, all created
 * and laid out when the control loads. Keystrokes are limited to digits and backspace: '.' moves
 * focus to the next field, backspace in an empty field moves it back, and a full valid field moves
 * focus on its own. Every text change raises OnIPModified, and a full field that is not a number
 * up to 255 raises OnIPInvalid. IPAddress joins or splits the fields as dotted text, and IPPart
 * parses that text into four bytes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace LannoLio
{
    public partial class IPTextBox : UserControl
    {/// <summary>
        /// Whenever we have a not valid IP address
        /// </summary>
        public event EventHandler OnIPInvalid;

        /// <summary>
        /// On IP address modified
        /// </summary>
        public event EventHandler OnIPModified;

        /// <summary>
        /// Octet boxes, left to right; entries stay null until IPTextBox_Load creates them.
        /// </summary>
        private TextBox[] m_tbIPFields;
        /// <summary>
        /// Dot labels placed between neighbouring octet boxes, also created on Load.
        /// </summary>
        private Label[] m_labDotFields;

        public IPTextBox()
        {
            // The arrays are only sized here and filled on Load, where the layout uses the
            // control's Width and Height.
            m_tbIPFields = new TextBox[4];
            m_labDotFields = new Label[3];
            InitializeComponent();
        }

        /// <summary>
        /// IP address
        /// </summary>
        public string IPAddress
        {
            get
            {
                String stIP="";
                for (int i=0;i<m_tbIPFields.Length;i++)
                {
                    try
                    {
                        if (m_tbIPFields[i].Text != "")
                            stIP += m_tbIPFields[i].Text;
                        else
                            stIP += "0";
                        if (i < m_tbIPFields.Length - 1)
                            stIP += ".";

                    }
                    catch (Exception)
                    {
                        stIP += "0";
                    }
                }
                return stIP;
            }
            set
            {
                String stIP = value;
                string[] stIpParts=stIP.Split('.');
                // Parts go to fields in order, and fields not yet created are skipped; text with
                // fewer than four parts leaves the remaining fields unchanged.
                for (int i=0;i<stIpParts.Length;i++)
                {
                    if (m_tbIPFields[i] != null)
                        m_tbIPFields[i].Text = stIpParts[i];
                }
            }
        }


        /// <summary>
        /// antoher representaion of an IP address
        /// </summary>
        public byte[] IPPart
        {
            get
            {
                // Parsed from the IPAddress text, so empty fields become 0; Convert.ToByte throws
                // for a part above 255 or one that is not a number.
                byte[] IP=new byte[4];
                string stIP = IPAddress;
                string[] stIpParts = stIP.Split('.');
                for (int i=0;i<4;i++)
                    IP[i] = Convert.ToByte(stIpParts[i]);
                return IP;
            }
        }

        public void Clear()
        {            
            for (int i = 0; i < m_tbIPFields.Length; i++)
            {
                if (m_tbIPFields[i] != null)
                    m_tbIPFields[i].Clear();
            }
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            // The control background and the dot labels use the window colour when enabled and the
            // control colour when disabled.
            Color colRefCol = SystemColors.Window;
            if (Enabled == false)
                colRefCol = SystemColors.Control;
            BackColor=colRefCol;
            foreach (Label CurDotLab in m_labDotFields)
            {
                if (CurDotLab != null)
                    CurDotLab.BackColor = colRefCol;
            }
        }
        
        private void IPTextBox_Load(object sender, EventArgs e)
        {
            // The width is split into 15 units: each box takes 3 and each dot 1, so 4*3+3*1 fills
            // it. At width 100 a box is 20 and a dot 6 pixels wide, and integer division leaves 2
            // pixels unused.
            int TextWidth = 3 * this.Width / 15;
            int LabelWidth = this.Width / 15;

            m_tbIPFields[0] = new TextBox();
            m_tbIPFields[0].BorderStyle = BorderStyle.None;
            m_tbIPFields[0].Size = new System.Drawing.Size(TextWidth, this.Height);
            m_tbIPFields[0].Location = new System.Drawing.Point(0, (this.Height - m_tbIPFields[0].Height) / 2);
            m_tbIPFields[0].TextAlign = HorizontalAlignment.Center; ;
            m_tbIPFields[0].MaxLength = 3;
            m_tbIPFields[0].KeyPress += new KeyPressEventHandler(IPTextBox_KeyPress);
            m_tbIPFields[0].TextChanged += new EventHandler(IPTextBox_TextChanged);
            this.Controls.Add(m_tbIPFields[0]);
            for (int i = 1; i < 4; i++)
            {
                m_labDotFields[i - 1] = new Label();
                // Dot i-1 sits right after box i-1, at x = i*TextWidth + (i-1)*LabelWidth, so 20,
                // 46 and 72 at width 100.
                m_labDotFields[i - 1].Location = new System.Drawing.Point(i * TextWidth + (i - 1) * LabelWidth,(this.Height - m_tbIPFields[0].Height)/2);
                m_labDotFields[i - 1].BorderStyle = BorderStyle.None;
                m_labDotFields[i - 1].Size = new Size(LabelWidth, m_tbIPFields[0].Height);
                if (this.Enabled == true)
                    m_labDotFields[i - 1].BackColor = Color.White;
                else
                    m_labDotFields[i - 1].BackColor = SystemColors.Control;
                m_labDotFields[i - 1].ForeColor = Color.Black;
                m_labDotFields[i - 1].AutoSize = false;
                m_labDotFields[i - 1].Text = ".";
                m_labDotFields[i - 1].TextAlign = ContentAlignment.MiddleCenter;
                this.Controls.Add(m_labDotFields[i - 1]);

                m_tbIPFields[i] = new TextBox();
                // Box i follows dot i-1, at x = i*(TextWidth+LabelWidth), so 26, 52 and 78 at
                // width 100.
                m_tbIPFields[i].Location = new System.Drawing.Point(i * TextWidth + i * LabelWidth,(this.Height - m_tbIPFields[0].Height)/2);
                m_tbIPFields[i].BorderStyle = BorderStyle.None;
               m_tbIPFields[i].Size = new System.Drawing.Size(TextWidth, this.Height);
                m_tbIPFields[i].TextAlign = HorizontalAlignment.Center; ;
                m_tbIPFields[i].MaxLength = 3;
                m_tbIPFields[i].KeyPress += new KeyPressEventHandler(IPTextBox_KeyPress);
                m_tbIPFields[i].TextChanged += new EventHandler(IPTextBox_TextChanged);
                this.Controls.Add(m_tbIPFields[i]);

            }


        }
        
        private void IPTextBox_TextChanged(object sender, EventArgs e)
        {
            TextBox tb = (TextBox)sender;
            // Only a full field is checked, so a partial entry such as "25" raises nothing but
            // OnIPModified.
            if (tb.Text.Length == 3)
            {
                // KeyPress ensures only digits for typed input. Any other text counts as invalid.
                int ch;
                if (int.TryParse(tb.Text, out ch) && ch <= 255)
                {
                    // The loop stops before the last index, so a full last field keeps focus.
                    for (int i = 0; i < m_tbIPFields.Length - 1; i++)
                    {
                        if (m_tbIPFields[i] == sender)
                            m_tbIPFields[i + 1].Select();
                    }
                }
                else if (OnIPInvalid!=null)
                    OnIPInvalid(this, new EventArgs());
            }
            // Raised for every text change, including changes made through IPAddress and Clear.
            if (OnIPModified!=null)
                OnIPModified(this, new EventArgs());
        }

        private void IPTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox tb = (TextBox)sender;
            // Only digits and backspace (character 8) reach the box; a typed '.' is blocked here
            // and only used below to move focus.
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar!=8)
                e.Handled = true;
            if (e.KeyChar == '.')
            {
                for (int i = 0; i < m_tbIPFields.Length - 1; i++)
                {
                    if (m_tbIPFields[i] == sender)
                        m_tbIPFields[i + 1].Select();
                }
            }
            else if ((e.KeyChar==8) && (tb.Text.Length==0))
            {
                // The loop starts at 1 because the first field has no previous field to move back
                // to.
                for (int i = 1; i < m_tbIPFields.Length; i++)
                {
                    if (m_tbIPFields[i] == sender)
                    {
                        m_tbIPFields[i-1].Select();
                        // Puts the caret after the previous field's digits, at most three because
                        // MaxLength is 3, so the next backspace deletes its last digit.
                        m_tbIPFields[i - 1].SelectionStart = 3;
                    }
                }
            }
        }
    }
}
