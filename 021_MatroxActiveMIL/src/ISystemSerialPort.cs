/*
 * Declares COM calls that read and write a string, a single byte or a caller's array. The array
 * travels by ref as an in-and-out VARIANT, so the caller reads the result from the same variable
 * after the call.
 */
namespace Matrox.ActiveMIL {


	using System;
	using System.Runtime.InteropServices;
	
	[Guid("F055FE6C-9E71-4365-8BC2-DCB047A856BE"), ComImport, TypeLibType(4160)]
	public interface ISystemSerialPort
	{
		[DispId(8)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string ReadString([In] int NumberOfCharacters = 0);
		
		[DispId(9)]
		void WriteString([In, MarshalAs(UnmanagedType.BStr)] string OutputString, [In] SysNumberOfCharactersConstants NumberOfCharacters);
		
		[DispId(15)]
		void ReadCharactersInUserArray([In, Out, MarshalAs(UnmanagedType.Struct)] ref object UserArrayOfChars, [In] int NumberOfCharacters = 0);
		
		[DispId(16)]
		byte ReadCharacter();
		
		[DispId(17)]
		void WriteCharacter([In] byte Character);
	}
}
