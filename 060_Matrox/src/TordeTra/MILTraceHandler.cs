/*
 * Logs one line for each start and end of a MIL function call, with the function's name and
 * arguments, to the "Trace" logger. Manage registers one static callback for hook types 1 and 2
 * only when that logger has debug output on. UnManage unregisters the callback using the same
 * delegate and then clears the reference. The callback builds each line through DebugInformation,
 * which asks MIL for the function name, the argument count and, for each argument, its type and
 * value.
 */
using System;
using System.Text;
using log4net;
using PreEmptive.Attributes ;
namespace Matrox.TordeTra
{
	/// <summary>
	/// Summary description for MILTraceHandler.
	/// </summary>
	[ExcludeFromObfuscation]
	[Skip]
	public sealed class MILTraceHandler
	{
		/// <summary>
		/// Keeps the registered delegate reachable while hooked and tells UnManage whether anything
		/// is registered; null means nothing is hooked.
		/// </summary>
		static MIL_APP_HOOK_FUNCTION_PTR hookHandler = null;
		private static readonly ILog log = LogManager.GetLogger("Trace");	
		public MILTraceHandler()
		{
		}

		/// <summary>
		/// Activate debug tracing of MIL
		/// </summary>
		public static void Manage()
		{
			// With trace debug output off nothing is hooked, and UnManage then does nothing.
			if(log.IsDebugEnabled)
			{			
				hookHandler = new MIL_APP_HOOK_FUNCTION_PTR(MILTraceHookHandlerFunction);
				MILRaw.MappHookFunction(1, hookHandler, IntPtr.Zero);
				MILRaw.MappHookFunction(2, hookHandler, IntPtr.Zero);
			}
		}

		/// <summary>
		/// Disable debug tracing of MIL
		/// </summary>
		public static void UnManage()
		{
			if( hookHandler != null )
			{
				// Disable the hook functions
                MILRaw.MappHookFunction(67108865, hookHandler, IntPtr.Zero);
                MILRaw.MappHookFunction(67108866, hookHandler, IntPtr.Zero);
				hookHandler = null;
			}
		}

		/// <summary>
		/// Always returns 0; exceptions are logged rather than passed back to MIL. A hook type
		/// other than 1 or 2 still logs a line, which is then empty.
		/// </summary>
		private static MIL_INT MILTraceHookHandlerFunction(MIL_INT HookType, MIL_ID EventId, IntPtr UserDataPtr) 
		{			
			try
			{
				StringBuilder debugString = new StringBuilder(100);
				if (HookType == 1) 
				{
					debugString.Append("Function Started - ");
					DebugInformation((int)EventId, debugString);
				}
				else if (HookType == 2)
				{			
                    debugString.Append("Function Ended - ");
                    DebugInformation((int)EventId, debugString);
				}			
				log.Debug(debugString.ToString());
			}
			catch (Exception e)
			{
				log.Error("Uncaught exception in the TraceHandler hook!", e);
			}			
			return 0;
		}

		/// <summary>
		/// Appends "Name (arg, arg)" to debugString. It queries the name first and then the
		/// argument count. For each argument from 1 to the count it queries the type at 268435456
		/// plus the index and the value at 134217728 plus the index, reading the value into a
		/// variable that matches the reported type. Example: two arguments, a long 5 and a double
		/// 1.5, give "Name (M_TYPE_LONG=5, M_TYPE_DOUBLE=1.5)"; no arguments give "Name ()".
		/// </summary>
		private static void DebugInformation(int EventId, StringBuilder debugString)
		{	

            // Hook information id for function name
            const int milPrintNameId = 537067520;
            // Retreive and print the name of the function
            StringBuilder milFunctionName = new StringBuilder (50);
            MILRaw.MappGetHookInfo ((int)EventId, milPrintNameId, milFunctionName);
            // The opening parenthesis is closed after the loop, even when there are no arguments.
            debugString.Append(milFunctionName.ToString () + " (");

            // Retreive the number of arguments
            const int milPrintIdCount = 1310720;
            int milNArgs = 0;
            MILRaw.MappGetHookInfo ((int)EventId, milPrintIdCount, ref milNArgs);

            // If the count query leaves milNArgs at 0, the loop is skipped and only the
            // parentheses appear.
            for (int Index = 1; Index <= milNArgs; Index++)
            {
                int milArgType = 0;
                MILRaw.MappGetHookInfo((int)EventId, 268435456 + Index, ref milArgType);

                switch (milArgType)
                {
                    case 1048576:
                    {
                        // Double
                        double value = 0.0;
                        MILRaw.MappGetHookInfo((int)EventId, 134217728 + Index, ref value);
                        debugString.Append("M_TYPE_DOUBLE=" + value);
                    }
                    break;

                    case 134217728:
                    {
                        // Filename
                        IntPtr value = new IntPtr(0);
                        MILRaw.MappGetHookInfo((int)EventId, 134217728 + Index, ref value);
                        // Only the pointer value is appended, not the text it points to.
                        debugString.Append("M_TYPE_FILENAME=" + value);
                    }
                    break;

                    case 67108864:
                    {
                        // INT64 (64-bit integer)
                        long value = 0;
                        MILRaw.MappGetHookInfo((int)EventId, 134217728 + Index, ref value);
                        debugString.Append("M_TYPE_INT64=" + value);
                    }
                    break;

                    case 262144:
                    {
                        // Long
                        int value = 0;
                        MILRaw.MappGetHookInfo((int)EventId, 134217728 + Index, ref value);
                        debugString.Append("M_TYPE_LONG=" + value);
                    }
                    break;

                    case 4194304:
                    {
                        // MLID
                        MIL_ID value = (MIL_ID)0;
                        // Reads straight into the id field of the MIL_ID, so the value lands in
                        // that field.
                        MILRaw.MappGetHookInfo((int)EventId, 134217728 + Index, ref value.id);
                        debugString.Append("M_TYPE_MIL_ID=" + value.id);
                    }
                    break;

                    case 2097152:
                    {
                        // Pointer
                        IntPtr value = new IntPtr(0);
                        MILRaw.MappGetHookInfo((int)EventId, 134217728 + Index, ref value);
                        debugString.Append("M_TYPE_PTR=" + value.ToInt32());
                    }
                    break;

                    case 131072:
                    {
                        // Short
                        short value = 0;
                        MILRaw.MappGetHookInfo((int)EventId, 134217728 + Index, ref value);
                        debugString.Append("M_TYPE_SHORT=" + value);
                    }
                    break;

                    case 8388608:
                    {
                        // String
                        IntPtr value = new IntPtr(0);
                        MILRaw.MappGetHookInfo((int)EventId, 134217728 + Index, ref value);
                        // As with filenames, the pointer value is logged, not the string content.
                        debugString.Append("M_TYPE_STRING=" + value);
                    }
                    break;

                    // Types not handled above are read as int, so some value is still shown for
                    // them.
                    default:
                    {
                        // Unknown
                        int value = 0;
                        MILRaw.MappGetHookInfo((int)EventId, 134217728 + Index, ref value);
                        debugString.Append("UNKNOW=" + value);
                    }
                    break;
                }

                // The separator goes only between arguments, never after the last one.
                if (Index != milNArgs)
                {
                    debugString.Append(", ");
                }
            }
            debugString.Append(")");
	}
	}
}
