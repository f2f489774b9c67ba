/*
 * Declares the dual COM interface of a lookup-table object. Three Generate methods fill the
 * entries between StartIndex and EndIndex from a ramp, a function or a color. Get and Put move
 * entries to and from user arrays, and Save writes the table to a named file.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Matrox.ActiveMIL
{
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[Guid("D4254B54-FAEE-11D1-9A32-00A024D24BF2")]
	[ComImport]
	public interface ILUT
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(6)]
		void GenerateRamp([In] int StartIndex, [In] double StartValue, [In] int EndIndex, [In] double EndValue);

		/// <summary>
		/// Defaults a=1.0, b=1.0 and c=0.0 are compiled into callers and sent whenever those
		/// arguments are omitted.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(7)]
		void GenerateFunction([In] LUTFunctionConstants Func, [In] int StartIndex, [In] double StartValueX, [In] int EndIndex, [In] double a = 1.0, [In] double b = 1.0, [In] double c = 0.0);

		/// <summary>
		/// The OLE_COLOR alias only records the type-library name for tools; the value crosses as a
		/// 32-bit unsigned integer.
		/// </summary>
		[DispId(8)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GenerateColor([In] int StartIndex, [In] int EndIndex, [In][ComAliasName("stdole.OLE_COLOR")] uint Color);

		/// <summary>
		/// As with the image Get, UserArray is in/out by reference and may come back as a different
		/// array.
		/// </summary>
		[DispId(9)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Get([In][Out][MarshalAs(UnmanagedType.Struct)] ref object UserArray, [In] LUTBandConstants Band = LUTBandConstants.lutAllBands, [In] int Offset = 0, [In] int Size = -1);

		[DispId(10)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Put([In][MarshalAs(UnmanagedType.Struct)] object UserArray, [In] LUTBandConstants Band = LUTBandConstants.lutAllBands, [In] int Offset = 0, [In] int Size = -1);

		[DispId(13)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Save([In][MarshalAs(UnmanagedType.BStr)] string FileName);
	}
}
