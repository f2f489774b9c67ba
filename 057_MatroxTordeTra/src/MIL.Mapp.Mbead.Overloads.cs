using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;

using Matrox.TordeTra.Utilities;
using Matrox.TordeTra.Attributes;

namespace Matrox.TordeTra
{
    /// <summary>
    /// A class that provides wrappers for internal functions, and lists the constants used in MIL.
    /// </summary>
    public partial class MIL
    {
        #region General

        #region MappGetHookInfo

        /// <include file='MIL.xml' path='MIL/Members/Member[@name="MappGetHookInfo2"]/*'/>
        [Obsolete]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DeprecatedVersion(900)]
        public static MIL_INT MappGetHookInfo(MIL_ID EventId, Int64 InfoType, ref MIL_ID UserVarPtr)
        {
            // This obsolete form supplies M_DEFAULT as the application context and forwards to the
            // context-taking overload.
            return MappGetHookInfo((MIL_ID)MIL.M_DEFAULT, EventId, InfoType, ref UserVarPtr);
        }

        /// <include file='MIL.xml' path='MIL/Members/Member[@name="MappGetHookInfo12"]/*'/>
        [Obsolete]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DeprecatedVersion(900)]
        public static MIL_INT MappGetHookInfo(MIL_ID EventId, Int64 InfoType, ref MIL_INT UserVarPtr)
        {
            return MappGetHookInfo((MIL_ID)MIL.M_DEFAULT, EventId, InfoType, ref UserVarPtr);
        }

        /// <include file='MIL.xml' path='MIL/Members/Member[@name="MappGetHookInfo12"]/*'/>
        [Obsolete]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DeprecatedVersion(900)]
        public static MIL_INT MappGetHookInfo(MIL_ID EventId, Int64 InfoType, ref int UserVarPtr)
        {
            return MappGetHookInfo((MIL_ID)MIL.M_DEFAULT, EventId, InfoType, ref UserVarPtr);
        }

        /// <include file='MIL.xml' path='MIL/Members/Member[@name="MappGetHookInfo12"]/*'/>
        [Obsolete]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DeprecatedVersion(900)]
        public static MIL_INT MappGetHookInfo(MIL_ID EventId, Int64 InfoType, ref Int64 UserVarPtr)
        {
            return MappGetHookInfo((MIL_ID)MIL.M_DEFAULT, EventId, InfoType, ref UserVarPtr);
        }

        /// <include file='MIL.xml' path='MIL/Members/Member[@name="MappGetHookInfo6"]/*'/>
        [Obsolete]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DeprecatedVersion(900)]
        public static MIL_INT MappGetHookInfo(MIL_ID EventId, Int64 InfoType, IntPtr UserVarPtr)
        {
            return MappGetHookInfo((MIL_ID)MIL.M_DEFAULT, EventId, InfoType, UserVarPtr);
        }

        /// <include file='MIL.xml' path='MIL/Members/Member[@name="MappGetHookInfo6"]/*'/>
        [Obsolete]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DeprecatedVersion(900)]
        public static MIL_INT MappGetHookInfo(MIL_ID EventId, Int64 InfoType, ref IntPtr UserVarPtr)
        {
            return MappGetHookInfo((MIL_ID)MIL.M_DEFAULT, EventId, InfoType, ref UserVarPtr);
        }

        /// <include file='MIL.xml' path='MIL/Members/Member[@name="MappGetHookInfo9"]/*'/>
        [Obsolete]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DeprecatedVersion(900)]
        public static MIL_INT MappGetHookInfo(MIL_ID EventId, Int64 InfoType, StringBuilder UserVarPtr)
        {
            return MappGetHookInfo((MIL_ID)MIL.M_DEFAULT, EventId, InfoType, UserVarPtr);
        }

        #endregion

        #region MappGetHookInfo

        /// <include file='MIL.xml' path='MIL/Members/Member[@name="MappGetHookInfo9"]/*'/>
        public static MIL_INT MappGetHookInfo(MIL_ID ContextAppId, MIL_ID EventId, Int64 InfoType, StringBuilder UserVarPtr)
        {
            MIL_INT returnValue = 0;
            MIL_INT sizeByte = 0;
            // The first call passes a shifted inquire type and writes into sizeByte. That value is
            // then used as the StringBuilder capacity, so it must come before the string query.
            MappGetHookInfo(ContextAppId, EventId, InfoType + 5497558138880L, ref sizeByte);
            // If the size is zero or negative, the string query is skipped. The builder is left
            // untouched and 0 is returned without a second native call.
            if(sizeByte > 0)
            {
                // The capacity is grown before the native call so the library has room to write
                // sizeByte characters into the builder.
                UserVarPtr.EnsureCapacity((int)sizeByte);
                // Each native call is wrapped by RegisterMILCall and CheckForMILError. This lets a
                // native error raised by that call be reported under this function's name.
                MILExceptionHandler.RegisterMILCall();
                returnValue = MILRaw.MappGetHookInfo(ContextAppId.id, EventId.id, InfoType, UserVarPtr);
                MILExceptionHandler.CheckForMILError("MappGetHookInfo");
            }
            return returnValue;
        }

        #endregion

        #region MappHookFunction

        /// <include file='MIL.xml' path='MIL/Members/Member[@name="MappHookFunction2"]/*'/>
        [Obsolete]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DeprecatedVersion(900)]
        public static void MappHookFunction(MIL_INT HookType, MIL_APP_HOOK_FUNCTION_PTR HookHandlerPtr, IntPtr UserDataPtr)
        {
            // The obsolete overload hooks on the default application context.
            MappHookFunction((MIL_ID)MIL.M_DEFAULT, HookType, HookHandlerPtr, UserDataPtr);
        }

        /// <include file='MIL.xml' path='MIL/Members/Member[@name="MappHookFunction2"]/*'/>
        [Obsolete]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DeprecatedVersion(900)]
        public static void MappHookFunction(MIL_INT HookType, IntPtr HookHandlerPtr, IntPtr UserDataPtr)
        {
            MappHookFunction((MIL_ID)MIL.M_DEFAULT, HookType, HookHandlerPtr, UserDataPtr);
        }

        #endregion

        #region MappInquire

        /// <include file='MIL.xml' path='MIL/Members/Member[@name="MappInquire3"]/*'/>
        [Obsolete]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DeprecatedVersion(900)]
        public static MIL_INT MappInquire(Int64 InquireType, ref double UserVarPtr)
        {
            return MappInquire((MIL_ID)MIL.M_DEFAULT, InquireType, ref UserVarPtr);
        }

        /// <include file='MIL.xml' path='MIL/Members/Member[@name="MappInquire3"]/*'/>
        [Obsolete]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DeprecatedVersion(900)]
        public static MIL_INT MappInquire(Int64 InquireType, ref MIL_ID UserVarPtr)
        {
            return MappInquire((MIL_ID)MIL.M_DEFAULT, InquireType, ref UserVarPtr);
        }

        /// <include file='MIL.xml' path='MIL/Members/Member[@name="MappInquire4"]/*'/>
        [Obsolete]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DeprecatedVersion(900)]
        public static MIL_INT MappInquire(Int64 InquireType, ref MIL_INT UserVarPtr)
        {
            return MappInquire((MIL_ID)MIL.M_DEFAULT, InquireType, ref UserVarPtr);
        }

        /// <include file='MIL.xml' path='MIL/Members/Member[@name="MappInquire5"]/*'/>
        [Obsolete]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DeprecatedVersion(900)]
        public static MIL_INT MappInquire(Int64 InquireType, ref Int64 UserVarPtr)
        {
            return MappInquire((MIL_ID)MIL.M_DEFAULT, InquireType, ref UserVarPtr);
        }

        /// <include file='MIL.xml' path='MIL/Members/Member[@name="MappInquire6"]/*'/>
        [Obsolete]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DeprecatedVersion(900)]
        public static MIL_INT MappInquire(Int64 InquireType)
        {
            // No output location is given, so only the return value carries the result.
            return MappInquire((MIL_ID)MIL.M_DEFAULT, InquireType, IntPtr.Zero);
        }

        /// <include file='MIL.xml' path='MIL/Members/Member[@name="MappInquire7"]/*'/>
        [Obsolete]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DeprecatedVersion(900)]
        public static MIL_INT MappInquire(Int64 InquireType, IntPtr UserVarPtr)
        {
            return MappInquire((MIL_ID)MIL.M_DEFAULT, InquireType, UserVarPtr);
        }

        /// <include file='MIL.xml' path='MIL/Members/Member[@name="MappInquire8"]/*'/>
        [Obsolete]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DeprecatedVersion(900)]
        public static MIL_INT MappInquire(Int64 InquireType, StringBuilder UserVarPtr)
        {
            return MappInquire((MIL_ID)MIL.M_DEFAULT, InquireType, UserVarPtr);
        }

        #endregion

        #region MappInquire

        /// <include file='MIL.xml' path='MIL/Members/Member[@name="MappInquire8"]/*'/>
        public static MIL_INT MappInquire(MIL_ID ContextAppId, Int64 InquireType, StringBuilder UserVarPtr)
        {
            MIL_INT returnValue = 0;
            MIL_INT sizeByte = 0;
            // This follows the same two-step pattern as MappGetHookInfo. A size query with the
            // shifted inquire type fills sizeByte, which then sizes the builder before the real
            // string query.
            MappInquire(ContextAppId, InquireType + 5497558138880L, ref sizeByte);
            // A non-positive size skips the string query and returns 0, so the caller's builder
            // keeps its previous content.
            if (sizeByte > 0)
            {
                UserVarPtr.EnsureCapacity((int)sizeByte);
                MILExceptionHandler.RegisterMILCall();
                returnValue = MILRaw.MappInquire(ContextAppId.id, InquireType, UserVarPtr);
                MILExceptionHandler.CheckForMILError("MappInquire");
            }
            return returnValue;
        }

        #endregion

        #region MappInquireConnection

        /// <include file='MIL.xml' path='MIL/Members/Member[@name="MappInquireConnection-MIL_ID-ID-ControlFlag-ExtraFlag-N"]/*'/>
        public static MIL_INT MappInquireConnection(MIL_ID ContextAppId, Int64 InquireType, Int64 ControlFlag, Int64 ExtraFlag, out IList<MIL_ID> UserVarPtr)
        {
            MIL_INT returnValue = 0;
            MIL_ID[] MIL_IDArray;

            // Only this inquire type returns a variable-length list. Its length is fetched first
            // with a separate count inquiry, and every other type is treated as a single value.
            if (InquireType == 1L)
            {
                // Passing a null array makes this a count-only call. Its return value is the
                // number of identifiers the list inquiry will write.
                MIL_INT numberOfConnectionId = MappInquireConnection(ContextAppId, 2L, ControlFlag, ExtraFlag, (MIL_ID[])null);
                // The array is allocated even when the count is zero. The out list is then empty
                // rather than null.
                MIL_IDArray = new MIL_ID[(Int64)numberOfConnectionId];

                // The list inquiry runs only for a positive count. With zero identifiers, no
                // native call is made with an empty array and the method returns 0.
                if(numberOfConnectionId > 0)
                {
                    returnValue = MappInquireConnection(ContextAppId, InquireType, ControlFlag, ExtraFlag, MIL_IDArray);
                }
            }
            else
            {
                // Every other inquire type writes exactly one identifier, so a one-element array
                // is enough.
                MIL_IDArray = new MIL_ID[1];
                returnValue = MappInquireConnection(ContextAppId, InquireType, ControlFlag, ExtraFlag, MIL_IDArray);
            }

            // The caller receives the array as an IList. Its length is the count obtained above,
            // or 1 for single-value inquiries.
            UserVarPtr = MIL_IDArray;
            return returnValue;
        }

        /// <include file='MIL.xml' path='MIL/Members/Member[@name="MappInquireConnection-MIL_ID-ID-TagString-ExtraFlag-N"]/*'/>
        public static MIL_INT MappInquireConnection(MIL_ID ContextAppId, Int64 InquireType, string ControlFlag, Int64 ExtraFlag, out IList<MIL_ID> UserVarPtr)
        {
            MIL_INT returnValue = 0;
            MIL_ID[] MIL_IDArray;

            // This mirrors the Int64 ControlFlag overload, with a string control flag passed
            // through unchanged to both the count call and the list call.
            if (InquireType == 1L)
            {
                // This is a count-only call with a null array. It uses the same string control
                // flag as the list call, so the count matches what that call returns.
                MIL_INT numberOfConnectionId = MappInquireConnection(ContextAppId, 2L, ControlFlag, ExtraFlag, (MIL_ID[])null);
                // A zero count yields an empty, non-null list.
                MIL_IDArray = new MIL_ID[(Int64)numberOfConnectionId];

                // With no identifiers, the list inquiry is skipped and 0 is returned.
                if (numberOfConnectionId > 0)
                {
                    returnValue = MappInquireConnection(ContextAppId, InquireType, ControlFlag, ExtraFlag, MIL_IDArray);
                }
            }
            else
            {
                // Non-list inquire types return one identifier.
                MIL_IDArray = new MIL_ID[1];
                returnValue = MappInquireConnection(ContextAppId, InquireType, ControlFlag, ExtraFlag, MIL_IDArray);
            }

            UserVarPtr = MIL_IDArray;
            return returnValue;
        }

        #endregion

        #region MappInquireMp

        /// <include file='MIL.xml' path='MIL/Members/Member[@name="MappInquireMp3"]/*'/>
        public static MIL_INT MappInquireMp(MIL_ID ContextAppId, Int64 InquireType, Int64 TypeFlag, Int64 TypeValue, out IList<ulong> UserVarPtr)
        {
            MIL_INT returnValue = 0;
            ulong[] long64Array;

            // This stays 0 for inquire types that return a single value. A non-zero value names
            // the inquiry whose result gives the list length.
            Int64 associatedInquireType = 0;

            // These four inquire types share one count inquiry for their array length. Adding a
            // new list-returning type needs its matching count type here, or it will be read into
            // a one-element array.
            if (InquireType == 1590L
                || InquireType == 1642L
                || InquireType == 1647L
                || InquireType == 1597L)
            {
                associatedInquireType = 1601L;
            }
            else if (InquireType == 1596L
                || InquireType == 1599L)
            {
                associatedInquireType = 1602L;
            }

            if(associatedInquireType != 0)
            {

                // The count is queried with default type flag and value. It does not depend on the
                // caller's TypeFlag and TypeValue.
                MIL_INT numberOfValue = MappInquireMp(ContextAppId, associatedInquireType, MIL.M_DEFAULT, MIL.M_DEFAULT, (IntPtr) MIL.M_NULL);

                // The array is allocated before the count is checked, so a zero count gives an
                // empty list rather than null.
                long64Array = new ulong[(Int64)numberOfValue];

                // The value inquiry runs only when there is at least one element to receive.
                if (numberOfValue > 0)
                {
                    returnValue = MappInquireMp(ContextAppId, InquireType, TypeFlag, TypeValue, long64Array);
                }
            }
            else
            {
                // Inquire types not listed above are assumed to return one value.
                long64Array = new ulong[1];
                returnValue = MappInquireMp(ContextAppId, InquireType, TypeFlag, TypeValue, long64Array);
            }

            // The out list is always assigned. It is either sized from the count inquiry or has
            // one element.
            UserVarPtr = long64Array;
            return returnValue;
        }

        #endregion

        #region MappInquireObject

        /// <include file='MIL.xml' path='MIL/Members/Member[@name="MappInquireObject3"]/*'/>
        [Obsolete("Use MobjInquire() instead.")]
        [DeprecatedVersion(1020)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static MIL_INT MappInquireObject(MIL_ID ContextAppId, MIL_ID ObjectId, Int64 InquireType, ref Int64 UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT returnValue = MILRaw.MappInquireObject(ContextAppId.id, ObjectId.id, InquireType, ref UserVarPtr);
            MILExceptionHandler.CheckForMILError("MappInquireObject");
            return returnValue;
        }

        /// <include file='MIL.xml' path='MIL/Members/Member[@name="MappInquireObject4"]/*'/>
        [Obsolete("Use MobjInquire() instead.")]
        [DeprecatedVersion(1020)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static MIL_INT MappInquireObject(MIL_ID ContextAppId, MIL_ID ObjectId, Int64 InquireType, ref MIL_INT UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT returnValue = MILRaw.MappInquireObject(ContextAppId.id, ObjectId.id, InquireType, ref UserVarPtr.value);
            MILExceptionHandler.CheckForMILError("MappInquireObject");
            return returnValue;
        }

        /// <include file='MIL.xml' path='MIL/Members/Member[@name="MappInquireObject12"]/*'/>
        [Obsolete("Use MobjInquire() instead.")]
        [DeprecatedVersion(1020)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static MIL_INT MappInquireObject(MIL_ID ContextAppId, MIL_ID ObjectId, Int64 InquireType, StringBuilder UserVarPtr)
        {
            MIL_INT returnValue = 0;
            MIL_INT sizeByte = 0;
            // This has the same size-then-fetch order as the other string inquiries. The shifted
            // inquire type fills sizeByte, which sizes the builder.
            MappInquireObject(ContextAppId, ObjectId, InquireType + 5497558138880L, ref sizeByte);
            // A non-positive size skips the string query, leaving the builder unchanged and
            // returning 0.
            if (sizeByte > 0)
            {
                // The builder is grown to the reported size before the native call writes into it.
                UserVarPtr.EnsureCapacity((int)sizeByte);
                MILExceptionHandler.RegisterMILCall();
                returnValue = MILRaw.MappInquireObject(ContextAppId.id, ObjectId.id, InquireType, UserVarPtr);
                MILExceptionHandler.CheckForMILError("MappInquireObject");
            }
            return returnValue;
        }

        #endregion

        #region MappTimer

        /// <include file='MIL.xml' path='MIL/Members/Member[@name="MappTimer2"]/*'/>
        [Obsolete]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DeprecatedVersion(900)]
        public static double MappTimer(Int64 ControlType, ref double TimePtr)
        {
            return MappTimer((MIL_ID)MIL.M_DEFAULT, ControlType, ref TimePtr);
        }

        /// <include file='MIL.xml' path='MIL/Members/Member[@name="MappTimer4"]/*'/>
        [Obsolete]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DeprecatedVersion(900)]
        public static double MappTimer(Int64 ControlType)
        {
            // No output location is given, so the result is only the returned double.
            return MappTimer((MIL_ID)MIL.M_DEFAULT, ControlType, IntPtr.Zero);
        }

        /// <include file='MIL.xml' path='MIL/Members/Member[@name="MappTimer5"]/*'/>
        [Obsolete]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DeprecatedVersion(900)]
        public static double MappTimer(Int64 ControlType, IntPtr TimePtr)
        {
            return MappTimer((MIL_ID)MIL.M_DEFAULT, ControlType, TimePtr);
        }

        #endregion

        #endregion //End General

        #region MbeadGetResult

        /// <summary>
        /// Retrieves the requested bead analysis result and stores it in the provided IList of double,
        /// and automatically allocates the IList of double's size.
        /// </summary>
        /// <param name="ResultBeadId">Identifier of the bead analysis result buffer.</param>
        /// <param name="LabelOrIndex">LabelOrIndex as in the MIL bead analysis context MbeadGetResult function.</param>
        /// <param name="ResultIndex">ResultIndex as in the MIL bead analysis context MbeadGetResult function.</param>
        /// <param name="ResultType">ResultType as in the MIL bead analysis context MbeadGetResult function.</param>
        /// <param name="UserVarPtr">The requested bead analysis result.
        /// Does not need to be allocated by the user.</param>
        public static void MbeadGetResult(MIL_ID ResultBeadId, MIL_INT LabelOrIndex, MIL_INT ResultIndex, Int64 ResultType, out IList<double> UserVarPtr)
        {
            // The helper gets both MbeadGetResult overloads, presumably for sizing and for filling
            // the list. It assigns UserVarPtr, so callers need not allocate it.
            GetResultUtilities.AutoResizeGetResult<double>(ResultBeadId, LabelOrIndex, ResultIndex, ResultType, out UserVarPtr,
                MbeadGetResult, MbeadGetResult, "MbeadGetResult");
        }

        /// <summary>
        /// Retrieves the requested bead analysis result and stores it in the provided IList of MIL_ID,
        /// and automatically allocates the IList of MIL_ID's size.
        /// </summary>
        /// <param name="ResultBeadId">Identifier of the bead analysis result buffer.</param>
        /// <param name="LabelOrIndex">LabelOrIndex as in the MIL bead analysis context MbeadGetResult function.</param>
        /// <param name="ResultIndex">ResultIndex as in the MIL bead analysis context MbeadGetResult function.</param>
        /// <param name="ResultType">ResultType as in the MIL bead analysis context MbeadGetResult function.</param>
        /// <param name="UserVarPtr">The requested bead analysis result.
        /// Does not need to be allocated by the user.</param>
        public static void MbeadGetResult(MIL_ID ResultBeadId, MIL_INT LabelOrIndex, MIL_INT ResultIndex, Int64 ResultType, out IList<MIL_ID> UserVarPtr)
        {
            GetResultUtilities.AutoResizeGetResult<MIL_ID>(ResultBeadId, LabelOrIndex, ResultIndex, ResultType, out UserVarPtr,
                MbeadGetResult, MbeadGetResult, "MbeadGetResult");
        }

        /// <summary>
        /// Retrieves the requested bead analysis result and stores it in the provided IList of MIL_INT,
        /// and automatically allocates the IList of MIL_INT's size.
        /// </summary>
        /// <param name="ResultBeadId">Identifier of the bead analysis result buffer.</param>
        /// <param name="LabelOrIndex">LabelOrIndex as in the MIL bead analysis context MbeadGetResult function.</param>
        /// <param name="ResultIndex">ResultIndex as in the MIL bead analysis context MbeadGetResult function.</param>
        /// <param name="ResultType">ResultType as in the MIL bead analysis context MbeadGetResult function.</param>
        /// <param name="UserVarPtr">The requested bead analysis result.
        /// Does not need to be allocated by the user.</param>
        public static void MbeadGetResult(MIL_ID ResultBeadId, MIL_INT LabelOrIndex, MIL_INT ResultIndex, Int64 ResultType, out IList<MIL_INT> UserVarPtr)
        {
            GetResultUtilities.AutoResizeGetResult<MIL_INT>(ResultBeadId, LabelOrIndex, ResultIndex, ResultType, out UserVarPtr,
                MbeadGetResult, MbeadGetResult, "MbeadGetResult");
        }

        /// <summary>
        /// Retrieves the requested bead analysis result and stores it in the provided IList of int,
        /// and automatically allocates the IList of int's size.
        /// </summary>
        /// <param name="ResultBeadId">Identifier of the bead analysis result buffer.</param>
        /// <param name="LabelOrIndex">LabelOrIndex as in the MIL bead analysis context MbeadGetResult function.</param>
        /// <param name="ResultIndex">ResultIndex as in the MIL bead analysis context MbeadGetResult function.</param>
        /// <param name="ResultType">ResultType as in the MIL bead analysis context MbeadGetResult function.</param>
        /// <param name="UserVarPtr">The requested bead analysis result.
        /// Does not need to be allocated by the user.</param>
        public static void MbeadGetResult(MIL_ID ResultBeadId, MIL_INT LabelOrIndex, MIL_INT ResultIndex, Int64 ResultType, out IList<int> UserVarPtr)
        {
            GetResultUtilities.AutoResizeGetResult<int>(ResultBeadId, LabelOrIndex, ResultIndex, ResultType, out UserVarPtr,
                MbeadGetResult, MbeadGetResult, "MbeadGetResult");
        }

        /// <summary>
        /// Retrieves the requested bead analysis result and stores it in the provided IList of long,
        /// and automatically allocates the IList of long's size.
        /// </summary>
        /// <param name="ResultBeadId">Identifier of the bead analysis result buffer.</param>
        /// <param name="LabelOrIndex">LabelOrIndex as in the MIL bead analysis context MbeadGetResult function.</param>
        /// <param name="ResultIndex">ResultIndex as in the MIL bead analysis context MbeadGetResult function.</param>
        /// <param name="ResultType">ResultType as in the MIL bead analysis context MbeadGetResult function.</param>
        /// <param name="UserVarPtr">The requested bead analysis result.
        /// Does not need to be allocated by the user.</param>
        public static void MbeadGetResult(MIL_ID ResultBeadId, MIL_INT LabelOrIndex, MIL_INT ResultIndex, Int64 ResultType, out IList<long> UserVarPtr)
        {
            GetResultUtilities.AutoResizeGetResult<long>(ResultBeadId, LabelOrIndex, ResultIndex, ResultType, out UserVarPtr,
                MbeadGetResult, MbeadGetResult, "MbeadGetResult");
        }

        #endregion

        #region MbeadInquire

        /// <summary>
        /// Retrieves the requested bead analysis data (information) and stores it in the provided IList of double,
        /// and automatically allocates the IList of double's size.
        /// </summary>
        /// <param name="ContextOrResultBeadId">Identifier of the bead analysis context or of the result buffer.</param>
        /// <param name="LabelOrIndex">LabelOrIndex as in the MIL bead analysis context MbeadInquire function.</param>
        /// <param name="InquireType">InquireType as in the MIL bead analysis context MbeadInquire function.</param>
        /// <param name="UserVarPtr">The requested bead analysis data.
        /// Does not need to be allocated by the user.</param>
        public static MIL_INT MbeadInquire(MIL_ID ContextOrResultBeadId, MIL_INT LabelOrIndex, Int64 InquireType, out IList<double> UserVarPtr)
        {
            // The final true argument is passed to the resize helper for every bead inquiry type.
            return InquireUtilities.AutoResizeInquire<double>(ContextOrResultBeadId, LabelOrIndex, InquireType, out UserVarPtr,
                MbeadInquire, MbeadInquire, "MbeadInquire", true);
        }

        /// <summary>
        /// Retrieves the requested bead analysis data (information) and stores it in the provided IList of int,
        /// and automatically allocates the IList of int's size.
        /// </summary>
        /// <param name="ContextOrResultBeadId">Identifier of the bead analysis context or of the result buffer.</param>
        /// <param name="LabelOrIndex">LabelOrIndex as in the MIL bead analysis context MbeadInquire function.</param>
        /// <param name="InquireType">InquireType as in the MIL bead analysis context MbeadInquire function.</param>
        /// <param name="UserVarPtr">The requested bead analysis data.
        /// Does not need to be allocated by the user.</param>
        public static MIL_INT MbeadInquire(MIL_ID ContextOrResultBeadId, MIL_INT LabelOrIndex, Int64 InquireType, out IList<int> UserVarPtr)
        {
            return InquireUtilities.AutoResizeInquire<int>(ContextOrResultBeadId, LabelOrIndex, InquireType, out UserVarPtr,
                MbeadInquire, MbeadInquire, "MbeadInquire", true);
        }

        /// <summary>
        /// Retrieves the requested bead analysis data (information) and stores it in the provided IList of long,
        /// and automatically allocates the IList of long's size.
        /// </summary>
        /// <param name="ContextOrResultBeadId">Identifier of the bead analysis context or of the result buffer.</param>
        /// <param name="LabelOrIndex">LabelOrIndex as in the MIL bead analysis context MbeadInquire function.</param>
        /// <param name="InquireType">InquireType as in the MIL bead analysis context MbeadInquire function.</param>
        /// <param name="UserVarPtr">The requested bead analysis data.
        /// Does not need to be allocated by the user.</param>
        public static MIL_INT MbeadInquire(MIL_ID ContextOrResultBeadId, MIL_INT LabelOrIndex, Int64 InquireType, out IList<long> UserVarPtr)
        {
            return InquireUtilities.AutoResizeInquire<long>(ContextOrResultBeadId, LabelOrIndex, InquireType, out UserVarPtr,
                MbeadInquire, MbeadInquire, "MbeadInquire", true);
        }

        /// <summary>
        /// Retrieves the requested bead analysis data (information) and stores it in the provided IList of MIL_ID,
        /// and automatically allocates the IList of MIL_ID's size.
        /// </summary>
        /// <param name="ContextOrResultBeadId">Identifier of the bead analysis context or of the result buffer.</param>
        /// <param name="LabelOrIndex">LabelOrIndex as in the MIL bead analysis context MbeadInquire function.</param>
        /// <param name="InquireType">InquireType as in the MIL bead analysis context MbeadInquire function.</param>
        /// <param name="UserVarPtr">The requested bead analysis data.
        /// Does not need to be allocated by the user.</param>
        public static MIL_INT MbeadInquire(MIL_ID ContextOrResultBeadId, MIL_INT LabelOrIndex, Int64 InquireType, out IList<MIL_ID> UserVarPtr)
        {
            return InquireUtilities.AutoResizeInquire<MIL_ID>(ContextOrResultBeadId, LabelOrIndex, InquireType, out UserVarPtr,
                MbeadInquire, MbeadInquire, "MbeadInquire", true);
        }

        /// <summary>
        /// Retrieves the requested bead analysis data (information) and stores it in the provided IList of MIL_INT,
        /// and automatically allocates the IList of MIL_INT's size.
        /// </summary>
        /// <param name="ContextOrResultBeadId">Identifier of the bead analysis context or of the result buffer.</param>
        /// <param name="LabelOrIndex">LabelOrIndex as in the MIL bead analysis context MbeadInquire function.</param>
        /// <param name="InquireType">InquireType as in the MIL bead analysis context MbeadInquire function.</param>
        /// <param name="UserVarPtr">The requested bead analysis data.
        /// Does not need to be allocated by the user.</param>
        public static MIL_INT MbeadInquire(MIL_ID ContextOrResultBeadId, MIL_INT LabelOrIndex, Int64 InquireType, out IList<MIL_INT> UserVarPtr)
        {
            return InquireUtilities.AutoResizeInquire<MIL_INT>(ContextOrResultBeadId, LabelOrIndex, InquireType, out UserVarPtr,
                MbeadInquire, MbeadInquire, "MbeadInquire", true);
        }

        #endregion

        #region MbeadStream

        /// <summary>
        /// Streams (restores, serializes or prepares destination for serialize) a bead analysis context or result into or from a memory buffer.
        /// </summary>
        /// <param name="MemPtrOrFileName">MemPtrOrFileName as in the MIL bead analysis context MbeadStream function.
        /// The memory must be allocated by the user using the required StreamSizeByteVarPtr obtained by MIL.MbeadStream() with
        /// the same parameters except the MemPtrOrFileName one, which is NULL.</param>
        /// <param name="SysId">SysId as in the MIL bead analysis context MbeadStream function.</param>
        /// <param name="Operation">Operation as in the MIL bead analysis context MbeadStream function.</param>
        /// <param name="StreamType">StreamType as in the MIL bead analysis context MbeadStream function.</param>
        /// <param name="Version">Version as in the MIL bead analysis context MbeadStream function.</param>
        /// <param name="ControlFlag">ControlFlag as in the MIL bead analysis context MbeadStream function.</param>
        /// <param name="ContextBeadIdPtr">ContextBeadIdPtr as in the MIL bead analysis context MbeadStream function.</param>
        /// <param name="SizeByteVarPtr">Output buffer size, in byte.
        /// If 'out' or 'inout' is specified in StreamType(), it is the destination buffer size.
        /// If 'in' mode is specified, it is the size required to save the stream operation, when calling with the NULL MemPtrOrFileName argument. 
        /// Does not need to be allocated by the user.</param>
        public static void MbeadStream(ref MemoryStream MemPtrOrFileName, MIL_ID SysId, Int64 Operation, Int64 StreamType, double Version, Int64 ControlFlag,
             ref MIL_ID ContextBeadIdPtr, ref MIL_INT SizeByteVarPtr)
        {
            // The helper receives both MbeadStream overloads and may replace the MemoryStream
            // through the ref parameter.
            StreamUtilities.StreamMemory(ref MemPtrOrFileName, SysId, Operation, StreamType, Version, ControlFlag, ref ContextBeadIdPtr, ref SizeByteVarPtr,
                MbeadStream, MbeadStream, "MbeadStream");
        }

        /// <summary>
        /// Streams (restores, serializes or prepares destination for serialize) a bead analysis context or result into or from a memory buffer.
        /// </summary>
        /// <param name="MemPtrOrFileName">MemPtrOrFileName as in the MIL bead analysis context MbeadStream function.
        /// The memory must be allocated by the user using the required StreamSizeByteVarPtr obtained by MIL.MbeadStream() with
        /// the same parameters except the MemPtrOrFileName one, which is NULL.</param>
        /// <param name="SysId">SysId as in the MIL bead analysis context MbeadStream function.</param>
        /// <param name="Operation">Operation as in the MIL bead analysis context MbeadStream function.</param>
        /// <param name="StreamType">StreamType as in the MIL bead analysis context MbeadStream function.</param>
        /// <param name="Version">Version as in the MIL bead analysis context MbeadStream function.</param>
        /// <param name="ControlFlag">ControlFlag as in the MIL bead analysis context MbeadStream function.</param>
        /// <param name="ContextBeadIdPtr">ContextBeadIdPtr as in the MIL bead analysis context MbeadStream function.</param>
        /// <param name="SizeByteVarPtr">Output buffer size, in byte.
        /// If 'out' or 'inout' is specified in StreamType(), it is the destination buffer size.
        /// If 'in' mode is specified, it is the size required to save the stream operation, when calling with the NULL MemPtrOrFileName argument. 
        /// Does not need to be allocated by the user.</param>
        public static void MbeadStream(ref MemoryStream MemPtrOrFileName, MIL_ID SysId, Int64 Operation, Int64 StreamType, double Version, Int64 ControlFlag,
             ref MIL_ID ContextBeadIdPtr, IntPtr SizeByteVarPtr)
        {
            // This is the same streaming path, but the size is written to a raw pointer instead of
            // a MIL_INT.
            StreamUtilities.StreamMemory(ref MemPtrOrFileName, SysId, Operation, StreamType, Version, ControlFlag, ref ContextBeadIdPtr, SizeByteVarPtr,
                MbeadStream, MbeadStream, "MbeadStream");
        }

        #endregion

        #region MbeadTemplate

        /// <summary>
        /// Adds, modifies or deletes one or several beads to or from a bead analysis context.
        /// </summary>
        /// <param name="ContextBeadId">Identifier of the bead analysis context to modify.
        /// Its "M_DEFECT_LIST_TYPE" control must be set to "M_USER_DEFINED" using the MbeadControl() MIL function.</param>
        /// <param name="Operation">Operation as in the MIL bead analysis context MbeadTemplate function.</param>
        /// <param name="BeadType">BeadType as in the MIL bead analysis context MbeadTemplate function.</param>
        /// <param name="LabelOrIndex">LabelOrIndex as in the MIL bead analysis context MbeadTemplate function.</param>
        /// <param name="GraIListIdOrSizeOfArray">
        /// GraListIdOrSizeOfArray as in the MIL bead analysis context MbeadTemplate function.
        /// If omitted, SizeOfArray will be the number of elements in FirstArrayPtr.
        /// If provided, SizeOfArray must be less than or equal to the number of elements in FirstArrayPtr.
        /// </param>
        /// <param name="FirstArrayPtr">FirstArrayPtr as in the MIL bead analysis context MbeadTemplate function.</param>
        /// <param name="SecondArrayPtr">SecondArrayPtr as in the MIL bead analysis context MbeadTemplate function.</param>
        /// <param name="ThirdArrayPtr">ThirdArrayPtr as in the MIL bead analysis context MbeadTemplate function.</param>
        /// <param name="ControlFlag">ControlFlag as in the MIL bead analysis context MbeadTemplate function.</param>
        public static void MbeadTemplate(MIL_ID ContextBeadId, Int64 Operation, Int64 BeadType, MIL_INT LabelOrIndex, MIL_INT GraIListIdOrSizeOfArray,
            IList<double> FirstArrayPtr, IList<double> SecondArrayPtr, IntPtr ThirdArrayPtr, Int64 ControlFlag)
        {
            // M_DEFAULT, or a size larger than FirstArrayPtr, is replaced with the list length.
            // The native call then never reads past the copied array. For example, a request of 10
            // with 6 elements becomes 6.
            if (GraIListIdOrSizeOfArray == MIL.M_DEFAULT || GraIListIdOrSizeOfArray > FirstArrayPtr.Count)
            {
                GraIListIdOrSizeOfArray = FirstArrayPtr.Count;
            }

            // The lists are copied to arrays for the native call. Later changes to the caller's
            // lists do not affect the context.
            MbeadTemplate(ContextBeadId, Operation, BeadType, LabelOrIndex, GraIListIdOrSizeOfArray,
                FirstArrayPtr.ToArray(), SecondArrayPtr.ToArray(), ThirdArrayPtr, ControlFlag);
        }

        /// <summary>
        /// Adds, modifies or deletes one or several beads to or from a bead analysis context.
        /// </summary>
        /// <param name="ContextBeadId">Identifier of the bead analysis context to modify.
        /// Its "M_DEFECT_LIST_TYPE" control must be set to "M_USER_DEFINED" using the MbeadControl() MIL function.</param>
        /// <param name="Operation">Operation as in the MIL bead analysis context MbeadTemplate function.</param>
        /// <param name="BeadType">BeadType as in the MIL bead analysis context MbeadTemplate function.</param>
        /// <param name="LabelOrIndex">LabelOrIndex as in the MIL bead analysis context MbeadTemplate function.</param>
        /// <param name="GraIListIdOrSizeOfArray">
        /// GraListIdOrSizeOfArray as in the MIL bead analysis context MbeadTemplate function.
        /// If omitted, SizeOfArray will be the number of elements in ThirdArrayPtr.
        /// If provided, SizeOfArray must be less than or equal to the number of elements in ThirdArrayPtr.
        /// </param>
        /// <param name="FirstArrayPtr">FirstArrayPtr as in the MIL bead analysis context MbeadTemplate function.</param>
        /// <param name="SecondArrayPtr">SecondArrayPtr as in the MIL bead analysis context MbeadTemplate function.</param>
        /// <param name="ThirdArrayPtr">ThirdArrayPtr as in the MIL bead analysis context MbeadTemplate function.</param>
        /// <param name="ControlFlag">ControlFlag as in the MIL bead analysis context MbeadTemplate function.</param>
        public static void MbeadTemplate(MIL_ID ContextBeadId, Int64 Operation, Int64 BeadType, MIL_INT LabelOrIndex, MIL_INT GraIListIdOrSizeOfArray,
            IntPtr FirstArrayPtr, IntPtr SecondArrayPtr, IList<MIL_INT> ThirdArrayPtr, Int64 ControlFlag)
        {
            // This overload takes its element count from ThirdArrayPtr, because the first two
            // arrays are raw pointers with no known length. M_DEFAULT or an oversized count is
            // clamped to ThirdArrayPtr.Count.
            if (GraIListIdOrSizeOfArray == MIL.M_DEFAULT || GraIListIdOrSizeOfArray > ThirdArrayPtr.Count)
            {
                GraIListIdOrSizeOfArray = ThirdArrayPtr.Count;
            }

            // Only the third list is copied. The two pointers are passed through as given.
            MbeadTemplate(ContextBeadId, Operation, BeadType, LabelOrIndex, GraIListIdOrSizeOfArray,
                FirstArrayPtr, SecondArrayPtr, ThirdArrayPtr.ToArray(), ControlFlag);
        }

        /// <summary>
        /// Adds, modifies or deletes one or several beads to or from a bead analysis context.
        /// </summary>
        /// <param name="ContextBeadId">Identifier of the bead analysis context to modify.
        /// Its "M_DEFECT_LIST_TYPE" control must be set to "M_USER_DEFINED" using the MbeadControl() MIL function.</param>
        /// <param name="Operation">Operation as in the MIL bead analysis context MbeadTemplate function.</param>
        /// <param name="BeadType">BeadType as in the MIL bead analysis context MbeadTemplate function.</param>
        /// <param name="LabelOrIndex">LabelOrIndex as in the MIL bead analysis context MbeadTemplate function.</param>
        /// <param name="GraIListIdOrSizeOfArray">
        /// GraListIdOrSizeOfArray as in the MIL bead analysis context MbeadTemplate function.
        /// If omitted, SizeOfArray will be the number of elements in FirstArrayPtr.
        /// If provided, SizeOfArray must be less than or equal to the number of elements in FirstArrayPtr.
        /// </param>
        /// <param name="FirstArrayPtr">FirstArrayPtr as in the MIL bead analysis context MbeadTemplate function.</param>
        /// <param name="SecondArrayPtr">SecondArrayPtr as in the MIL bead analysis context MbeadTemplate function.</param>
        /// <param name="ThirdArrayPtr">ThirdArrayPtr as in the MIL bead analysis context MbeadTemplate function.</param>
        /// <param name="ControlFlag">ControlFlag as in the MIL bead analysis context MbeadTemplate function.</param>
        public static void MbeadTemplate(MIL_ID ContextBeadId, Int64 Operation, Int64 BeadType, MIL_INT LabelOrIndex, MIL_INT GraIListIdOrSizeOfArray,
            IList<double> FirstArrayPtr, IList<double> SecondArrayPtr, IList<MIL_INT> ThirdArrayPtr, Int64 ControlFlag)
        {
            // The count is clamped against FirstArrayPtr only. SecondArrayPtr and ThirdArrayPtr
            // are expected to hold at least that many elements too.
            if (GraIListIdOrSizeOfArray == MIL.M_DEFAULT || GraIListIdOrSizeOfArray > FirstArrayPtr.Count)
            {
                GraIListIdOrSizeOfArray = FirstArrayPtr.Count;
            }

            // All three lists are copied to arrays before the native call.
            MbeadTemplate(ContextBeadId, Operation, BeadType, LabelOrIndex, GraIListIdOrSizeOfArray,
                FirstArrayPtr.ToArray(), SecondArrayPtr.ToArray(), ThirdArrayPtr.ToArray(), ControlFlag);
        }

        /// <summary>
        /// Adds, modifies or deletes one or several beads to or from a bead analysis context.
        /// </summary>
        /// <param name="ContextBeadId">Identifier of the bead analysis context to modify.
        /// Its "M_DEFECT_LIST_TYPE" control must be set to "M_USER_DEFINED" using the MbeadControl() MIL function.</param>
        /// <param name="Operation">Operation as in the MIL bead analysis context MbeadTemplate function.</param>
        /// <param name="BeadType">BeadType as in the MIL bead analysis context MbeadTemplate function.</param>
        /// <param name="LabelOrIndex">LabelOrIndex as in the MIL bead analysis context MbeadTemplate function.</param>
        /// <param name="GraListIdOrSizeOfArray">GraListIdOrSizeOfArray as in the MIL bead analysis context MbeadTemplate function.</param>
        /// <param name="FirstArrayPtr">FirstArrayPtr as in the MIL bead analysis context MbeadTemplate function.</param>
        /// <param name="SecondArrayPtr">SecondArrayPtr as in the MIL bead analysis context MbeadTemplate function.</param>
        /// <param name="ThirdArrayPtr">ThirdArrayPtr as in the MIL bead analysis context MbeadTemplate function.</param>
        /// <param name="ControlFlag">ControlFlag as in the MIL bead analysis context MbeadTemplate function.</param>
        [Obsolete("Supply arrays instead of ref sdoubles to FirstArrayPtr, SecondArrayPtr, ThirdArrayPtr")]
        [DeprecatedVersion(1050)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void MbeadTemplate(MIL_ID ContextBeadId, Int64 Operation, Int64 BeadType, MIL_INT LabelOrIndex, MIL_INT GraListIdOrSizeOfArray,
                ref double FirstArrayPtr, ref double SecondArrayPtr, ref MIL_INT ThirdArrayPtr, Int64 ControlFlag)
        {
            // Deprecated overloads call the raw function directly instead of going through the
            // array overloads. No count clamping applies, so GraListIdOrSizeOfArray is passed as
            // given.
            MILExceptionHandler.RegisterMILCall();
            // Each ref argument is pinned as a single value. The native side reads as many
            // elements as GraListIdOrSizeOfArray says, starting at that location.
            MILRaw.MbeadTemplate(ContextBeadId.id, Operation, BeadType, LabelOrIndex.value, GraListIdOrSizeOfArray.value, ref FirstArrayPtr, ref SecondArrayPtr, ref ThirdArrayPtr.value, ControlFlag);
            MILExceptionHandler.CheckForMILError("MbeadTemplate");
        }

        /// <summary>
        /// Adds, modifies or deletes one or several beads to or from a bead analysis context.
        /// </summary>
        /// <param name="ContextBeadId">Identifier of the bead analysis context to modify.
        /// Its "M_DEFECT_LIST_TYPE" control must be set to "M_USER_DEFINED" using the MbeadControl() MIL function.</param>
        /// <param name="Operation">Operation as in the MIL bead analysis context MbeadTemplate function.</param>
        /// <param name="BeadType">BeadType as in the MIL bead analysis context MbeadTemplate function.</param>
        /// <param name="LabelOrIndex">LabelOrIndex as in the MIL bead analysis context MbeadTemplate function.</param>
        /// <param name="GraListIdOrSizeOfArray">GraListIdOrSizeOfArray as in the MIL bead analysis context MbeadTemplate function.</param>
        /// <param name="FirstArrayPtr">FirstArrayPtr as in the MIL bead analysis context MbeadTemplate function.</param>
        /// <param name="SecondArrayPtr">SecondArrayPtr as in the MIL bead analysis context MbeadTemplate function.</param>
        /// <param name="ThirdArrayPtr">ThirdArrayPtr as in the MIL bead analysis context MbeadTemplate function.</param>
        /// <param name="ControlFlag">ControlFlag as in the MIL bead analysis context MbeadTemplate function.</param>
        [Obsolete("Supply arrays instead of ref sdoubles to FirstArrayPtr, SecondArrayPtr, ThirdArrayPtr")]
        [DeprecatedVersion(1050)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void MbeadTemplate(MIL_ID ContextBeadId, Int64 Operation, Int64 BeadType, MIL_INT LabelOrIndex, MIL_INT GraListIdOrSizeOfArray,
                ref MIL_INT FirstArrayPtr, IntPtr SecondArrayPtr, IntPtr ThirdArrayPtr, Int64 ControlFlag)
        {
            MILExceptionHandler.RegisterMILCall();
            // Only the first argument is passed by reference. The other two pointers go through
            // unchanged, so they may be null.
            MILRaw.MbeadTemplate(ContextBeadId.id, Operation, BeadType, LabelOrIndex.value, GraListIdOrSizeOfArray.value, ref FirstArrayPtr.value, SecondArrayPtr, ThirdArrayPtr, ControlFlag);
            MILExceptionHandler.CheckForMILError("MbeadTemplate");
        }

        /// <summary>
        /// Adds, modifies or deletes one or several beads to or from a bead analysis context.
        /// </summary>
        /// <param name="ContextBeadId">Identifier of the bead analysis context to modify.
        /// Its "M_DEFECT_LIST_TYPE" control must be set to "M_USER_DEFINED" using the MbeadControl() MIL function.</param>
        /// <param name="Operation">Operation as in the MIL bead analysis context MbeadTemplate function.</param>
        /// <param name="BeadType">BeadType as in the MIL bead analysis context MbeadTemplate function.</param>
        /// <param name="LabelOrIndex">LabelOrIndex as in the MIL bead analysis context MbeadTemplate function.</param>
        /// <param name="GraListIdOrSizeOfArray">GraListIdOrSizeOfArray as in the MIL bead analysis context MbeadTemplate function.</param>
        /// <param name="FirstArrayPtr">FirstArrayPtr as in the MIL bead analysis context MbeadTemplate function.</param>
        /// <param name="SecondArrayPtr">SecondArrayPtr as in the MIL bead analysis context MbeadTemplate function.</param>
        /// <param name="ThirdArrayPtr">ThirdArrayPtr as in the MIL bead analysis context MbeadTemplate function.</param>
        /// <param name="ControlFlag">ControlFlag as in the MIL bead analysis context MbeadTemplate function.</param>
        [Obsolete("Supply arrays instead of ref sdoubles to FirstArrayPtr, SecondArrayPtr, ThirdArrayPtr")]
        [DeprecatedVersion(1050)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void MbeadTemplate(MIL_ID ContextBeadId, Int64 Operation, Int64 BeadType, MIL_INT LabelOrIndex, MIL_INT GraListIdOrSizeOfArray,
            double[] FirstArrayPtr, double[] SecondArrayPtr, ref MIL_INT ThirdArrayPtr, Int64 ControlFlag)
        {
            MILExceptionHandler.RegisterMILCall();
            // The arrays are passed without any check of their lengths against
            // GraListIdOrSizeOfArray.
            MILRaw.MbeadTemplate(ContextBeadId.id, Operation, BeadType, LabelOrIndex.value, GraListIdOrSizeOfArray.value, FirstArrayPtr, SecondArrayPtr, ref ThirdArrayPtr.value, ControlFlag);
            MILExceptionHandler.CheckForMILError("MbeadTemplate");
        }


        /// <summary>
        /// Adds, modifies or deletes one or several beads to or from a bead analysis context.
        /// </summary>
        /// <param name="ContextBeadId">Identifier of the bead analysis context to modify.
        /// Its "M_DEFECT_LIST_TYPE" control must be set to "M_USER_DEFINED" using the MbeadControl() MIL function.</param>
        /// <param name="Operation">Operation as in the MIL bead analysis context MbeadTemplate function.</param>
        /// <param name="BeadType">BeadType as in the MIL bead analysis context MbeadTemplate function.</param>
        /// <param name="LabelOrIndex">LabelOrIndex as in the MIL bead analysis context MbeadTemplate function.</param>
        /// <param name="GraListIdOrSizeOfArray">GraListIdOrSizeOfArray as in the MIL bead analysis context MbeadTemplate function.</param>
        /// <param name="FirstArrayPtr">FirstArrayPtr as in the MIL bead analysis context MbeadTemplate function.</param>
        /// <param name="SecondArrayPtr">SecondArrayPtr as in the MIL bead analysis context MbeadTemplate function.</param>
        /// <param name="ThirdArrayPtr">ThirdArrayPtr as in the MIL bead analysis context MbeadTemplate function.</param>
        /// <param name="ControlFlag">ControlFlag as in the MIL bead analysis context MbeadTemplate function.</param>
        [Obsolete("Supply arrays instead of ref sdoubles to FirstArrayPtr, SecondArrayPtr, ThirdArrayPtr")]
        [DeprecatedVersion(1050)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void MbeadTemplate(MIL_ID ContextBeadId, Int64 Operation, Int64 BeadType, MIL_INT LabelOrIndex, MIL_INT GraListIdOrSizeOfArray,
            ref double FirstArrayPtr, IntPtr SecondArrayPtr, IntPtr ThirdArrayPtr, Int64 ControlFlag)
        {
            MILExceptionHandler.RegisterMILCall();
            // Only the first value is passed by reference, with the remaining two pointers
            // forwarded as given.
            MILRaw.MbeadTemplate(ContextBeadId.id, Operation, BeadType, LabelOrIndex.value, GraListIdOrSizeOfArray.value, ref FirstArrayPtr, SecondArrayPtr, ThirdArrayPtr, ControlFlag);
            MILExceptionHandler.CheckForMILError("MbeadTemplate");
        }

    #endregion
}
}
