using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using Matrox.TordeTra;

namespace Matrox.TordeTra.Utilities
{
    /// <summary>
    /// Each AutoResize method runs two passes. The first asks the native library how many entries
    /// exist, then the method allocates exactly that many elements and reads them in a second call.
    /// </summary>
    internal static class GetResultUtilities
    {
        #region Definition of MIL_ID based GetResult function delegates
        internal delegate void GetResult_MIL_ID_MIL_INT_MIL_INT_MIL_INT_MIL_INT_long_TArray<T>(MIL_ID ResultImId, /*MIL_INT*/ MIL_INT OffsetX, /*MIL_INT*/ MIL_INT OffsetY, /*MIL_INT*/ MIL_INT SizeX, /*MIL_INT*/ MIL_INT SizeY, /*MIL_INT*/ /*MIL_TYPE*/ long ResultType, /*MIL_INT*/ /*ControlFlag*/ long ControlFlag, /*PVOID*/T[] UserArrayPtr);
        internal delegate void GetResult_MIL_ID_MIL_INT_MIL_INT_long_MIL_INTReference(MIL_ID ResultId, /*MIL_INT*/ MIL_INT LabelOrIndex, /*MIL_INT*/ MIL_INT ResultIndex, /*MIL_INT*/ /*MIL_TYPE*/ long ResultType, /*PVOID*/ref  MIL_INT userVarptr);
        internal delegate void GetResult_MIL_ID_MIL_INT_MIL_INT_long_TArray<T>(MIL_ID ResultId, /*MIL_INT*/ MIL_INT LabelOrIndex, /*MIL_INT*/ MIL_INT ResultIndex, /*MIL_INT*/ /*MIL_TYPE*/ long ResultType, /*PVOID*/ T[] userVarptr);
        internal delegate void GetResult_MIL_ID_MIL_INT_long_IntPtr_MIL_INTReference(MIL_ID EdgeResultId, /*MIL_INT*/ MIL_INT EdgeIndexOrLabelValue, /*MIL_INT*/ /*MIL_TYPE*/ long ResultType, /*PVOID**/nint FirstResultArrayPtr, /*MIL_INT32**/ref MIL_INT SecondResultArrayPtr);
        internal delegate void GetResult_MIL_ID_MIL_INT_long_IntPtr_TArray<T>(MIL_ID EdgeResultId, /*MIL_INT*/ MIL_INT EdgeIndexOrLabelValue, /*MIL_INT*/ /*MIL_TYPE*/ long ResultType, /*PVOID**/ nint FirstResultArrayPtr, /*MIL_INT32**/ T[] SecondResultArrayPtr);
        internal delegate void GetResult_MIL_ID_MIL_INT_long_MIL_INTReference(MIL_ID ResultId, /*MIL_INT*/ MIL_INT LabelOrIndex, /*MIL_INT*/ /*MIL_TYPE*/ long ResultType, /*PVOID*/ ref MIL_INT userVarptr);
        internal delegate void GetResult_MIL_ID_MIL_INT_long_MIL_INTReference_IntPtr(MIL_ID EdgeResultId, /*MIL_INT*/ MIL_INT EdgeIndexOrLabelValue, /*MIL_INT*/ /*MIL_TYPE*/ long ResultType, /*MIL_INT32**/ref MIL_INT FirstResultArrayPtr, /*PVOID**/nint SecondResultArrayPtr);
        internal delegate void GetResult_MIL_ID_MIL_INT_long_TArray_IntPtr<T>(MIL_ID EdgeResultId, /*MIL_INT*/ MIL_INT EdgeIndexOrLabelValue, /*MIL_INT*/ /*MIL_TYPE*/ long ResultType, /*MIL_INT32*/ T[] FirstResultArrayPtr, /*PVOID**/nint SecondResultArrayPtr);
        internal delegate void GetResult_MIL_ID_MIL_INT_long_TArray_TArray<T>(MIL_ID EdgeResultId, /*MIL_INT*/ MIL_INT EdgeIndexOrLabelValue, /*MIL_INT*/ /*MIL_TYPE*/ long ResultType, /*MIL_INT32*/ T[] FirstResultArrayPtr, /*MIL_INT32*/ T[] SecondResultArrayPtr);
        internal delegate void GetResult_MIL_ID_MIL_INT_long_TArray<T>(MIL_ID ResultId, /*MIL_INT*/ MIL_INT LabelOrIndex, /*MIL_INT*/ /*MIL_TYPE*/ long ResultType, /*PVOID*/ T[] userVarptr);
        internal delegate void GetResult_MIL_ID_long_IntPtr_MIL_INTReference(MIL_ID EdgeResultId, /*MIL_INT*/ /*MIL_TYPE*/ long ResultType,/*PVOID**/ nint FirstResultArrayPtr, /*MIL_INT32**/ref MIL_INT SecondResultArrayPtr);
        internal delegate void GetResult_MIL_ID_long_IntPtr_TArray<T>(MIL_ID EdgeResultId, /*MIL_INT*/ /*MIL_TYPE*/ long ResultType, /*PVOID**/ nint FirstResultArrayPtr, /*MIL_INT32**/ T[] SecondResultArrayPtr);
        internal delegate void GetResult_MIL_ID_long_MIL_INTReference(MIL_ID ResultId, /*MIL_INT*/ /*MIL_TYPE*/ long ResultType, /*PVOID*/ ref MIL_INT userVarptr);
        internal delegate void GetResult_MIL_ID_long_MIL_INTReference_IntPtr(MIL_ID EdgeResultId, /*MIL_INT*/ /*MIL_TYPE*/ long ResultType, /*MIL_INT32**/ ref MIL_INT FirstResultArrayPtr, /*PVOID**/ nint SecondResultArrayPtr);
        internal delegate void GetResult_MIL_ID_long_MIL_INTReference_IntPtr_MIL_INT(MIL_ID EdgeResultId, /*MIL_INT*/ /*MIL_TYPE*/ long ResultType, /*MIL_INT32**/ ref MIL_INT FirstResultArrayPtr, /*PVOID**/ nint SecondResultArrayPtr, /*MIL_INT*/ MIL_INT ResultIndex);
        internal delegate void GetResult_MIL_ID_long_MIL_UUID_long_long_long_MIL_INTReference(/*MIL_ID*/ MIL_ID DatasetContextClassId, /*MIL_INT*/ /*MIL_TYPE*/long EntryIndex, /*MIL_UUID                            */ MIL_UUID EntryKey, /*MIL_INT                             */ /*MIL_TYPE*/ long TaskType, /*MIL_INT                             */ /*MIL_TYPE*/ long LabelOrIndex, /*MIL_INT                             */ /*MIL_TYPE*/ long ResultType, /*void MIL_FAR*/ /*Pint32**/ ref/*Pint MIL_INT*/ MIL_INT ResultArrayPtr);
        internal delegate void GetResult_MIL_ID_long_MIL_UUID_long_long_long_TArray<T>(/*MIL_ID*/ MIL_ID DatasetContextClassId, /*MIL_INT*/ /*MIL_TYPE*/ long EntryIndex, /*MIL_UUID                            */ MIL_UUID EntryKey, /*MIL_INT                             */ /*MIL_TYPE*/ long TaskType, /*MIL_INT                             */ /*MIL_TYPE*/ long LabelOrIndex, /*MIL_INT                             */ /*MIL_TYPE*/ long ResultType, /*void MIL_FAR*/ /*Pint32**/ /*Pint MIL_INT*/ T[] ResultArrayPtr);
        internal delegate void GetResult_MIL_ID_long_TArray_IntPtr_MIL_INT<T>(MIL_ID EdgeResultId, /*MIL_INT*/ /*MIL_TYPE*/ long ResultType, /*MIL_INT32*/ T[] FirstResultArrayPtr, /*PVOID**/ nint SecondResultArrayPtr, /*MIL_INT*/ MIL_INT ResultIndex);
        internal delegate void GetResult_MIL_ID_long_TArray_IntPtr<T>(MIL_ID EdgeResultId, /*MIL_INT*/ /*MIL_TYPE*/ long ResultType, /*MIL_INT32*/ T[] FirstResultArrayPtr, /*PVOID**/ nint SecondResultArrayPtr);
        internal delegate void GetResult_MIL_ID_long_TArray_TArray_MIL_INT<T>(MIL_ID EdgeResultId, /*MIL_INT*/ /*MIL_TYPE*/ long ResultType, /*MIL_INT32*/ T[] FirstResultArrayPtr, /*MIL_INT32*/ T[] SecondResultArrayPtr, /*MIL_INT*/ MIL_INT ResultIndex);
        internal delegate void GetResult_MIL_ID_long_TArray_TArray<T>(MIL_ID EdgeResultId, /*MIL_INT*/ /*MIL_TYPE*/ long ResultType, /*MIL_INT32*/ T[] FirstResultArrayPtr, /*MIL_INT32*/ T[] SecondResultArrayPtr);
        internal delegate void GetResult_MIL_ID_long_TArray<T>(MIL_ID ResultId, /*MIL_INT*/ /*MIL_TYPE*/ long ResultType, /*PVOID*/ T[] userVarptr);
        internal delegate void GetResult_MIL_ID_long_long_MIL_INTReference(MIL_ID ResultId, /*MIL_INT*/ /*MIL_TYPE*/ long LabelOrIndex, /*MIL_INT*/ /*MIL_TYPE*/ long ResultType, /*PVOID*/ ref MIL_INT userVarptr);
        internal delegate void GetResult_MIL_ID_long_long_TArray<T>(MIL_ID ResultId, /*MIL_INT*/ /*MIL_TYPE*/ long LabelOrIndex, /*MIL_INT*/ /*MIL_TYPE*/ long ResultType, /*PVOID*/ T[] userVarptr);
        internal delegate void GetResult_MIL_ID_long_long_long_MIL_INTReference(MIL_ID ResultId, /*MIL_INT*/ long LabelOrIndex, /*MIL_INT*/ long ResultIndex, /*MIL_INT*/ long ResultType, ref MIL_INT userVarptr);
        internal delegate void GetResult_MIL_ID_long_long_long_TArray<T>(MIL_ID ResultId, /*MIL_INT*/ long LabelOrIndex, /*MIL_INT*/ long ResultIndex, /*MIL_INT*/ long ResultType, T[] userVarptr);
        #endregion

