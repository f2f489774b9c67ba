/*
 * Declares managed wrappers for COM classes of the registration component, plus one error-code
 * enum. Each class is marked ComImport with a Guid, so constructing it with new asks COM to create
 * the object with that class identifier. Every extern InternalCall method has no managed body; the
 * runtime forwards each call to the matching member of the implemented interfaces. The element and
 * result collection classes expose an indexer at DispId 0 and enumeration at DispId -4, while
 * Control and Inquire exchange settings as VARIANT-marshaled objects keyed by
 * RegInquireAndControlConstants. No managed fields are declared, so all state lives in the COM
 * objects.
 */
using System.Reflection;

[assembly: AssemblyVersion("9.1.0.0")]

namespace Matrox.ActiveMIL.Registration
{
	using System;
	using System.Collections;
	using System.Reflection;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	
	#region RegistrationElementTargetClass
	
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("5fc43145-560e-11da-9bc5-00123f70602d")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class RegistrationElementTargetClass : 
		IRegistrationElementTarget, 
		RegistrationElementTarget
	{
		/// <summary>
		/// SourceRegistrationControlOrResults is marshaled as IDispatch, so any COM-visible object
		/// can be passed and the COM side decides whether it is acceptable. A caller that omits
		/// TargetElementIndex sends the literal 268435456 as its value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4)]
		public virtual extern void Copy(
			[In] [MarshalAs(UnmanagedType.IDispatch)] object SourceRegistrationControlOrResults, 
			[In] bool CopyCoordinateSystem, 
			[In] int SourceElementIndex, 
			[In] int TargetElementIndex = 268435456);
	}
	
	#endregion RegistrationElementTargetClass
	
	#region RegistrationElementTargetWarpParametersClass
	
