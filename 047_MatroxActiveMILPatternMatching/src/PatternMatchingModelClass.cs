/*
 * Wraps a creatable COM class whose methods have no managed body: each extern InternalCall method
 * is forwarded by the runtime to the backing COM object, and its arguments are converted as their
 * MarshalAs attributes direct. No class interface is generated, so the members are reached through
 * the implemented interfaces, and each DispId is the number that late-bound callers dispatch on.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace Matrox.ActiveMIL.PatternMatching
{
	[Guid("00EE1ED4-FBDF-11D1-AE25-0020AFD7E8FE")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class PatternMatchingModelClass : IPatternMatchingModel, PatternMatchingModel
	{
		[DispId(18)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In, MarshalAs(UnmanagedType.BStr)] string FileName);

		[DispId(19)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc((short)64)]
		public virtual extern void ExportImage([In, MarshalAs(UnmanagedType.IDispatch)] object DestinationImage);

		/// <summary>
		/// Omitted trailing arguments take these defaults, 0 and false, which the C# compiler
		/// inserts at each call site.
		/// </summary>
		[DispId(20)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc((short)64)]
		public virtual extern void ExportDontCareImage([In, MarshalAs(UnmanagedType.IDispatch)] object DestinationImage, [In] int PixelsValue = 0, [In] bool ClearBackground = false);
		
		[DispId(21)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ImportDontCareImage([In, MarshalAs(UnmanagedType.IDispatch)] object SourceImage, [In]int PixelsValue = 0, [In]int OffsetX = 0, [In]int OffsetY = 0);

		/// <summary>
		/// The VARIANT result arrives as object, so callers must cast it to whatever type the COM
		/// side returns.
		/// </summary>
		[DispId(22)]
		[return: MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern object Inquire([In]PatInquireAndControlConstants ParamToInquire);

		[DispId(23)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Control([In]PatInquireAndControlConstants ControlType, [In, MarshalAs(UnmanagedType.Struct)] object ControlValue);

		[DispId(24)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Preprocess();

		[DispId(25)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Draw([In, MarshalAs(UnmanagedType.IDispatch)] object ImageOrGraphicContext, [In]PatDrawOperationConstants Operation);

		[DispId(26)]
		[TypeLibFunc((short)4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int StreamSize(double Version);

		/// <summary>
		/// The VARIANT in ArrayOfBytesOrFileName is copied back after the call, so the caller sees
		/// any value the COM side left there.
		/// </summary>
		[DispId(27)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SaveStream([In, Out, MarshalAs(UnmanagedType.Struct)] ref object ArrayOfBytesOrFileName, [In]PatStreamTypeConstants StreamType, [In]double Version = 2.68435456E+08);
	}
}