        #region Definition of MIL_ID based DOUBLE GetResult function delegates
        internal delegate double GetResultdouble_MIL_ID_long_MIL_INTReference(MIL_ID ResultId, /*MIL_INT*/ /*MIL_TYPE*/ long ResultType, /*PVOID*/ ref MIL_INT userVarptr);
        internal delegate double GetResultdouble_MIL_ID_long_TArray<T>(MIL_ID ResultId, /*MIL_INT*/ /*MIL_TYPE*/ long ResultType, /*PVOID*/ T[] userVarptr);
        internal delegate double GetResultdouble_MIL_ID_long_long_MIL_INTReference(MIL_ID ResultId, /*MIL_INT*/ long LabelOrIndex, /*MIL_TYPE*/ long ResultType, /*PVOID*/ ref MIL_INT userVarptr);
        internal delegate double GetResultdouble_MIL_ID_long_long_TArray<T>(MIL_ID ResultId, /*MIL_INT*/ long LabelOrIndex, /*MIL_TYPE*/ long ResultType, /*PVOID*/ T[] userVarptr);
        #endregion

        /// <summary>
        /// Automatic resizing of Vector GetResult
        /// </summary>
        /// <typeparam name="UserType">User Type</typeparam>
        /// <param name="ResultId">ResultId</param>
        /// <param name="LabelOrIndex">LabelOrIndex</param>
        /// <param name="ResultType">ResultType</param>
        /// <param name="ResultArrayPtr">User array with resized vector of type UserType</param>
        /// <param name="getResult">Delegate from generic GetResult wrapping method</param>
        /// <param name="getNbResults">Delegate from generic GetResult wrapping method for retrieving the number of results</param>
        /// <param name="callerName">GetResult methode name for exceptions</param>
        internal static void AutoResizeGetResult<UserType>(MIL_ID ResultId, long LabelOrIndex, long ResultType, out IList<UserType> ResultArrayPtr, GetResult_MIL_ID_long_long_TArray<UserType> getResult, GetResult_MIL_ID_long_long_MIL_INTReference getNbResults, string callerName)
        {
            // Resolves the element flag from UserType, and raises a safe-type error first when
            // ResultType already carries a data-type part.
            long dataType = GetTrueDataType<UserType>(ResultType, callerName);
            // Any data-type part the caller put in ResultType is stripped and replaced by the one
            // matching UserType, so the native side writes elements of the array's own type.
            ResultType = MIL.M_STRIP_HLVLDATATYPE(ResultType) + dataType;

            MIL_INT NbEntries = 0;
            // The count query uses the stripped ResultType plus two extra flag terms instead of
            // dataType, so the count comes back as a single MIL_INT through the reference.
            getNbResults(ResultId, LabelOrIndex, MIL.M_STRIP_HLVLDATATYPE(ResultType) + 7696581394432L + 206158430208L, ref NbEntries);

            // A count of zero gives an empty array and not null, so callers can always read Count.
            UserType[] ResultArray = new UserType[NbEntries];
            // With no entries the second native call is skipped; the empty array is returned as
            // the result.
            if (NbEntries > 0)
            {
                getResult(ResultId, LabelOrIndex, ResultType, ResultArray);
            }

            ResultArrayPtr = ResultArray;
        }

