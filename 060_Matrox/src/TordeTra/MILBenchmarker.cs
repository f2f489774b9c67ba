/*
 * Times each MIL function call by hooking MIL's start and end trace events, and writes per-call
 * and cumulative durations to the "Benchmark.MILBenchmarker" logger. EnableMILBenchmark registers
 * one static callback for hook types 1 and 2, but only when that logger has debug output on. On a
 * start event the callback starts a timer, keyed by thread and function name. On the matching end
 * event it stops the timer and adds the elapsed time to a running total that all threads share
 * under one lock. DisabledMILBenchmark unhooks the callback and logs the total, so it reports only
 * after a successful enable.
 */
using System;
using System.Collections;
using System.Threading ;
using Matrox .DesignAssistant .Utilities ;
using PreEmptive.Attributes ;
using log4net ;

namespace Matrox.TordeTra
{
	/// <summary>
	/// MIL benchmarker.
	/// </summary> 
	[Skip]
	[ExcludeFromObfuscation]
	public sealed class MILBenchmarker
	{
		#region Constructor
		private MILBenchmarker()
		{
		}
		#endregion
		
		#region Fields
		private static readonly ILog log = LogManager.GetLogger(typeof (MILBenchmarker));
		private static bool _enabled = false;
		static ILog _benchOut = LogManager.GetLogger("Benchmark.MILBenchmarker");
		/// <summary>
		/// Holds the callback delegate so it stays reachable for as long as MIL has it registered
		/// as a hook; cleared on disable.
		/// </summary>
		private static MIL_APP_HOOK_FUNCTION_PTR _hookHandler = null;
		private static double _cumulativeTime;
		/// <summary>
		/// Open timers keyed by thread hash code plus function name, guarded by
		/// _milFunctionCallLock; a new table is created on each enable, so entries left from an
		/// earlier session are dropped.
		/// </summary>
		private static Hashtable _milFunctionCall;
		private static readonly object _milFunctionCallLock = new object();
		#endregion
		
		#region Public Methods

		/// <summary>
		/// Activate ApplicationUtilities.MILBenchmarker.
		/// </summary>
		public static void EnableMILBenchmark()
		{
			Matrox.TordeTra.MILBenchmarker.log.Debug ("Benchmarking of MIL is Enabled ? "+ _benchOut.IsDebugEnabled );
			// Does nothing when benchmark debug output is off or benchmarking is already on, so
			// repeated calls never register a second hook.
			if(_benchOut.IsDebugEnabled && !_enabled )
			{
				_hookHandler = new MIL_APP_HOOK_FUNCTION_PTR(BenchmarkingMILFunctions);
				_milFunctionCall = new System.Collections.Hashtable();
                // activate hook functions (trace start, trace end)
                MIL.MappHookFunction(1, _hookHandler, IntPtr.Zero);
                MIL.MappHookFunction(2, _hookHandler, IntPtr.Zero);
				_cumulativeTime = 0;
				_enabled = true; 
			}
		}
		/// <summary>
		/// Disable ApplicationUtilities.MILBenchmarker.
		/// </summary>
		public static void DisabledMILBenchmark()
		{
			if(_enabled)
			{
				if( _hookHandler != null )
				{
					
                    // Disable the hook functions (unhook trace start, unhook trace end)
                    MIL.MappHookFunction(67108865, _hookHandler, IntPtr.Zero);
                    MIL.MappHookFunction(67108866, _hookHandler, IntPtr.Zero);
					_hookHandler = null;
				}
				// Reports the accumulated total together with the call count kept by
				// MILExceptionHandler; this runs even if the hook reference was already null.
				_benchOut.Debug ("Spent " + _cumulativeTime +" seconds in "+ MILExceptionHandler.milCallCount + " MIL functions");
				_enabled = false;
			}            
        }
		
		public  bool Enabled
		{
			get { return _enabled; }
		}
		#endregion
		
		#region Public Properties
		public static double CumulativeTime
		{
			get { return _cumulativeTime; }
		}
		#endregion
		
		#region Private Methods
		/// <summary>
		/// Callback for both hook types; it always returns 0 and logs any exception rather than
		/// letting it reach the native caller.
		/// </summary>
		private static MIL_INT BenchmarkingMILFunctions(MIL_INT hookType, MIL_ID eventId, IntPtr UserDataPtr)
		{

            try
            {      
                // Hook information id for function name
                const int milPrintNameId = 537067520;
                // System
                System.Text.StringBuilder milFunctionName = new System.Text.StringBuilder(50);

                MILRaw.MappGetHookInfo((int)eventId.id, milPrintNameId, milFunctionName);
                // Trimmed so the start and end events of one call produce the same name and
                // therefore the same key.
                string functionName = milFunctionName.ToString().Trim();
                Matrox.TordeTra.MILBenchmarker.log.Debug("Received trace callback for" + functionName);
                // Example: a thread whose hash code is 12 calling a function named Fn yields key
                // "12Fn"; a nested call of the same function on the same thread yields the same
                // key, so its start is logged as a duplicate and only one timer is kept.
                string key = System.Threading.Thread.CurrentThread.GetHashCode() + functionName;
                if (hookType == 1)
                {         
                    Matrox.TordeTra.MILBenchmarker.log.Debug("Trace start begin");
                    lock (_milFunctionCallLock)
                    {
                    if (!_milFunctionCall.Contains(key))
                    {
                        ITimerBenchmarkLogger bm = TimerBenchmarkLogger.CreateInstance (_benchOut);				
                        bm.Start();
                        _milFunctionCall.Add(key, bm);
                    }
                    else
                    {
                        Matrox.TordeTra.MILBenchmarker.log.Error("Duplicate key : " + key);
                    }
                    }
                    Matrox.TordeTra.MILBenchmarker.log.Debug("Trace start end");      
                }
                else if (hookType == 2)
                {
                    Matrox.TordeTra.MILBenchmarker.log.Debug("Trace_end begin");
                    lock (_milFunctionCallLock)
                    {
                    // An end event with no recorded start, such as one for a call begun before
                    // enabling, is logged as an error and adds nothing to the total.
                    if (_milFunctionCall.Contains(key))
                    {
                        ITimerBenchmarkLogger bm = (ITimerBenchmarkLogger)_milFunctionCall[key];                
                        bm.Stop();
                        _milFunctionCall.Remove(key);
                        // Updated inside the lock because callbacks from different threads can
                        // finish at the same time.
                        _cumulativeTime += bm.ElapsedTime;
                        _benchOut.Debug("MIL Function : " + functionName + " took : " + bm.ElapsedTime + "seconds");
                    }
                    else
                    {
                        Matrox.TordeTra.MILBenchmarker.log.Error("No starting time found for key : " + key);
                    }
                    }
                    Matrox.TordeTra.MILBenchmarker.log.Debug("Trace_end end");
                }
            }
            catch (System.Exception e)
            {
                Matrox.TordeTra.MILBenchmarker.log.Error("Uncaught exception in the MILBenchmarker hook!", e);
            }
            
            return 0;
		}
		#endregion
	}
}
