/*
 * Declares the managed COM interop surface for a code-reading component: three imported dual
 * interfaces and one enumeration of code types. Every member is an InternalCall with runtime code
 * type, so none has a C# body and the runtime forwards each call to the COM object. No member uses
 * PreserveSig, so a failed HRESULT comes back as an exception. The main interface hands out
 * collection and model objects through get-only properties such as CodeModels, whose Item and Find
 * return individual models. Because each interface is ComImport and dual, the order of its members
 * fixes its vtable slots and must not change.
 */
namespace Matrox.ActiveMIL.CodeReader
{

using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Collections;
using System.Reflection;
/// <summary>
/// TypeLibType 4160 combines the FDual and FDispatchable flags. Early-bound calls therefore go
/// through the vtable in declaration order, while the DispIds serve late-bound callers. Inserting,
/// removing or reordering any member shifts every later slot.
/// </summary>
[Guid("4E3CE01F-4DA0-4F3B-BF96-B715DFACE047"), ComImport, TypeLibType(4160)]
public interface ICodeReader
{
	/// <summary>
	/// MilID declares only a getter, so managed code can read it but not set it. TypeLibFunc 4
	/// marks it bindable, as on most scalar properties below.
	/// </summary>
	[DispId(1)]
	int MilID
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short)4), DispId(1)]
		get;
	}
	/// <summary>
	/// The setter half of the DispId 2 property is exposed as an ordinary method taking the string.
	/// It is declared before its getter overload so the put slot precedes the get slot. TypeLibFunc
	/// 1088 combines FHidden and FNonBrowsable.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short)1088), DispId(2)]
	void Name_Deprecated([In] [MarshalAs(UnmanagedType.BStr)] string retval);
	/// <summary>
	/// This overload shares DispId 2 with the method above, so both name one COM property. It
	/// returns the value as a BSTR, converted to a managed string.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2), TypeLibFunc((short)1088)]
	[return: MarshalAs(UnmanagedType.BStr)]
	string Name_Deprecated();
	[DispId(3)]
	bool AutomaticAllocation
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short)4), DispId(3)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short)4), DispId(3)]
		[param: In]
		set;
	}
	[DispId(4)]
	bool PropertyValidation
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short)4), DispId(4)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4), TypeLibFunc((short)4)]
		[param: In]
		set;
	}
	[DispId(5)]
	bool IsAllocated
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short)4), DispId(5)]
		get;
	}
	/// <summary>
	/// The owner system travels as an IDispatch pointer in both directions. The getter yields a
	/// runtime-callable wrapper typed only as object, so callers must cast or use late binding. The
	/// setter needs a value the marshaler can expose as IDispatch.
	/// </summary>
	[DispId(6)]
	object OwnerSystem
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6), TypeLibFunc((short)1024)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6), TypeLibFunc((short)1024)]
		[param: In, MarshalAs(UnmanagedType.IDispatch)]
		set;
	}
	[DispId(7)]
	string OwnerSystemName
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short)4), DispId(7)]
		[return: MarshalAs(UnmanagedType.BStr)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7), TypeLibFunc((short)4)]
		[param: In, MarshalAs(UnmanagedType.BStr)]
		set;
	}
	/// <summary>
	/// Image is marshaled as IDispatch like OwnerSystem. TypeLibFunc 1024 (FNonBrowsable) hides it
	/// from property browsers but not from code.
	/// </summary>
	[DispId(8)]
	object Image
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short)1024), DispId(8)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short)1024), DispId(8)]
		[param: In, MarshalAs(UnmanagedType.IDispatch)]
		set;
	}
	[DispId(9)]
	string ImageName
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(9), TypeLibFunc((short)4)]
		[return: MarshalAs(UnmanagedType.BStr)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(9), TypeLibFunc((short)4)]
		[param: In, MarshalAs(UnmanagedType.BStr)]
		set;
	}
	/// <summary>
	/// Results is read-only and comes back as a COM interface pointer wrapped in the managed
	/// CodeReaderResults type. Holding that reference keeps the underlying COM object alive until
	/// the wrapper is released.
	/// </summary>
	[DispId(10)]
	CodeReaderResults Results
	{
	    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short)1024), DispId(10)]
	    [return: MarshalAs(UnmanagedType.Interface)]
	get;
	}
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(11)]
	void Allocate();
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(12)]
	void Free();
	/// <summary>
	/// The return value is a VARIANT (UnmanagedType.Struct) surfaced as object, so its runtime type
	/// depends on the parameter asked for and callers must cast it. Control below sends its value
	/// the same way, keyed by the same constant type.
	/// </summary>
	[DispId(13)]
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Struct)]
	object Inquire([In] CodeReaderInquireAndControlConstants ParamToInquire);
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(14)]
	void Control([In] CodeReaderInquireAndControlConstants ControlType, [In] [MarshalAs(UnmanagedType.Struct)] object ControlValue);
	/// <summary>
	/// The default argument is compiled into each caller, so omitting it passes 268435456. Changing
	/// the default here does not affect already built callers until they are recompiled.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(15)]
	void Modified([In] int ModificationType = 268435456);
	/// <summary>
	/// ScriptText and Script carry TypeLibFunc 1088, which makes them hidden and non-browsable, yet
	/// both remain callable. Script is get-only and returns an IDispatch wrapper.
	/// </summary>
	[DispId(16)]
	string ScriptText
	{
		[DispId(16), TypeLibFunc((short)1088), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		get;
		[DispId(16), TypeLibFunc((short)1088), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[param: In, MarshalAs(UnmanagedType.BStr)]
		set;
	}
	[DispId(17)]
	object Script
	{
	    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short)1088), DispId(17)]
	    [return: MarshalAs(UnmanagedType.IDispatch)]
	get;
	}
	/// <summary>
	/// All four parameters are optional, with defaults baked into each call site. hWndParent is a
	/// 32-bit int, so a window handle held as IntPtr has to be converted before passing.
	/// </summary>
	[DispId(18)]
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
	void ShowPropertyPages([In] CodeReaderPropertyPagesConstants Pages = CodeReaderPropertyPagesConstants.crAllPropertyPages, [In] [MarshalAs(UnmanagedType.BStr)] string Caption = "", [In] int hWndParent = 0, [In] bool Reserved = true);
	/// <summary>
	/// TypeLibFunc 64 hides this method from browsers only. The property name goes in as a BSTR,
	/// and the answer comes back as a COM boolean converted to bool.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short)64), DispId(19)]
	bool CanChangePropertyNow([In] [MarshalAs(UnmanagedType.BStr)] string PropertyName);
	[DispId(20)]
	CodeReaderCodeModels CodeModels
	{
	    [DispId(20), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short)1024)]
	    [return: MarshalAs(UnmanagedType.Interface)]
	get;
	}
	[DispId(21)]
	int ImageThreshold
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(21), TypeLibFunc((short)4)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short)4), DispId(21)]
		[param: In]
		set;
	}
	[DispId(22)]
	int MinimumContrast
	{
		[DispId(22), TypeLibFunc((short)4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		get;
		[DispId(22), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short)4)]
		[param: In]
		set;
	}
	[DispId(23)]
	int ScanlineHeight
	{
		[DispId(23), TypeLibFunc((short)4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(23), TypeLibFunc((short)4)]
		[param: In]
		set;
	}
	[DispId(24)]
	int ScanlineStep
	{
		[DispId(24), TypeLibFunc((short)4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short)4), DispId(24)]
		[param: In]
		set;
	}
	[DispId(25)]
	bool SearchAngleModeEnabled
	{
		[DispId(25), TypeLibFunc((short)4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		get;
		[DispId(25), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short)4)]
		[param: In]
		set;
	}
	/// <summary>
	/// SearchRegion has no setter, so a different RegionOfInterest cannot be assigned through this
	/// interface. Callers work with the object the getter returns, as they also do for CodeModels
	/// and Aperture.
	/// </summary>
	[DispId(26)]
	RegionOfInterest SearchRegion
	{
	    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short)1024), DispId(26)]
	    [return: MarshalAs(UnmanagedType.Interface)]
	get;
	}
	[DispId(27)]
	CodeReaderSpeedConstants Speed
	{
		[DispId(27), TypeLibFunc((short)4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short)4), DispId(27)]
		[param: In]
		set;
	}
	/// <summary>
	/// StreamSize takes the same double Version argument that SaveStream accepts and returns the
	/// size as an int.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(28), TypeLibFunc((short)4)]
	int StreamSize([In] double Version);
	[DispId(29)]
	double Timeout
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short)4), DispId(29)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short)4), DispId(29)]
		[param: In]
		set;
	}
	[DispId(30)]
	int TotalNumberOfCodes
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short)4), DispId(30)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(30), TypeLibFunc((short)4)]
		[param: In]
		set;
	}
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(31)]
	void Load([In] [MarshalAs(UnmanagedType.BStr)] string FileName);
	/// <summary>
	/// The first argument is a VARIANT passed by ref in both directions. It can therefore carry
	/// either an array or a string, and the caller must pass a variable the component may overwrite
	/// on return.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(32)]
	void LoadStream([In] [Out] [MarshalAs(UnmanagedType.Struct)] ref object ArrayOfBytesOrFileName, [In] CodeReaderStreamTypeConstants StreamType);
	/// <summary>
	/// Read, StopRead and Verify return nothing to managed code. Any failure HRESULT from the
	/// component is raised as an exception at the call site, so callers wrap them in try/catch
	/// rather than checking a return value.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(33)]
	void Read();
	[DispId(34), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
	void Save([In] [MarshalAs(UnmanagedType.BStr)] string FileName);
	/// <summary>
	/// SaveStream uses the same in/out VARIANT pattern as LoadStream, plus a double Version.
	/// Because the argument is ref, whatever the component writes back replaces the caller's object
	/// reference.
	/// </summary>
	[DispId(35), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
	void SaveStream([In] [Out] [MarshalAs(UnmanagedType.Struct)] ref object ArrayOfBytesOrFileName, [In] CodeReaderStreamTypeConstants StreamType, [In] double Version);
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(36)]
	void StopRead();
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(37)]
	void Verify([In] [MarshalAs(UnmanagedType.BStr)] string StringToGrade);
	[DispId(38)]
	CodeReaderAperture Aperture
	{
	    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(38), TypeLibFunc((short)1024)]
	    [return: MarshalAs(UnmanagedType.Interface)]
	get;
	}
	[DispId(39)]
	int MinimumCalibratedReflectance
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(39), TypeLibFunc((short)4)]
		get;
		[DispId(39), TypeLibFunc((short)4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[param: In]
		set;
	}
	[DispId(40)]
	int MaximumCalibratedReflectance
	{
		[TypeLibFunc((short)4), DispId(40), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(40), TypeLibFunc((short)4)]
		[param: In]
		set;
	}
	[DispId(41)]
	double PixelSizeInMillimeters
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short)4), DispId(41)]
		get;
		[TypeLibFunc((short)4), DispId(41), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[param: In]
		set;
	}
	/// <summary>
	/// DispId -552 is the standard DISPID_ABOUTBOX, which lets containers find this method by
	/// number rather than by name.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-552)]
	void AboutBox();
}
/// <summary>
/// This is the dual interface for a single code model. Its DispIds start at 19, so late-bound
/// callers rely on those numbers, while early-bound callers rely on the five members' declaration
/// order.
/// </summary>
[Guid("7C2AD36D-E55E-4D4E-BD1A-BE80F7B78EA8"), ComImport, TypeLibType(4160)]
public interface ICodeReaderCodeModel
{
	/// <summary>
	/// X and Y are out parameters, so callers pass unassigned variables for the component to fill.
	/// If the call fails, the resulting exception skips any use of them.
	/// </summary>
	[DispId(19)]
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
	void CalculateCodeNumberOfCells([In] [MarshalAs(UnmanagedType.BStr)] string CodeString, out int X, out int Y);
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(20)]
	void CalculateCodeSize([In] [MarshalAs(UnmanagedType.BStr)] string CodeString, out int X, out int Y);
	/// <summary>
	/// Control and Inquire here take the same CodeReaderInquireAndControlConstants type as on
	/// ICodeReader, so one set of keys serves the reader and each of its models.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(21)]
	void Control([In] CodeReaderInquireAndControlConstants ControlType, [In] [MarshalAs(UnmanagedType.Struct)] object ControlValue);
	[DispId(22)]
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
	[return: MarshalAs(UnmanagedType.Struct)]
	object Inquire([In] CodeReaderInquireAndControlConstants ParamToInquire);
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(23)]
	void Write([In] [MarshalAs(UnmanagedType.BStr)] string CodeString);
}
/// <summary>
/// DefaultMember("Item") together with DispId 0 on Item makes Item the default member for
/// late-bound callers. Inheriting IEnumerable lets foreach walk the collection.
/// </summary>
[Guid("A128EBC8-76A4-45DD-8B18-BE02725D5A12"), ComImport, TypeLibType(4160), DefaultMember("Item")]
public interface ICodeReaderCodeModels : IEnumerable
{
	/// <summary>
	/// DispId -4 is DISPID_NEWENUM. The custom marshaler turns the IEnumVARIANT the component
	/// returns into a managed IEnumerator. The new modifier replaces the inherited declaration for
	/// callers using this interface type.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short)64), DispId(-4)]
	[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
	new IEnumerator GetEnumerator();
	/// <summary>
	/// Item returns a wrapped model interface. Index is passed unchanged to the component, which
	/// defines its base and valid range.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0)]
	[return: MarshalAs(UnmanagedType.Interface)]
	CodeReaderCodeModel Item([In] int Index);
	/// <summary>
	/// Add takes a single CodeReaderTypeConstants value and returns whatever int the component
	/// produces. The enum below lists the named values.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
	int Add([In] CodeReaderTypeConstants CodeType);
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
	void Remove([In] int Index);
	/// <summary>
	/// Find takes both a code type and an integer Instance and, like Item, returns a wrapped model
	/// interface.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
	[return: MarshalAs(UnmanagedType.Interface)]
	CodeReaderCodeModel Find([In] CodeReaderTypeConstants CodeType, [In] int Instance);
}
/// <summary>
/// These are the code types accepted by Add and Find. Every value except crTruncatedPDF417 is a
/// single power of two, from 1 (crCode39) up to 134217728 (crCode93). Declaration order does not
/// follow value order.
/// </summary>
public enum CodeReaderTypeConstants
{
	crBC412 = 64,
	crCodabar = 128,
	crCode39 = 1,
	crCode93 = 134217728,
	crCode128 = 32,
	crEAN8 = 4194304,
	crEAN13 = 4,
	crInterleaved25 = 16,
	crPharmaCode = 8192,
	crPlanet = 1024,
	crPostnet = 512,
	crRSSCode = 16384,
	crUPCA = 2048,
	crUPCE = 4096,
	crDataMatrix = 2,
	crMaxicode = 8,
	crMicroPDF417 = 8388608,
	crPDF417 = 256,
	crQRCode = 67108864,
	/// <summary>
	/// This is the only value that is not a single power of two. It shares its highest set bit with
	/// crCode93, so a bitwise test for crCode93 also matches it. Compare with == when exactly one
	/// type is meant.
	/// </summary>
	crTruncatedPDF417 = 134217733,
	crCompositeCode = 16777216
}
}