        /// <summary>
        /// Automatic resizing of Vector GetResult
        /// </summary>
        /// <typeparam name="UserType">User Type</typeparam>
        /// <param name="EntryIndex">EntryIndex</param>
        /// <param name="EntryKey">EntryKey</param>
        /// <param name="TaskType">TaskType</param>
        /// <param name="LabelOrIndex">LabelOrIndex</param>
        /// <param name="ResultType">ResultType</param>
        /// <param name="ResultArrayPtr">User array with resized vector of type UserType</param>
        /// <param name="getResult">Delegate from generic GetResult wrapping method</param>
        /// <param name="getNbResults">Delegate from generic GetResult wrapping method for retrieving the number of results</param>
        /// <param name="callerName">GetResult methode name for exceptions</param>
        internal static void AutoResizeGetResultEntry<UserType>(MIL_ID DatasetContextClassId, long EntryIndex, MIL_UUID EntryKey, long TaskType, long LabelOrIndex, long ResultType, out IList<UserType> ResultArrayPtr, GetResult_MIL_ID_long_MIL_UUID_long_long_long_TArray<UserType> getResult, GetResult_MIL_ID_long_MIL_UUID_long_long_long_MIL_INTReference getNbResults, string callerName)
        {
            // Same two-pass pattern as AutoResizeGetResult, with the dataset entry index, key and
            // task type passed through unchanged to both calls.
            long dataType = GetTrueDataType<UserType>(ResultType, callerName);
            ResultType = MIL.M_STRIP_HLVLDATATYPE(ResultType) + dataType;

            MIL_INT NbEntries = 0;
            // Uses the same combination of extra flag terms as the label-or-index count query.
            getNbResults(DatasetContextClassId, EntryIndex, EntryKey, TaskType, LabelOrIndex, MIL.M_STRIP_HLVLDATATYPE(ResultType) + 7696581394432L + 206158430208L, ref NbEntries);

            UserType[] ResultArray = new UserType[NbEntries];
            if (NbEntries > 0)
            {
                getResult(DatasetContextClassId, EntryIndex, EntryKey, TaskType, LabelOrIndex, ResultType, ResultArray);
            }

            ResultArrayPtr = ResultArray;
        }

        /// <summary>
        /// Automatic resizing of Vector GetResult for double returning methods
        /// </summary>
        /// <typeparam name="UserType">User Type</typeparam>
        /// <param name="ResultId">ResultId</param>
        /// <param name="LabelOrIndex">LabelOrIndex</param>
        /// <param name="ResultType">ResultType</param>
        /// <param name="ResultArrayPtr">User array with resized vector of type UserType</param>
        /// <param name="getResult">Delegate from generic GetResult wrapping method</param>
        /// <param name="getNbResults">Delegate from generic GetResult wrapping method for retrieving the number of results</param>
        /// <param name="callerName">GetResult methode name for exceptions</param>
        internal static double AutoResizeGetResult_double<UserType>(MIL_ID ResultId, long LabelOrIndex, long ResultType, out IList<UserType> ResultArrayPtr, GetResultdouble_MIL_ID_long_long_TArray<UserType> getResult, GetResultdouble_MIL_ID_long_long_MIL_INTReference getNbResults, string callerName)
        {
            long dataType = GetTrueDataType<UserType>(ResultType, callerName);
            ResultType = MIL.M_STRIP_HLVLDATATYPE(ResultType) + dataType;

            // Stays -1.0 when the count is zero, because getResult is never called in that case.
            double resultAsDouble = -1.0;
            MIL_INT NbEntries = 0;
            // The return value of the count call is ignored; only the count written through the
            // reference is used.
            getNbResults(ResultId, LabelOrIndex, MIL.M_STRIP_HLVLDATATYPE(ResultType) + 7696581394432L + 206158430208L, ref NbEntries);

            UserType[] ResultArray = new UserType[NbEntries];
            if (NbEntries > 0)
            {
                // The returned value comes from the data call only, never from the count call.
                resultAsDouble = getResult(ResultId, LabelOrIndex, ResultType, ResultArray);
            }
            ResultArrayPtr = ResultArray;
            return resultAsDouble;
        }

