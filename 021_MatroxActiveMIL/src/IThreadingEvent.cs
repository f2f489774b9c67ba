/*
 * Declares COM calls that set a ThrStateConstants state and inquire or control settings keyed by
 * ThrInquireAndControlConstants, with values carried as VARIANTs.
 */
namespace Matrox.ActiveMIL {


	using System;
	using System.Runtime.InteropServices;
	
	[Guid("13094371-A007-4698-B37D-B78086813123"), ComImport, TypeLibType(4160)]
	public interface IThreadingEvent
	{
		[DispId(5)]
		void SetState([In] ThrStateConstants State);
		
		[DispId(6)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object Inquire([In] ThrInquireAndControlConstants ParamToInquire);
		
		[DispId(7)]
		void Control([In] ThrInquireAndControlConstants ControlType, [In, MarshalAs(UnmanagedType.Struct)] object ControlValue);
	}
}
