/*
 * Wraps the system ActiveX control through AxHost on the same pattern as AxMImage.
 * AttachInterfaces casts the control to ISystemControl, and CreateSink connects an
 * AxMSystemEventMulticaster for ISystemEvents. UserBitChanged, SerialPortData and WatchdogWarning
 * each have an internal RaiseOn method that fires them. Both properties are read-only, forward to
 * ocx and throw InvalidActiveXStateException while it is null.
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
	/// AxMSystem Class: hosts the system control; its events reach handlers through
	/// AxMSystemEventMulticaster.
	/// </summary>
	[DefaultEvent("UserBitChanged")]
	[AxHost.ClsidAttribute("{6d9f7f74-9658-11d0-bdb5-00608cc9f9fb}")]
	[DesignTimeVisibleAttribute(true)]
	public class AxMSystem : AxHost
	{
		/// <summary>
		/// Null until AttachInterfaces succeeds; every member below then throws
		/// InvalidActiveXStateException.
		/// </summary>
		private Matrox.ActiveMIL.ISystemControl ocx;
		private AxMSystemEventMulticaster eventMulticaster;
		private AxHost.ConnectionPointCookie cookie;

		public AxMSystem() :
			base("6d9f7f74-9658-11d0-bdb5-00608cc9f9fb")
		{
			SetAboutBoxDelegate(new AxHost.AboutBoxDelegate(this.AboutBox));
		}

		#region  Properties

		[DispId(12), Bindable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		virtual public int NumberOfDigitizers
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("NumberOfDigitizers", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.NumberOfDigitizers;
			}
		}

		/// <summary>
		/// Browsable(false) hides NumberOfDisplays from the property grid, unlike
		/// NumberOfDigitizers, though both stay readable from code.
		/// </summary>
		[DispId(13), Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		virtual public int NumberOfDisplays
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("NumberOfDisplays", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.NumberOfDisplays;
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
				eventMulticaster = new AxMSystemEventMulticaster(this);
				// If ocx is null or the connection fails, the exception is swallowed and none of
				// the three events fires.
				cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(Matrox.ActiveMIL.ISystemEvents));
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
				ocx = (Matrox.ActiveMIL.ISystemControl) GetOcx();
			}
			catch (System.Exception)
			{
			}
		}

		#region _ISystemEvents_Event
		public  event ISystemEvents_UserBitChangedEventHandler UserBitChanged;
		public  event ISystemEvents_SerialPortDataEventHandler SerialPortData;
		public  event EventHandler WatchdogWarning;

		internal void  RaiseOnUserBitChanged(object sender, ISystemEvents_UserBitChangedEvent e)
		{
			if (UserBitChanged != null)
				UserBitChanged(sender, e);
		}

		internal void  RaiseOnSerialPortData(object sender, ISystemEvents_SerialPortDataEvent e)
		{
			if (SerialPortData != null)
				SerialPortData(sender, e);
		}

		/// <summary>
		/// WatchdogWarning uses the plain EventHandler, so it carries no data beyond EventArgs.
		/// </summary>
		internal void  RaiseOnWatchdogWarning(object sender, System.EventArgs e)
		{
			if (WatchdogWarning != null)
				WatchdogWarning(sender, e);
		}
		#endregion
	}
}