        /// <summary>
        /// Automatic resizing of Vector GetResult
        /// </summary>
        /// <typeparam name="UserType">User Type</typeparam>
        /// <param name="ResultId">ResultId</param>
        /// <param name="ResultType">ResultType</param>
        /// <param name="ResultArrayPtr">User array with resized vector of type UserType</param>
        /// <param name="getResult">Delegate from generic GetResult wrapping method</param>
        /// <param name="getNbResults">Delegate from generic GetResult wrapping method for retrieving the number of results</param>
        /// <param name="callerName">GetResult methode name for exceptions</param>
        internal static void AutoResizeGetResult<UserType>(MIL_ID ResultId, long ResultType, out IList<UserType> ResultArrayPtr, GetResult_MIL_ID_long_TArray<UserType> getResult, GetResult_MIL_ID_long_MIL_INTReference getNbResults, string callerName)
        {
            long dataType = GetTrueDataType<UserType>(ResultType, callerName);
            ResultType = MIL.M_STRIP_HLVLDATATYPE(ResultType) + dataType;

            MIL_INT NbEntries = 0;
            // The same count query with no label or index argument.
            getNbResults(ResultId, MIL.M_STRIP_HLVLDATATYPE(ResultType) + 7696581394432L + 206158430208L, ref NbEntries);

            UserType[] ResultArray = new UserType[NbEntries];
            if (NbEntries > 0)
            {
                getResult(ResultId, ResultType, ResultArray);
            }

            ResultArrayPtr = ResultArray;
        }

        /// <summary>
        /// Automatic resizing of Vector GetResult for double returning methods
        /// </summary>
        /// <typeparam name="UserType">User Type</typeparam>
        /// <param name="ResultId">ResultId</param>
        /// <param name="ResultType">ResultType</param>
        /// <param name="ResultArrayPtr">User array with resized vector of type UserType</param>
        /// <param name="getResult">Delegate from generic GetResult wrapping method</param>
        /// <param name="getNbResults">Delegate from generic GetResult wrapping method for retrieving the number of results</param>
        /// <param name="callerName">GetResult methode name for exceptions</param>
        internal static double AutoResizeGetResult_double<UserType>(MIL_ID ResultId, long ResultType, out IList<UserType> ResultArrayPtr, GetResultdouble_MIL_ID_long_TArray<UserType> getResult, GetResultdouble_MIL_ID_long_MIL_INTReference getNbResults, string callerName)
        {
            long dataType = GetTrueDataType<UserType>(ResultType, callerName);
            ResultType = MIL.M_STRIP_HLVLDATATYPE(ResultType) + dataType;

            // Stays -1.0 if no entries exist and the data call is skipped.
            double resultAsDouble = -1.0;
            MIL_INT NbEntries = 0;
            getNbResults(ResultId, MIL.M_STRIP_HLVLDATATYPE(ResultType) + 7696581394432L + 206158430208L, ref NbEntries);

            UserType[] ResultArray = new UserType[NbEntries];
            if (NbEntries > 0)
            {
                resultAsDouble = getResult(ResultId, ResultType, ResultArray);
            }

            ResultArrayPtr = ResultArray;
            return resultAsDouble;
        }

        /// <summary>
        /// Automatic resizing of Vector GetResult
        /// </summary>
        /// <typeparam name="UserType">User Type</typeparam>
        /// <param name="ResultId">ResultId</param>
        /// <param name="LabelOrIndex">LabelOrIndex</param>
        /// <param name="ResultType">ResultType</param>
        /// <param name="ResultArrayPtr">User array with resized vector of type UserType</param>
        /// <param name="getResult">Delegate from generic GetResult wrapping method</param>
        /// <param name="getNbResults">Delegate from generic GetResult wrapping method for retrieving the number of results</param>
        /// <param name="callerName">GetResult methode name for exceptions</param>
        internal static void AutoResizeGetResult<UserType>(MIL_ID ResultId, MIL_INT LabelOrIndex, long ResultType, out IList<UserType> ResultArrayPtr, GetResult_MIL_ID_MIL_INT_long_TArray<UserType> getResult, GetResult_MIL_ID_MIL_INT_long_MIL_INTReference getNbResults, string callerName)
        {
            long dataType = GetTrueDataType<UserType>(ResultType, callerName);
            ResultType = MIL.M_STRIP_HLVLDATATYPE(ResultType) + dataType;

            MIL_INT NbEntries = 0;
            // This overload adds a different second flag term than the long-typed overloads above;
            // the two sets must not be swapped.
            getNbResults(ResultId, LabelOrIndex, MIL.M_STRIP_HLVLDATATYPE(ResultType) + 7696581394432L + 549755813888L, ref NbEntries);

            UserType[] ResultArray = new UserType[NbEntries];
            if (NbEntries > 0)
            {
                getResult(ResultId, LabelOrIndex, ResultType, ResultArray);
            }

            ResultArrayPtr = ResultArray;
        }

