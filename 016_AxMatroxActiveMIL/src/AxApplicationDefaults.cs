using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using AxHost = System.Windows.Forms.AxHost;
using Matrox.ActiveMIL;
namespace AxMatrox.ActiveMIL
{
	/// <summary>
	/// AxApplicationDefaults Class: hosts the application defaults control. The add-in finds it on
	/// a form by name and brackets the creation of the companion controls with CreationBeginning
	/// and CreationComplete. Its event interface declares no event, so no sink is connected.
	/// </summary>
	[AxHost.ClsidAttribute("{e1208dea-a783-11d0-9161-00a024d24992}")]
	[DesignTimeVisibleAttribute(true)]
	public class AxApplicationDefaults : AxHost
	{
		/// <summary>
		/// Null until AttachInterfaces succeeds; every member below then throws
		/// InvalidActiveXStateException.
		/// </summary>
		private Matrox.ActiveMIL.IApplicationDefaultsControl ocx;

		public AxApplicationDefaults() :
			base("e1208dea-a783-11d0-9161-00a024d24992")
		{
			SetAboutBoxDelegate(new AxHost.AboutBoxDelegate(this.AboutBox));
		}

		#region Methods
		public virtual  void  CreationBeginning()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("CreationBeginning", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.CreationBeginning();
		}

		public virtual  void  CreationComplete()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("CreationComplete", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.CreationComplete();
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

		protected override  void  AttachInterfaces()
		{
			try
			{
				ocx = (Matrox.ActiveMIL.IApplicationDefaultsControl) GetOcx();
			}
			catch (System.Exception)
			{
			}
		}
	}
}
