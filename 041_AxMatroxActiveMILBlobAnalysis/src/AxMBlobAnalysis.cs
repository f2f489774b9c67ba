/*
 * Hosts the blob analysis ActiveX control on a Windows Forms AxHost. AttachInterfaces stores the
 * created control in ocx; CreateSink then advises an AxMBlobAnalysisEventMulticaster on its
 * IBlobAnalysisEvents connection point and keeps the cookie, which DetachSink disconnects. The
 * multicaster hands events back through RaiseOnResultsModified.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using AxHost = System.Windows.Forms.AxHost;
using Matrox.ActiveMIL.BlobAnalysis;
namespace AxMatrox.ActiveMIL.BlobAnalysis
{
	/// <summary>
	/// AxMBlobAnalysis Class: hosts the blob analysis control; ResultsModified reaches handlers through
	/// AxMBlobAnalysisEventMulticaster.
	/// </summary>
	[DefaultEvent("ResultsModified")]
	[AxHost.ClsidAttribute("{154919d6-a7da-11d1-9f0c-00608cc9f9fb}")]
	[DesignTimeVisibleAttribute(true)]
	public class AxMBlobAnalysis : AxHost
	{
		/// <summary>
		/// Null until AttachInterfaces succeeds; every member below then throws
		/// InvalidActiveXStateException.
		/// </summary>
		private Matrox.ActiveMIL.BlobAnalysis.IBlobAnalysisControl ocx;
		private AxMBlobAnalysisEventMulticaster eventMulticaster;
		private AxHost.ConnectionPointCookie cookie;

		public AxMBlobAnalysis() :
			base("154919d6-a7da-11d1-9f0c-00608cc9f9fb")
		{
			// Lets AxHost call AboutBox when the host asks to show the control's about box.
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
				eventMulticaster = new AxMBlobAnalysisEventMulticaster(this);
				// This uses ocx, so AttachInterfaces must have set it first; any failure is
				// swallowed and leaves cookie unset, so no events arrive.
				cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(Matrox.ActiveMIL.BlobAnalysis.IBlobAnalysisEvents));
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
				ocx = (Matrox.ActiveMIL.BlobAnalysis.IBlobAnalysisControl) GetOcx();
			}
			catch (System.Exception)
			{
			}
		}

		#region _IBlobAnalysisEvents_Event
		public  event EventHandler ResultsModified;

		internal void  RaiseOnResultsModified(object sender, System.EventArgs e)
		{
			// The check avoids invoking a null delegate when no handler is attached.
			if (ResultsModified != null)
				ResultsModified(sender, e);
		}
		#endregion
	}
}