        /// <summary>
        /// Automatic resizing of Vector GetResult
        /// </summary>
        /// <typeparam name="UserType">User Type</typeparam>
        /// <param name="ResultId">ResultId</param>
        /// <param name="LabelOrIndex">LabelOrIndex</param>
        /// <param name="ResultType">ResultType</param>
        /// <param name="ResultIndex">ResultIndex</param>
        /// <param name="ResultArrayPtr">User array with resized vector of type UserType</param>
        /// <param name="getResult">Delegate from generic GetResult wrapping method</param>
        /// <param name="getNbResults">Delegate from generic GetResult wrapping method for retrieving the number of results</param>
        /// <param name="callerName">GetResult methode name for exceptions</param>
        internal static void AutoResizeGetResult<UserType>(MIL_ID ResultId, MIL_INT LabelOrIndex, MIL_INT ResultIndex, long ResultType, out IList<UserType> ResultArrayPtr, GetResult_MIL_ID_MIL_INT_MIL_INT_long_TArray<UserType> getResult, GetResult_MIL_ID_MIL_INT_MIL_INT_long_MIL_INTReference getNbResults, string callerName)
        {
            long dataType = GetTrueDataType<UserType>(ResultType, callerName);
            ResultType = MIL.M_STRIP_HLVLDATATYPE(ResultType) + dataType;

            MIL_INT NbEntries = 0;
            // Both LabelOrIndex and ResultIndex are passed to the count query too, so the count
            // matches the slice that is read next.
            getNbResults(ResultId, LabelOrIndex, ResultIndex, MIL.M_STRIP_HLVLDATATYPE(ResultType) + 7696581394432L + 549755813888L, ref NbEntries);

            UserType[] ResultArray = new UserType[NbEntries];
            if (NbEntries > 0)
            {
                getResult(ResultId, LabelOrIndex, ResultIndex, ResultType, ResultArray);
            }

            ResultArrayPtr = ResultArray;
        }

        /// <summary>
        /// Automatic resizing of Vector GetResult
        /// </summary>
        /// <typeparam name="UserType">User Type</typeparam>
        /// <param name="ResultId">ResultId</param>
        /// <param name="LabelOrIndex">LabelOrIndex</param>
        /// <param name="ResultIndex">ResultIndex</param>
        /// <param name="ResultType">ResultType</param>
        /// <param name="ResultArrayPtr">User array with resized vector of type UserType</param>
        /// <param name="getResult">Delegate from generic GetResult wrapping method</param>
        /// <param name="getNbResults">Delegate from generic GetResult wrapping method for retrieving the number of results</param>
        /// <param name="callerName">GetResult methode name for exceptions</param>
        internal static void AutoResizeGetResult<UserType>(MIL_ID ResultId, long LabelOrIndex, long ResultIndex, long ResultType, out IList<UserType> ResultArrayPtr, GetResult_MIL_ID_long_long_long_TArray<UserType> getResult, GetResult_MIL_ID_long_long_long_MIL_INTReference getNbResults, string callerName)
        {
            long dataType = GetTrueDataType<UserType>(ResultType, callerName);
            ResultType = MIL.M_STRIP_HLVLDATATYPE(ResultType) + dataType;

            MIL_INT NbEntries = 0;
            // Uses the same flag terms as the MIL_INT overload; only the argument types differ.
            getNbResults(ResultId, LabelOrIndex, ResultIndex, MIL.M_STRIP_HLVLDATATYPE(ResultType) + 7696581394432L + 549755813888L, ref NbEntries);

            UserType[] ResultArray = new UserType[NbEntries];
            if (NbEntries > 0)
            {
                getResult(ResultId, LabelOrIndex, ResultIndex, ResultType, ResultArray);
            }

            ResultArrayPtr = ResultArray;
        }

        /// <summary>
        /// Automatic resizing of Vector GetResult
        /// </summary>
        /// <typeparam name="UserType">User Type</typeparam>
        /// <param name="ResultId">EdgeResultId</param>
        /// <param name="IndexOrLabelValue">EdgeIndexOrLabelValue</param>
        /// <param name="ResultType">ResultType</param>
        /// <param name="FirstResultArrayPtr">Output first Array</param>
        /// <param name="SecondResultArrayPtr">Output second Array</param>
        /// <param name="getResult">Delegate from generic GetResult wrapping method</param>
        /// <param name="getNbResults">Delegate from generic GetResult wrapping method for retrieving the number of results</param>
        /// <param name="callerName">GetResult methode name for exceptions</param>
        internal static void AutoResizeGetResult<UserType>(MIL_ID ResultId, MIL_INT IndexOrLabelValue, long ResultType, out IList<UserType> FirstResultArrayPtr, out IList<UserType> SecondResultArrayPtr, GetResult_MIL_ID_MIL_INT_long_TArray_TArray<UserType> getResult, GetResult_MIL_ID_MIL_INT_long_MIL_INTReference_IntPtr getNbResults, string callerName)
        {
            long dataType = GetTrueDataType<UserType>(ResultType, callerName);
            ResultType = MIL.M_STRIP_HLVLDATATYPE(ResultType) + dataType;

            MIL_INT numEntries = 0;
            // The count comes back through the first slot; M_NULL is passed for the second output
            // during this query.
            getNbResults(ResultId, IndexOrLabelValue, MIL.M_STRIP_HLVLDATATYPE(ResultType) + 7696581394432L + 549755813888L, ref numEntries, MIL.M_NULL);
            UserType[] firstArray = new UserType[numEntries];
            // Both arrays get the same length, so every first element has a matching second
            // element at the same index.
            UserType[] secondArray = new UserType[numEntries];
            if (numEntries > 0)
            {
                getResult(ResultId, IndexOrLabelValue, ResultType, firstArray, secondArray);
            }

            FirstResultArrayPtr = firstArray;
            SecondResultArrayPtr = secondArray;
        }

