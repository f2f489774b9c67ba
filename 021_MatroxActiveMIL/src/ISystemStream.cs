/*
 * Declares COM calls to open and close the object and to inquire or control its settings, each
 * keyed by SysInquireAndControlConstants and carried as a VARIANT.
 */
namespace Matrox.ActiveMIL {


	using System;
	using System.Runtime.InteropServices;
	
	[Guid("357A0107-9E06-4BFD-8F9C-692DEB782812"), ComImport, TypeLibType(4160)]
	public interface ISystemStream
	{
		[DispId(6)]
		void Open();
		
		[DispId(7)]
		void Close();
		
		[DispId(8)]
		void Control([In] SysInquireAndControlConstants ControlType, [In, MarshalAs(UnmanagedType.Struct)] object ControlFlag);
		
		[DispId(9)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object Inquire([In] SysInquireAndControlConstants ParamToInquire);
	}
}
