/*
 * Declares the dispatch-only event interface on which the image object reports a changed region as
 * offset and size; callbacks arrive by DispId, not by vtable slot.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Matrox.ActiveMIL
{
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[Guid("03985967-6B33-11D0-AB4A-00608CC9CA57")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[ComImport]
	public interface IImageEvents
	{
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(1)]
		void ContentModified(int OffsetX, int OffsetY, int SizeX, int SizeY);
	}
}
