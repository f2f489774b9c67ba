/*
 * Declares how managed code calls a COM dual interface with allocation flags, an owner system
 * given as an object or a name, thread and event sub-objects, and calls to allocate, free, wait
 * and show property pages. Declaration order fixes the vtable slots, which IThreadingControl
 * repeats exactly.
 */
namespace Matrox.ActiveMIL {


	using System;
	using System.Runtime.InteropServices;
	
	[Guid("589E8915-03BC-4BD0-B16D-85566C604C38"), TypeLibType(4160), ComImport]
	public interface IThreading
	{
		/// <summary>
		/// Both Name_Deprecated methods share dispatch id 1 and TypeLibFunc 1088 (FHidden 0x40 plus
		/// FNonBrowsable 0x400); this one sends the string in, and the next returns it.
		/// </summary>
		[DispId(1), TypeLibFunc((short)1088)]
		void Name_Deprecated([In, MarshalAs(UnmanagedType.BStr)] string retval);
		
		[DispId(1), TypeLibFunc((short)1088)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string Name_Deprecated();

		[DispId(2)]
		bool AutomaticAllocation { [DispId(2), TypeLibFunc((short)4)] set; [DispId(2), TypeLibFunc((short)4)] get; }
		
		[DispId(3)]
		bool PropertyValidation { [DispId(3), TypeLibFunc((short)4)] set; [DispId(3), TypeLibFunc((short)4)] get; }
		
		[DispId(4)]
		bool IsAllocated { [DispId(4), TypeLibFunc((short)4)] get; }
		
		[DispId(5)]
		object OwnerSystem { [DispId(5), TypeLibFunc((short)0x400)] [param: MarshalAs(UnmanagedType.IDispatch)] set; [DispId(5), TypeLibFunc((short)0x400)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }
		
		[DispId(6)]
		string OwnerSystemName { [DispId(6), TypeLibFunc((short)4)] [param: MarshalAs(UnmanagedType.BStr)] set; [DispId(6), TypeLibFunc((short)4)] [return: MarshalAs(UnmanagedType.BStr)] get; }
		
		[DispId(7)]
		void Allocate();
		
		[DispId(8)]
		void Free();
		
		[DispId(9)]
		void Modified([In] int ModificationType = 268435456);
		
		[DispId(10)]
		ThreadingThreads Threads { [DispId(10), TypeLibFunc((short)0x0400)] [return: MarshalAs(UnmanagedType.Interface)] get; }

		[DispId(11)]
		ThreadingEvents Events { [DispId(11), TypeLibFunc((short)0x0400)] [return: MarshalAs(UnmanagedType.Interface)] get; }
		
		[DispId(12)]
		void ShowPropertyPages([In] ThrPropertyPagesConstants Pages = ThrPropertyPagesConstants.thrAllPropertyPages, [In, MarshalAs(UnmanagedType.BStr)] string Caption = "", [In] int hWndParent = 0, [In] bool Reserved = true);
		
		[DispId(13), TypeLibFunc((short)64)]
		bool CanChangePropertyNow([In, MarshalAs(UnmanagedType.BStr)] string PropertyName);
		
		[DispId(14)]
		ThrStateConstants Wait([In] ThrWaitOptionConstants Option, [In] int Index, [In] int Timeout);
		
		/// <summary>
		/// EventArray travels as a VARIANT, so a managed array becomes a SAFEARRAY inside it; for
		/// example, an int[] goes as VT_ARRAY combined with VT_I4.
		/// </summary>
		[DispId(15)]
		int WaitMultiple([In] ThrWaitOptionConstants WaitOption, [In, MarshalAs(UnmanagedType.Struct)] object EventArray, [In] int Timeout, [In] bool WaitForAllObjects);
		
		[DispId(-552)]
		void AboutBox();
	}
}
