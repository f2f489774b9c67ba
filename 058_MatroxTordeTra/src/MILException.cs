using System;

namespace Matrox.TordeTra
{
   /// <summary>
   /// Wraps a library error; the text comes from the error info, not from the base Exception
   /// message.
   /// </summary>
   public class MILException: Exception
   {
      #region Members

      private MILExceptionInfo _milExInfo;

      #endregion

      #region Constructors

      /// <summary>
      /// Constructor for the MIL Exception class.
      /// </summary>
      public MILException(MILExceptionInfo exInfo)
      {
         _milExInfo = exInfo;
      }

      /// <summary>
      /// Constructor for the MIL Exception class. This constructor is only used when chaining
      /// MILExceptions.
      /// </summary>
      public MILException(MILExceptionInfo exInfo, MILException milInnerException)
          : base("", milInnerException)
      {
         _milExInfo = exInfo;
      }

      #endregion

      public override string Message
      {
         get
         {
            // Throws NullReferenceException if the exception was built with null error info.
            return _milExInfo.CurrentErrorMessage;
         }
      }

      public MILExceptionInfo ExceptionInfo
      {
         get
         {
            return _milExInfo;
         }
      }
   }
}