	[ComImport]
	[Guid("5fc4314b-560e-11da-9bc5-00123f70602d")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	public class RegistrationElementTargetWarpParametersClass : 
		IRegistrationElementTargetWarpParameters, 
		RegistrationElementTargetWarpParameters
	{
		/// <summary>
		/// This setter and the getter below share DispId 1, following the COM rule that a
		/// property's put and get accessors use one dispatch identifier; X and Y pick the
		/// coefficient and newValue is written there.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FBindable)]
		[DispId(1)]
		public virtual extern void Coefficients([In] int X, [In] int Y, [In] float newValue);
		
		/// <summary>
		/// Reads come back as float, while the transform methods below take double arguments.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FBindable)]
		[DispId(1)]
		public virtual extern float Coefficients([In] int X, [In] int Y);
		
		/// <summary>
		/// This method and the four transform methods after it take no X or Y index, unlike
		/// Coefficients, so none of them can target a single cell.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4)]
		public virtual extern void ResetCoefficients();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(5)]
		public virtual extern void RotateCoefficients([In] double Angle);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(6)]
		public virtual extern void ScaleCoefficients([In] double ScaleFactorX, [In] double ScaleFactorY);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(7)]
		public virtual extern void ShearCoefficients([In] double ShearingFactorX, [In] double ShearingFactorY);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(8)]
		public virtual extern void TranslateCoefficients([In] double DisplacementX, [In] double DisplacementY);
	}
	
	#endregion RegistrationElementTargetWarpParametersClass
	
	#region RegistrationElementsClass
	
	/// <summary>
	/// DefaultMemberAttribute names Item as the default member, matching DispId 0 on Item below,
	/// and IEnumerable lets foreach walk the elements through GetEnumerator.
	/// </summary>
	[ComImport]
	[DefaultMemberAttribute("Item")]
	[Guid("5fc43141-560e-11da-9bc5-00123f70602d")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	public class RegistrationElementsClass : 
		IRegistrationElements, 
		RegistrationElements, 
		IEnumerable
	{
		/// <summary>
		/// DispId -4 is the standard COM new-enumerator identifier. The custom marshaler wraps the
		/// returned IEnumVARIANT as a managed IEnumerator, and FHidden keeps the member out of
		/// type-library browsers.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(-4)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public virtual extern IEnumerator GetEnumerator();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern RegistrationElement Item([In] int Index);
		
		/// <summary>
		/// Add returns an int, whereas AddMultiple returns nothing, so only the single-element add
		/// hands a value back.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		public virtual extern int Add();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		public virtual extern void AddMultiple([In] int NumberOfElements);
		
		/// <summary>
		/// ControlValue is marshaled as a VARIANT, so its managed type has to be convertible to
		/// one; Inquire returns its value in the same VARIANT form.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4)]
		public virtual extern void Control([In] RegInquireAndControlConstants ControlType, [In] [MarshalAs(UnmanagedType.Struct)] object ControlValue);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(5)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object Inquire([In] RegInquireAndControlConstants ParamToInquire);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(6)]
		public virtual extern void Remove([In] int Index);
	}
	
	#endregion RegistrationElementsClass
	
	#region RegistrationErrorConstants enum
	
	/// <summary>
	/// The codes run one by one from 1001 to 1009 above the base value 1000, so an added code would
	/// take 1010 to keep the sequence unbroken.
	/// </summary>
	public enum RegistrationErrorConstants
	{
		/// <summary>
		/// Lowest value of the range; the err-prefixed codes follow it in steps of one.
		/// </summary>
		_errBeginningOfRegistrationErrorCodes = 1000,
		
		errAddElements = 1001,
		
		errInvalidConvertCoordinateArray = 1002,
		
		errInvalidConvertCoordinateArraySize = 1003,
		
		errConvertCoordinateArrayEmpty = 1004,
		
		errCopyInvalidCoordinateSystemParameter = 1005,
		
		errCopyInvalidControlOrResult = 1006,
		
		errControlOrResultsNotAllocated = 1007,
		
		errCopyInvalidSourceElementIndex = 1008,
		
		errCopyInvalidTargetElementIndex = 1009,
	}
	
	#endregion RegistrationErrorConstants enum
	
	#region RegistrationResultClass
	
	/// <summary>
	/// TransformationMatrix and ReverseTransformationMatrix are read-only indexed accessors that
	/// return one float per X, Y pair; no setter is declared for either.
	/// </summary>
	[ComImport]
	[Guid("5fc43151-560e-11da-9bc5-00123f70602d")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	public class RegistrationResultClass : 
		IRegistrationResult, 
		RegistrationResult
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FBindable)]
		[DispId(2)]
		public virtual extern float ReverseTransformationMatrix([In] int X, [In] int Y);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(6)]
		[TypeLibFunc(TypeLibFuncFlags.FBindable)]
		public virtual extern float TransformationMatrix([In] int X, [In] int Y);
		
		/// <summary>
		/// Takes RegDrawResultOperationConstants, a different enum from the
		/// RegDrawResultsOperationConstants used by the collection's Draw.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(15)]
		public virtual extern void Draw([In] [MarshalAs(UnmanagedType.IDispatch)] object ImageOrGraphicContext, [In] RegDrawResultOperationConstants Operation);
	}
	
	#endregion RegistrationResultClass
	
	#region RegistrationResultsClass
	
	/// <summary>
	/// Follows the same collection pattern as RegistrationElementsClass, with Item at DispId 0 and
	/// enumeration at DispId -4, but yields RegistrationResult items and adds drawing, file and
	/// stream persistence.
	/// </summary>
	[ComImport]
	[Guid("5fc4313b-560e-11da-9bc5-00123f70602d")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[DefaultMemberAttribute("Item")]
	[ClassInterface(ClassInterfaceType.None)]
	public class RegistrationResultsClass : 
		IRegistrationResults, 
		RegistrationResults, 
		IEnumerable
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(-4)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public virtual extern IEnumerator GetEnumerator();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern RegistrationResult Item([In] int Index);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(7)]
		public virtual extern void Draw([In] [MarshalAs(UnmanagedType.IDispatch)] object ImageOrGraphicContext, [In] RegDrawResultsOperationConstants Operation);
		
		/// <summary>
		/// UserArray is passed by reference as a VARIANT, so the COM side can fill or replace the
		/// caller's variable; ResultType selects what is written into it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(8)]
		public virtual extern void Get([In] RegResultTypeConstants ResultType, [In] [Out] [MarshalAs(UnmanagedType.Struct)] ref object UserArray);
		
		/// <summary>
		/// FileName is marshaled as a BSTR; Save below uses the same form.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(9)]
		public virtual extern void Load([In] [MarshalAs(UnmanagedType.BStr)] string FileName);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(10)]
		public virtual extern void Save([In] [MarshalAs(UnmanagedType.BStr)] string FileName);
		
		/// <summary>
		/// ArrayOfBytesOrFileName is an in/out VARIANT, and StreamType tells the COM side how to
		/// read it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(11)]
		public virtual extern void LoadStream([In] [Out] [MarshalAs(UnmanagedType.Struct)] ref object ArrayOfBytesOrFileName, [In] RegStreamTypeConstants StreamType);
		
		/// <summary>
		/// The by-reference VARIANT lets a produced byte array come back in the caller's variable;
		/// Version is passed as a double.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(12)]
		public virtual extern void SaveStream([In] [Out] [MarshalAs(UnmanagedType.Struct)] ref object ArrayOfBytesOrFileName, [In] RegStreamTypeConstants StreamType, [In] double Version);
		
		/// <summary>
		/// Takes the same double Version parameter that SaveStream accepts.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FBindable)]
		[DispId(13)]
		public virtual extern int StreamSize([In] double Version);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(14)]
		public virtual extern void Control([In] RegInquireAndControlConstants ControlType, [In] [MarshalAs(UnmanagedType.Struct)] object ControlValue);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(15)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object Inquire([In] RegInquireAndControlConstants ParamToInquire);
	}
	
	#endregion RegistrationResultsClass
}
