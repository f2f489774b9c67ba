/*
 * Panel that paints a shape behind its child controls: a rounded rectangle, a plain rectangle or
 * an ellipse, each with an outline and a fill. Four properties hold the colours, pen width and
 * shape. The Paint handler reads them on every repaint. For the rounded shape it builds a path
 * through GetRoundedRect, which hands over to GetCapsule when the corner radius is too large for
 * the rectangle. BackColor is transparent, so only the drawn shape shows.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;


namespace LannoLio
{
	public class GroupPane : Panel
	{
		private System.ComponentModel.IContainer components;

		Color m_clBorderColor;
		Color m_clFillColor;
		GroupBorderType m_btBorder;
		int m_iBorderSize;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// GroupPane
			// 
			this.Name = "GroupPane";
			this.Size = new System.Drawing.Size(558, 293);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.GroupPane_Paint);
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Fields get their defaults before InitializeComponent hooks the Paint handler, so the
		/// first paint already sees a one-pixel black rounded outline with a transparent fill.
		/// </summary>
		public GroupPane() : base()
		{
			m_iBorderSize = 1;
			m_btBorder = GroupBorderType.RoundRectangle;
			m_clFillColor = Color.Transparent;
			m_clBorderColor = Color.Black;
			InitializeComponent();
			BackColor = Color.Transparent;
		}
		
		/// <summary>
		/// Each setter here only stores the value, and nothing invalidates the control, so a change
		/// appears on the next repaint.
		/// </summary>
		public Color BorderColor
		{
			get { return m_clBorderColor; }
			set { m_clBorderColor = value; }
		}

		public Color FillColor
		{
			get { return m_clFillColor; }
			set { m_clFillColor = value; }
		}

		public GroupBorderType BorderType
		{
			get { return m_btBorder; }
			set { m_btBorder = value; }
		}

		public int BorderSize
		{
			get { return m_iBorderSize; }
			set { m_iBorderSize = value; }
		}

		/// <summary>
		/// Width-1 and Height-1 keep the right and bottom edges of the outline inside the client
		/// area. The fill is drawn after the outline over the same shape, so an opaque fill covers
		/// the inner half of the stroke. A shape value matching none of the three branches draws
		/// nothing.
		/// </summary>
		private void GroupPane_Paint(object sender, PaintEventArgs e)
		{
			e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.Bicubic;
			e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			if (m_btBorder == GroupBorderType.RoundRectangle)
			{
				// The corner radius is fixed at 15. A control 31 pixels or less in either
				// dimension gives half its shorter side of 15 or less, so the outline becomes a
				// capsule.
				using (Pen pen = new Pen(m_clBorderColor,m_iBorderSize))
				using (SolidBrush brush = new SolidBrush(m_clFillColor))
				using (GraphicsPath path = GetRoundedRect
					(new RectangleF(0,0,this.Width-1,this.Height-1), 15))
				{
					e.Graphics.DrawPath(pen, path);
					e.Graphics.FillPath(brush, path);
				}
			}
			else if (m_btBorder == GroupBorderType.Rectangle)
			{
				using (Pen pen = new Pen(m_clBorderColor,m_iBorderSize))
				using (SolidBrush brush = new SolidBrush(m_clFillColor))
				{
					e.Graphics.DrawRectangle(pen, 0, 0, this.Width-1, this.Height-1);
					e.Graphics.FillRectangle(brush, 0, 0, this.Width-1, this.Height-1);
				}
			}
			else if (m_btBorder == GroupBorderType.Ellipse)
			{
				using (Pen pen = new Pen(m_clBorderColor,m_iBorderSize))
				using (SolidBrush brush = new SolidBrush(m_clFillColor))
				{
					e.Graphics.DrawEllipse(pen, 0, 0, this.Width-1, this.Height-1);
					e.Graphics.FillEllipse(brush, 0, 0, this.Width-1, this.Height-1);
				}
			}
		}

		/// <summary>
		/// Builds the outline from four quarter arcs, one per corner, going clockwise from the
		/// top-left, and the closed figure joins them with straight edges. Example: a 558×293
		/// control gives baseRect 557×292 and radius 15, so diameter 30 and arc boxes at (0,0),
		/// (527,0), (527,262), (0,262).
		/// </summary>
		GraphicsPath GetRoundedRect(RectangleF baseRect, float radius)
		{
			if(radius <= 0.0F)
			{
				GraphicsPath mPath = new GraphicsPath();
				mPath.AddRectangle(baseRect);
				mPath.CloseFigure();
				return mPath;
			}

			// At half the shorter side or more, the corner arcs would meet or overlap, so the
			// shape goes to GetCapsule.
			if(radius >= (Math.Min(baseRect.Width, baseRect.Height)) / 2.0)
			return GetCapsule(baseRect);

			float diameter = radius * 2.0F;
			SizeF sizeF = new SizeF(diameter, diameter);
			RectangleF arc = new RectangleF(baseRect.Location, sizeF);
			GraphicsPath path = new GraphicsPath();

			path.AddArc(arc, 180, 90);

			// The arc box moves one axis at a time, so each corner reuses the coordinate set for
			// the previous one.
			arc.X = baseRect.Right - diameter;
			path.AddArc(arc, 270, 90);

			arc.Y = baseRect.Bottom - diameter;
			path.AddArc(arc, 0, 90);

			arc.X = baseRect.Left;
			path.AddArc(arc, 90, 90);

			path.CloseFigure();
			return path;
		}

		/// <summary>
		/// Builds a shape whose short ends are half circles with a diameter equal to the short
		/// side. Wider than high gives left and right halves; taller than wide gives top and bottom
		/// halves. The straight sides come from joining the arcs, and a square gives a circle.
		/// </summary>
		GraphicsPath GetCapsule(RectangleF baseRect)
		{
			float diameter;
			RectangleF arc;
			GraphicsPath path = new GraphicsPath();
			try
			{
				if(baseRect.Width > baseRect.Height)
				{
					diameter = baseRect.Height;
					SizeF sizeF = new SizeF(diameter, diameter);
					arc = new RectangleF(baseRect.Location, sizeF);
					path.AddArc(arc, 90, 180);
					arc.X = baseRect.Right - diameter;
					path.AddArc(arc, 270, 180);
				}
				else if(baseRect.Width < baseRect.Height)
				{
					diameter = baseRect.Width;
					SizeF sizeF = new SizeF(diameter, diameter);
					arc = new RectangleF(baseRect.Location, sizeF);
					path.AddArc(arc, 180, 180);
					arc.Y = baseRect.Bottom - diameter;
					path.AddArc(arc, 0, 180);
				}
				else path.AddEllipse(baseRect);
			}
			catch(Exception)
			{
				// An exception while adding arcs adds an ellipse over the same rectangle to the
				// path.
				path.AddEllipse(baseRect);
			}
			finally
			{
				// Closes the figure on every return path, the fallback included.
				path.CloseFigure();
			}
			return path;
		}
	}
}
