/*
 * Bridges the component's ResultsModified COM event to .NET handlers. The first subscription looks
 * up the connection point, and each add registers its own sink with Advise and keeps the cookie.
 * Removing the last handler releases the connection point, so a later add starts over. The list
 * and the connection point are only touched under lock(this).
 */
namespace Matrox.ActiveMIL.EdgeFinder
{
	using System;
	using System.Reflection;
	using System.Runtime.InteropServices;
	using System.Collections;
	
	internal sealed partial class IEdgeFinderEvents_EventProvider : IEdgeFinderEvents_Event, IDisposable
	{
		private void Init()
		{
			System.Runtime.InteropServices.UCOMIConnectionPoint tmpConnectionPoint = null;
			// The interface id of the event interface whose connection point is requested.
			Guid tmpIID = new Guid(new byte[] {
			0x7D, 0x02, 0xC9, 0x3A, 
			0xE9, 0xC4, 0x13, 0x41, 
			0x86, 0x5E, 0x0E, 0x54, 
			0x3B, 0xE6, 0x2C, 0x3B});
			m_ConnectionPointContainer.FindConnectionPoint(ref tmpIID, out tmpConnectionPoint);
			m_ConnectionPoint = (UCOMIConnectionPoint) tmpConnectionPoint;
			m_aEventSinkHelpers = new ArrayList();
		}
		
		public event IEdgeFinderEvents_ResultsModifiedEventHandler ResultsModified
		{
			add {
				lock(this) {
					if (m_ConnectionPoint == null) {
						Init();
					}
					// Each handler gets its own sink, so adding the same handler twice advises
					// twice and it runs twice per event.
					IEdgeFinderEvents_SinkHelper tmpSinkHelper = new IEdgeFinderEvents_SinkHelper();
					int tmpCookie = 0;
					m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
					tmpSinkHelper.m_dwCookie = tmpCookie;
					tmpSinkHelper.m_ResultsModifiedDelegate = value;
					m_aEventSinkHelpers.Add(tmpSinkHelper);
				}
			}
			remove {
				lock(this) {
					int tmpCount = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
					for (int tmpIndex = 0; tmpIndex < tmpCount; ++tmpIndex) {
						IEdgeFinderEvents_SinkHelper tmpSinkHelper = (IEdgeFinderEvents_SinkHelper) m_aEventSinkHelpers[tmpIndex];
						// Only the first matching sink is removed, so one remove undoes one add;
						// an unknown handler changes nothing.
						if (tmpSinkHelper.m_ResultsModifiedDelegate != null && tmpSinkHelper.m_ResultsModifiedDelegate.Equals(value)) {
							m_aEventSinkHelpers.RemoveAt(tmpIndex);
							m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
							// tmpCount was read before RemoveAt, so a value of 1 or less means the
							// list is now empty.
							if (tmpCount <= 1) {
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}
		
		/// <summary>
		/// The cast throws InvalidCastException if the object is not a connection point container.
		/// </summary>
		public IEdgeFinderEvents_EventProvider(Object connectionPointContainer)
		{
			m_ConnectionPointContainer = (UCOMIConnectionPointContainer) connectionPointContainer;
		}
		
		public void Dispose() {
			// Runs the type's Finalize through reflection, then SuppressFinalize stops the
			// collector from finalizing again.
			GetType().GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
			GC.SuppressFinalize(this);
		}
		
		private System.Runtime.InteropServices.UCOMIConnectionPointContainer m_ConnectionPointContainer;
		private ArrayList m_aEventSinkHelpers;
		private System.Runtime.InteropServices.UCOMIConnectionPoint m_ConnectionPoint;
	}
}