        /// <summary>
        /// Automatic resizing of Vector GetResult
        /// </summary>
        /// <typeparam name="UserType">User Type</typeparam>
        /// <param name="ResultId">EdgeResultId</param>
        /// <param name="IndexOrLabelValue">EdgeIndexOrLabelValue</param>
        /// <param name="ResultType">ResultType</param>
        /// <param name="FirstResultArrayPtr">Output first Array</param>
        /// <param name="SecondResultArrayPtr">Output second Array</param>
        /// <param name="getResult">Delegate from generic GetResult wrapping method</param>
        /// <param name="getNbResults">Delegate from generic GetResult wrapping method for retrieving the number of results</param>
        /// <param name="callerName">GetResult methode name for exceptions</param>
        internal static void AutoResizeGetResult<UserType>(MIL_ID ResultId, MIL_INT IndexOrLabelValue, long ResultType, out IList<UserType> FirstResultArrayPtr, nint SecondResultArrayPtr, GetResult_MIL_ID_MIL_INT_long_TArray_IntPtr<UserType> getResult, GetResult_MIL_ID_MIL_INT_long_MIL_INTReference_IntPtr getNbResults, string callerName)
        {
            long dataType = GetTrueDataType<UserType>(ResultType, callerName);
            ResultType = MIL.M_STRIP_HLVLDATATYPE(ResultType) + dataType;

            MIL_INT numEntries = 0;
            // Only the first output is sized here; the caller's pointer for the second output is
            // passed through unchanged and this method does not allocate it.
            getNbResults(ResultId, IndexOrLabelValue, MIL.M_STRIP_HLVLDATATYPE(ResultType) + 7696581394432L + 549755813888L, ref numEntries, MIL.M_NULL);
            UserType[] firstArray = new UserType[numEntries];
            if (numEntries > 0)
            {
                getResult(ResultId, IndexOrLabelValue, ResultType, firstArray, SecondResultArrayPtr);
            }
            FirstResultArrayPtr = firstArray;
        }

        /// <summary>
        /// Automatic resizing of Vector GetResult
        /// </summary>
        /// <typeparam name="UserType">User Type</typeparam>
        /// <param name="ResultId">EdgeResultId</param>
        /// <param name="IndexOrLabelValue">EdgeIndexOrLabelValue</param>
        /// <param name="ResultType">ResultType</param>
        /// <param name="FirstResultArrayPtr">Output first Array</param>
        /// <param name="SecondResultArrayPtr">Output second Array</param>
        /// <param name="getResult">Delegate from generic GetResult wrapping method</param>
        /// <param name="getNbResults">Delegate from generic GetResult wrapping method for retrieving the number of results</param>
        /// <param name="callerName">GetResult methode name for exceptions</param>
        internal static void AutoResizeGetResult<UserType>(MIL_ID ResultId, MIL_INT IndexOrLabelValue, long ResultType, nint FirstResultArrayPtr, out IList<UserType> SecondResultArrayPtr, GetResult_MIL_ID_MIL_INT_long_IntPtr_TArray<UserType> getResult, GetResult_MIL_ID_MIL_INT_long_IntPtr_MIL_INTReference getNbResults, string callerName)
        {
            long dataType = GetTrueDataType<UserType>(ResultType, callerName);
            ResultType = MIL.M_STRIP_HLVLDATATYPE(ResultType) + dataType;

            MIL_INT numEntries = 0;
            // The slots are reversed: M_NULL goes in the first slot and the count comes back
            // through the second one.
            getNbResults(ResultId, IndexOrLabelValue, MIL.M_STRIP_HLVLDATATYPE(ResultType) + 7696581394432L + 549755813888L, MIL.M_NULL, ref numEntries);
            UserType[] secondArray = new UserType[numEntries];
            if (numEntries > 0)
            {
                // The caller's pointer fills the first slot; only the second output is allocated
                // here.
                getResult(ResultId, IndexOrLabelValue, ResultType, FirstResultArrayPtr, secondArray);
            }
            SecondResultArrayPtr = secondArray;
        }

        /// <summary>
        /// Automatic resizing of Vector GetResult
        /// </summary>
        /// <typeparam name="UserType">User Type</typeparam>
        /// <param name="ResultId">EdgeResultId</param>
        /// <param name="ResultType">ResultType</param>
        /// <param name="FirstResultArrayPtr">Output first Array</param>
        /// <param name="SecondResultArrayPtr">Output second Array</param>
        /// <param name="getResult">Delegate from generic GetResult wrapping method</param>
        /// <param name="getNbResults">Delegate from generic GetResult wrapping method for retrieving the number of results</param>
        /// <param name="callerName">GetResult methode name for exceptions</param>
        internal static void AutoResizeGetResult<UserType>(MIL_ID ResultId, long ResultType, out IList<UserType> FirstResultArrayPtr, out IList<UserType> SecondResultArrayPtr, GetResult_MIL_ID_long_TArray_TArray<UserType> getResult, GetResult_MIL_ID_long_MIL_INTReference_IntPtr getNbResults, string callerName)
        {
            long dataType = GetTrueDataType<UserType>(ResultType, callerName);
            ResultType = MIL.M_STRIP_HLVLDATATYPE(ResultType) + dataType;

            MIL_INT numEntries = 0;
            // Same two-output counting as the IndexOrLabelValue overload, without that argument.
            getNbResults(ResultId, MIL.M_STRIP_HLVLDATATYPE(ResultType) + 7696581394432L + 549755813888L, ref numEntries, MIL.M_NULL);
            UserType[] firstArray = new UserType[numEntries];
            UserType[] secondArray = new UserType[numEntries];
            if (numEntries > 0)
            {
                getResult(ResultId, ResultType, firstArray, secondArray);
            }

            FirstResultArrayPtr = firstArray;
            SecondResultArrayPtr = secondArray;
        }

