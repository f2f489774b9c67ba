/*
 * Wraps the image buffer ActiveX control for Windows Forms through AxHost. AxHost calls
 * AttachInterfaces to cast the created control to IImageControl, and CreateSink to connect an
 * AxMImageEventMulticaster as the sink for IImageEvents. DetachSink disconnects that sink again.
 * Properties and methods forward to ocx and throw InvalidActiveXStateException while it is null.
 * The three overrides swallow every exception, so a failed cast leaves ocx null and a failed
 * connection leaves ContentModified silent.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using AxHost = System.Windows.Forms.AxHost;
using Matrox.ActiveMIL;
namespace AxMatrox.ActiveMIL
{
	/// <summary>
	/// AxMImage Class: hosts the image buffer control; ContentModified reaches handlers through
	/// AxMImageEventMulticaster.
	/// </summary>
	[DefaultEvent("ContentModified")]
	[AxHost.ClsidAttribute("{03985968-6b33-11d0-ab4a-00608cc9ca57}")]
	[DesignTimeVisibleAttribute(true)]
	public class AxMImage : AxHost
	{
		/// <summary>
		/// Null until AttachInterfaces succeeds; every member below then throws
		/// InvalidActiveXStateException.
		/// </summary>
		private Matrox.ActiveMIL.IImageControl ocx;
		/// <summary>
		/// Created in CreateSink and handed, together with ocx, to the connection point cookie.
		/// </summary>
		private AxMImageEventMulticaster eventMulticaster;
		/// <summary>
		/// Null until CreateSink connects; calling Disconnect on a null cookie in DetachSink throws
		/// NullReferenceException, which the catch there absorbs.
		/// </summary>
		private AxHost.ConnectionPointCookie cookie;

		public AxMImage() :
			base("03985968-6b33-11d0-ab4a-00608cc9ca57")
		{
			// Lets AxHost's about-box support reach AboutBox, which itself throws while ocx is
			// null.
			SetAboutBoxDelegate(new AxHost.AboutBoxDelegate(this.AboutBox));
		}

		#region  Properties

		/// <summary>
		/// Hidden from designer serialization, so the size is read from the live control and not
		/// written into generated form code; the same holds for the other three properties.
		/// </summary>
		[DispId(1), Bindable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		virtual public int SizeX
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("SizeX", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.SizeX;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("SizeX", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.SizeX = value;
			}
		}

		[DispId(2), Bindable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		virtual public int SizeY
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("SizeY", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.SizeY;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("SizeY", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.SizeY = value;
			}
		}

		[DispId(3), Bindable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		virtual public bool CanGrab
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("CanGrab", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.CanGrab;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("CanGrab", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.CanGrab = value;
			}
		}

		[DispId(7), Bindable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		virtual public bool CanDisplay
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("CanDisplay", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.CanDisplay;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("CanDisplay", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.CanDisplay = value;
			}
		}
		#endregion

		#region Methods
		/// <summary>
		/// adjustImage true lets the control resize the buffer to the file's image before loading.
		/// </summary>
		public virtual  void  Load(string fileName, bool adjustImage)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("Load", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.Load(fileName, adjustImage);
		}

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
				eventMulticaster = new AxMImageEventMulticaster(this);
				// Any exception here, including one from ocx still being null, is swallowed,
				// leaving cookie null and ContentModified never raised.
				cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(Matrox.ActiveMIL.IImageEvents));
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
				// If the created control does not implement IImageControl, the cast throws and ocx
				// stays null, so every later member throws InvalidActiveXStateException instead.
				ocx = (Matrox.ActiveMIL.IImageControl) GetOcx();
			}
			catch (System.Exception)
			{
			}
		}

		#region _IImageEvents_Event
		public  event IImageEvents_ContentModifiedEventHandler ContentModified;

		internal void  RaiseOnContentModified(object sender, IImageEvents_ContentModifiedEvent e)
		{
			// Testing for null first keeps a raise with no subscribers from throwing
			// NullReferenceException.
			if (ContentModified != null)
				ContentModified(sender, e);
		}
		#endregion
	}
}
