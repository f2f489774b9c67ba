/*
 * Declares the control form of the pattern-matching COM object, reached through its own interface
 * ID and extending IPatternMatching. The runtime builds a ComImport interface's vtable only from
 * the members that interface declares. Each base member is therefore repeated with new so that it
 * occupies the same leading slot here. Calls made through this interface bind to these copies,
 * which must match the base in order, DispId and marshaling.
 */
using System; 
using System.Runtime.CompilerServices; 
using System.Runtime.InteropServices; 
namespace Matrox.ActiveMIL.PatternMatching 
	{ 
	/// <summary>
	/// The Guid differs from the base, so a cast to this type makes the runtime query for this
	/// interface on its own. An object that implements only the base fails the cast with
	/// InvalidCastException.
	/// </summary>
	[ComImport,
	Guid("55ADF5DC-30AE-4576-8BEC-56134BDE9DA7"), 
	 TypeLibType((short)0x1050), 
	 InterfaceType(ComInterfaceType.InterfaceIsDual)] 
	public interface IPatternMatchingControl: IPatternMatching 
		{ 
		// Methods: 
		[MethodImpl (MethodImplOptions.InternalCall)] 
		[DispId(1)] 
		[ TypeLibFunc ((short)1088)] 
		new void Name_Deprecated ([In, MarshalAs (UnmanagedType.BStr)]string retval);

		/// <summary>
		/// The pair repeats the base order, setter-shaped overload first. Late-bound callers reach
		/// both through DispId 1, while early-bound callers go by slot position.
		/// </summary>
		[MethodImpl (MethodImplOptions.InternalCall)] 
		[DispId(1)] 
		[ TypeLibFunc ((short)1088)] 
		[ return: MarshalAs (UnmanagedType.BStr)]
		new string Name_Deprecated ();

		[DispId(2)]
		new bool AutomaticAllocation {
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
		new bool PropertyValidation {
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
		new bool IsAllocated {
			[MethodImpl (MethodImplOptions.InternalCall)]
			[DispId(4)]
			[TypeLibFunc ((short)4)]
			get;
			}

		/// <summary>
		/// OwnerSystem and Image keep IDispatch marshaling in both directions, as in the base, so
		/// the same COM objects can be assigned through either interface.
		/// </summary>
		[DispId(5)]
		new object OwnerSystem {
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
		new object Image {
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

		/// <summary>
		/// Models is redeclared read-only, like the base. Adding a setter here would add a slot and
		/// shift every later member.
		/// </summary>
		[DispId(7)]
		new PatternMatchingModels Models {
			[MethodImpl (MethodImplOptions.InternalCall)]
			[DispId(7)]
			[TypeLibFunc ((short)1024)]
			[ return: MarshalAs (UnmanagedType.Interface)]
			get;
			}

		[DispId(8)]
		new PatternMatchingResults Results {
			[MethodImpl (MethodImplOptions.InternalCall)]
			[DispId(8)]
			[TypeLibFunc ((short)1024)]
			[ return: MarshalAs (UnmanagedType.Interface)]
			get;
			}

		[DispId(9)]
		new bool MultipleModelMode {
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

		/// <summary>
		/// Allocate, Free, Modified and FindModel keep the base DispIds 10 to 13. Late-bound calls
		/// are routed by these numbers, so they must stay identical to the base.
		/// </summary>
		[MethodImpl (MethodImplOptions.InternalCall)] 
		[DispId(10)] 
		new void Allocate ();

		[MethodImpl (MethodImplOptions.InternalCall)] 
		[DispId(11)] 
		new void Free ();

		[MethodImpl (MethodImplOptions.InternalCall)] 
		[DispId(12)] 
		new void Modified ([In, Optional, DefaultParameterValue (268435456)]int ModificationType);

		[MethodImpl (MethodImplOptions.InternalCall)] 
		[DispId(13)] 
		new void FindModel ([ In, Optional, MarshalAs (UnmanagedType.Struct)] object Index);

		[MethodImpl (MethodImplOptions.InternalCall)] 
		[DispId(14)] 
		[ TypeLibFunc ((short)64)] 
		new void FindOrientation_Deprecated ([In, Optional, DefaultParameterValue (1)]int IndexOrRange);

		[DispId(15)]
		new string ScriptText {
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
		new object Script {
			[MethodImpl (MethodImplOptions.InternalCall)]
			[DispId(16)]
			[TypeLibFunc ((short)1088)]
			[ return: MarshalAs (UnmanagedType.IDispatch)]
			get;
			}
		
		/// <summary>
		/// The redeclared defaults must repeat the base values. A C# caller that holds this
		/// interface gets these defaults compiled in, not the ones on IPatternMatching.
		/// </summary>
		[MethodImpl (MethodImplOptions.InternalCall)] 
		[DispId(17)] 
		new void ShowPropertyPages ([In, Optional, DefaultParameterValue (PatPropertyPagesConstants.patAllPropertyPages)] PatPropertyPagesConstants Pages, 
						[In, Optional, DefaultParameterValue ("")] [MarshalAs (UnmanagedType.BStr)]string Caption,
						[In, Optional, DefaultParameterValue (0)] int hWndParent,
						[In, Optional, DefaultParameterValue (true)] bool Reserved);

		[MethodImpl (MethodImplOptions.InternalCall)] 
		[DispId(-552)] 
		new void AboutBox ();

		[DispId(18)]
		new string OwnerSystemName {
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
		new string ImageName {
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
		new bool TargetCaching {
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
		new bool CanChangePropertyNow ([In, MarshalAs (UnmanagedType.BStr)]string PropertyName);

		/// <summary>
		/// The setter's [param:Optional] is copied from the base. It does not let a C# property
		/// assignment omit the value.
		/// </summary>
		[DispId(22)]
		new PatSearchModeConstants SearchMode {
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
		new bool SaveSumsEnabled {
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