        /// <summary>
        /// Automatic resizing of Vector GetResult
        /// </summary>
        /// <typeparam name="UserType">User Type</typeparam>
        /// <param name="ResultId">EdgeResultId</param>
        /// <param name="ResultType">ResultType</param>
        /// <param name="FirstResultArrayPtr">Output first Array</param>
        /// <param name="SecondResultArrayPtr">Output second Array</param>
        /// <param name="getResult">Delegate from generic GetResult wrapping method</param>
        /// <param name="getNbResults">Delegate from generic GetResult wrapping method for retrieving the number of results</param>
        /// <param name="callerName">GetResult methode name for exceptions</param>
        internal static void AutoResizeGetResult<UserType>(MIL_ID ResultId, long ResultType, out IList<UserType> FirstResultArrayPtr, nint SecondResultArrayPtr, GetResult_MIL_ID_long_TArray_IntPtr<UserType> getResult, GetResult_MIL_ID_long_MIL_INTReference_IntPtr getNbResults, string callerName)
        {
            long dataType = GetTrueDataType<UserType>(ResultType, callerName);
            ResultType = MIL.M_STRIP_HLVLDATATYPE(ResultType) + dataType;

            MIL_INT numEntries = 0;
            // Only the first output is allocated; SecondResultArrayPtr is passed to the data call
            // as given.
            getNbResults(ResultId, MIL.M_STRIP_HLVLDATATYPE(ResultType) + 7696581394432L + 549755813888L, ref numEntries, MIL.M_NULL);
            UserType[] firstArray = new UserType[numEntries];
            if (numEntries > 0)
            {
                getResult(ResultId, ResultType, firstArray, SecondResultArrayPtr);
            }
            FirstResultArrayPtr = firstArray;
        }

        /// <summary>
        /// Automatic resizing of Vector GetResult
        /// </summary>
        /// <typeparam name="UserType">User Type</typeparam>
        /// <param name="ResultId">EdgeResultId</param>
        /// <param name="ResultType">ResultType</param>
        /// <param name="FirstResultArrayPtr">Output first Array</param>
        /// <param name="SecondResultArrayPtr">Output second Array</param>
        /// <param name="getResult">Delegate from generic GetResult wrapping method</param>
        /// <param name="getNbResults">Delegate from generic GetResult wrapping method for retrieving the number of results</param>
        /// <param name="callerName">GetResult methode name for exceptions</param>
        internal static void AutoResizeGetResult<UserType>(MIL_ID ResultId, long ResultType, nint FirstResultArrayPtr, out IList<UserType> SecondResultArrayPtr, GetResult_MIL_ID_long_IntPtr_TArray<UserType> getResult, GetResult_MIL_ID_long_IntPtr_MIL_INTReference getNbResults, string callerName)
        {
            long dataType = GetTrueDataType<UserType>(ResultType, callerName);
            ResultType = MIL.M_STRIP_HLVLDATATYPE(ResultType) + dataType;

            MIL_INT numEntries = 0;
            // The count is read through the second slot, matching the output that is allocated.
            getNbResults(ResultId, MIL.M_STRIP_HLVLDATATYPE(ResultType) + 7696581394432L + 549755813888L, MIL.M_NULL, ref numEntries);
            UserType[] secondArray = new UserType[numEntries];
            if (numEntries > 0)
            {
                getResult(ResultId, ResultType, FirstResultArrayPtr, secondArray);
            }
            SecondResultArrayPtr = secondArray;
        }

        /// <summary>
        /// Automatic resizing of Vector GetResult
        /// </summary>
        /// <typeparam name="UserType">User Type</typeparam>
        /// <param name="ResultId">EdgeResultId</param>
        /// <param name="ResultType">ResultType</param>
        /// <param name="FirstResultArrayPtr">Output first Array</param>
        /// <param name="SecondResultArrayPtr">Output second Array</param>
        /// <param name="ResultIndex">ResultIndex</param>
        /// <param name="getResult">Delegate from generic GetResult wrapping method</param>
        /// <param name="getNbResults">Delegate from generic GetResult wrapping method for retrieving the number of results</param>
        /// <param name="callerName">GetResult methode name for exceptions</param>
        internal static void AutoResizeGetResult<UserType>(MIL_ID ResultId, long ResultType, out IList<UserType> FirstResultArrayPtr, out IList<UserType> SecondResultArrayPtr, MIL_INT ResultIndex, GetResult_MIL_ID_long_TArray_TArray_MIL_INT<UserType> getResult, GetResult_MIL_ID_long_MIL_INTReference_IntPtr_MIL_INT getNbResults, string callerName)
        {
            long dataType = GetTrueDataType<UserType>(ResultType, callerName);
            ResultType = MIL.M_STRIP_HLVLDATATYPE(ResultType) + dataType;

            MIL_INT numEntries = 0;
            // ResultIndex is passed to both calls so that the count and the data refer to the same
            // result.
            getNbResults(ResultId, MIL.M_STRIP_HLVLDATATYPE(ResultType) + 7696581394432L + 549755813888L, ref numEntries, MIL.M_NULL, ResultIndex);
            UserType[] firstArray = new UserType[numEntries];
            UserType[] secondArray = new UserType[numEntries];
            if (numEntries > 0)
            {
                getResult(ResultId, ResultType, firstArray, secondArray, ResultIndex);
            }

            FirstResultArrayPtr = firstArray;
            SecondResultArrayPtr = secondArray;
        }

        /// <summary>
        /// Automatic resizing of Vector GetResult
        /// </summary>
        /// <typeparam name="UserType">User Type</typeparam>
        /// <param name="ResultId">EdgeResultId</param>
        /// <param name="ResultType">ResultType</param>
        /// <param name="FirstResultArrayPtr">Output first Array</param>
        /// <param name="SecondResultArrayPtr">Output second Array</param>
        /// <param name="ResultIndex">ResultIndex</param>
        /// <param name="getResult">Delegate from generic GetResult wrapping method</param>
        /// <param name="getNbResults">Delegate from generic GetResult wrapping method for retrieving the number of results</param>
        /// <param name="callerName">GetResult methode name for exceptions</param>
        internal static void AutoResizeGetResult<UserType>(MIL_ID ResultId, long ResultType, out IList<UserType> FirstResultArrayPtr, nint SecondResultArrayPtr, MIL_INT ResultIndex, GetResult_MIL_ID_long_TArray_IntPtr_MIL_INT<UserType> getResult, GetResult_MIL_ID_long_MIL_INTReference_IntPtr_MIL_INT getNbResults, string callerName)
        {
            long dataType = GetTrueDataType<UserType>(ResultType, callerName);
            ResultType = MIL.M_STRIP_HLVLDATATYPE(ResultType) + dataType;

            MIL_INT numEntries = 0;
            // ResultIndex goes to both calls; the second output is the caller's pointer, passed as
            // given.
            getNbResults(ResultId, MIL.M_STRIP_HLVLDATATYPE(ResultType) + 7696581394432L + 549755813888L, ref numEntries, MIL.M_NULL, ResultIndex);
            UserType[] firstArray = new UserType[numEntries];
            if (numEntries > 0)
            {
                getResult(ResultId, ResultType, firstArray, SecondResultArrayPtr, ResultIndex);
            }
            FirstResultArrayPtr = firstArray;
        }

