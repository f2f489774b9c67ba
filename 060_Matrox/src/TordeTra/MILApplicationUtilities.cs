using System.Diagnostics;

namespace Matrox.TordeTra
{
	/// <summary>
	/// Summary description for MILApplicationUtilities.
	/// </summary>
	
	public static class MILApplicationUtilities
	{
		/// <summary>
		/// Public setter lets callers change the flag without installing or removing any handler.
		/// </summary>
		public static bool IsInitilized
		{
			get{return isInitialized;}
			set{isInitialized = value;}
		}
		
		public static void InitializeApplicationUtilities()
		{
			// Repeated calls do nothing until UnInitializeApplicationUtilities clears the flag.
			if(!IsInitilized)
			{
                // Check MIL version
                MILVersion.Check();
				// Install our exception handler
				MILExceptionHandler.Manage();
                // Install the trace handler
				MILTraceHandler.Manage();
				// enable the MILBenchmarker
				MILBenchmarker.EnableMILBenchmark();
				IsInitilized = true;
			}
		}

		public static void UnInitializeApplicationUtilities()
		{
			// Only the benchmarker and trace hooks are removed; the exception handler stays
			// installed.
			if(IsInitilized)
			{
				// Ungister the benchmarker function
				MILBenchmarker.DisabledMILBenchmark();
				// Uninstall Trace handler
				MILTraceHandler.UnManage();
				IsInitilized = false;
			}
		}
		private static bool isInitialized = false;
	}
}
