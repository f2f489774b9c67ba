/*
 * Declares the managed COM interop contract for a StringReader control. The main control interface
 * covers allocation (Allocate, Free, IsAllocated), read parameters, the input image and owner
 * system (set as IDispatch objects or by name), file and stream persistence, and the preprocess
 * and read operations. Sub-objects such as Results, Fonts, StringModels, StringExpert and Fontless
 * are handed back as interface pointers. A separate dispatch-only interface delivers
 * ResultsModified by dispatch ID, and the delegate matches its shape for managed handlers. No
 * member has a managed body, so slot order, dispatch IDs and marshalling attributes together are
 * the whole contract with the COM object.
 */
namespace Matrox.ActiveMIL.StringReader
{
	using System;
	using System.Runtime.InteropServices;
	
	
	/// <summary>
	/// Defines the methods you can use to control various aspects of this specific 
	/// StringReader control instance.
	/// </summary>
	[ComImport]
	[Guid("A34D7C40-1E12-11D9-A9DF-000E7F6DB861")]
	[TypeLibType(4176)]
	public interface IStringReaderControl : IStringReader
	{	
		/// <summary>
		/// Read-only integer property. Because only a getter is declared, it takes a single slot,
		/// and the next member's slot follows directly after it.
		/// </summary>
		int MilID
		{
		    // InternalCall with no body means the runtime supplies the accessor. On this ComImport
		    // interface, a call is forwarded to the COM object's matching slot, so there is no
		    // managed implementation to step into.
		    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		    [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
		    get;
		}

		/// <summary>
		/// Name property.
		/// </summary>
		[DispId(2)]
		[TypeLibFunc(1088)]
		void Name_Deprecated([In, MarshalAs(UnmanagedType.BStr)] System.String name);
		
		/// <summary>
		/// This overload returns the name as a BSTR and shares dispatch ID 2 with the string-taking
		/// overload above it. Late-bound callers reach both through that one ID, while early-bound
		/// calls use two separate slots in declaration order, so neither overload may be moved.
		/// </summary>
		[TypeLibFunc(1088)]
		[DispId(2)]
		[return: MarshalAs(UnmanagedType.BStr)]
		System.String Name_Deprecated();

		/// <summary>
		/// Read/write property: the getter and setter occupy two consecutive slots in the order
		/// written, get first. Swapping them or inserting a member between them would send each
		/// call to the wrong slot.
		/// </summary>
		bool AutomaticAllocation
		{
		    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		    [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
		    get;
		    // [In] on the setter's value marshals it only into the call. Nothing the COM object
		    // does to it is copied back to the caller.
		    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		    [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
		    [param: System.Runtime.InteropServices.InAttribute()]
		    set;
		}

		/// <summary>
		/// A plain bool in a COM interface signature is marshalled by default as a VARIANT_BOOL,
		/// with -1 for true and 0 for false, in both directions.
		/// </summary>
		bool PropertyValidation
		{
		    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		    [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
		    get;
		    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		    [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
		    [param: System.Runtime.InteropServices.InAttribute()]
		    set;
		}

		/// <summary>
		/// Read-only flag. Managed code cannot set it and can only observe what the COM object
		/// reports, for example before and after calling Allocate or Free.
		/// </summary>
		bool IsAllocated
		{
		    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		    [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
		    get;
		}

		/// <summary>
		/// Object-typed property marshalled as an IDispatch pointer on both get and set, so reads
		/// and writes use the same pointer form. Assigning null passes a null pointer.
		/// </summary>
		object OwnerSystem
		{
		    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		    [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1024)))]
		    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
		    get;
		    // The setter repeats the IDispatch marshalling separately from the getter. Each
		    // accessor's attributes apply only to that accessor, so changing one leaves the
		    // other's marshalling as it was.
		    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		    [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1024)))]
		    [param: System.Runtime.InteropServices.InAttribute()]
		    [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
		    set;
		}

		/// <summary>
		/// String counterpart of OwnerSystem, passed as a BSTR in both directions. A null string
		/// crosses as a null BSTR, which is not the same as an empty one.
		/// </summary>
		string OwnerSystemName
		{
		    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		    [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
		    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		    get;
		    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		    [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
		    [param: System.Runtime.InteropServices.InAttribute()]
		    [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		    set;
		}

		/// <summary>
		/// The input image, marshalled as an IDispatch pointer like OwnerSystem. The returned
		/// object is a runtime-callable wrapper, so holding it keeps the underlying COM object
		/// alive until the wrapper is released.
		/// </summary>
		object Image
		{
		    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		    [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1024)))]
		    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
		    get;
		    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		    [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1024)))]
		    [param: System.Runtime.InteropServices.InAttribute()]
		    [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
		    set;
		}

