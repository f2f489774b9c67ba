/*
 * Declares a single pattern-matching model as a dual COM interface: it can be saved to a file or
 * stream, exported to images, tuned through the Inquire and Control pair, preprocessed and drawn.
 * Values whose type depends on an argument cross as VARIANTs through MarshalAs Struct, while
 * images and graphic contexts cross as IDispatch.
 */
using System; 
using System.Runtime.CompilerServices; 
using System.Runtime.InteropServices; 

namespace Matrox.ActiveMIL.PatternMatching 
	{ 
	[ComImport, 
	Guid("00EE1ED2-FBDF-11D1-AE25-0020AFD7E8FE"), 
	TypeLibType((short)4160), 
	InterfaceType(ComInterfaceType.InterfaceIsDual)] 
	public interface IPatternMatchingModel 
		{ 
		// Methods: 
		[MethodImpl (MethodImplOptions.InternalCall)] 
		[DispId(18)] 
		void Save ([In, MarshalAs (UnmanagedType.BStr)]string FileName);
		
		[MethodImpl (MethodImplOptions.InternalCall)] 
		[DispId(19)] 
		[ TypeLibFunc ((short)64)] 
		void ExportImage ([In, MarshalAs (UnmanagedType.IDispatch)] object DestinationImage);

		[MethodImpl (MethodImplOptions.InternalCall)] 
		[DispId(20)] 
		[ TypeLibFunc ((short)64)] 
		void ExportDontCareImage ([ In, MarshalAs (UnmanagedType.IDispatch)] object DestinationImage, 
						[ In, Optional, DefaultParameterValue (0)] int PixelsValue,
						[ In, Optional, DefaultParameterValue (false)] bool ClearBackground);

		[MethodImpl (MethodImplOptions.InternalCall)] 
		[DispId(21)] 
		void ImportDontCareImage ([ In, MarshalAs (UnmanagedType.IDispatch)] object SourceImage, 
						[ In, Optional, DefaultParameterValue (0)] int PixelsValue,
						[ In, Optional, DefaultParameterValue (0)] int OffsetX,
						[ In, Optional, DefaultParameterValue (0)] int OffsetY);
		
		/// <summary>
		/// Inquire returns a VARIANT boxed as object, so the caller must cast it to whatever type
		/// the chosen constant yields. Control takes the same enum plus a VARIANT value, which
		/// makes the two a keyed get/set pair.
		/// </summary>
		[MethodImpl (MethodImplOptions.InternalCall)] 
		[DispId(22)] 
		[ return: MarshalAs (UnmanagedType.Struct)]
		object Inquire ([ In] PatInquireAndControlConstants ParamToInquire);

		[MethodImpl (MethodImplOptions.InternalCall)] 
		[DispId(23)] 
		void Control ([ In] PatInquireAndControlConstants ControlType, 
						[ In] [ MarshalAs (UnmanagedType.Struct)] object ControlValue);

		[MethodImpl (MethodImplOptions.InternalCall)] 
		[DispId(24)] 
		void Preprocess ();

		[MethodImpl (MethodImplOptions.InternalCall)] 
		[DispId(25)] 
		void Draw ([ In, MarshalAs (UnmanagedType.IDispatch)] object ImageOrGraphicContext, 
						[ In] PatDrawOperationConstants Operation);

		[MethodImpl (MethodImplOptions.InternalCall)] 
		[DispId(26)] 
		[ TypeLibFunc ((short)4)] 
		int StreamSize (double Version); 

		/// <summary>
		/// The first argument is ref and In/Out, so the VARIANT is marshaled to COM and back.
		/// Whatever the COM side leaves in it replaces the caller's object after the call.
		/// </summary>
		[MethodImpl (MethodImplOptions.InternalCall)] 
		[DispId(27)] 
		void SaveStream ([ In, Out, MarshalAs (UnmanagedType.Struct)] ref object ArrayOfBytesOrFileName, 
						[ In] PatStreamTypeConstants StreamType,
						[ In, Optional, DefaultParameterValue (268435456.0)] double Version);
		} 
    } 