        /// <summary>
        /// Automatic resizing of Vector GetResult for M_MIN/MAX_POS/POS_X/POS_Y/VAL
        /// </summary>
        /// <typeparam name="UserType">User Type</typeparam>
        /// <param name="ResultImId">Result image identifier</param>
        /// <param name="OffsetX">Offset in x</param>
        /// <param name="OffsetY">Offset in y</param>
        /// <param name="SizeX">X number of pixel</param>
        /// <param name="SizeY">Y number of pixel</param>
        /// <param name="ResultType">Result type</param>
        /// <param name="ControlFlag">Controlflag</param>
        /// <param name="UserArrayPtr">User array with resized vector of type UserType</param>
        /// <param name="getResult">Delegate from generic GetResult wrapping method</param>
        internal static void AutoResizeMimGetResult2d<UserType>(MIL_ID ResultImId, MIL_INT OffsetX, MIL_INT OffsetY, MIL_INT SizeX, MIL_INT SizeY, long ResultType, long ControlFlag, out IList<UserType> UserArrayPtr, GetResult_MIL_ID_MIL_INT_MIL_INT_MIL_INT_MIL_INT_long_TArray<UserType> getResult)
        {
            // The checks run only when safe types are enabled; otherwise zero or negative sizes
            // reach the allocation unchecked.
            if (RuntimeOptions.UseSafeType)
            {
                if (MIL.M_GET_HLVLDATATYPE(ResultType) != 0)
                {
                    SafeTypeUtilities.SafeTypeError("MimGetResult2d", "Combination value for the required data type is not supported with std::vector overload.");
                }
                if (SizeX <= (MIL_INT)0 || SizeY <= (MIL_INT)0)
                {
                    SafeTypeUtilities.SafeTypeError("MimGetResult2d", "SizeX and SizeY must be greater than zero.");
                }
            }

            // Unlike the overloads above, a combined data type is stripped here without any error
            // when safe types are off.
            ResultType = MIL.M_STRIP_HLVLDATATYPE(ResultType) + InquireUtilities.TypeMap[typeof(UserType)].DataTypeFlag;

            // One element per pixel in row-major order: SizeX 4 and SizeY 3 give 12 elements.
            UserType[] tempArray = new UserType[SizeX * SizeY];
            getResult(ResultImId, OffsetX, OffsetY, SizeX, SizeY, ResultType, ControlFlag, tempArray);
            UserArrayPtr = tempArray;
        }

        /// <summary>
        /// Automatic resizing of Vector GetResult for MIM_CONTOURS
        /// </summary>
        /// <typeparam name="UserType">User Type</typeparam>
        /// <param name="ResultImId">Result image identifier</param>
        /// <param name="OffEntry">Entry ID</param>
        /// <param name="NbEntries">Number of entries to retrieve</param>
        /// <param name="ResultType">Result type</param>
        /// <param name="UserArrayPtr">User array with resized vector of type UserType</param>
        /// <param name="getResult">Delegate from generic GetResult wrapping method</param>
        internal static void AutoResizeMimGetResult1d<UserType>(MIL_ID ResultImId, MIL_INT OffEntry, MIL_INT NbEntries, long ResultType, out IList<UserType> UserArrayPtr, GetResult_MIL_ID_MIL_INT_MIL_INT_long_TArray<UserType> getResult)
        {
            if (RuntimeOptions.UseSafeType)
            {
                if (MIL.M_GET_HLVLDATATYPE(ResultType) != 0)
                {
                    SafeTypeUtilities.SafeTypeError("MimGetResult1d", "Combination value for the required data type is not supported with std::vector overload.");
                }
                if (NbEntries <= 0)
                {
                    SafeTypeUtilities.SafeTypeError("MimGetResult1d", "NbEntries must be greater than zero.");
                }
            }
            long dataType = InquireUtilities.TypeMap[typeof(UserType)].DataTypeFlag;

            ResultType = MIL.M_STRIP_HLVLDATATYPE(ResultType) + dataType;

            // NbEntries sets the length, so no count query is needed; a negative value makes the
            // array allocation throw.
            UserType[] tempArray = new UserType[NbEntries];
            // Called even when NbEntries is zero, unlike the count-based overloads.
            getResult(ResultImId, OffEntry, NbEntries, ResultType, tempArray);
            UserArrayPtr = tempArray;
        }

        private static long GetTrueDataType<UserType>(long ResultType, string callerName)
        {
            // The TypeMap lookup throws KeyNotFoundException when UserType has no entry, before
            // any native call is made.
            long dataType = InquireUtilities.TypeMap[typeof(UserType)].DataTypeFlag;
            if (RuntimeOptions.UseSafeType && MIL.M_GET_HLVLDATATYPE(ResultType) != 0)
            {
                SafeTypeUtilities.SafeTypeError(callerName, "Combination value for the required data type is not supported with IList<UserType> overload.");
            }
            return dataType;
        }
    }
}
