/*
 * Declares the .NET view of a COM pattern-matching object; nothing is implemented here, and each
 * call goes through the runtime callable wrapper to the COM object. The object holds Image and
 * OwnerSystem references passed as IDispatch, and it exposes typed Models and Results collections.
 * Allocate, Free, FindModel and Modified are its operations. Because the interface is dual,
 * declaration order fixes the vtable slot each early-bound call uses, so members must stay in the
 * order shown.
 */
using System; 
using System.Runtime.CompilerServices; 
using System.Runtime.InteropServices; 

namespace Matrox.ActiveMIL.PatternMatching 
	{ 
	/// <summary>
	/// ComImport together with the Guid binds this type to a COM interface ID. Casting a COM object
	/// to this type makes the runtime query for that ID, so changing the Guid breaks every such
	/// cast.
	/// </summary>
	[ComImport, 
	Guid("B1599D64-A7CA-11D1-9F0C-00608CC9F9FB"), 
	TypeLibType((short)4160), 
	InterfaceType(ComInterfaceType.InterfaceIsDual)] 
	public interface IPatternMatching 
		{ 
		// Methods: 
		[MethodImpl (MethodImplOptions.InternalCall)] 
		[DispId(1)] 
		[ TypeLibFunc ((short)1088)] 
		void Name_Deprecated ([In, MarshalAs (UnmanagedType.BStr)]string retval);

		/// <summary>
		/// Each Name_Deprecated overload takes its own vtable slot in declaration order, even
		/// though both carry DispId 1. Swapping the two shifts every later member onto the wrong
		/// slot.
		/// </summary>
		[MethodImpl (MethodImplOptions.InternalCall)] 
		[DispId(1)] 
		[ TypeLibFunc ((short)1088)] 
		[ return: MarshalAs (UnmanagedType.BStr)]
		string Name_Deprecated ();

		/// <summary>
		/// A property's getter and setter each take one slot, in the order declared; read-only
		/// properties such as IsAllocated take one. bool members carry no MarshalAs, so they use
		/// the interop default for bool on COM interfaces, VARIANT_BOOL.
		/// </summary>
		[DispId(2)] 
		bool AutomaticAllocation {
			[MethodImpl (MethodImplOptions.InternalCall)] 
			[DispId(2)] 
			[TypeLibFunc ((short)4)] 
			get;

			[MethodImpl (MethodImplOptions.InternalCall)] 
			[DispId(2)] 
			[TypeLibFunc ((short)4)] 
			[param:In] 
			set; 
			} 
		[DispId(3)] 
		bool PropertyValidation {
			[MethodImpl (MethodImplOptions.InternalCall)] 
			[DispId(3)] 
			[TypeLibFunc ((short)4)] 
			get;

			[MethodImpl (MethodImplOptions.InternalCall)] 
			[DispId(3)] 
			[TypeLibFunc ((short)4)] 
			[param:In] 
			set; 
			} 
		[DispId(4)] 
		bool IsAllocated {
			[MethodImpl (MethodImplOptions.InternalCall)] 
			[DispId(4)] 
			[TypeLibFunc ((short)4)] 
			get;
			} 
		/// <summary>
		/// The value crosses as an IDispatch pointer: a COM object passes its own pointer, and a
		/// managed object is exposed through a COM-callable wrapper.
		/// </summary>
		[DispId(5)] 
		object OwnerSystem {
			[MethodImpl (MethodImplOptions.InternalCall)] 
			[DispId(5)] 
			[TypeLibFunc ((short)1024)] 
			[ return: MarshalAs (UnmanagedType.IDispatch)]
			get;

			[MethodImpl (MethodImplOptions.InternalCall)] 
			[DispId(5)] 
			[TypeLibFunc ((short)1024)] 
			[param:In] 
			[param:MarshalAs (UnmanagedType.IDispatch)]
			set; 
			} 
		[DispId(6)] 
		object Image {
			[MethodImpl (MethodImplOptions.InternalCall)] 
			[DispId(6)] 
			[TypeLibFunc ((short)1024)] 
			[ return: MarshalAs (UnmanagedType.IDispatch)]
			get;

			[MethodImpl (MethodImplOptions.InternalCall)] 
			[DispId(6)] 
			[TypeLibFunc ((short)1024)] 
			[param:In] 
			[param:MarshalAs (UnmanagedType.IDispatch)]
			set; 
			} 
		[DispId(7)] 
		PatternMatchingModels Models {
			[MethodImpl (MethodImplOptions.InternalCall)] 
			[DispId(7)] 
			[TypeLibFunc ((short)1024)] 
			[ return: MarshalAs (UnmanagedType.Interface)]
			get;
			} 
		[DispId(8)] 
		PatternMatchingResults Results {
			[MethodImpl (MethodImplOptions.InternalCall)] 
			[DispId(8)] 
			[TypeLibFunc ((short)1024)] 
			[ return: MarshalAs (UnmanagedType.Interface)]
			get;
			} 
		[DispId(9)] 
		bool MultipleModelMode {
			[MethodImpl (MethodImplOptions.InternalCall)] 
			[DispId(9)] 
			[TypeLibFunc ((short)4)] 
			get;

			[MethodImpl (MethodImplOptions.InternalCall)] 
			[DispId(9)] 
			[TypeLibFunc ((short)4)] 
			[param:In] 
			set; 
			} 
		[MethodImpl (MethodImplOptions.InternalCall)] 
		[DispId(10)] 
		void Allocate ();

		[MethodImpl (MethodImplOptions.InternalCall)] 
		[DispId(11)] 
		void Free ();

		/// <summary>
		/// When ModificationType is omitted, C# compiles the DefaultParameterValue into the call
		/// site. Changing the number affects only callers that are recompiled afterwards.
		/// </summary>
		[MethodImpl (MethodImplOptions.InternalCall)] 
		[DispId(12)] 
		void Modified ([In, Optional, DefaultParameterValue (268435456)]int ModificationType);

		/// <summary>
		/// Index is an optional VARIANT. A C# caller that omits it passes Type.Missing, which
		/// reaches the COM side as a missing-parameter VARIANT rather than as a number.
		/// </summary>
		[MethodImpl (MethodImplOptions.InternalCall)] 
		[DispId(13)] 
		void FindModel ([ In, Optional, MarshalAs (UnmanagedType.Struct)] object Index);

		[MethodImpl (MethodImplOptions.InternalCall)] 
		[DispId(14)] 
		[ TypeLibFunc ((short)64)] 
		void FindOrientation_Deprecated ([In, Optional, DefaultParameterValue (1)]int IndexOrRange);
		
		[DispId(15)] 
		string ScriptText {
			[MethodImpl (MethodImplOptions.InternalCall)] 
			[DispId(15)] 
			[TypeLibFunc ((short)1088)] 
			[ return: MarshalAs (UnmanagedType.BStr)]
			get;

			[MethodImpl (MethodImplOptions.InternalCall)] 
			[DispId(15)] 
			[TypeLibFunc ((short)1088)] 
			[param:In] 
			[param:MarshalAs (UnmanagedType.BStr)]
			set; 
			} 
		[DispId(16)] 
		object Script {
			[MethodImpl (MethodImplOptions.InternalCall)] 
			[DispId(16)] 
			[TypeLibFunc ((short)1088)] 
			[ return: MarshalAs (UnmanagedType.IDispatch)]
			get;
			} 
		/// <summary>
		/// Every parameter is optional: Pages defaults to patAllPropertyPages, Caption to an empty
		/// string, and hWndParent is passed as a plain int.
		/// </summary>
		[MethodImpl (MethodImplOptions.InternalCall)] 
		[DispId(17)] 
		void ShowPropertyPages ([In, Optional, DefaultParameterValue (PatPropertyPagesConstants.patAllPropertyPages)] PatPropertyPagesConstants Pages, 
						[In, Optional, DefaultParameterValue ("")] [MarshalAs (UnmanagedType.BStr)]string Caption,
						[In, Optional, DefaultParameterValue (0)] int hWndParent,
						[In, Optional, DefaultParameterValue (true)] bool Reserved);

		[MethodImpl (MethodImplOptions.InternalCall)] 
		[DispId(-552)] 
		void AboutBox ();

		[DispId(18)] 
		string OwnerSystemName {
			[MethodImpl (MethodImplOptions.InternalCall)] 
			[DispId(18)] 
			[TypeLibFunc ((short)4)] 
			[ return: MarshalAs (UnmanagedType.BStr)]
			get;

			[MethodImpl (MethodImplOptions.InternalCall)] 
			[DispId(18)] 
			[TypeLibFunc ((short)4)] 
			[param:In] 
			[param:MarshalAs (UnmanagedType.BStr)]
			set; 
			} 
		[DispId(19)] 
		string ImageName {
			[MethodImpl (MethodImplOptions.InternalCall)] 
			[DispId(19)] 
			[TypeLibFunc ((short)4)] 
			[ return: MarshalAs (UnmanagedType.BStr)]
			get;

			[MethodImpl (MethodImplOptions.InternalCall)] 
			[DispId(19)] 
			[TypeLibFunc ((short)4)] 
			[param:In] 
			[param:MarshalAs (UnmanagedType.BStr)]
			set; 
			} 
		[DispId(20)] 
		bool TargetCaching {
			[MethodImpl (MethodImplOptions.InternalCall)] 
			[DispId(20)] 
			[TypeLibFunc ((short)4)] 
			get;

			[MethodImpl (MethodImplOptions.InternalCall)] 
			[DispId(20)] 
			[TypeLibFunc ((short)4)] 
			[param:In] 
			set; 
			} 
		[MethodImpl (MethodImplOptions.InternalCall)] 
		[DispId(21)] 
		[ TypeLibFunc ((short)64)] 
		bool CanChangePropertyNow ([In, MarshalAs (UnmanagedType.BStr)]string PropertyName);

		/// <summary>
		/// The PatSearchModeConstants enum marshals as its underlying integer, so an int cast to
		/// the enum passes through without any range check.
		/// </summary>
		[DispId(22)] 
		PatSearchModeConstants SearchMode {
			[MethodImpl (MethodImplOptions.InternalCall)] 
			[DispId(22)] 
			[TypeLibFunc ((short)4)] 
			get;

			[MethodImpl (MethodImplOptions.InternalCall)] 
			[DispId(22)] 
			[TypeLibFunc ((short)4)] 
			[param:In] 
			[param:Optional]
			set; 
			} 
		[DispId(23)] 
		bool SaveSumsEnabled {
			[MethodImpl (MethodImplOptions.InternalCall)] 
			[DispId(23)] 
			[TypeLibFunc ((short)4)] 
			get;

			[MethodImpl (MethodImplOptions.InternalCall)] 
			[DispId(23)] 
			[TypeLibFunc ((short)4)] 
			[param:In] 
			[param:Optional]
			set; 
			} 
		} 
    } 
