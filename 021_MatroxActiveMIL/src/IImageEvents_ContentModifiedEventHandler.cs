/*
 * A delegate whose parameters mirror IImageEvents.ContentModified, hidden from COM.
 */
using System.Runtime.InteropServices;

namespace Matrox.ActiveMIL
{
	[ComVisible(false)]
	public delegate void IImageEvents_ContentModifiedEventHandler(int OffsetX, int OffsetY, int SizeX, int SizeY);
}
