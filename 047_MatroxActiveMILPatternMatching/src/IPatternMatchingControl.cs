using System; 
using System.Runtime.CompilerServices; 
using System.Runtime.InteropServices; 
namespace Matrox.ActiveMIL.PatternMatching 
	{ 
	/// <summary>
	/// Redeclares the base methods with new so this interface's vtable lists them in the layout the
	/// component expects.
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

		[MethodImpl (MethodImplOptions.InternalCall)] 
		[DispId(1)] 
		[ TypeLibFunc ((short)1088)] 
		[ return: MarshalAs (UnmanagedType.BStr)]
		new string Name_Deprecated ();

		/// <summary>
		/// Dispatch ids must equal those in IPatternMatching or late-bound calls reach the wrong
		/// member.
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
		
		/// <summary>
		/// Same defaults as the base declaration; keep both in step.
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

		[MethodImpl (MethodImplOptions.InternalCall)] 
		[DispId(21)] 
		[ TypeLibFunc ((short)64)] 
		new bool CanChangePropertyNow ([In, MarshalAs (UnmanagedType.BStr)]string PropertyName);
		} 
    } 
