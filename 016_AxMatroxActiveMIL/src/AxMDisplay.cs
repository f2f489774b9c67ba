using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using AxHost = System.Windows.Forms.AxHost;
using Matrox.ActiveMIL;
namespace AxMatrox.ActiveMIL
{
	/// <summary>
	/// AxMDisplay Class: hosts the display control. Events whose names Control already uses
	/// (Click, Paint, MouseDown, KeyDown, ...) carry the suffix "Event".
	/// </summary>
	[DefaultEvent("FrameStart")]
	[AxHost.ClsidAttribute("{e9502373-9624-11d0-bdb4-00608cc9f9fb}")]
	[DesignTimeVisibleAttribute(true)]
	public class AxMDisplay : AxHost
	{
		/// <summary>
		/// Null until AttachInterfaces succeeds; every member below then throws
		/// InvalidActiveXStateException.
		/// </summary>
		private Matrox.ActiveMIL.IDisplayControl ocx;
		private AxMDisplayEventMulticaster eventMulticaster;
		private AxHost.ConnectionPointCookie cookie;

		public AxMDisplay() :
			base("e9502373-9624-11d0-bdb4-00608cc9f9fb")
		{
			SetAboutBoxDelegate(new AxHost.AboutBoxDelegate(this.AboutBox));
		}

		#region  Properties

		/// <summary>
		/// Name of the image control on the same form that the display shows.
		/// </summary>
		[DispId(74), Bindable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		virtual public string ImageName
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ImageName", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.ImageName;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ImageName", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.ImageName = value;
			}
		}
		#endregion

		#region Methods
		public virtual  void  AboutBox()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.AboutBox();
		}
		#endregion

		protected override  void  CreateSink()
		{
			try
			{
				eventMulticaster = new AxMDisplayEventMulticaster(this);
				cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(Matrox.ActiveMIL.IDisplayEvents));
			}
			catch (System.Exception)
			{
			}
		}

		protected override  void  DetachSink()
		{
			try
			{
				cookie.Disconnect();
			}
			catch (System.Exception)
			{
			}
		}

		protected override  void  AttachInterfaces()
		{
			try
			{
				ocx = (Matrox.ActiveMIL.IDisplayControl) GetOcx();
			}
			catch (System.Exception)
			{
			}
		}

		#region _IDisplayEvents_Event
		public  event EventHandler FrameStart;
		public  event IDisplayEvents_ScrollHorizontalEventHandler ScrollHorizontal;
		public  event IDisplayEvents_ScrollVerticalEventHandler ScrollVertical;
		public  event IDisplayEvents_ZoomEventHandler Zoom;
		public  event IDisplayEvents_PaintEventHandler PaintEvent;
		public  event EventHandler ROIChange;
		public  event EventHandler ROIChangeEnd;
		public  event IDisplayEvents_MouseMoveEventHandler MouseMoveEvent;
		public  event EventHandler ClickEvent;
		public  event EventHandler DblClick;
		public  event IDisplayEvents_MouseDownEventHandler MouseDownEvent;
		public  event IDisplayEvents_MouseUpEventHandler MouseUpEvent;
		public  event IDisplayEvents_KeyDownEventHandler KeyDownEvent;
		public  event IDisplayEvents_KeyPressEventHandler KeyPressEvent;
		public  event IDisplayEvents_KeyUpEventHandler KeyUpEvent;

		internal void  RaiseOnFrameStart(object sender, System.EventArgs e)
		{
			if (FrameStart != null)
				FrameStart(sender, e);
		}

		internal void  RaiseOnScrollHorizontal(object sender, IDisplayEvents_ScrollHorizontalEvent e)
		{
			if (ScrollHorizontal != null)
				ScrollHorizontal(sender, e);
		}

		internal void  RaiseOnScrollVertical(object sender, IDisplayEvents_ScrollVerticalEvent e)
		{
			if (ScrollVertical != null)
				ScrollVertical(sender, e);
		}

		internal void  RaiseOnZoom(object sender, IDisplayEvents_ZoomEvent e)
		{
			if (Zoom != null)
				Zoom(sender, e);
		}

		internal void  RaiseOnPaintEvent(object sender, IDisplayEvents_PaintEvent e)
		{
			if (PaintEvent != null)
				PaintEvent(sender, e);
		}

		internal void  RaiseOnROIChange(object sender, System.EventArgs e)
		{
			if (ROIChange != null)
				ROIChange(sender, e);
		}

		internal void  RaiseOnROIChangeEnd(object sender, System.EventArgs e)
		{
			if (ROIChangeEnd != null)
				ROIChangeEnd(sender, e);
		}

		internal void  RaiseOnMouseMoveEvent(object sender, IDisplayEvents_MouseMoveEvent e)
		{
			if (MouseMoveEvent != null)
				MouseMoveEvent(sender, e);
		}

		internal void  RaiseOnClickEvent(object sender, System.EventArgs e)
		{
			if (ClickEvent != null)
				ClickEvent(sender, e);
		}

		internal void  RaiseOnDblClick(object sender, System.EventArgs e)
		{
			if (DblClick != null)
				DblClick(sender, e);
		}

		internal void  RaiseOnMouseDownEvent(object sender, IDisplayEvents_MouseDownEvent e)
		{
			if (MouseDownEvent != null)
				MouseDownEvent(sender, e);
		}

		internal void  RaiseOnMouseUpEvent(object sender, IDisplayEvents_MouseUpEvent e)
		{
			if (MouseUpEvent != null)
				MouseUpEvent(sender, e);
		}

		internal void  RaiseOnKeyDownEvent(object sender, IDisplayEvents_KeyDownEvent e)
		{
			if (KeyDownEvent != null)
				KeyDownEvent(sender, e);
		}

		internal void  RaiseOnKeyPressEvent(object sender, IDisplayEvents_KeyPressEvent e)
		{
			if (KeyPressEvent != null)
				KeyPressEvent(sender, e);
		}

		internal void  RaiseOnKeyUpEvent(object sender, IDisplayEvents_KeyUpEvent e)
		{
			if (KeyUpEvent != null)
				KeyUpEvent(sender, e);
		}
		#endregion
	}
}
