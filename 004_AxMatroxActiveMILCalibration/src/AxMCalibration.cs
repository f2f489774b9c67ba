using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using AxHost = System.Windows.Forms.AxHost;
using Matrox.ActiveMIL.Calibration;
namespace AxMatrox.ActiveMIL.Calibration
{
	/// <summary>
	/// AxMCalibration Class: hosts the calibration control; ResultsModified reaches handlers through
	/// AxMCalibrationEventMulticaster.
	/// </summary>
	[DefaultEvent("ResultsModified")]
	[AxHost.ClsidAttribute("{a1592493-137d-11d3-aec0-006008ab3788}")]
	[DesignTimeVisibleAttribute(true)]
	public class AxMCalibration : AxHost
	{
		/// <summary>
		/// Null until AttachInterfaces succeeds; every member below then throws
		/// InvalidActiveXStateException.
		/// </summary>
		private Matrox.ActiveMIL.Calibration.ICalibrationControl ocx;
		private AxMCalibrationEventMulticaster eventMulticaster;
		private AxHost.ConnectionPointCookie cookie;

		public AxMCalibration() :
			base("a1592493-137d-11d3-aec0-006008ab3788")
		{
			SetAboutBoxDelegate(new AxHost.AboutBoxDelegate(this.AboutBox));
		}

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
				eventMulticaster = new AxMCalibrationEventMulticaster(this);
				cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(Matrox.ActiveMIL.Calibration.ICalibrationEvents));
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
				ocx = (Matrox.ActiveMIL.Calibration.ICalibrationControl) GetOcx();
			}
			catch (System.Exception)
			{
			}
		}

		#region _ICalibrationEvents_Event
		public  event EventHandler ResultsModified;

		internal void  RaiseOnResultsModified(object sender, System.EventArgs e)
		{
			if (ResultsModified != null)
				ResultsModified(sender, e);
		}
		#endregion
	}
}
