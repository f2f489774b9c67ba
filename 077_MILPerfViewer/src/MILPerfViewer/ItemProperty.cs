/*
 * A Windows Forms dialog that shows one performance counter's place in the tree, its color and
 * scale settings, and its live sampling statistics. The constructor stores the list item and
 * counter panel references, then ReadValues copies the names, color and scale into the controls.
 * OnPaint refreshes the current, average, maximum and minimum values each time the form repaints.
 * The AutoScale checkbox and the Scale box write straight back into the shared counter object, so
 * changes apply at once. The help buttons pass the counter node, or one of its ancestors, to
 * MainForm.ShowHelpNode.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace MILPerfViewer
{
	/// <summary>
	/// Display a dialog for the Items Properties
	/// </summary>
	public class ItemProperty : System.Windows.Forms.Form
	{
		// Item reference
		PerfListItem	m_PerfListItemRef;
		/// <summary>
		/// Supplies CurrentDrawIndex, which OnPaint uses to pick the current sample from the
		/// counter's Values.
		/// </summary>
		CounterPanel	m_CounterPanelRef;

		#region designer code
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
		private System.Windows.Forms.Label m_lCategoryName;
		private System.Windows.Forms.Label m_lInstanceName;
		private System.Windows.Forms.Button m_bCounterHelp;
		private System.Windows.Forms.Button m_bInstanceHelp;
		private System.Windows.Forms.Button m_bCategoryHelp;
		private System.Windows.Forms.Label m_lCounterName;
		private System.Windows.Forms.TextBox m_tCounterName;
		private System.Windows.Forms.TextBox m_tInstanceName;
		private System.Windows.Forms.TextBox m_tCategoryName;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
		/// <summary>
		/// Shows the counter color as its BackColor; the Change button beside it is created
		/// disabled.
		/// </summary>
		private System.Windows.Forms.PictureBox m_pColorBox;
		private System.Windows.Forms.Button m_bColorChg;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
		/// <summary>
		/// Holds either the text "Auto" or the forced scale, at most 12 characters.
		/// </summary>
		private System.Windows.Forms.TextBox m_tScale;
		private System.Windows.Forms.Label m_lScale;
		private System.Windows.Forms.CheckBox m_cAutoScale;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
		private System.Windows.Forms.Panel m_pCurrent;
		private System.Windows.Forms.Label m_lCurrent;
		/// <summary>
		/// Read-only; filled by OnPaint, as are the average, maximum and minimum boxes.
		/// </summary>
		private System.Windows.Forms.TextBox m_tCurrent;
		private System.Windows.Forms.Panel m_pAverage;
		private System.Windows.Forms.Label m_lAverage;
		private System.Windows.Forms.TextBox m_tAverage;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Label m_lMax;
		private System.Windows.Forms.TextBox m_tMax;
		private System.Windows.Forms.Panel m_pMin;
		private System.Windows.Forms.Label m_lMin;
		private System.Windows.Forms.TextBox m_tMin;
		private System.Windows.Forms.GroupBox m_gColor;
		private System.Windows.Forms.Label m_lCounterInfo;
		private System.Windows.Forms.GroupBox m_gCounterSample;

		/// <summary>
		/// The Item properties constructor with no reference
		/// </summary>
		public ItemProperty()
		{
			// Both references stay unset here and ReadValues is not called, so every field starts
			// empty.
			InitializeComponent();
		}
		#endregion

		/// <summary>
		/// The Item properties constructor
		/// </summary>
		/// <param name="PerfListItemRef">The reference to the PerfListItem object</param>
		/// <param name="CounterPanelRef">The reference to the CounterPanel object</param>
		public ItemProperty( PerfListItem PerfListItemRef, CounterPanel CounterPanelRef )
		{
			InitializeComponent();
			m_PerfListItemRef	= PerfListItemRef;
			m_CounterPanelRef	= CounterPanelRef;
			// Must run after both assignments, because it reads the references.
			ReadValues();
		}
		/// <summary>
		/// Read all the informations and fill the display form
		/// </summary>
		private void ReadValues()
		{
			if( m_PerfListItemRef != null )
			{	// fill the form only with valid reference
				m_tCounterName.Text		= m_PerfListItemRef.NodeItem.Text;
				// The tree has three levels: counter node, then its instance parent, then its
				// category grandparent.
				m_tInstanceName.Text	= m_PerfListItemRef.NodeItem.Parent.Text;
				m_tCategoryName.Text	= m_PerfListItemRef.NodeItem.Parent.Parent.Text;
				m_pColorBox.BackColor	= m_PerfListItemRef.Counter.CounterColor;
				if( m_PerfListItemRef.Counter.AutoScale == true )
				{	// use the AutoScale
					m_tScale.Text = "Auto";
				}
				else
				{	// use a forced value
					// Two decimals, so a scale of 2.5 is shown as "2.50".
					m_tScale.Text = m_PerfListItemRef.Counter.Scale.ToString("0.00");
				}
				// set the AutoScale checkbox
				if( m_PerfListItemRef.Counter.AutoScale != m_cAutoScale.Checked )
				{	// set only if different
					// Changing Checked raises m_cAutoScale_CheckedChanged, which writes the same
					// value back to the counter.
					m_cAutoScale.Checked = m_PerfListItemRef.Counter.AutoScale;
				}
			}
		}
		/// <summary>
		/// refresh the display with current counters and events information
		/// </summary>
		protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
		{
			// The statistics change only when the form repaints; nothing in this class schedules a
			// repaint.
			m_tCurrent.Text = m_PerfListItemRef.Counter.Values[ m_CounterPanelRef.CurrentDrawIndex ].ToString("0.00");
			m_tAverage.Text	= m_PerfListItemRef.Counter.AverageValue.ToString("0.00");
			m_tMax.Text		= m_PerfListItemRef.Counter.MaxValue.ToString("0.00");
			m_tMin.Text		= m_PerfListItemRef.Counter.MinValue.ToString("0.00");
			// default action
			base.OnPaint( e );
		}
		/// <summary>
		/// launch the help file with the selected Counter
		/// </summary>
		private void m_bCounterHelp_Click(object sender, System.EventArgs e)
		{
			MainForm.ShowHelpNode( m_PerfListItemRef.NodeItem );
		}
		/// <summary>
		/// launch the help file with the selected Instance
		/// </summary>
		private void m_bInstanceHelp_Click(object sender, System.EventArgs e)
		{
			// ShowHelpNode takes a PerfNode, so the parent TreeNode is cast; a parent of any other
			// type throws InvalidCastException.
			MainForm.ShowHelpNode( (PerfNode)m_PerfListItemRef.NodeItem.Parent );
		}
		/// <summary>
		/// launch the help file with the selected Category
		/// </summary>
		private void m_bCategoryHelp_Click(object sender, System.EventArgs e)
		{
			MainForm.ShowHelpNode( (PerfNode)m_PerfListItemRef.NodeItem.Parent.Parent );
		}
		/// <summary>
		/// Change the autoscale activation
		/// </summary>
		private void m_cAutoScale_CheckedChanged(object sender, System.EventArgs e)
		{
			// There is no OK or Cancel step; the counter changes as soon as the box is toggled.
			m_PerfListItemRef.Counter.AutoScale	= m_cAutoScale.Checked;
		}
		/// <summary>
		/// Check the scale validity and set it!
		/// </summary>
		private void m_tScale_Validated(object sender, System.EventArgs e)
		{
			// Validated fires after focus leaves the box. While auto scale is on, any typed text
			// is replaced by "Auto".
			if( m_PerfListItemRef.Counter.AutoScale == false )
			{	// try to read the scale
				try
				{
					// Parsing uses the current culture, so "3" sets Scale to 3.0, while whether
					// "1,5" or "1.5" is accepted depends on the locale.
					m_PerfListItemRef.Counter.Scale = double.Parse(m_tScale.Text);
				}
				catch
				{	// the value is invalid....
					// On any parse failure, such as empty text or "abc", the previous scale is
					// restored in the box.
					m_tScale.Text = m_PerfListItemRef.Counter.Scale.ToString("0.00");
				}
			}
			else
			{	// just write Auto in the Test zone
				m_tScale.Text = "Auto";
			}
		}
		#region designer code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
			this.m_lCategoryName = new System.Windows.Forms.Label();
			this.m_lInstanceName = new System.Windows.Forms.Label();
			this.m_bCounterHelp = new System.Windows.Forms.Button();
			this.m_bInstanceHelp = new System.Windows.Forms.Button();
			this.m_bCategoryHelp = new System.Windows.Forms.Button();
			this.m_lCounterName = new System.Windows.Forms.Label();
			this.m_tCounterName = new System.Windows.Forms.TextBox();
			this.m_tInstanceName = new System.Windows.Forms.TextBox();
			this.m_tCategoryName = new System.Windows.Forms.TextBox();
			this.m_lCounterInfo = new System.Windows.Forms.Label();
			this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
			this.m_tScale = new System.Windows.Forms.TextBox();
			this.m_lScale = new System.Windows.Forms.Label();
			this.m_cAutoScale = new System.Windows.Forms.CheckBox();
			this.m_gColor = new System.Windows.Forms.GroupBox();
			this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
			this.m_bColorChg = new System.Windows.Forms.Button();
			this.m_pColorBox = new System.Windows.Forms.PictureBox();
			this.m_gCounterSample = new System.Windows.Forms.GroupBox();
			this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
			this.m_pCurrent = new System.Windows.Forms.Panel();
			this.m_lCurrent = new System.Windows.Forms.Label();
			this.m_tCurrent = new System.Windows.Forms.TextBox();
			this.m_pAverage = new System.Windows.Forms.Panel();
			this.m_lAverage = new System.Windows.Forms.Label();
			this.m_tAverage = new System.Windows.Forms.TextBox();
			this.m_pMin = new System.Windows.Forms.Panel();
			this.m_lMin = new System.Windows.Forms.Label();
			this.m_tMin = new System.Windows.Forms.TextBox();
			this.panel1 = new System.Windows.Forms.Panel();
			this.m_lMax = new System.Windows.Forms.Label();
			this.m_tMax = new System.Windows.Forms.TextBox();
			this.tableLayoutPanel1.SuspendLayout();
			this.tableLayoutPanel2.SuspendLayout();
			this.tableLayoutPanel4.SuspendLayout();
			this.m_gColor.SuspendLayout();
			this.tableLayoutPanel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.m_pColorBox)).BeginInit();
			this.m_gCounterSample.SuspendLayout();
			this.flowLayoutPanel1.SuspendLayout();
			this.m_pCurrent.SuspendLayout();
			this.m_pAverage.SuspendLayout();
			this.m_pMin.SuspendLayout();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			//
			// tableLayoutPanel1
			//
			this.tableLayoutPanel1.ColumnCount = 2;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 32.16885F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 67.83115F));
			this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 1, 0);
			this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel4, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this.m_gColor, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.m_gCounterSample, 1, 1);
			this.tableLayoutPanel1.Location = new System.Drawing.Point(16, 15);
			this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(4);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 2;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 49.45848F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50.54152F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(916, 341);
			this.tableLayoutPanel1.TabIndex = 0;
			//
			// tableLayoutPanel2
			//
			this.tableLayoutPanel2.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.tableLayoutPanel2.ColumnCount = 4;
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 21.89781F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 78.10219F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 269F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 169F));
			this.tableLayoutPanel2.Controls.Add(this.m_lCategoryName, 1, 3);
			this.tableLayoutPanel2.Controls.Add(this.m_lInstanceName, 1, 2);
			this.tableLayoutPanel2.Controls.Add(this.m_bCounterHelp, 3, 1);
			this.tableLayoutPanel2.Controls.Add(this.m_bInstanceHelp, 3, 2);
			this.tableLayoutPanel2.Controls.Add(this.m_bCategoryHelp, 3, 3);
			this.tableLayoutPanel2.Controls.Add(this.m_lCounterName, 1, 1);
			this.tableLayoutPanel2.Controls.Add(this.m_tCounterName, 2, 1);
			this.tableLayoutPanel2.Controls.Add(this.m_tInstanceName, 2, 2);
			this.tableLayoutPanel2.Controls.Add(this.m_tCategoryName, 2, 3);
			this.tableLayoutPanel2.Controls.Add(this.m_lCounterInfo, 1, 0);
			this.tableLayoutPanel2.Location = new System.Drawing.Point(298, 4);
			this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(4);
			this.tableLayoutPanel2.Name = "tableLayoutPanel2";
			this.tableLayoutPanel2.RowCount = 5;
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 24.75248F));
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 24.75248F));
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25.57755F));
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 24.9175F));
			this.tableLayoutPanel2.Size = new System.Drawing.Size(614, 160);
			this.tableLayoutPanel2.TabIndex = 0;
			//
			// m_lCategoryName
			//
			this.m_lCategoryName.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.m_lCategoryName.AutoSize = true;
			this.m_lCategoryName.Location = new System.Drawing.Point(42, 99);
			this.m_lCategoryName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.m_lCategoryName.Name = "m_lCategoryName";
			this.m_lCategoryName.Size = new System.Drawing.Size(114, 17);
			this.m_lCategoryName.TabIndex = 5;
			this.m_lCategoryName.Text = "Category Name :";
			//
			// m_lInstanceName
			//
			this.m_lInstanceName.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.m_lInstanceName.AutoSize = true;
			this.m_lInstanceName.Location = new System.Drawing.Point(42, 66);
			this.m_lInstanceName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.m_lInstanceName.Name = "m_lInstanceName";
			this.m_lInstanceName.Size = new System.Drawing.Size(110, 17);
			this.m_lInstanceName.TabIndex = 4;
			this.m_lInstanceName.Text = "Instance Name :";
			//
			// m_bCounterHelp
			//
			this.m_bCounterHelp.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.m_bCounterHelp.Location = new System.Drawing.Point(448, 29);
			this.m_bCounterHelp.Margin = new System.Windows.Forms.Padding(4);
			this.m_bCounterHelp.Name = "m_bCounterHelp";
			this.m_bCounterHelp.Size = new System.Drawing.Size(31, 25);
			this.m_bCounterHelp.TabIndex = 0;
			this.m_bCounterHelp.Text = "?";
			this.m_bCounterHelp.UseVisualStyleBackColor = true;
			this.m_bCounterHelp.Click += new System.EventHandler(this.m_bCounterHelp_Click);
			//
			// m_bInstanceHelp
			//
			this.m_bInstanceHelp.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.m_bInstanceHelp.Location = new System.Drawing.Point(448, 62);
			this.m_bInstanceHelp.Margin = new System.Windows.Forms.Padding(4);
			this.m_bInstanceHelp.Name = "m_bInstanceHelp";
			this.m_bInstanceHelp.Size = new System.Drawing.Size(31, 25);
			this.m_bInstanceHelp.TabIndex = 1;
			this.m_bInstanceHelp.Text = "?";
			this.m_bInstanceHelp.UseVisualStyleBackColor = true;
			this.m_bInstanceHelp.Click += new System.EventHandler(this.m_bInstanceHelp_Click);
			//
			// m_bCategoryHelp
			//
			this.m_bCategoryHelp.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.m_bCategoryHelp.Location = new System.Drawing.Point(448, 95);
			this.m_bCategoryHelp.Margin = new System.Windows.Forms.Padding(4);
			this.m_bCategoryHelp.Name = "m_bCategoryHelp";
			this.m_bCategoryHelp.Size = new System.Drawing.Size(31, 26);
			this.m_bCategoryHelp.TabIndex = 2;
			this.m_bCategoryHelp.Text = "?";
			this.m_bCategoryHelp.UseVisualStyleBackColor = true;
			this.m_bCategoryHelp.Click += new System.EventHandler(this.m_bCategoryHelp_Click);
			//
			// m_lCounterName
			//
			this.m_lCounterName.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.m_lCounterName.AutoSize = true;
			this.m_lCounterName.Location = new System.Drawing.Point(42, 33);
			this.m_lCounterName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.m_lCounterName.Name = "m_lCounterName";
			this.m_lCounterName.Size = new System.Drawing.Size(107, 17);
			this.m_lCounterName.TabIndex = 3;
			this.m_lCounterName.Text = "Counter Name :";
			//
			// m_tCounterName
			//
			this.m_tCounterName.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.m_tCounterName.Location = new System.Drawing.Point(179, 30);
			this.m_tCounterName.Margin = new System.Windows.Forms.Padding(4);
			this.m_tCounterName.Name = "m_tCounterName";
			this.m_tCounterName.Size = new System.Drawing.Size(260, 22);
			this.m_tCounterName.TabIndex = 6;
			//
			// m_tInstanceName
			//
			this.m_tInstanceName.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.m_tInstanceName.Location = new System.Drawing.Point(179, 63);
			this.m_tInstanceName.Margin = new System.Windows.Forms.Padding(4);
			this.m_tInstanceName.Name = "m_tInstanceName";
			this.m_tInstanceName.Size = new System.Drawing.Size(260, 22);
			this.m_tInstanceName.TabIndex = 7;
			//
			// m_tCategoryName
			//
			this.m_tCategoryName.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.m_tCategoryName.Location = new System.Drawing.Point(179, 97);
			this.m_tCategoryName.Margin = new System.Windows.Forms.Padding(4);
			this.m_tCategoryName.Name = "m_tCategoryName";
			this.m_tCategoryName.Size = new System.Drawing.Size(260, 22);
			this.m_tCategoryName.TabIndex = 8;
			//
			// m_lCounterInfo
			//
			this.m_lCounterInfo.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.m_lCounterInfo.AutoSize = true;
			this.m_lCounterInfo.Location = new System.Drawing.Point(42, 4);
			this.m_lCounterInfo.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.m_lCounterInfo.Name = "m_lCounterInfo";
			this.m_lCounterInfo.Size = new System.Drawing.Size(92, 17);
			this.m_lCounterInfo.TabIndex = 9;
			this.m_lCounterInfo.Text = "Counter Infos";
			//
			// tableLayoutPanel4
			//
			this.tableLayoutPanel4.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.tableLayoutPanel4.ColumnCount = 2;
			this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel4.Controls.Add(this.m_tScale, 0, 0);
			this.tableLayoutPanel4.Controls.Add(this.m_lScale, 0, 0);
			this.tableLayoutPanel4.Controls.Add(this.m_cAutoScale, 0, 1);
			this.tableLayoutPanel4.Location = new System.Drawing.Point(4, 216);
			this.tableLayoutPanel4.Margin = new System.Windows.Forms.Padding(4);
			this.tableLayoutPanel4.Name = "tableLayoutPanel4";
			this.tableLayoutPanel4.RowCount = 2;
			this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 60F));
			this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40F));
			this.tableLayoutPanel4.Size = new System.Drawing.Size(267, 76);
			this.tableLayoutPanel4.TabIndex = 2;
			//
			// m_tScale
			//
			this.m_tScale.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.m_tScale.Location = new System.Drawing.Point(137, 11);
			this.m_tScale.Margin = new System.Windows.Forms.Padding(4);
			this.m_tScale.MaxLength = 12;
			this.m_tScale.Name = "m_tScale";
			this.m_tScale.Size = new System.Drawing.Size(124, 22);
			this.m_tScale.TabIndex = 7;
			this.m_tScale.Validated += new System.EventHandler(this.m_tScale_Validated);
			//
			// m_lScale
			//
			this.m_lScale.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.m_lScale.AutoSize = true;
			this.m_lScale.Location = new System.Drawing.Point(4, 14);
			this.m_lScale.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.m_lScale.Name = "m_lScale";
			this.m_lScale.Size = new System.Drawing.Size(51, 17);
			this.m_lScale.TabIndex = 4;
			this.m_lScale.Text = "Scale :";
			//
			// m_cAutoScale
			//
			this.m_cAutoScale.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.m_cAutoScale.AutoSize = true;
			this.m_cAutoScale.Location = new System.Drawing.Point(4, 50);
			this.m_cAutoScale.Margin = new System.Windows.Forms.Padding(4);
			this.m_cAutoScale.Name = "m_cAutoScale";
			this.m_cAutoScale.Size = new System.Drawing.Size(94, 21);
			this.m_cAutoScale.TabIndex = 3;
			this.m_cAutoScale.Text = "AutoScale";
			this.m_cAutoScale.UseVisualStyleBackColor = true;
			this.m_cAutoScale.CheckedChanged += new System.EventHandler(this.m_cAutoScale_CheckedChanged);
			//
			// m_gColor
			//
			this.m_gColor.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.m_gColor.Controls.Add(this.tableLayoutPanel3);
			this.m_gColor.Location = new System.Drawing.Point(4, 22);
			this.m_gColor.Margin = new System.Windows.Forms.Padding(4);
			this.m_gColor.Name = "m_gColor";
			this.m_gColor.Padding = new System.Windows.Forms.Padding(4);
			this.m_gColor.Size = new System.Drawing.Size(267, 123);
			this.m_gColor.TabIndex = 8;
			this.m_gColor.TabStop = false;
			this.m_gColor.Text = "Color";
			//
			// tableLayoutPanel3
			//
			this.tableLayoutPanel3.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.tableLayoutPanel3.ColumnCount = 2;
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 49.85755F));
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50.14245F));
			this.tableLayoutPanel3.Controls.Add(this.m_bColorChg, 1, 0);
			this.tableLayoutPanel3.Controls.Add(this.m_pColorBox, 0, 0);
			this.tableLayoutPanel3.Location = new System.Drawing.Point(8, 23);
			this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(4);
			this.tableLayoutPanel3.Name = "tableLayoutPanel3";
			this.tableLayoutPanel3.RowCount = 1;
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel3.Size = new System.Drawing.Size(233, 79);
			this.tableLayoutPanel3.TabIndex = 1;
			//
			// m_bColorChg
			//
			this.m_bColorChg.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.m_bColorChg.Enabled = false;
			this.m_bColorChg.Location = new System.Drawing.Point(120, 25);
			this.m_bColorChg.Margin = new System.Windows.Forms.Padding(4);
			this.m_bColorChg.Name = "m_bColorChg";
			this.m_bColorChg.Size = new System.Drawing.Size(84, 28);
			this.m_bColorChg.TabIndex = 1;
			this.m_bColorChg.Text = "Change";
			this.m_bColorChg.UseVisualStyleBackColor = true;
			//
			// m_pColorBox
			//
			this.m_pColorBox.Location = new System.Drawing.Point(4, 4);
			this.m_pColorBox.Margin = new System.Windows.Forms.Padding(4);
			this.m_pColorBox.Name = "m_pColorBox";
			this.m_pColorBox.Size = new System.Drawing.Size(85, 71);
			this.m_pColorBox.TabIndex = 0;
			this.m_pColorBox.TabStop = false;
			//
			// m_gCounterSample
			//
			this.m_gCounterSample.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.m_gCounterSample.Controls.Add(this.flowLayoutPanel1);
			this.m_gCounterSample.Location = new System.Drawing.Point(298, 193);
			this.m_gCounterSample.Margin = new System.Windows.Forms.Padding(4);
			this.m_gCounterSample.Name = "m_gCounterSample";
			this.m_gCounterSample.Padding = new System.Windows.Forms.Padding(4);
			this.m_gCounterSample.Size = new System.Drawing.Size(614, 123);
			this.m_gCounterSample.TabIndex = 9;
			this.m_gCounterSample.TabStop = false;
			this.m_gCounterSample.Text = "Sampling Infos";
			//
			// flowLayoutPanel1
			//
			this.flowLayoutPanel1.AutoSize = true;
			this.flowLayoutPanel1.Controls.Add(this.m_pCurrent);
			this.flowLayoutPanel1.Controls.Add(this.m_pAverage);
			this.flowLayoutPanel1.Controls.Add(this.m_pMin);
			this.flowLayoutPanel1.Controls.Add(this.panel1);
			this.flowLayoutPanel1.Location = new System.Drawing.Point(8, 23);
			this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(4);
			this.flowLayoutPanel1.MaximumSize = new System.Drawing.Size(533, 79);
			this.flowLayoutPanel1.MinimumSize = new System.Drawing.Size(0, 39);
			this.flowLayoutPanel1.Name = "flowLayoutPanel1";
			this.flowLayoutPanel1.Size = new System.Drawing.Size(533, 79);
			this.flowLayoutPanel1.TabIndex = 7;
			//
			// m_pCurrent
			//
			this.m_pCurrent.AutoSize = true;
			this.m_pCurrent.Controls.Add(this.m_lCurrent);
			this.m_pCurrent.Controls.Add(this.m_tCurrent);
			this.m_pCurrent.Location = new System.Drawing.Point(4, 4);
			this.m_pCurrent.Margin = new System.Windows.Forms.Padding(4);
			this.m_pCurrent.MaximumSize = new System.Drawing.Size(0, 32);
			this.m_pCurrent.MinimumSize = new System.Drawing.Size(0, 32);
			this.m_pCurrent.Name = "m_pCurrent";
			this.m_pCurrent.Size = new System.Drawing.Size(222, 32);
			this.m_pCurrent.TabIndex = 11;
			//
			// m_lCurrent
			//
			this.m_lCurrent.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.m_lCurrent.AutoSize = true;
			this.m_lCurrent.Location = new System.Drawing.Point(4, 5);
			this.m_lCurrent.Margin = new System.Windows.Forms.Padding(4);
			this.m_lCurrent.Name = "m_lCurrent";
			this.m_lCurrent.Size = new System.Drawing.Size(63, 17);
			this.m_lCurrent.TabIndex = 4;
			this.m_lCurrent.Text = "Current :";
			//
			// m_tCurrent
			//
			this.m_tCurrent.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.m_tCurrent.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.m_tCurrent.Location = new System.Drawing.Point(75, 6);
			this.m_tCurrent.Margin = new System.Windows.Forms.Padding(4);
			this.m_tCurrent.Name = "m_tCurrent";
			this.m_tCurrent.ReadOnly = true;
			this.m_tCurrent.Size = new System.Drawing.Size(143, 15);
			this.m_tCurrent.TabIndex = 5;
			//
			// m_pAverage
			//
			this.m_pAverage.AutoSize = true;
			this.m_pAverage.Controls.Add(this.m_lAverage);
			this.m_pAverage.Controls.Add(this.m_tAverage);
			this.m_pAverage.Location = new System.Drawing.Point(234, 4);
			this.m_pAverage.Margin = new System.Windows.Forms.Padding(4);
			this.m_pAverage.MaximumSize = new System.Drawing.Size(220, 32);
			this.m_pAverage.MinimumSize = new System.Drawing.Size(220, 32);
			this.m_pAverage.Name = "m_pAverage";
			this.m_pAverage.Size = new System.Drawing.Size(220, 32);
			this.m_pAverage.TabIndex = 12;
			//
			// m_lAverage
			//
			this.m_lAverage.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.m_lAverage.AutoSize = true;
			this.m_lAverage.Location = new System.Drawing.Point(4, 5);
			this.m_lAverage.Margin = new System.Windows.Forms.Padding(4);
			this.m_lAverage.Name = "m_lAverage";
			this.m_lAverage.Size = new System.Drawing.Size(69, 17);
			this.m_lAverage.TabIndex = 2;
			this.m_lAverage.Text = "Average :";
			//
			// m_tAverage
			//
			this.m_tAverage.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.m_tAverage.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.m_tAverage.Location = new System.Drawing.Point(81, 6);
			this.m_tAverage.Margin = new System.Windows.Forms.Padding(4);
			this.m_tAverage.Name = "m_tAverage";
			this.m_tAverage.ReadOnly = true;
			this.m_tAverage.Size = new System.Drawing.Size(135, 15);
			this.m_tAverage.TabIndex = 3;
			//
			// m_pMin
			//
			this.m_pMin.AutoSize = true;
			this.m_pMin.Controls.Add(this.m_lMin);
			this.m_pMin.Controls.Add(this.m_tMin);
			this.m_pMin.Location = new System.Drawing.Point(4, 44);
			this.m_pMin.Margin = new System.Windows.Forms.Padding(4);
			this.m_pMin.MaximumSize = new System.Drawing.Size(0, 32);
			this.m_pMin.MinimumSize = new System.Drawing.Size(0, 32);
			this.m_pMin.Name = "m_pMin";
			this.m_pMin.Size = new System.Drawing.Size(224, 32);
			this.m_pMin.TabIndex = 13;
			//
			// m_lMin
			//
			this.m_lMin.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.m_lMin.AutoSize = true;
			this.m_lMin.Location = new System.Drawing.Point(4, 5);
			this.m_lMin.Margin = new System.Windows.Forms.Padding(4);
			this.m_lMin.Name = "m_lMin";
			this.m_lMin.Size = new System.Drawing.Size(76, 17);
			this.m_lMin.TabIndex = 4;
			this.m_lMin.Text = "Minumum :";
			//
			// m_tMin
			//
			this.m_tMin.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.m_tMin.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.m_tMin.Location = new System.Drawing.Point(87, 6);
			this.m_tMin.Margin = new System.Windows.Forms.Padding(4);
			this.m_tMin.Name = "m_tMin";
			this.m_tMin.ReadOnly = true;
			this.m_tMin.Size = new System.Drawing.Size(133, 15);
			this.m_tMin.TabIndex = 5;
			//
			// panel1
			//
			this.panel1.AutoSize = true;
			this.panel1.Controls.Add(this.m_lMax);
			this.panel1.Controls.Add(this.m_tMax);
			this.panel1.Location = new System.Drawing.Point(236, 44);
			this.panel1.Margin = new System.Windows.Forms.Padding(4);
			this.panel1.MaximumSize = new System.Drawing.Size(223, 32);
			this.panel1.MinimumSize = new System.Drawing.Size(223, 32);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(223, 32);
			this.panel1.TabIndex = 14;
			//
			// m_lMax
			//
			this.m_lMax.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.m_lMax.AutoSize = true;
			this.m_lMax.Location = new System.Drawing.Point(4, 5);
			this.m_lMax.Margin = new System.Windows.Forms.Padding(4);
			this.m_lMax.Name = "m_lMax";
			this.m_lMax.Size = new System.Drawing.Size(74, 17);
			this.m_lMax.TabIndex = 6;
			this.m_lMax.Text = "Maximum :";
			//
			// m_tMax
			//
			this.m_tMax.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.m_tMax.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.m_tMax.Location = new System.Drawing.Point(85, 6);
			this.m_tMax.Margin = new System.Windows.Forms.Padding(4);
			this.m_tMax.Name = "m_tMax";
			this.m_tMax.ReadOnly = true;
			this.m_tMax.Size = new System.Drawing.Size(133, 15);
			this.m_tMax.TabIndex = 7;
			//
			// ItemProperty
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(948, 370);
			this.Controls.Add(this.tableLayoutPanel1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Margin = new System.Windows.Forms.Padding(4);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ItemProperty";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.Text = "Item Properties";
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel2.ResumeLayout(false);
			this.tableLayoutPanel2.PerformLayout();
			this.tableLayoutPanel4.ResumeLayout(false);
			this.tableLayoutPanel4.PerformLayout();
			this.m_gColor.ResumeLayout(false);
			this.tableLayoutPanel3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.m_pColorBox)).EndInit();
			this.m_gCounterSample.ResumeLayout(false);
			this.m_gCounterSample.PerformLayout();
			this.flowLayoutPanel1.ResumeLayout(false);
			this.flowLayoutPanel1.PerformLayout();
			this.m_pCurrent.ResumeLayout(false);
			this.m_pCurrent.PerformLayout();
			this.m_pAverage.ResumeLayout(false);
			this.m_pAverage.PerformLayout();
			this.m_pMin.ResumeLayout(false);
			this.m_pMin.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
		#endregion
	}
}
