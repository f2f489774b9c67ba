using System;
using System.Collections.Generic;

namespace Matrox.TordeTra.Utilities
{
    /// <summary>
    /// Helpers that size a result array by first asking the library how many elements there are,
    /// then filling the array in a second call.
    /// </summary>
    internal static class InquireUtilities
    {
        /// <summary>
        /// Added to the stripped inquire type to turn a value request into an element-count request
        /// for the same item.
        /// </summary>
        private const long NbElementsInquireFlag = 7696581394432L;
        /// <summary>
        /// Added to the count request only when addType is true, matching the MIL_INT variable the
        /// count is written into.
        /// </summary>
        private const long MilIntTypeFlag = 549755813888L;
        private const long FeatureTypeInquire = 262144L;
        private const long ArrayFeatureType = 2147483648L;
        private const long FeatureValueInquire = 16384000L;
        private const long FeatureCountInquire = 4294967296L;
        private const long ByteTypeFlag = 687194767360L;

        /// <summary>
        /// Built once in the static constructor and shared by every call.
        /// </summary>
        private static MilTypeMap s_typeMap;

        /// <summary>
        /// Returns a <see cref="MilTypeMap"/> instance.
        /// </summary>
        internal static MilTypeMap TypeMap => s_typeMap;


        static InquireUtilities()
        {
            s_typeMap = new MilTypeMap();
        }


