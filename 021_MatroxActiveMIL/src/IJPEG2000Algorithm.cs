/*
 * Declares the dual COM interface for per-band settings named for JPEG2000 coding. Each member
 * takes an ImBandConstants band, so a value is read or written for one band at a time.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Matrox.ActiveMIL
{
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[Guid("905C8789-9067-4E15-89D7-A820D24A52C8")]
	[ComImport]
	public interface IJPEG2000Algorithm
	{
		/// <summary>
		/// The two DecompositionLevel methods share DispId 1 as the put and get of one indexed
		/// property. QFactor and Quantization follow the same pattern, while NumberOfSubband has
		/// only a getter.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FBindable)]
		[DispId(1)]
		void DecompositionLevel([In] ImBandConstants Band, [In] int retval);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FBindable)]
		[DispId(1)]
		int DecompositionLevel([In] ImBandConstants Band);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		[TypeLibFunc(TypeLibFuncFlags.FBindable)]
		int NumberOfSubband([In] ImBandConstants Band);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		[TypeLibFunc(TypeLibFuncFlags.FBindable)]
		void QFactor([In] ImBandConstants Band, [In] int retval);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FBindable)]
		[DispId(3)]
		int QFactor([In] ImBandConstants Band);

		/// <summary>
		/// Quantization passes its value as a VARIANT, so it can carry an array or another value
		/// rather than a single int.
		/// </summary>
		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FBindable)]
		void Quantization([In] ImBandConstants Band, [In][MarshalAs(UnmanagedType.Struct)] object retval);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4)]
		[TypeLibFunc(TypeLibFuncFlags.FBindable)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object Quantization([In] ImBandConstants Band);
	}
}
