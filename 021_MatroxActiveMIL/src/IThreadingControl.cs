/*
 * Repeats every member of IThreading in the same order, with the same dispatch ids, flags and
 * marshaling, under its own interface id and with TypeLibType 4176 (FHidden added to 4160). A
 * ComImport interface takes no vtable slots from its base, so these redeclarations give
 * early-bound calls through IThreadingControl their slots. A member added, removed or moved in
 * IThreading has to change here in the same position, or calls reach the wrong COM method.
 */
namespace Matrox.ActiveMIL {


	using System;
	using System.Runtime.InteropServices;
	
	[ComImport, Guid("A4760DFF-14E0-4DDB-9876-71C171F9B941"), TypeLibType(4176)]
	public interface IThreadingControl : IThreading
	{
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
		
		/// <summary>
		/// The 268435456 default is compiled into each call that omits it, so callers through
		/// IThreadingControl and through IThreading each keep the default they were built with.
		/// </summary>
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
		
		[DispId(15)]
		int WaitMultiple([In] ThrWaitOptionConstants WaitOption, [In, MarshalAs(UnmanagedType.Struct)] object EventArray, [In] int Timeout, [In] bool WaitForAllObjects);
		
		[DispId(-552)]
		void AboutBox();
	}
}
