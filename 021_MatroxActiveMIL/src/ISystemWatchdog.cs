/*
 * Declares two parameterless COM calls, Reset and ClearNumberOfReboots, whose failing HRESULTs
 * surface as managed exceptions.
 */
namespace Matrox.ActiveMIL {


	using System;
	using System.Runtime.InteropServices;
	
	[ComImport, TypeLibType(4160), Guid("4D377CB4-96F9-43AA-BC15-4AC10AA212C2")]
	public interface ISystemWatchdog
	{
		[DispId(8)]
		void Reset();
		
		[DispId(9)]
		void ClearNumberOfReboots();
	}
}
