using System;
using System.Text;

namespace Matrox.TordeTra
   {
   /// <summary>
   /// Describes a MIL function error. A MIL error object stores current and
   /// global messages returned by MIL
   /// </summary>
   public class MILExceptionInfo
      {
      private const int M_DEFAULT = 0x10000000;

      // error types inquired with MappGetError
      private const int M_ERROR_CODE = 2;
      private const int M_ERROR_CODE_ID = 0x30000;
      private const int M_ERROR_SUB_CODE_1 = 0x50000;
      private const int M_ERROR_SUB_CODE_2 = 0x60000;
      private const int M_ERROR_SUB_CODE_3 = 0x70000;
      private const int M_ERROR_SUB_CODE_VALUE = 4;
      private const int M_GLOBAL_ERROR_CODE = 8;
      private const int M_GLOBAL_ERROR_CODE_ID = 0x90000;
      private const int M_GLOBAL_ERROR_SUB_CODE_1 = 0xB0000;
      private const int M_GLOBAL_ERROR_SUB_CODE_2 = 0xC0000;
      private const int M_GLOBAL_ERROR_SUB_CODE_3 = 0xD0000;
      private const int M_GLOBAL_ERROR_SUB_CODE_VALUE = 0xA0000;
      private const int M_MESSAGE = 0x20000000;

      /// <summary>
      /// Constructor
      /// </summary>
      public MILExceptionInfo() : this((MIL_ID)M_DEFAULT)
      {
      }

      /// <summary>
      /// Constructor
      /// </summary>
      public MILExceptionInfo(MIL_ID applicationID)
         {
         // Every field is read once from the native error state when the object is built, so the
         // object stays a snapshot of the error even if later calls overwrite that state.
         _applicationID = applicationID;
         // This uses the thread's hash code, not ManagedThreadId, so it need not match the ids
         // used by the exception handler.
         THREAD_ID = System.Threading.Thread.CurrentThread.GetHashCode();
         M_CURRENT = (MIL_INT)GetError(M_ERROR_CODE);
         // Each message is read with the M_MESSAGE flag OR-ed onto the same error type as its
         // code.
         M_CURRENT_Message = GetErrorMessage(M_ERROR_CODE);
         M_CURRENT_FCT = (MIL_INT)GetError(M_ERROR_CODE_ID);
         M_CURRENT_FCT_Message = GetErrorMessage(M_ERROR_CODE_ID);
         M_CURRENT_SUB_1 = (MIL_INT)GetError(M_ERROR_SUB_CODE_1);
         M_CURRENT_SUB_1_Message = GetErrorMessage(M_ERROR_SUB_CODE_1);
         M_CURRENT_SUB_2 = (MIL_INT)GetError(M_ERROR_SUB_CODE_2);
         M_CURRENT_SUB_2_Message = GetErrorMessage(M_ERROR_SUB_CODE_2);
         M_CURRENT_SUB_3 = (MIL_INT)GetError(M_ERROR_SUB_CODE_3);
         M_CURRENT_SUB_3_Message = GetErrorMessage(M_ERROR_SUB_CODE_3);
         M_CURRENT_SUB_NB = (MIL_INT)GetError(M_ERROR_SUB_CODE_VALUE);
         M_GLOBAL = (MIL_INT)GetError(M_GLOBAL_ERROR_CODE);
         M_GLOBAL_Message = GetErrorMessage(M_GLOBAL_ERROR_CODE);
         M_GLOBAL_FCT = (MIL_INT)GetError(M_GLOBAL_ERROR_CODE_ID);
         M_GLOBAL_FCT_Message = GetErrorMessage(M_GLOBAL_ERROR_CODE_ID);
         M_GLOBAL_SUB_1 = (MIL_INT)GetError(M_GLOBAL_ERROR_SUB_CODE_1);
         M_GLOBAL_SUB_1_Message = GetErrorMessage(M_GLOBAL_ERROR_SUB_CODE_1);
         M_GLOBAL_SUB_2 = (MIL_INT)GetError(M_GLOBAL_ERROR_SUB_CODE_2);
         M_GLOBAL_SUB_2_Message = GetErrorMessage(M_GLOBAL_ERROR_SUB_CODE_2);
         M_GLOBAL_SUB_3 = (MIL_INT)GetError(M_GLOBAL_ERROR_SUB_CODE_3);
         M_GLOBAL_SUB_3_Message = GetErrorMessage(M_GLOBAL_ERROR_SUB_CODE_3);
         M_GLOBAL_SUB_NB = (MIL_INT)GetError(M_GLOBAL_ERROR_SUB_CODE_VALUE);
         }

      /// <summary>
      /// Returns 0 when the native call leaves the value unchanged.
      /// </summary>
      private long GetError(long errorType)
         {
         long val = 0;
         MILRaw.MappGetError(_applicationID, errorType, ref val);
         return val;
         }

      private string GetErrorMessage(int errorType)
         {
         // Messages longer than 320 characters do not fit the buffer; only the returned text is
         // kept.
         StringBuilder sb = new System.Text.StringBuilder(320);
         MILRaw.MappGetError(_applicationID, errorType | M_MESSAGE, sb);
         return sb.ToString();
         }

      /// <summary>
      /// Call level associated to the MIL call for which this exception info
      /// object was constructed.
      /// </summary>
      /// <remarks>
      /// When an exception occurs deep in nested MIL calls, MIL.cs may throw
      /// many nested MILExceptions.
      /// </remarks>
      public int CallLevel
         {
         get
            {
            return _callLevel;
            }
         set
            {
            _callLevel = value;
            }
         }

      /// <summary>
      /// Class constructor from a string array as returned by ToStrings.
      /// </summary>
      /// <param name="exceptionInfos"></param>
      public MILExceptionInfo(string[] exceptionInfos)
         {
         THREAD_ID = System.Threading.Thread.CurrentThread.GetHashCode();
         M_CURRENT = (MIL_INT)Convert.ToInt32(exceptionInfos[0]);
         M_CURRENT_Message = exceptionInfos[1];
         M_CURRENT_FCT = (MIL_INT)Convert.ToInt32(exceptionInfos[2]);
         M_CURRENT_FCT_Message = exceptionInfos[3];
         M_CURRENT_SUB_1 = (MIL_INT)Convert.ToInt32(exceptionInfos[4]);
         M_CURRENT_SUB_1_Message = exceptionInfos[5];
         M_CURRENT_SUB_2 = (MIL_INT)Convert.ToInt32(exceptionInfos[6]);
         M_CURRENT_SUB_2_Message = exceptionInfos[7];
         M_CURRENT_SUB_3 = (MIL_INT)Convert.ToInt32(exceptionInfos[8]);
         M_CURRENT_SUB_3_Message = exceptionInfos[9];
         M_CURRENT_SUB_NB = (MIL_INT)Convert.ToInt32(exceptionInfos[10]);
         M_GLOBAL = (MIL_INT)Convert.ToInt32(exceptionInfos[11]);
         M_GLOBAL_Message = exceptionInfos[12];
         M_GLOBAL_FCT = (MIL_INT)Convert.ToInt32(exceptionInfos[13]);
         M_GLOBAL_FCT_Message = exceptionInfos[14];
         M_GLOBAL_SUB_1 = (MIL_INT)Convert.ToInt32(exceptionInfos[15]);
         M_GLOBAL_SUB_1_Message = exceptionInfos[16];
         M_GLOBAL_SUB_2 = (MIL_INT)Convert.ToInt32(exceptionInfos[17]);
         M_GLOBAL_SUB_2_Message = exceptionInfos[18];
         M_GLOBAL_SUB_3 = (MIL_INT)Convert.ToInt32(exceptionInfos[19]);
         M_GLOBAL_SUB_3_Message = exceptionInfos[20];
         M_GLOBAL_SUB_NB = (MIL_INT)Convert.ToInt32(exceptionInfos[21]);
         }

      /// <summary>
      /// Returns all information on the last MIL error within a string array
      /// </summary>
      /// <returns>string array containing error informations</returns>
      public string[] ToStrings()
         {
         // Index layout must stay in step with the string-array constructor.
         string[] exceptionInfos = new string[22];

         exceptionInfos[0] = M_CURRENT.ToString();
         exceptionInfos[1] = M_CURRENT_Message;
         exceptionInfos[2] = M_CURRENT_FCT.ToString();
         exceptionInfos[3] = M_CURRENT_FCT_Message;
         exceptionInfos[4] = M_CURRENT_SUB_1.ToString();
         exceptionInfos[5] = M_CURRENT_SUB_1_Message;
         exceptionInfos[6] = M_CURRENT_SUB_2.ToString();
         exceptionInfos[7] = M_CURRENT_SUB_2_Message;
         exceptionInfos[8] = M_CURRENT_SUB_3.ToString();
         exceptionInfos[9] = M_CURRENT_SUB_3_Message;
         exceptionInfos[10] = M_CURRENT_SUB_NB.ToString();
         exceptionInfos[11] = M_GLOBAL.ToString();
         exceptionInfos[12] = M_GLOBAL_Message;
         exceptionInfos[13] = M_GLOBAL_FCT.ToString();
         exceptionInfos[14] = M_GLOBAL_FCT_Message;
         exceptionInfos[15] = M_GLOBAL_SUB_1.ToString();
         exceptionInfos[16] = M_GLOBAL_SUB_1_Message;
         exceptionInfos[17] = M_GLOBAL_SUB_2.ToString();
         exceptionInfos[18] = M_GLOBAL_SUB_2_Message;
         exceptionInfos[19] = M_GLOBAL_SUB_3.ToString();
         exceptionInfos[20] = M_GLOBAL_SUB_3_Message;
         exceptionInfos[21] = M_GLOBAL_SUB_NB.ToString();

         return exceptionInfos;
         }

      /// <summary>
      /// Returns the last current error message
      /// </summary>
      public string CurrentErrorMessage
         {
         get
            {
            string message = M_CURRENT_Message;

            // Adds only as many sub-messages as the sub-code count; a count of 0 gives just the
            // main message and the function name, joined with no separator.
            if (M_CURRENT_SUB_NB >= 1)
               message += M_CURRENT_SUB_1_Message;

            if (M_CURRENT_SUB_NB >= 2)
               message += M_CURRENT_SUB_2_Message;

            if (M_CURRENT_SUB_NB >= 3)
               message += M_CURRENT_SUB_3_Message;

            message += ". Error in " + M_CURRENT_FCT_Message;
            return message;
            }
         }

      /// <summary>
      /// Returns the last global error message
      /// </summary>
      public string GlobalErrorMessage
         {
         get
            {
            string message = M_GLOBAL_Message;

            // Same rule for the global error: with a count of 2, sub-messages 1 and 2 are added
            // and the third is skipped.
            if (M_GLOBAL_SUB_NB >= 1)
               message += M_GLOBAL_SUB_1_Message;

            if (M_GLOBAL_SUB_NB >= 2)
               message += M_GLOBAL_SUB_2_Message;

            if (M_GLOBAL_SUB_NB >= 3)
               message += M_GLOBAL_SUB_3_Message;

            message += ". Error in " + M_GLOBAL_FCT_Message;
            return message;
            }
         }

      /// <summary>
      /// The current error code.
      /// </summary>
      public readonly MIL_INT M_CURRENT;

      /// <summary>
      /// The current error message.
      /// </summary>
      public readonly string M_CURRENT_Message;

      /// <summary>
      /// The current function error code.
      /// </summary>
      /// <remarks>
      /// This is the value returned by MappGetError(M_CURRENT + M_DETAIL_VALUE).
      /// </remarks>
      public readonly MIL_INT M_CURRENT_FCT;

      /// <summary>
      /// The current function error message.
      /// </summary>
      /// <remarks>
      /// This is the value returned by MappGetError(M_CURRENT + M_DETAIL_VALUE + M_MESSAGE).
      /// </remarks>
      public readonly string M_CURRENT_FCT_Message;

      /// <summary>
      /// The current sub error code 1.
      /// </summary>
      /// <remarks>
      /// This is the value returned by MappGetError(M_CURRENT + M_SUB_CODE_1).
      /// </remarks>
      public readonly MIL_INT M_CURRENT_SUB_1;

      /// <summary>
      /// The current sub error message 1.
      /// </summary>
      /// <remarks>
      /// This is the value returned by MappGetError(M_CURRENT + M_SUB_CODE_1 + M_MESSAGE).
      /// </remarks>
      public readonly string M_CURRENT_SUB_1_Message;

      /// <summary>
      /// The current sub error code 2.
      /// </summary>
      /// <remarks>
      /// This is the value returned by MappGetError(M_CURRENT + M_SUB_CODE_2).
      /// </remarks>
      public readonly MIL_INT M_CURRENT_SUB_2;

      /// <summary>
      /// The current sub error message 2.
      /// </summary>
      /// <remarks>
      /// This is the value returned by MappGetError(M_CURRENT + M_SUB_CODE_2 + M_MESSAGE).
      /// </remarks>
      public readonly string M_CURRENT_SUB_2_Message;

      /// <summary>
      /// The current sub error code 3.
      /// </summary>
      /// <remarks>
      /// This is the value returned by MappGetError(M_CURRENT + M_SUB_CODE_3).
      /// </remarks>
      public readonly MIL_INT M_CURRENT_SUB_3;

      /// <summary>
      /// The current sub error message 3.
      /// </summary>
      /// <remarks>
      /// This is the value returned by MappGetError(M_CURRENT + M_SUB_CODE_3 + M_MESSAGE).
      /// </remarks>
      public readonly string M_CURRENT_SUB_3_Message;

      /// <summary>
      /// The number of current sub error codes (1,2 or 3).
      /// </summary>
      /// <remarks>
      /// This is the value returned by MappGetError(M_CURRENT + M_SUB_CODE_VALUE).
      /// </remarks>
      public readonly MIL_INT M_CURRENT_SUB_NB;

      /// <summary>
      /// The global error code.
      /// </summary>
      public readonly MIL_INT M_GLOBAL;

      /// <summary>
      /// The global error message.
      /// </summary>
      public readonly string M_GLOBAL_Message;

      /// <summary>
      /// The global error code of the function in error.
      /// </summary>
      /// <remarks>
      /// This is the value returned by MappGetError(M_GLOBAL + M_DETAIL_VALUE).
      /// </remarks>
      public readonly MIL_INT M_GLOBAL_FCT;

      /// <summary>
      /// The global error message of the last processing function in error.
      /// </summary>
      /// <remarks>
      /// This is the value returned by MappGetError(M_GLOBAL + M_DETAIL_VALUE + M_MESSAGE).
      /// </remarks>
      public readonly string M_GLOBAL_FCT_Message;

      /// <summary>
      /// The global sub-code 1.
      /// </summary>
      /// <remarks>
      /// This is the value returned by MappGetError(M_GLOBAL + M_SUB_CODE_1).
      /// </remarks>
      public readonly MIL_INT M_GLOBAL_SUB_1;

      /// <summary>
      /// The error message of the global sub-code 1.
      /// </summary>
      /// <remarks>
      /// This is the value returned by MappGetError(M_GLOBAL + M_SUB_CODE_1 + M_MESSAGE).
      /// </remarks>
      public readonly string M_GLOBAL_SUB_1_Message;

      /// <summary>
      /// The global error sub-code 2.
      /// </summary>
      /// <remarks>
      /// This is the value returned by MappGetError(M_GLOBAL + M_SUB_CODE_2).
      /// </remarks>
      public readonly MIL_INT M_GLOBAL_SUB_2;

      /// <summary>
      /// The error message of the global sub-code 2.
      /// </summary>
      /// <remarks>
      /// This is the value returned by MappGetError(M_GLOBAL + M_SUB_CODE_2 + M_MESSAGE).
      /// </remarks>
      public readonly string M_GLOBAL_SUB_2_Message;

      /// <summary>
      /// The global error sub-code 3.
      /// </summary>
      /// <remarks>
      /// This is the value returned by MappGetError(M_GLOBAL + M_SUB_CODE_3).
      /// </remarks>
      public readonly MIL_INT M_GLOBAL_SUB_3;

      /// <summary>
      /// The error message of the global sub-code 3.
      /// </summary>
      /// <remarks>
      /// This is the value returned by MappGetError(M_GLOBAL + M_SUB_CODE_3 + M_MESSAGE).
      /// </remarks>
      public readonly string M_GLOBAL_SUB_3_Message;

      /// <summary>
      /// The number of global sub-error codes (1,2 or 3).
      /// </summary>
      /// <remarks>
      /// This is the value returned by MappGetError(M_GLOBAL + M_SUB_CODE_VALUE).
      /// </remarks>
      public readonly MIL_INT M_GLOBAL_SUB_NB;

      /// <summary>
      /// Thread id where the error occurs
      /// </summary>
      public readonly int THREAD_ID;

      private MIL_ID _applicationID;
      private int _callLevel;
      }
   }