        /// <summary>
        /// Produces type strict IList<see langword="&lt;"/><typeparamref name="UserType"/><see langword="&gt;"/> overloads.
        /// 
        /// Avoid fixed buffer to produce a clean cast.
        /// </summary>        
        /// <typeparam name="UserType">The C# user buffer type.</typeparam>
        /// <param name="ContextOrResultId">Parent of the control or feature to interrogate.</param>
        /// <param name="InquireType">Type of inquire.</param>
        /// <param name="UserVarPtr">Interrogation result in a <typeparamref name="UserType"/>[].</param>
        /// <param name="inquire">Actual MIL inquire function.</param>
        /// <param name="getNbElements">Actual MIL inquire function to get the number of elements to return.</param>
        /// <param name="callerName">Name of the caller function to use with safe type functions.</param>
        /// <param name="addType">Signifies if the data type flag should be added to the InquireType parameter.</param>
        /// <returns>The amount of elements written to UserVarPtr (may be 0).</returns>        
        public static MIL_INT AutoResizeInquire<UserType>(MIL_ID ContextOrResultId, long LabelOrIndex, long InquireType, out IList<UserType> UserVarPtr, Inquire_MIL_INT_MIL_ID_long_long_TArray<UserType> inquire, Inquire_MIL_INT_MIL_ID_long_long_MIL_INTReference getNbElements, string callerName, bool addType = true)
        {
            // When addType is set, any data-type bits the caller put in InquireType are replaced
            // by the flag for UserType. This keeps the requested data type in step with the array
            // element type.
            if (addType)
            {
                long dataType = TypeMap[typeof(UserType)].DataTypeFlag;
                // Under safe-type mode, a caller-supplied data-type combination is reported
                // through SafeTypeError before the next line overwrites it.
                if (RuntimeOptions.UseSafeType && MIL.M_GET_HLVLDATATYPE(InquireType) != 0)
                {
                    SafeTypeUtilities.SafeTypeError(callerName, "Combination value for the required data type is not supported with IList<UserType> overloads.");
                }
                // Strip before adding. Adding the flag to an unstripped value would merge two
                // data-type codes into one number.
                InquireType = MIL.M_STRIP_HLVLDATATYPE(InquireType) + dataType;
            }


            MIL_INT NbElements = 0;
            // The count request is built from the stripped type, so the UserType flag never
            // reaches it. Only the count flag is added, plus the MIL_INT flag when addType is set.
            getNbElements(ContextOrResultId, LabelOrIndex, MIL.M_STRIP_HLVLDATATYPE(InquireType) + NbElementsInquireFlag + (addType ? MilIntTypeFlag : 0), ref NbElements);

            // A zero count gives an empty array. A negative count makes the allocation throw.
            UserType[] inqueries = new UserType[NbElements];
            // The out parameter is assigned before the fill call, so the caller gets an array even
            // when the count is zero.
            UserVarPtr = inqueries;

            // On a zero count the fill call is skipped, so the library is never handed an empty
            // array, and 0 is returned.
            if (NbElements > 0)
            {
                return inquire(ContextOrResultId, LabelOrIndex, InquireType, inqueries);
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Same steps as the MIL_INT overload. Only the fill delegate's return type differs, and it
        /// returns 0L when there is nothing to read.
        /// </summary>
        public static long AutoResizeInquire_long<UserType>(MIL_ID ContextOrResultId, long LabelOrIndex, long InquireType, out IList<UserType> UserVarPtr, Inquire_long_MIL_ID_long_long_TArray<UserType> inquire, Inquire_long_MIL_ID_long_long_MIL_INTReference getNbElements, string callerName, bool addType = true)
        {
            if (addType)
            {
                long dataType = TypeMap[typeof(UserType)].DataTypeFlag;
                if (RuntimeOptions.UseSafeType && MIL.M_GET_HLVLDATATYPE(InquireType) != 0)
                {
                    SafeTypeUtilities.SafeTypeError(callerName, "Combination value for the required data type is not supported with IList<UserType> overloads.");
                }
                InquireType = MIL.M_STRIP_HLVLDATATYPE(InquireType) + dataType;
            }


            MIL_INT NbElements = 0;
            getNbElements(ContextOrResultId, LabelOrIndex, MIL.M_STRIP_HLVLDATATYPE(InquireType) + NbElementsInquireFlag + (addType ? MilIntTypeFlag : 0), ref NbElements);

            UserType[] inqueries = new UserType[NbElements];
            UserVarPtr = inqueries;

            if (NbElements > 0)
            {
                return inquire(ContextOrResultId, LabelOrIndex, InquireType, inqueries);
            }
            else
            {
                return 0L;
            }
        }

        /// <summary>
        /// Same steps, for inquire functions that take the label or index as MIL_INT.
        /// </summary>
        public static MIL_INT AutoResizeInquire<UserType>(MIL_ID ContextOrResultId, MIL_INT LabelOrIndex, long InquireType, out IList<UserType> UserVarPtr, Inquire_MIL_INT_MIL_ID_MIL_INT_long_TArray<UserType> inquire, Inquire_MIL_INT_MIL_ID_MIL_INT_long_MIL_INTReference getNbElements, string callerName, bool addType = true)
        {
            if (addType)
            {
                long dataType = TypeMap[typeof(UserType)].DataTypeFlag;
                if (RuntimeOptions.UseSafeType && MIL.M_GET_HLVLDATATYPE(InquireType) != 0)
                {
                    SafeTypeUtilities.SafeTypeError(callerName, "Combination value for the required data type is not supported with IList<UserType> overloads.");
                }
                InquireType = MIL.M_STRIP_HLVLDATATYPE(InquireType) + dataType;
            }


            MIL_INT NbElements = 0;
            getNbElements(ContextOrResultId, LabelOrIndex, MIL.M_STRIP_HLVLDATATYPE(InquireType) + NbElementsInquireFlag + (addType ? MilIntTypeFlag : 0), ref NbElements);

            UserType[] inqueries = new UserType[NbElements];
            UserVarPtr = inqueries;

            if (NbElements > 0)
            {
                return inquire(ContextOrResultId, LabelOrIndex, InquireType, inqueries);
            }
            else
            {
                return 0;
            }
        }


        /// <summary>
        /// Produces type strict IList<see langword="&lt;"/><typeparamref name="UserType"/><see langword="&gt;"/> overloads.
        /// 
        /// Avoid fixed buffer to produce a clean cast.
        /// </summary>        
        /// <typeparam name="UserType">The C# user buffer type.</typeparam>
        /// <param name="ContextOrResultId">Parent of the control or feature to interrogate.</param>
        /// <param name="InquireType">Type of inquire.</param>
        /// <param name="UserVarPtr">Interrogation result in a <typeparamref name="UserType"/>[].</param>
        /// <param name="inquire">Actual MIL inquire function.</param>
        /// <param name="getNbElements">Actual MIL inquire function to get the number of elements to return.</param>
        /// <param name="callerName">Name of the caller function to use with safe type functions.</param>
        /// <param name="addType">Signifies if the data type flag should be added to the InquireType parameter.</param>
        /// <returns>The amount of elements written to UserVarPtr (may be 0).</returns>        
        public static MIL_INT AutoResizeInquire<UserType>(MIL_ID ContextOrResultId, long InquireType, out IList<UserType> UserVarPtr, Inquire_MIL_INT_MIL_ID_long_TArray<UserType> inquire, Inquire_MIL_INT_MIL_ID_long_MIL_INTReference getNbElements, string callerName, bool addType = true)
        {
            // Same steps, for inquire functions that take no label or index.
            if (addType)
            {
                long dataType = TypeMap[typeof(UserType)].DataTypeFlag;
                if (RuntimeOptions.UseSafeType && MIL.M_GET_HLVLDATATYPE(InquireType) != 0)
                {
                    SafeTypeUtilities.SafeTypeError(callerName, "Combination value for the required data type is not supported with IList<UserType> overloads.");
                }
                InquireType = MIL.M_STRIP_HLVLDATATYPE(InquireType) + dataType;
            }

            MIL_INT NbElements = 0;
            getNbElements(ContextOrResultId, MIL.M_STRIP_HLVLDATATYPE(InquireType) + NbElementsInquireFlag + (addType ? MilIntTypeFlag : 0), ref NbElements);

            UserType[] inqueries = new UserType[NbElements];
            UserVarPtr = inqueries;

            if (NbElements > 0)
            {
                return inquire(ContextOrResultId, InquireType, inqueries);
            }
            else
            {
                return 0;
            }
        }


        /// <summary>
        /// Produces type strict IList<see langword="&lt;"/><typeparamref name="UserType"/><see langword="&gt;"/> overloads.
        /// 
        /// Avoid fixed buffer to produce a clean cast.
        /// </summary>        
        /// <typeparam name="UserType">The C# user buffer type.</typeparam>
        /// <param name="ContextOrResultId">Parent of the control or feature to interrogate.</param>
        /// <param name="InquireType">Type of inquire.</param>
        /// <param name="UserVarPtr">Interrogation result in a <typeparamref name="UserType"/>[].</param>
        /// <param name="inquire">Actual MIL inquire function.</param>
        /// <param name="getNbElements">Actual MIL inquire function to get the number of elements to return.</param>
        /// <param name="callerName">Name of the caller function to use with safe type functions.</param>
        /// <param name="addType">Signifies if the data type flag should be added to the InquireType parameter.</param>
        /// <returns>The amount of elements written to UserVarPtr (may be 0).</returns>        
        public static double AutoResizeInquire_double<UserType>(MIL_ID ContextOrResultId, long InquireType, out IList<UserType> UserVarPtr, Inquire_double_MIL_ID_long_TArray<UserType> inquire, Inquire_double_MIL_ID_long_MIL_INTReference getNbElements, string callerName, bool addType = true)
        {
            // Same steps as the overload above, with a double return and 0d when there is nothing
            // to read.
            if (addType)
            {
                long dataType = TypeMap[typeof(UserType)].DataTypeFlag;
                if (RuntimeOptions.UseSafeType && MIL.M_GET_HLVLDATATYPE(InquireType) != 0)
                {
                    SafeTypeUtilities.SafeTypeError(callerName, "Combination value for the required data type is not supported with IList<UserType> overloads.");
                }
                InquireType = MIL.M_STRIP_HLVLDATATYPE(InquireType) + dataType;
            }

            MIL_INT NbElements = 0;
            getNbElements(ContextOrResultId, MIL.M_STRIP_HLVLDATATYPE(InquireType) + NbElementsInquireFlag + (addType ? MilIntTypeFlag : 0), ref NbElements);

            UserType[] inqueries = new UserType[NbElements];
            UserVarPtr = inqueries;

            if (NbElements > 0)
            {
                return inquire(ContextOrResultId, InquireType, inqueries);
            }
            else
            {
                return 0d;
            }
        }


        /// <summary>
        /// Produces type strict IList<see langword="&lt;"/><typeparamref name="UserType"/><see langword="&gt;"/> overloads.
        /// 
        /// Avoid fixed buffer to produce a clean cast.
        /// </summary>        
        /// <typeparam name="UserType">The C# user buffer type.</typeparam>
        /// <param name="ContextOrResultId">Parent of the control or feature to interrogate.</param>
        /// <param name="LabelOrIndex">Entry Key Label or array index.</param>
        /// <param name="EntryKey">Entry key name or <see langword="null"/>.</param>
        /// <param name="RegionIndex">Index of the JPEG scans or the index of the JPEG2000 decomposition levels.</param>
        /// <param name="InquireType">Type of inquire.</param>
        /// <param name="UserVarPtr">Interrogation result in a <typeparamref name="UserType"/>[].</param>
        /// <param name="inquire">Actual MIL inquire function.</param>
        /// <param name="getNbElements">Actual MIL inquire function to get the number of elements to return.</param>
        /// <param name="callerName">Name of the caller function to use with safe type functions.</param>
        /// <param name="addType">Signifies if the data type flag should be added to the InquireType parameter.</param>
        /// <returns>The amount of elements written to UserVarPtr (may be 0).</returns>        
        public static MIL_INT AutoResizeInquireEntry<UserType>(MIL_ID ContextOrResultId, long LabelOrIndex, MIL_UUID EntryKey, long RegionIndex, long InquireType, out IList<UserType> UserVarPtr, Inquire_MIL_INT_MIL_ID_long_MIL_UUID_long_long_TArray<UserType> inquire, Inquire_MIL_INT_MIL_ID_long_MIL_UUID_long_longReference getNbElements, string callerName, bool addType = true)
        {
            // LabelOrIndex, EntryKey and RegionIndex go unchanged to both the count call and the
            // fill call, so both address the same entry and region.
            if (addType)
            {
                long dataType = TypeMap[typeof(UserType)].DataTypeFlag;
                if (RuntimeOptions.UseSafeType && MIL.M_GET_HLVLDATATYPE(InquireType) != 0)
                {
                    SafeTypeUtilities.SafeTypeError(callerName, "Combination value for the required data type is not supported with IList<UserType> overloads.");
                }
                InquireType = MIL.M_STRIP_HLVLDATATYPE(InquireType) + dataType;
            }

            MIL_INT NbElements = 0;
            // The count is requested with the stripped type plus the count flag, as in the other
            // overloads.
            getNbElements(ContextOrResultId, LabelOrIndex, EntryKey, RegionIndex, MIL.M_STRIP_HLVLDATATYPE(InquireType) + NbElementsInquireFlag + (addType ? MilIntTypeFlag : 0), ref NbElements);

            UserType[] inqueries = new UserType[NbElements];
            UserVarPtr = inqueries;

            if (NbElements > 0)
            {
                return inquire(ContextOrResultId, LabelOrIndex, EntryKey, RegionIndex, InquireType, inqueries);
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Inquire all features results from an object.
        /// </summary>
        /// <typeparam name="UserType">The user type of the returned results.</typeparam>
        /// <param name="id">The identifier of the MIL object.</param>
        /// <param name="inquireType">The inquire type.</param>
        /// <param name="featureName">The features to inquire.</param>
        /// <param name="userVarType">The type of element in the returned results array.</param>
        /// <param name="userVarPtr">The returned results.</param>
        /// <param name="inquireFeatureArray">The actual MIL feature inquire function.</param>
        /// <param name="inquireFeatureSize">The actual MIL function that inquires the number of elements of the feature.</param>
        /// <param name="inquireFeatureType">The actual MIL feature type inquire function.</param>
        /// <param name="functionName">The user input function name.</param>
        public static void AutoResizeInquireFeature<UserType>(MIL_ID id, long inquireType, string featureName,
                                                              long userVarType, out IList<UserType> userVarPtr,
                                                              Action<MIL_ID, long, string, long, UserType[]> inquireFeatureArray,
                                                              Inquire_MIL_ID_long_string_long_MILINTReference inquireFeatureSize,
                                                              Inquire_MIL_ID_long_string_long_longReference inquireFeatureType, string functionName)
        {

            // Under safe-type mode, the feature's type must equal ArrayFeatureType exactly and
            // userVarType must be M_DEFAULT. Any other value is reported.
            if (RuntimeOptions.UseSafeType)
            {
                var mergedFeatureType = 0L;
                // The merged type is read into a long with the MIL_INT type flag.
                inquireFeatureType(id, FeatureTypeInquire, featureName, MilIntTypeFlag, ref mergedFeatureType);
                if (mergedFeatureType != ArrayFeatureType)
                {
                    SafeTypeUtilities.SafeTypeError(functionName, $"Feature type not compatible with IList<{typeof(UserType)}> overload.");
                }
                else if (userVarType != MIL.M_DEFAULT)
                {
                    SafeTypeUtilities.SafeTypeError(functionName, $"UserVarType parameter must be M_DEFAULT with IList<{typeof(UserType)}>.");
                }
            }

            MIL_INT count = 0;
            // Only a value inquire reads data. Any other inquireType returns an empty array
            // without calling the library.
            if (inquireType == FeatureValueInquire)
            {
                // Reads the element count into a MIL_INT before sizing the array.
                inquireFeatureSize(id, FeatureCountInquire, featureName, MilIntTypeFlag, ref count);
                // A negative count makes the allocation throw.
                UserType[] feature = new UserType[(long)count];
                // The type argument combines the byte type flag with the user array size, so the
                // library is told how many elements the array holds.
                inquireFeatureArray(id, FeatureValueInquire, featureName, ByteTypeFlag + MIL.M_FEATURE_USER_ARRAY_SIZE((long)count), feature);
                userVarPtr = feature;
            }
            else
            {
                userVarPtr = new UserType[0];
            }
        }
    }
}