		/// <summary>
		/// String form of the image reference, passed as a BSTR. Like OwnerSystemName, it sits
		/// beside its object-typed property as a separate pair of slots.
		/// </summary>
		string ImageName
		{
		    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		    [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
		    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		    get;
		    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		    [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
		    [param: System.Runtime.InteropServices.InAttribute()]
		    [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		    set;
		}

		/// <summary>
		/// Read-only accessor for the results sub-object. Interface marshalling returns the pointer
		/// for the declared type rather than an IDispatch, so early-bound calls on the result use
		/// that type's slots.
		/// </summary>
		Matrox.ActiveMIL.StringReader.StringReaderResults Results
		{
		    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		    [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1024)))]
		    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		    get;
		}
	
		/// <summary>
		/// Allocate method.
		/// </summary>
		[DispId(11)]
		void Allocate();
	
		/// <summary>
		/// Free method.
		/// </summary>
		[DispId(12)]
		void Free();
	
		/// <summary>
		/// Inquire method.
		/// </summary>
		[DispId(13)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object Inquire([In] StrInquireAndControlConstants paramToInquire);
	
		/// <summary>
		/// Control method.
		/// </summary>
		[DispId(14)]
		void Control([In] StrInquireAndControlConstants controlType, [In, MarshalAs(UnmanagedType.Struct)] object controlValue);
	
		/// <summary>
		/// Modified method.
		/// </summary>
		[DispId(15)]
		void Modified([In] int modificationType = 268435456);

		/// <summary>
		/// Read/write BSTR property whose accessors carry function flag 1088 rather than the 4 used
		/// on most properties here. The flag value is set per accessor, so both must change
		/// together to stay consistent.
		/// </summary>
		string ScriptText
		{
		    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		    [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1088)))]
		    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		    get;
		    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		    [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1088)))]
		    [param: System.Runtime.InteropServices.InAttribute()]
		    [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		    set;
		}

		/// <summary>
		/// Read-only, returned as an IDispatch pointer. Unless it is cast to a known interface,
		/// members of the returned object are reachable only by late binding.
		/// </summary>
		object Script
		{
		    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		    [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1088)))]
		    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
		    get;
		}
	
		/// <summary>
		/// ShowPropertyPages method.
		/// </summary>
		[DispId(18)]
		void ShowPropertyPages([In] StrPropertyPagesConstants pages = StrPropertyPagesConstants.strAllPropertyPages, [In, MarshalAs(UnmanagedType.BStr)] System.String caption = "", [In] int hWndParent = 0, [In] bool reserved = true);
	
		/// <summary>
		/// CanChangePropertyNow method.
		/// </summary>
		[TypeLibFunc(64)]
		[DispId(19)]
		bool CanChangePropertyNow([In, MarshalAs(UnmanagedType.BStr)] System.String propertyName);

		/// <summary>
		/// Enum-typed property that crosses as its underlying integer. Any integer cast to the enum
		/// type reaches the COM object unchecked by managed code, not only the named members.
		/// </summary>
		Matrox.ActiveMIL.StringReader.StrCharacterEncodingTypeConstants CharacterEncodingType
		{
		    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		    [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
		    get;
		    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		    [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
		    [param: System.Runtime.InteropServices.InAttribute()]
		    set;
		}

		/// <summary>
		/// Read-only fonts collection, returned as an interface pointer. Each read may return a
		/// wrapper around the same or a new COM object, depending on what the object hands back.
		/// </summary>
		Matrox.ActiveMIL.StringReader.StringReaderFonts Fonts
		{
		    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		    [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1024)))]
		    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		    get;
		}

		/// <summary>
		/// Read-only string-models sub-object, returned by interface marshalling in the same way as
		/// Fonts and Results.
		/// </summary>
		Matrox.ActiveMIL.StringReader.StringReaderStringModels StringModels
		{
		    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		    [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1024)))]
		    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		    get;
		}

		/// <summary>
		/// Enum-typed read/write property. As with CharacterEncodingType, only the integer value is
		/// passed, with no range check on the managed side.
		/// </summary>
		Matrox.ActiveMIL.StringReader.StrStringReaderTypeConstants StringReaderType
		{
		    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		    [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
		    get;
		    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		    [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
		    [param: System.Runtime.InteropServices.InAttribute()]
		    set;
		}

		/// <summary>
		/// Read-only flag reflecting preprocessing state, which Preprocess and UndoPreprocessing
		/// below act on. Managed code cannot assign it.
		/// </summary>
		bool IsPreprocessed
		{
		    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		    [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
		    get;
		}

		/// <summary>
		/// Read-only integer width paired with LastDrawSizeY. The two are separate calls, so
		/// reading both gives values from two moments, with anything done between the reads able to
		/// change the second.
		/// </summary>
		int LastDrawSizeX
		{
		    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		    [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
		    get;
		}

		int LastDrawSizeY
		{
		    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		    [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
		    get;
		}

		/// <summary>
		/// Plain 32-bit integer passed by value in both directions. Any int, including negatives,
		/// is forwarded as is.
		/// </summary>
		int MinimumContrast
		{
		    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		    [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
		    get;
		    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		    [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
		    [param: System.Runtime.InteropServices.InAttribute()]
		    set;
		}

		/// <summary>
		/// Read-only counter. Modified below takes an int argument, and a caller that omits it gets
		/// the default value compiled into the call site.
		/// </summary>
		int ModificationCount
		{
		    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		    [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
		    get;
		}

		/// <summary>
		/// Enum-typed read/write property passed as its integer value.
		/// </summary>
		Matrox.ActiveMIL.StringReader.StrSpeedConstants Speed
		{
		    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		    [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
		    get;
		    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		    [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
		    [param: System.Runtime.InteropServices.InAttribute()]
		    set;
		}
	
		/// <summary>
		/// StreamSize method.
		/// </summary>
		[TypeLibFunc(4)]
		[DispId(30)]
		int StreamSize([In] double version);

		/// <summary>
		/// Floating-point property passed as a plain double, with no managed range check.
		/// </summary>
		double Timeout
		{
		    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		    [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
		    get;
		    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		    [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
		    [param: System.Runtime.InteropServices.InAttribute()]
		    set;
		}
	
		/// <summary>
		/// Load method.
		/// </summary>
		[DispId(32)]
		void Load([In, MarshalAs(UnmanagedType.BStr)] System.String fileName);
	
		/// <summary>
		/// Save method.
		/// </summary>
		[DispId(33)]
		void Save([In, MarshalAs(UnmanagedType.BStr)] System.String fileName);
	
		/// <summary>
		/// LoadStream method.
		/// </summary>
		[DispId(34)]
		void LoadStream([In, Out, MarshalAs(UnmanagedType.Struct)] ref object arrayOfBytesOrFileName, [In] StrStreamTypeConstants streamType);
	
		/// <summary>
		/// SaveStream method.
		/// </summary>
		[DispId(35)]
		void SaveStream([In, Out, MarshalAs(UnmanagedType.Struct)] ref object arrayOfBytesOrFileName, [In] StrStreamTypeConstants streamType, [In] double version);
	
		/// <summary>
		/// PreProcess method.
		/// </summary>
		[DispId(36)]
		void Preprocess();
	
		/// <summary>
		/// Read method.
		/// </summary>
		[DispId(37)]
		void Read();
	
		/// <summary>
		/// UndoPreprocessing method.
		/// </summary>
		[DispId(38)]
		void UndoPreprocessing();

		/// <summary>
		/// Stored as an int, not a char. A C# char assigned here widens to its UTF-16 code unit, so
		/// ',' becomes 44.
		/// </summary>
		int SeparatorCharacter
		{
		    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		    [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
		    get;
		    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		    [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
		    [param: System.Runtime.InteropServices.InAttribute()]
		    set;
		}

		/// <summary>
		/// Same int-for-character form as SeparatorCharacter: a space ' ' assigned here is sent as
		/// 32.
		/// </summary>
		int SpaceCharacter
		{
		    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		    [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
		    get;
		    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		    [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
		    [param: System.Runtime.InteropServices.InAttribute()]
		    set;
		}

		/// <summary>
		/// Read-only string-expert sub-object, returned by interface marshalling. Its Analyze
		/// method takes VARIANT arrays of images and strings.
		/// </summary>
		Matrox.ActiveMIL.StringReader.StringReaderStringExpert StringExpert
		{
		    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		    [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1024)))]
		    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		    get;
		}

		/// <summary>
		/// Enum-typed read/write property passed as its integer. Threshold below is a separate int
		/// property on its own pair of slots.
		/// </summary>
		Matrox.ActiveMIL.StringReader.StrThresholdModeConstants ThresholdMode
		{
		    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		    [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
		    get;
		    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		    [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
		    [param: System.Runtime.InteropServices.InAttribute()]
		    set;
		}

		/// <summary>
		/// Read/write int. Setting it and ThresholdMode are two independent calls, and managed code
		/// imposes no order between them.
		/// </summary>
		int Threshold
		{
		    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		    [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
		    get;
		    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		    [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
		    [param: System.Runtime.InteropServices.InAttribute()]
		    set;
		}

		/// <summary>
		/// Read/write integer iteration count, forwarded unchecked. Zero or negative values reach
		/// the COM object as given.
		/// </summary>
		int ThickeningIterations
		{
		    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		    [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
		    get;
		    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		    [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
		    [param: System.Runtime.InteropServices.InAttribute()]
		    set;
		}
	
		/// <summary>
		/// StopRead method.
		/// </summary>
		[DispId(45)]
		void StopRead();
	
		/// <summary>
		/// StopAnalyze method.
		/// </summary>
		[DispId(46)]
		void StopAnalyze();

		/// <summary>
		/// Read-only fontless sub-object, returned by interface marshalling like the other
		/// sub-object getters above.
		/// </summary>
		Matrox.ActiveMIL.StringReader.StringReaderFontless Fontless
		{
		    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		    [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1024)))]
		    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		    get;
		}
	
		/// <summary>
		/// AboutBox method.
		/// </summary>
		[DispId(-552)]
		void AboutBox();
	}


	/// <summary>
	/// Dispatch-only interface: calls go through IDispatch by dispatch ID, so declaration order
	/// does not matter here, but ID 100 on ResultsModified must match what the COM object invokes.
	/// </summary>
	[ComImport]
	[Guid("A34D7C41-1E12-11D9-A9DF-000E7F6DB861")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	public interface IStringReaderEvents
	{
		/// <summary>
		/// PreserveSig keeps the signature exactly as written, so no HRESULT-to-exception
		/// translation is applied to this call.
		/// </summary>
		[DispId(100)]
		[PreserveSig]
		void ResultsModified();
	}


	/// <summary>
	/// Same shape as ResultsModified, with no arguments and no result. ComVisible(false) keeps this
	/// delegate out of what the assembly exposes to COM, so it serves managed handlers only.
	/// </summary>
	[ComVisible(false)]
	public delegate void IStringReaderEvents_ResultsModifiedEventHandler();

}
