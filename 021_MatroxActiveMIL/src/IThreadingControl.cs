namespace Matrox.ActiveMIL {


	using System;
	using System.Runtime.InteropServices;
	
	/// <summary>
	/// Redeclares inherited members so that this dual interface's vtable contains them in type
	/// library order; removing any duplicate shifts every later slot.
	/// </summary>
	[ComImport, Guid("A4760DFF-14E0-4DDB-9876-71C171F9B941"), TypeLibType(4176)]
	public interface IThreadingControl : IThreading
	{
		/// <summary>
		/// Same DispId as the base interface; the duplicates must agree with it.
		/// </summary>
		[DispId(1), TypeLibFunc((short)1088)]
		void Name_Deprecated([In, MarshalAs(UnmanagedType.BStr)] string retval);

		[DispId(1), TypeLibFunc((short)1088)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string Name_Deprecated();

		[DispId(7)]
		void Allocate();
		
		[DispId(8)]
		void Free();
		
		[DispId(9)]
		void Modified([In] int ModificationType = 268435456);
		
		[DispId(12)]
		void ShowPropertyPages([In] ThrPropertyPagesConstants Pages = ThrPropertyPagesConstants.thrAllPropertyPages, [In, MarshalAs(UnmanagedType.BStr)] string Caption = "", [In] int hWndParent = 0, [In] bool Reserved = true);
		
		[DispId(13), TypeLibFunc((short)64)]
		bool CanChangePropertyNow([In, MarshalAs(UnmanagedType.BStr)] string PropertyName);
		
		[DispId(14)]
		ThrStateConstants Wait([In] ThrWaitOptionConstants Option, [In] int Index, [In] int Timeout);
		
		/// <summary>
		/// Signature must match IThreading.WaitMultiple exactly, since both resolve to DispId 15.
		/// </summary>
		[DispId(15)]
		int WaitMultiple([In] ThrWaitOptionConstants WaitOption, [In, MarshalAs(UnmanagedType.Struct)] object EventArray, [In] int Timeout, [In] bool WaitForAllObjects);
		
		[DispId(-552)]
		void AboutBox();
	}
}
