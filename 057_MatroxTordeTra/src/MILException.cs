using System;

namespace Matrox.TordeTra
{
    /// <summary>
    /// MILException is the MIL exception handler class
    /// </summary>
    public class MILException : Exception
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="exInfo">Information about the current error that occurs in MIL</param>
        public MILException(MILExceptionInfo exInfo)
        {
            // Message reads through this, so exInfo must not be null.
            this.ExceptionInfo = exInfo;
        }

        /// <summary>
        /// Constructor with Inner Exception
        /// </summary>
        /// <param name="exInfo">Information about the current error that occurs in MIL</param>
        /// <param name="milInnerException">The inner MIL Exception</param>
        public MILException(MILExceptionInfo exInfo, MILException milInnerException) : base("", milInnerException)
        {
            // The base constructor receives only the inner exception; the text shown comes from
            // the Message override.
            this.ExceptionInfo = exInfo;
        }

        /// <summary>
        /// MILExceptionInfo object which holds information about the current error of MIL
        /// </summary>
        public MILExceptionInfo ExceptionInfo { get; private set; }

        /// <summary>
        /// the MIL error message
        /// </summary>
        public  override string Message
        {
            get
            {
                // Not cached here; each access reads through ExceptionInfo, and the message passed
                // to the base constructor is never shown.
                return ExceptionInfo.CurrentErrorMessage;
            }
            
        }
    }
}
