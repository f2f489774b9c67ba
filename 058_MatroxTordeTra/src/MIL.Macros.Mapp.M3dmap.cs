using System;

#pragma warning disable 0105 // Ignore redundant using
using System.IO;
#pragma warning restore 0105


namespace Matrox.TordeTra
{
    /************************************************************************/
    /*          MIL.net - List of DLL prototypes                            */
    /************************************************************************/

    public partial class MIL
    {
        /***********************************/
        /* Constants                       */
        /***********************************/

        /// <summary>
        ///   This constant is used as an input parameter of several functions, to indicate that a default
        ///   operation should be performed by default. A default is an action or value automatically
        ///   selected by MIL, either from the operating system or from previously specified paramaters, as
        ///   well as a few defaults that are hardcoded.
        ///</summary>
        public const int M_DEFAULT                                        = (int) 0x10000000L;

        /// <summary>
        ///  When this flag is passed to MImageFilter(), it causes the function to ignore "BandOrder" and
        /// use the same kernel for every band of the image.
        ///</summary>
        public const int M_SINGLE_BAND = 0xFF00;

        /// <summary>
        ///   The number given greater than 100 is not valid as the smoothness factor of the 
        ///   filter when the M_DERICHE_FILTER() macro is used to define the filter. A value 
        ///   between 0 to 100 shall be used to specify the smoothness factor.
        ///</summary>
        public const int M_DERICHE_PREDEFINED_KERNEL_INVALID_FACTOR       = 0x22900000;

        /// <summary>
        ///   The given filter is not valid. Deriche filter can be one of the following: M_CANNY_FILTER,
        ///   M_EDGE_DETECT, M_SMOOTH, M_EDGE_DIFFERENCE, M_VERTICAL_EDGE, M_HORIZONTAL_EDGE,
        ///   M_DIAGONAL_EDGE_45, M_DIAGONAL_EDGE_135, M_VERTICAL_EDGE_ABS, M_HORIZONTAL_EDGE_ABS,
        ///   M_DIAGONAL_EDGE_45_ABS or M_DIAGONAL_EDGE_135_ABS. 
        ///</summary>
        public const int M_DERICHE_PREDEFINED_KERNEL_INVALID_TYPE         = 0x21900000;
        public const int M_DERICHE_PREDEFINED_KERNEL                      = 0x20900000;

        /// <summary>
        ///   The number given greater than 100 is not valid as the smoothness factor of the filter when
        ///   the M_SHEN_FILTER() macro is used to define the filter. A value between 0 to 100 shall
        ///   be used to specify the smoothness factor.
        ///</summary>
        public const int M_SHEN_PREDEFINED_KERNEL_INVALID_FACTOR          = 0x12900000;

        /// <summary>
        ///   The given filter is not valid. Shen filter can be one of the following: M_CANNY_FILTER,
        ///   M_EDGE_DETECT, M_SMOOTH, M_EDGE_DIFFERENCE, M_VERTICAL_EDGE, M_HORIZONTAL_EDGE,
        ///   M_DIAGONAL_EDGE_45, M_DIAGONAL_EDGE_135, M_VERTICAL_EDGE_ABS, M_HORIZONTAL_EDGE_ABS,
        ///   M_DIAGONAL_EDGE_45_ABS or M_DIAGONAL_EDGE_135_ABS. 
        ///</summary>
        public const int M_SHEN_PREDEFINED_KERNEL_INVALID_TYPE            = 0x11900000;

        /// <summary>
        ///   Flag combined with a point cloud label by M_POINT_CLOUD_LABEL().
        ///</summary>
        public const int M_POINT_CLOUD_LABEL_FLAG                         = 0x18000000;

        /// <summary>
        ///   Mask of the feature enumeration value parts.
        ///</summary>
        public const long M_FEATURE_ENUM_MASK                             = 0x0F00000000000000L;

        /***********************************/
        /* Macros                          */
        /***********************************/

        /// <summary>
        ///   Macro to define a Deriche kernel to be used as the filtering operation in MImageFilter().
        ///   This macro creates and returns a MIL Int constant that encapsulates the filter type,
        ///   smoothness and band order.
        /// </summary>
        /// <param name = "FilterOperation">
        ///   Type of Deriche filter to use. Possible values are: M_CANNY_FILTER, M_EDGE_DETECT,
        ///   M_SMOOTH, M_EDGE_DIFFERENCE, M_VERTICAL_EDGE, M_HORIZONTAL_EDGE,
        ///   M_DIAGONAL_EDGE_45, M_DIAGONAL_EDGE_135, M_VERTICAL_EDGE_ABS,
        ///   M_HORIZONTAL_EDGE_ABS, M_DIAGONAL_EDGE_45_ABS, or M_DIAGONAL_EDGE_135_ABS.
        ///   When M_DEFAULT is used, M_EDGE_DETECT is assumed.
        /// </param>
        /// <param name = "FilterSmoothness">
        ///  Value used to smoothen the filter. Valid values are between 0 and 100.
        ///</param>
        public static int M_DERICHE_FILTER(MIL_ID FilterOperation, int FilterSmoothness)
        {
            // A filter operation is accepted only if both bits of 0x900000 are set, or if it is
            // M_DEFAULT. A smoothness check alone cannot reject an arbitrary integer, so this test
            // is what rejects it. For example, 0x900005 passes and 0x100005 fails.
            if ((((long) FilterOperation & 0x900000L) == 0x900000L) || (FilterOperation == (MIL_ID)M_DEFAULT))
            {
                // This second test allows no bits outside 0x9000FF, so the low byte is the only
                // part of the operation that can vary. For example, 0x900005 passes, while
                // 0x900105 fails because bit 8 would land in the smoothness field. M_DEFAULT is
                // let through separately because its own bits fall outside that mask.
                if ((((long) FilterOperation & ~0x9000FFL) == 0L)
                     || (FilterOperation == (MIL_ID)M_DEFAULT))
                {
                    // Smoothness must be in the range 0 to 100 inclusive, or be M_DEFAULT. Any
                    // other negative value or value above 100 returns the invalid-factor code
                    // instead of a kernel.
                    if (((FilterSmoothness >= 0) && (FilterSmoothness <= 100)) || (FilterSmoothness == M_DEFAULT))
                    {
                        // The kernel is packed as 0x20900000 | operation | (smoothness << 8). The
                        // shift binds tighter than the OR, so smoothness occupies bits 8 to 15.
                        // For example, operation 0x900005 with smoothness 50 gives 0x20900000 |
                        // 0x900005 | 0x3200 = 0x20903205. A default operation puts 0x80 in the low
                        // byte. A default smoothness puts M_SINGLE_BAND (0xFF00) in bits 8 to 15.
                        // That value cannot be confused with a real factor, because the largest
                        // factor, 100, gives only 0x6400.
                        return ((M_DERICHE_PREDEFINED_KERNEL | ((FilterOperation == (MIL_ID)M_DEFAULT) ? 0x80 : (int)FilterOperation) | ((FilterSmoothness == M_DEFAULT) ? M_SINGLE_BAND : FilterSmoothness << 8)));
                    }
                    else
                    {
                        // Errors are returned as ordinary int values rather than thrown, so a
                        // caller that does not test the result passes this code on as if it were a
                        // kernel.
                        return ((int)M_DERICHE_PREDEFINED_KERNEL_INVALID_FACTOR);
                    }
                }
                else
                {
                    // The operation had the right marker bits but set bits outside 0x9000FF.
                    return ((int)M_DERICHE_PREDEFINED_KERNEL_INVALID_TYPE);
                }
            }
            else
            {
                // The operation lacked the 0x900000 marker bits and was not M_DEFAULT.
                return ((int)M_DERICHE_PREDEFINED_KERNEL_INVALID_TYPE);
            }
        }

        /// <summary>
        ///   Macro to define a Shen kernel to be used as the filtering operation in MImageFilter().
        ///   This macro creates and returns a MIL Int constant that encapsulates the filter type, smoothness and band order.
        /// </summary>
        /// <param name = "FilterOperation">
        ///   Type of Shen filter to use. Possible values are: M_CANNY_FILTER, M_EDGE_DETECT, M_SMOOTH,
        ///   M_EDGE_DIFFERENCE, M_VERTICAL_EDGE, M_HORIZONTAL_EDGE, M_DIAGONAL_EDGE_45,
        ///   M_DIAGONAL_EDGE_135, M_VERTICAL_EDGE_ABS, M_HORIZONTAL_EDGE_ABS, M_DIAGONAL_EDGE_45_ABS, or
        ///   M_DIAGONAL_EDGE_135_ABS. When M_DEFAULT is used, M_EDGE_DETECT is assumed.
        ///  </param>
        /// <param name = "FilterSmoothness">
        ///  Value used to smoothen the filter. Valid values are between 0 and 100.
        /// </param>
        ///
        public static int M_SHEN_FILTER(MIL_ID FilterOperation, int FilterSmoothness)
        {
            // This uses the same acceptance rule as M_DERICHE_FILTER: both bits of 0x900000 must
            // be set, or the operation must be M_DEFAULT. The two macros differ only in the kernel
            // prefix and the error codes they return.
            if ((((long)FilterOperation & 0x900000L) == 0x900000L) || (FilterOperation == (MIL_ID)M_DEFAULT))
            {
                // Only the low byte of the operation may vary beyond the 0x900000 marker. For
                // example, 0x900105 is rejected.
                if ((((long)FilterOperation & ~0x9000FFL) == 0L)
                     || (FilterOperation == (MIL_ID)M_DEFAULT))
                {
                    // Smoothness is valid from 0 to 100 inclusive, or as M_DEFAULT. Anything else
                    // yields the Shen invalid-factor code.
                    if (((FilterSmoothness >= 0) && (FilterSmoothness <= 100)) || (FilterSmoothness == M_DEFAULT))
                    {
                        // The layout is the same as the Deriche kernel but with the 0x10900000
                        // prefix. For example, operation 0x900005 with smoothness 50 gives
                        // 0x10903205. With M_DEFAULT for both arguments the result is 0x10900000 |
                        // 0x80 | 0xFF00 = 0x1090FF80.
                        return ((int)(0x10900000 | ((FilterOperation == (MIL_ID)M_DEFAULT) ? 0x80 : (int)FilterOperation) | ((FilterSmoothness == M_DEFAULT) ? M_SINGLE_BAND : FilterSmoothness << 8)));
                    }
                    else
                    {
                        // This is returned as a value, not thrown, so callers must test for it
                        // themselves.
                        return ((int)M_SHEN_PREDEFINED_KERNEL_INVALID_FACTOR);
                    }
                }
                else {
                    // The operation had the marker bits but set bits outside 0x9000FF.
                    return ((int)M_SHEN_PREDEFINED_KERNEL_INVALID_TYPE);
                }
            }
            else 
            {
                // The operation lacked the 0x900000 marker bits and was not M_DEFAULT.
                return ((int)M_SHEN_PREDEFINED_KERNEL_INVALID_TYPE);
            }
        }

        ///<summary>
        ///   This macro returns a modified result enumeration to be used in MmeasGetResultSingle(),
        ///   MmeasGetResult(), or MmeasGetResultArrayBuf(). This modification indicates that the
        ///   measurement results should be presented per subregion.
        ///</summary>
        /// <param name = "subregion">
        ///  This parameter indicates whether the measurement results should be supplied 
        ///  based on the total number of subregions or if it should be supply per selected blob.
        ///</param>
        /// <param name = "occurence">
        ///  This parameter indicates how many occurrence of each subregion the measurement results
        ///  are obtained for. It is called major selected occurrence.
        ///</param>
        public static int M_RESULT_PER_SUBREGION(int subregion, int occurence)
        {
            // The shift binds tighter than the OR, so subregion lands at bit 14 and up. For
            // example, subregion 2 and occurrence 3 give 0x20000000 | 0x8000 | 3 = 0x20008003.
            // Nothing is masked, so an occurrence of 0x4000 or more overlaps the subregion bits.
            return (int) (0x20000000 | subregion << 14 | occurence);
        }

        ///<summary>
        ///  This macro returns a modified feature instance used in MblobSelect(), MblobCorresponding(), 
        ///  MblobFeatureList(), or in MmeasSetMarker(), to specify a feature by its index.
        ///</summary>
        /// <param name = "featureIndex">
        /// Index of the feature in its native enumeration.
        ///</param>
        public static int M_FEATURE_INDEX(int featureIndex)
        {
            // The index is ORed under the 0x02000000 prefix without masking. For example, index 5
            // gives 0x02000005. An index that already has prefix bits set keeps them.
            return (int) (0x02000000 | featureIndex);
        }


        ///<summary>
        /// This macro returns a modified feature instance used in MblobSelect(),
        /// MblobCorresponding(), MblobFeatureList(), or in MmeasSetMarker(), to specify a feature by
        /// its label.
        ///</summary>
        /// <param name = "featureLabel">
        ///   Label of the feature in its native enumeration.
        ///</param>
        public static int M_FEATURE_LABEL(int featureLabel)
        {
            // The label is ORed under the 0x01000000 prefix without masking. For example, label 7
            // gives 0x01000007.
            return (int) (0x01000000 | featureLabel);
        }

        ///<summary>
        ///  This macro returns a modified item instance used in MmetrolTol(), to specify a tolerance
        ///  item by its index.
        ///</summary>
        /// <param name = "toleranceIndex">
        /// Index of the item in its native enumeration.
        ///</param>
        public static int M_TOLERANCE_INDEX(int toleranceIndex)
        {
            // The index is ORed under 0x04000000. For example, index 1 gives 0x04000001.
            return (int) (0x04000000 | toleranceIndex);
        }


        ///<summary>
        /// This macro returns a modified item instance used in MmetrolTol(), to specify a tolerance
        /// item by its label.
        ///</summary>
        /// <param name = "toleranceLabel">
        /// Label of the item in its native enumeration.
        ///</param>
        public static int M_TOLERANCE_LABEL(int toleranceLabel)
        {
            // The label is ORed under 0x20000000. For example, label 9 gives 0x20000009.
            return (int) (0x20000000 | toleranceLabel);
        }

        ///<summary>
        /// Macro to specify buffer ID's used as input buffers in image sequence processing functions.
        /// You can specify up to 256 input buffers using this macro.
        /// See MbufSequence() for preallocating input buffers.
        ///</summary>
        /// <param name = "x">
        /// A number from 1 to 256, specifies the input buffer number.
        ///</param>
        public static int M_SEQ_INPUT(int x)
        {
            // This forwards to M_SEQ_SRC, which is marked obsolete. That method must stay as long
            // as this one calls it, and the obsolete warning appears at this call inside the
            // class.
            return M_SEQ_SRC(x);
        }

        ///<summary>
        /// Macro to specify buffer ID's used as output buffers in image sequence
        /// processing functions. See MbufSequence() and MbufSequenceCompress() for preallocating output buffers.
        ///</summary>
        /// <param name = "x">
        /// Specifies the output buffer number.
        ///</param>
        public static int M_SEQ_OUTPUT(int x)
        {
            // The shift binds tighter than the OR, so the buffer number starts at bit 18. For
            // example, x = 1 gives 0x400000 | 0x40000 = 0x440000, and x = 2 gives 0x480000.
            return (int) (0x400000 | x << 18);
        }

        ///<summary>
        /// Indicates the destination by its number, not the 2D image contained in the buffer.
        ///</summary>
        /// <param name = "x">
        /// Specifies the destination number.
        ///</param>
        public static int M_SEQ_DEST(int x)
        {
            // The destination number is ORed under 0x10000. For example, 4 gives 0x10004.
            return (int) (0x10000 | x);
        }

        /// <summary>
        ///   This macro returns a modified font identifier that encapsulates the font string index and can be
        ///   passed to the font drawing functions.
        /// </summary>
        /// <param name = "fontIndex">
        ///  Index value of the font string in the font string array.
        ///</param>
        public static int M_FONT_INDEX(int fontIndex)
        {
            // The font index is ORed under 0x800000. For example, index 2 gives 0x800002.
            return (int) (0x800000 | fontIndex);
        }

        /// <summary>
        ///  This macro returns a modified value that encapsulates the string index.
        ///</summary>
        /// <param name = "stringIndex">
        ///  Index of the string.
        ///</param>
        public static int M_STRING_INDEX(int stringIndex)
        {
            // The cast applies only to the literal, which is already an int, so the result is
            // 0x400000 | stringIndex. For example, 3 gives 0x400003.
            return (int) 0x400000 | stringIndex;
        }

        /// <summary>
        ///  Macro to be used in the MserSetSyncParameter() function to specify a UART number.
        /// </summary>
        /// <param name = "Value">
        ///  A number between 0 and 255 indicating the UART number to configure.
        ///</param>
        public static int M_UART_NB(int Value)
        {
            // Only the low 8 bits of the UART number are kept, and they are moved to bits 16 to
            // 23. For example, 3 gives 0x30000, and 256 wraps to 0.
            return (int) ((Value & 0x00FF) << 16);
        }

        /// <summary>
        /// Macro to be used in the MthrAlloc() and the MthrControlFunction() functions to specify
        /// thread waiting time.
        /// </summary>
        /// <param name = "timeout">
        ///  Amount of milliseconds that a thread function will wait for a thread
        /// </param>
        public static int M_THREAD_TIMEOUT(int timeout)
        {
            // Timeouts of 16777215 (0xFFFFFF) or more are replaced by 0. Negative values are
            // passed through unchanged.
            return (timeout < 16777215) ? timeout : 0;
        }

        /// <summary>
        ///  Macro to be used in the MevtLink() function to specify event wait time.
        ///</summary>
        /// <param name = "timeout">
        ///  Amount of milliseconds that a event function will wait before issuing the specified event.
        ///</param>
        public static int M_EVENT_TIMEOUT(int timeout)
        {
            // This uses the same rule as M_THREAD_TIMEOUT: 16777215 or more becomes 0, and smaller
            // values, including negative ones, are returned as given.
            return (timeout < 16777215) ? timeout : 0;
        }

        /// <summary>
        /// This encodes the bit value under the same 0x10000000 prefix as M_DEFAULT.
        /// </summary>
        [Obsolete()]
        public static int M_BIT_MASK(int Bit_encoded_value)
        {
            // Values above 1048575 (0xFFFFF) do not encode the input. They return the fixed value
            // 285212671 + 0x1000000, which is 0x10FFFFFF + 0x1000000 = 0x11FFFFFF.
            if (Bit_encoded_value > 1048575)
                return (285212671 + 0x1000000);
            // For example, 5 gives 0x10000005.
            return 0x10000000 | Bit_encoded_value;
        }

        /// <summary>
        /// This joins the two parts into the form \\address\descriptor. Neither part is checked, so
        /// a null part becomes an empty segment.
        /// </summary>
        [Obsolete()]
        public static string M_REMOTE_SYSTEM(string SystemAddress, string SystemDescriptor)
        {
            // Each "\\" in the literal is one backslash, so the prefix is two backslashes followed
            // by a single separator.
            return ("\\\\" + SystemAddress + "\\" + SystemDescriptor);
        }

        /// <summary>
        /// This is an alias of M_FEATURE_INDEX and produces the same 0x02000000-prefixed value.
        /// </summary>
        [Obsolete()]
        public static int M_CONSTRUCTION_FEATURE_INDEX(int constructionFeatureIndex)
        {
            return M_FEATURE_INDEX(constructionFeatureIndex);
        }

        /// <summary>
        /// This is an alias of M_FEATURE_LABEL and produces the same 0x01000000-prefixed value.
        /// </summary>
        [Obsolete()]
        public static int M_CONSTRUCTION_FEATURE_LABEL(int constructionFeatureLabel)
        {
            return M_FEATURE_LABEL(constructionFeatureLabel);
        }

        /// <summary>
        /// This produces the same value as M_FEATURE_LABEL.
        /// </summary>
        public static int M_BASE_FEATURE_LABEL(int baseFeatureLabel)
        {
            return M_FEATURE_LABEL(baseFeatureLabel);
        }

        /// <summary>
        /// This produces the same value as M_FEATURE_INDEX.
        /// </summary>
        public static int M_BASE_SUBFEATURE_INDEX(int baseSubFeatureIndex)
        {
            return M_FEATURE_INDEX(baseSubFeatureIndex);
        }

        /// <summary>
        /// The value is incremented, then only its low 6 bits are kept. For example, 5 gives 6, 63
        /// wraps to 0, and -1 gives 0.
        /// </summary>
        [Obsolete()]
        public static int M_STREAM(int value)
        {
            // The mask is applied after the increment, so the result is always in the range 0 to
            // 63.
            return (value + 1) & 0x3F;
        }

        /// <summary>
        /// Each argument is truncated to its low byte, and c0 becomes the least significant byte.
        /// For example, the arguments 1, 2, 3, 4 give 0x04030201.
        /// </summary>
        [Obsolete()]
        public static uint M_MAKEFOURCC_CODE(uint c0, uint c1, uint c2, uint c3)
        {
            // The (byte) casts discard any higher bits before shifting, so an argument above 255
            // cannot spill into a neighbouring byte.
            return (byte)c0 | ((uint)(byte)c1 << 8) | ((uint)(byte)c2 << 16) | ((uint)(byte)c3 << 24);
        }

        /// <summary>
        /// This is still called by M_SEQ_INPUT, so removing it breaks that macro.
        /// </summary>
        [Obsolete()]
        public static int M_SEQ_SRC(int x)
        {
            // The source number is ORed under 0x20000. For example, x = 3 gives 0x20003.
            return (int)(0x20000 | x);
        }


        /// <summary>
        ///  Returns the operator value parts of the feature.
        ///</summary>
        /// <param name = "n">
        /// The operator with its enum parts.
        ///</param>
        public static long M_FEATURE_OP(long n)
        {
            // This keeps only bits 16 to 23. For example, 0x12345678 gives 0x340000.
            return (n & 0xFF0000L);
        }

        /// <summary>
        ///  Returns the feature enumeration values.
        ///</summary>
        /// <param name = "n">
        ///  The operator with its enum parts.
        ///</param>
        public static long M_FEATURE_ENUM(long n)
        {
            // This keeps only bits 56 to 59, the bits of M_FEATURE_ENUM_MASK, without shifting
            // them down.
            return (n & M_FEATURE_ENUM_MASK) ;
        }

        /// <summary>
        ///   Returns the subfeature index.
        ///</summary>
        /// <param name = "n">
        ///  The operator with its enum parts.
        ///</param>
        public static long M_SUBFEATURE_INDEX(long n)
        {
            // This keeps the low 16 bits. For example, 0x12345678 gives 0x5678.
            return (n & 0xFFFFL);
        }

        /// <summary>
        ///  if true, feature is implemented value, false otherwise
        ///</summary>
        /// <param name = "accessMode">
        ///  Access mode of feature.
        ///</param>
        public static bool M_FEATURE_IS_IMPLEMENTED(long accessMode)
        {
            // Every access mode except 1 counts as implemented.
            return (accessMode != 1L);
        }

        /// <summary>
        ///  if true, feature is implemented & available value, false otherwise
        ///</summary>
        /// <param name = "accessMode">
        /// Access mode of feature. 
        ///</param>
        public static bool M_FEATURE_IS_AVAILABLE(long accessMode)
        {
            // Modes 1 and 2 are excluded, and every other value counts as available.
            return ((accessMode != 2L) &&
                    (accessMode != 1L));
        }

        /// <summary>
        /// if true, feature is readable value, false otherwise
        ///</summary>
        /// <param name = "accessMode">
        ///  Access mode of feature. 
        ///</param>
        public static bool M_FEATURE_IS_READABLE(long accessMode)
        {
            // Only modes 4 and 5 are readable.
            return ((accessMode == 4L) ||
                    (accessMode == 5L));
        }

        /// <summary>
        ///   if true, feature is writable value, false otherwise
        ///</summary>
        /// <param name = "accessMode">
        ///  Access mode of feature.
        ///</param>
        public static bool M_FEATURE_IS_WRITABLE(long accessMode)
        {
            // Only modes 3 and 5 are writable, so 5 is the only mode that is both readable and
            // writable.
            return ((accessMode == 3L) ||
               (accessMode == 5L));
        }

        /// <summary>
        ///   if true, feature is cachable value, false otherwise
        ///</summary>
        /// <param name = "n">
        ///   feature
        ///</param>
        public static bool M_FEATURE_IS_CACHABLE(long n)
        {
            // Every value except 1 counts as cachable.
            return (n != 1L);
        }

        /// <summary>
        ///   Returns the index for the enum entries.
        ///</summary>
        /// <param name = "n">
        ///  This is the enum entry.
        ///</param>
        public static long M_FEATURE_ENUM_ENTRY_INDEX(long n)
        {
            // This keeps the low 16 bits of the entry.
            return (n & 0xFFFFL);
        }

        /***********************************/
        /* Error Macro                     */
        /***********************************/

        /// <summary>
        ///   Returns the horizontal level value.
        ///</summary>
        /// <param name = "a">
        /// Level offset.
        ///</param>
        public static MIL_INT M_HORIZONTAL_LEVEL(MIL_INT  a) { return (MIL_INT)0x01000000 + a; }

        /// <summary>
        ///   Returns the vertical level value.
        ///</summary>
        /// <param name = "a">
        /// Level offset.
        ///</param>
        public static MIL_INT M_VERTICAL_LEVEL(MIL_INT  a) { return (MIL_INT)0x02000000 + a; }

        /// <summary>
        ///   Returns the diagonal level value.
        ///</summary>
        /// <param name = "a">
        /// Level offset.
        ///</param>
        public static MIL_INT M_DIAGONAL_LEVEL(MIL_INT  a) { return (MIL_INT)0x04000000 + a; }

        /// <summary>
        ///   Returns the point cloud label combined with M_POINT_CLOUD_LABEL_FLAG.
        ///</summary>
        /// <param name = "PointCloudLabel">
        ///   Label of the point cloud.
        /// </param>

        public static MIL_INT M_POINT_CLOUD_LABEL(MIL_INT PointCloudLabel) { return (PointCloudLabel | (MIL_INT)M_POINT_CLOUD_LABEL_FLAG); }

        /// <summary>
        ///   Returns the modified point cloud index.
        ///</summary>
        /// <param name = "PointCloudIndex">
        /// Index of the point cloud.
        /// </param>
        public static MIL_INT M_POINT_CLOUD_INDEX(MIL_INT PointCloudIndex) { return (PointCloudIndex | (MIL_INT)0x28000000); }

        ///<summary>
        /// Returns the file name and path of the custom interpreter library.
        ///</summary>
        /// <param name = "dllPath">
        ///  File name and path of the custom library
        ///</param>
        public static string M_INTERPRETER_CUSTOM(string dllPath)
        {
            // The input is returned unchanged, including null.
            return (dllPath == null) ? null : dllPath;
        }

        ///<summary>
        /// This macro returns a modified result index.
        ///</summary>
        /// <param name = "i">
        /// Result index.
        ///</param>
        public static int M_GRADE_RESULT_INDEX(int i)
        {
            // Both 0x40000000 and M_DEFAULT map to 0. Any other index is stored as (i + 1) << 10,
            // so index 0 becomes 0x400 and cannot be confused with the default. For example, i = 2
            // gives 3 << 10 = 0xC00.
            return (i == 0x40000000 || i == M_DEFAULT) ? 0 : (i + 1) << 10;
        }

        ///<summary>
        ///  This macro returns a modified MIL string or MIL double array size.
        ///</summary>
        /// <param name = "N">
        ///  Number of elements in the array. 
        ///</param>
        [Obsolete()]
        public static long M_STRING_ARRAY_SIZE(long N)
        {
            // This returns exactly what M_FEATURE_USER_ARRAY_SIZE returns.
            return M_FEATURE_USER_ARRAY_SIZE(N);
        }

        ///<summary>
        ///  This macro returns a modified MIL string or MIL double array size.
        ///</summary>
        /// <param name = "N">
        /// Number of elements in the array. 
        ///</param>
        public static long M_FEATURE_USER_ARRAY_SIZE(long N)
        {
            // Only the low 31 bits of N are kept, so a negative N loses its sign. For example, N =
            // 10 gives 0x6000000000A.
            return 0x60000000000L | (N & 0x7FFFFFFFL);
        }

        /// <summary>
        ///   Used to get value instance in a specific index
        ///</summary>
        /// <param name = "Instance">
        ///  value instance 
        ///</param>
        public static long M_VALUE_INDEX(long Instance)
        {
            // The instance is shifted to bit 16. For example, 3 gives 0x30000. A large instance
            // can shift bits out of the top of the long.
            return (Instance << 16);
        }

        /// <summary>
        ///   Returns the list size, limited to the range 0 to 1000.
        ///</summary>
        /// <param name = "n">
        ///  count 
        ///</param>
        public static MIL_INT M_LIST_SIZE(MIL_INT n)   
        {
            // The count is clamped to the range 0 to 1000. For example, -5 gives 0 and 1500 gives
            // 1000.
            return (n >= (MIL_INT)0) ? ((n <= (MIL_INT)1000) ? n : (MIL_INT)1000) : (MIL_INT)0;   
        }

        /// <summary>
        ///   Get the nearest neighbor search signed distance parameter id.
        ///</summary>
        /// <param name = "n">
        ///  parameter id 
        ///</param>
        public static MIL_INT M_DIST_NN_SIGNED(MIL_INT n) { return (((n >> 1) & (MIL_INT)0x007F) | (MIL_INT)0x200); }

        /// <summary>
        ///   Get the nearest neighbor search parameter id.
        ///</summary>
        /// <param name = "n">
        ///  parameter id 
        ///</param>
        public static MIL_INT M_DIST_NN(MIL_INT n) { return (((n >> 1) & (MIL_INT)0x007F) | (MIL_INT)0x600); }

        /// <summary>
        ///   Specifies the font label value.
        ///</summary>
        /// <param name = "i">
        /// Label value of the font.
        ///</param>
        public static MIL_INT M_FONT_LABEL(MIL_INT i) { return (MIL_INT)0 | i; }

        /// <summary>
        ///   Returns a modified value that encapsulates the string label.
        ///</summary>
        /// <param name = "i">
        /// Label of the string.
        ///</param>
        public static MIL_INT M_STRING_LABEL(MIL_INT i) { return (MIL_INT)0xC00000 | i; }

        /// <summary>
        ///   This parameter marcro is used to specify that an ordering "index" value has been specified.
        ///</summary>
        /// <param name = "i">
        /// A zero-based index that specifies the position.
        ///</param>
        public static MIL_INT M_POSITION_CONSTRAINED_ORDER(MIL_INT i) { return (MIL_INT)0x200000 | i; }
        /// <summary>
        /// The position is ORed under 0x600000. For example, 4 gives 0x600004.
        /// </summary>
        public static MIL_INT M_POSITION_IN_STRING(MIL_INT i) { return (MIL_INT)0x600000 | i; }

        /// <summary>
        ///  Returns a modified value that encapsulates the blob index.
        ///</summary>
        /// <param name = "blobIndex">
        ///  blobindex value
        ///</param>
        public static MIL_INT M_BLOB_INDEX(MIL_INT blobIndex) { return blobIndex | (MIL_INT)0x04000000; }

        /// <summary>
        ///  Returns the blob label.
        ///</summary>
        /// <param name = "blobLabel">
        ///  bloblabel value
        ///</param>
        public static MIL_INT M_BLOB_LABEL(MIL_INT blobLabel) { return blobLabel; }

        /// <summary>
        ///   This parameter macro is used to specify that an offset value has been specified.
        ///</summary>
        /// <param name = "IndexValue">
        /// Index of the digit in the string where the print operation will begin or end.
        ///</param>
        public static MIL_INT M_INDEX_IN_STRING(MIL_INT IndexValue) { return (MIL_INT)0xA00000 | IndexValue; }

        /// <summary>
        ///   This macro is used internally.
        ///</summary>
        /// <param name = "IndexValue">
        /// Index of the digit in the string where the print operation will begin or end.
        ///</param>
        public static MIL_INT M_INDEX_IN_FORMATTED_STRING(MIL_INT IndexValue) { return (MIL_INT)0xE00000 | IndexValue; }

        /// <summary>
        ///   Returns the I/O command bit mask for the given index.
        ///</summary>
        /// <param name = "IndexValue">
        /// Index value.
        ///</param>
        public static long M_IO_COMMAND_BIT_MASK(uint IndexValue) { return ((long)0x100000000 + IndexValue); }

        /**************************************************************************/
        /*       M I L   A L L O C   D E F A U L T   F U N C T I O N S            */
        /**************************************************************************/

        /// <summary>
        ///   Allocates a MIL Application and a default MIL System, Display, Digitizer, and 8-bit,
        ///   unsigned, monochrome Image buffer.
        /// </summary>
        /// <param name = "InitFlag"> 
        /// This parameter specifies the MIL application initialization flag. 
        /// </param>
        /// <param name="ContextAppIdPtr">
        /// This parameter returns a pointer to the allocated MIL Application. 
        /// </param>
        /// <param name = "SystemIdVarPtr">
        /// This parameter returns pointer to the MIL System allocated.
        ///</param>
        /// <param name="DisplayIdVarPtr">
        /// This parameter returns pointer to the MIL Display allocated.
        ///</param>
        /// <param name="DigitizerIdVarPtr">
        /// This parameter returns pointer to the MIL Digitizer allocated.
        ///</param>
        /// <param name="ImageIdVarPtr">
        /// This parameter returns pointer to the MIL Image buffer allocated.
        ///</param>
        public static void MappAllocDefault(long InitFlag, ref MIL_ID ContextAppIdPtr, ref MIL_ID SystemIdVarPtr, ref MIL_ID DisplayIdVarPtr, ref MIL_ID DigitizerIdVarPtr, ref MIL_ID ImageIdVarPtr) 
        {
            // Every output is reset to M_NULL before any allocation is attempted. After a partial
            // failure, each output is therefore either an allocated ID or M_NULL, and
            // MappFreeDefault skips the M_NULL ones.
            ContextAppIdPtr = M_NULL;
            SystemIdVarPtr = M_NULL;
            DisplayIdVarPtr = M_NULL;
            DigitizerIdVarPtr = M_NULL;
            ImageIdVarPtr = M_NULL;

            // The application must exist before the system, and the system before everything else.
            // Each later step tests the ID produced by the step before it.
            MappAlloc("M_DEFAULT", InitFlag, ref ContextAppIdPtr);

            // If the application was not allocated, nothing else is allocated either.
            if (ContextAppIdPtr != M_NULL)
            {
                MsysAlloc(ContextAppIdPtr, "M_DEFAULT", (MIL_INT)M_DEFAULT, InitFlag, ref SystemIdVarPtr);
            }
            // The display depends only on the system. A failure here does not stop the digitizer
            // or the buffer from being allocated.
            if (SystemIdVarPtr != M_NULL)
            {
                MdispAlloc(SystemIdVarPtr, (MIL_INT)M_DEFAULT, "M_DEFAULT", M_DEFAULT, ref DisplayIdVarPtr);
            }
            // The digitizer is allocated before the buffer because LocalBufferAllocDefault reads
            // the buffer's size and band count from the digitizer.
            if (SystemIdVarPtr != M_NULL)
            {
                MdigAlloc(SystemIdVarPtr, (MIL_INT)M_DEFAULT, "M_DEFAULT", M_DEFAULT, ref DigitizerIdVarPtr);
            }
            // The buffer is allocated last so that it can be sized from the digitizer and selected
            // on the display. A display or digitizer ID of M_NULL is passed through and handled
            // inside LocalBufferAllocDefault.
            if (SystemIdVarPtr != M_NULL)
            {
                LocalBufferAllocDefault(SystemIdVarPtr, DisplayIdVarPtr, DigitizerIdVarPtr, ref ImageIdVarPtr);
            }
        }

        /// <summary>
        ///   Allocates a MIL Application and a default MIL System, Display and Digitizer.
        ///</summary>
        /// <param name = "InitFlag"> 
        /// This parameter specifies the MIL application initialization flag. 
        /// </param>
        /// <param name="ContextAppIdPtr">
        /// This parameter returns a pointer to the allocated MIL Application. 
        /// </param>
        /// <param name = "SystemIdVarPtr">
        /// This parameter returns pointer to the MIL System allocated.
        ///</param>
        /// <param name="DisplayIdVarPtr">
        /// This parameter returns pointer to the MIL Display allocated.
        ///</param>
        /// <param name="DigitizerIdVarPtr">
        /// This parameter returns pointer to the MIL Digitizer allocated.
        ///</param>
        /// <param name="ImageIdVarPtr">
        /// No Image buffer is allocated.
        ///</param>
        public static void MappAllocDefault(long InitFlag, ref MIL_ID ContextAppIdPtr, ref MIL_ID SystemIdVarPtr, ref MIL_ID DisplayIdVarPtr, ref MIL_ID DigitizerIdVarPtr, IntPtr ImageIdVarPtr)
        {
            // This overload allocates no buffer. The IntPtr parameter is passed by value, so
            // assigning to it here does not reach the caller. Its only role is to select this
            // overload.
            ContextAppIdPtr = M_NULL;
            SystemIdVarPtr = M_NULL;
            DisplayIdVarPtr = M_NULL;
            DigitizerIdVarPtr = M_NULL;
            ImageIdVarPtr = (IntPtr)M_NULL;

            // The application is allocated with the "M_DEFAULT" descriptor.
            MappAlloc("M_DEFAULT", InitFlag, ref ContextAppIdPtr);

            // Without an application, the remaining steps are skipped.
            if (ContextAppIdPtr != M_NULL)
            {
                MsysAlloc(ContextAppIdPtr, "M_DEFAULT", (MIL_INT)M_DEFAULT, InitFlag, ref SystemIdVarPtr);
            }
            // The display and the digitizer are each attempted whenever the system exists,
            // regardless of whether the other one succeeded.
            if (SystemIdVarPtr != M_NULL)
            {
                MdispAlloc(SystemIdVarPtr, (MIL_INT)M_DEFAULT, "M_DEFAULT", M_DEFAULT, ref DisplayIdVarPtr);
            }
            // No buffer follows the digitizer in this overload.
            if (SystemIdVarPtr != M_NULL)
            {
                MdigAlloc(SystemIdVarPtr, (MIL_INT)M_DEFAULT, "M_DEFAULT", M_DEFAULT, ref DigitizerIdVarPtr);
            }
        }


        /// <summary>
        ///   Allocates a MIL Application and a default MIL System, Display, and 8-bit,
        ///   unsigned, monochrome Image buffer.
        ///</summary>
        /// <param name = "InitFlag"> 
        /// This parameter specifies the MIL application initialization flag. 
        /// </param>
        /// <param name="ContextAppIdPtr">
        /// This parameter returns a pointer to the allocated MIL Application. 
        /// </param>
        /// <param name = "SystemIdVarPtr">
        /// This parameter returns pointer to the MIL System allocated.
        ///</param>
        /// <param name="DisplayIdVarPtr">
        /// This parameter returns pointer to the MIL Display allocated.
        ///</param>
        /// <param name="DigitizerIdVarPtr">
        /// No Digitizer is allocated.
        ///</param>
        /// <param name="ImageIdVarPtr">
        /// This parameter returns pointer to the MIL Image buffer allocated.
        ///</param>
        public static void MappAllocDefault(long InitFlag, ref MIL_ID ContextAppIdPtr, ref MIL_ID SystemIdVarPtr, ref MIL_ID DisplayIdVarPtr, IntPtr DigitizerIdVarPtr, ref MIL_ID ImageIdVarPtr)
        {
            // The digitizer parameter is a by-value IntPtr that is set to M_NULL here. The
            // caller's argument is not changed.
            ContextAppIdPtr = M_NULL;
            SystemIdVarPtr = M_NULL;
            DisplayIdVarPtr = M_NULL;
            DigitizerIdVarPtr = (IntPtr)M_NULL;
            ImageIdVarPtr = M_NULL;

            // The allocation order is application, then system, then display, then buffer.
            MappAlloc("M_DEFAULT", InitFlag, ref ContextAppIdPtr);

            // Without an application, the remaining steps are skipped.
            if (ContextAppIdPtr != M_NULL)
            {
                MsysAlloc(ContextAppIdPtr, "M_DEFAULT", (MIL_INT)M_DEFAULT, InitFlag, ref SystemIdVarPtr);
            }
            // A display failure does not prevent the buffer from being allocated.
            if (SystemIdVarPtr != M_NULL)
            {
                MdispAlloc(SystemIdVarPtr, (MIL_INT)M_DEFAULT, "M_DEFAULT", M_DEFAULT, ref DisplayIdVarPtr);
            }
            if (SystemIdVarPtr != M_NULL)
            {
                // The digitizer argument is M_NULL at this point, so the buffer keeps its default
                // size and band count.
                LocalBufferAllocDefault(SystemIdVarPtr, DisplayIdVarPtr, (MIL_ID)DigitizerIdVarPtr, ref ImageIdVarPtr);
            }
        }

        /// <summary>
        /// Allocates a MIL Application and a default MIL System, Digitizer, and 8-bit,
        /// unsigned, monochrome Image buffer.
        /// </summary>
        /// <param name = "InitFlag"> 
        /// This parameter specifies the MIL application initialization flag. 
        /// </param>
        /// <param name="ContextAppIdPtr">
        /// This parameter returns a pointer to the allocated MIL Application. 
        /// </param>
        /// <param name = "SystemIdVarPtr">
        /// This parameter returns pointer to the MIL System allocated.
        ///</param>
        /// <param name="DisplayIdVarPtr">
        /// No Display is allocated.
        ///</param>
        /// <param name="DigitizerIdVarPtr">
        /// This parameter returns pointer to the MIL Digitizer allocated.
        ///</param>
        /// <param name="ImageIdVarPtr">
        /// This parameter returns pointer to the MIL Image buffer allocated.
        ///</param>
        public static void MappAllocDefault(long InitFlag, ref MIL_ID ContextAppIdPtr, ref MIL_ID SystemIdVarPtr, IntPtr DisplayIdVarPtr, ref MIL_ID DigitizerIdVarPtr, ref MIL_ID ImageIdVarPtr)
        {
            // The display parameter is a by-value IntPtr set to M_NULL. Only the digitizer and the
            // buffer are allocated on the system.
            ContextAppIdPtr = M_NULL;
            SystemIdVarPtr = M_NULL;
            DisplayIdVarPtr = (IntPtr)M_NULL;
            DigitizerIdVarPtr = M_NULL;
            ImageIdVarPtr = M_NULL;

            // The allocation order is application, then system, then digitizer, then buffer.
            MappAlloc("M_DEFAULT", InitFlag, ref ContextAppIdPtr);

            // Without an application, the remaining steps are skipped.
            if (ContextAppIdPtr != M_NULL)
            {
                MsysAlloc(ContextAppIdPtr, "M_DEFAULT", (MIL_INT)M_DEFAULT, InitFlag, ref SystemIdVarPtr);
            }
            // The digitizer must exist before the buffer so that the buffer can take its size from
            // it.
            if (SystemIdVarPtr != M_NULL)
            {
                MdigAlloc(SystemIdVarPtr, (MIL_INT)M_DEFAULT, "M_DEFAULT", M_DEFAULT, ref DigitizerIdVarPtr);
            }
            if (SystemIdVarPtr != M_NULL)
            {
                // The display argument is M_NULL, so the buffer is neither cleared nor selected.
                LocalBufferAllocDefault(SystemIdVarPtr, (MIL_ID)DisplayIdVarPtr, DigitizerIdVarPtr, ref ImageIdVarPtr);
            }
        }

        /// <summary>
        /// Allocates a MIL Application and a default MIL System and Display.
        /// </summary>
        /// <param name = "InitFlag"> 
        /// This parameter specifies the MIL application initialization flag. 
        /// </param>
        /// <param name="ContextAppIdPtr">
        /// This parameter returns a pointer to the allocated MIL Application. 
        /// </param>
        /// <param name = "SystemIdVarPtr">
        /// This parameter returns pointer to the MIL System allocated.
        ///</param>
        /// <param name="DisplayIdVarPtr">
        /// This parameter returns pointer to the MIL Display allocated.
        ///</param>
        /// <param name="DigitizerIdVarPtr">
        /// No Digitizer is allocated.
        ///</param>
        /// <param name="ImageIdVarPtr">
        /// No Image buffer is allocated.
        ///</param>
        public static void MappAllocDefault(long InitFlag, ref MIL_ID ContextAppIdPtr, ref MIL_ID SystemIdVarPtr, ref MIL_ID DisplayIdVarPtr, IntPtr DigitizerIdVarPtr, IntPtr ImageIdVarPtr)
        {
            // The digitizer and buffer parameters are by-value IntPtrs that are set to M_NULL only
            // locally.
            ContextAppIdPtr = M_NULL;
            SystemIdVarPtr = M_NULL;
            DisplayIdVarPtr = M_NULL;
            DigitizerIdVarPtr = (IntPtr)M_NULL;
            ImageIdVarPtr = (IntPtr)M_NULL;

            // Only the application, the system and the display are allocated.
            MappAlloc("M_DEFAULT", InitFlag, ref ContextAppIdPtr);

            // Without an application, the remaining steps are skipped.
            if (ContextAppIdPtr != M_NULL)
            {
                MsysAlloc(ContextAppIdPtr, "M_DEFAULT", (MIL_INT)M_DEFAULT, InitFlag, ref SystemIdVarPtr);
            }
            // The display is attempted only when the system was allocated.
            if (SystemIdVarPtr != M_NULL)
            {
                MdispAlloc(SystemIdVarPtr, (MIL_INT)M_DEFAULT, "M_DEFAULT", M_DEFAULT, ref DisplayIdVarPtr);
            }
        }

        /// <summary>
        ///  Allocates a MIL Application and a default MIL System and Digitizer.
        ///</summary>
        /// <param name = "InitFlag"> 
        /// This parameter specifies the MIL application initialization flag. 
        /// </param>
        /// <param name="ContextAppIdPtr">
        /// This parameter returns a pointer to the allocated MIL Application. 
        /// </param>
        /// <param name = "SystemIdVarPtr">
        /// This parameter returns pointer to the MIL System allocated.
        ///</param>
        /// <param name="DisplayIdVarPtr">
        /// No Display is allocated.
        ///</param>
        /// <param name="DigitizerIdVarPtr">
        /// This parameter returns pointer to the MIL Digitizer allocated.
        ///</param>
        /// <param name="ImageIdVarPtr">
        /// No Image buffer is allocated.
        ///</param>
        public static void MappAllocDefault(long InitFlag, ref MIL_ID ContextAppIdPtr, ref MIL_ID SystemIdVarPtr, IntPtr DisplayIdVarPtr, ref MIL_ID DigitizerIdVarPtr, IntPtr ImageIdVarPtr)
        {
            // The display and buffer parameters are by-value IntPtrs that are set to M_NULL only
            // locally.
            ContextAppIdPtr = M_NULL;
            SystemIdVarPtr = M_NULL;
            DisplayIdVarPtr = (IntPtr)M_NULL;
            DigitizerIdVarPtr = M_NULL;
            ImageIdVarPtr = (IntPtr)M_NULL;

            // Only the application, the system and the digitizer are allocated.
            MappAlloc("M_DEFAULT", InitFlag, ref ContextAppIdPtr);

            // Without an application, the remaining steps are skipped.
            if (ContextAppIdPtr != M_NULL)
            {
                MsysAlloc(ContextAppIdPtr, "M_DEFAULT", (MIL_INT)M_DEFAULT, InitFlag, ref SystemIdVarPtr);
            }
            // The digitizer is attempted only when the system was allocated.
            if (SystemIdVarPtr != M_NULL)
            {
                MdigAlloc(SystemIdVarPtr, (MIL_INT)M_DEFAULT, "M_DEFAULT", M_DEFAULT, ref DigitizerIdVarPtr);
            }
        }

        /// <summary>
        /// Allocates a MIL Application and a default MIL System and 8-bit,
        /// unsigned, monochrome Image buffer.
        ///</summary>
        /// <param name = "InitFlag"> 
        /// This parameter specifies the MIL application initialization flag. 
        /// </param>
        /// <param name="ContextAppIdPtr">
        /// This parameter returns a pointer to the allocated MIL Application. 
        /// </param>
        /// <param name = "SystemIdVarPtr">
        /// This parameter returns pointer to the MIL System allocated.
        ///</param>
        /// <param name="DisplayIdVarPtr">
        /// No Display is allocated.
        ///</param>
        /// <param name="DigitizerIdVarPtr">
        /// No Digitizer is allocated.
        ///</param>
        /// <param name="ImageIdVarPtr">
        /// This parameter returns pointer to the MIL Image buffer allocated.
        ///</param>
        public static void MappAllocDefault(long InitFlag, ref MIL_ID ContextAppIdPtr, ref MIL_ID SystemIdVarPtr, IntPtr DisplayIdVarPtr, IntPtr DigitizerIdVarPtr, ref MIL_ID ImageIdVarPtr)
        {
            // The display and digitizer parameters are by-value IntPtrs that are set to M_NULL
            // only locally.
            ContextAppIdPtr = M_NULL;
            SystemIdVarPtr = M_NULL;
            DisplayIdVarPtr = (IntPtr)M_NULL;
            DigitizerIdVarPtr = (IntPtr)M_NULL;
            ImageIdVarPtr = M_NULL;

            // The allocation order is application, then system, then buffer.
            MappAlloc("M_DEFAULT", InitFlag, ref ContextAppIdPtr);

            // Without an application, the remaining steps are skipped.
            if (ContextAppIdPtr != M_NULL)
            {
                MsysAlloc(ContextAppIdPtr, "M_DEFAULT", (MIL_INT)M_DEFAULT, InitFlag, ref SystemIdVarPtr);
            }
            if (SystemIdVarPtr != M_NULL)
            {
                // Both the display and digitizer arguments are M_NULL, so the buffer uses default
                // sizes and is not selected on any display.
                LocalBufferAllocDefault(SystemIdVarPtr, (MIL_ID)DisplayIdVarPtr, (MIL_ID)DigitizerIdVarPtr, ref ImageIdVarPtr);
            }
        }

        /// <summary>
        ///   Allocates a MIL Application and a default MIL System.
        ///</summary>
        /// <param name = "InitFlag"> 
        /// This parameter specifies the MIL application initialization flag. 
        /// </param>
        /// <param name="ContextAppIdPtr">
        /// This parameter returns a pointer to the allocated MIL Application. 
        /// </param>
        /// <param name = "SystemIdVarPtr">
        /// This parameter returns pointer to the MIL System allocated.
        ///</param>
        /// <param name="DisplayIdVarPtr">
        /// No Display is allocated.
        ///</param>
        /// <param name="DigitizerIdVarPtr">
        /// No Digitizer is allocated.
        ///</param>
        /// <param name="ImageIdVarPtr">
        /// No Image buffer is allocated.
        ///</param>
        public static void MappAllocDefault(long InitFlag, ref MIL_ID ContextAppIdPtr, ref MIL_ID SystemIdVarPtr, IntPtr DisplayIdVarPtr, IntPtr DigitizerIdVarPtr, IntPtr ImageIdVarPtr)
        {
            // Only the application and the system are allocated. The three IntPtr parameters are
            // reset locally and do not reach the caller.
            ContextAppIdPtr = M_NULL;
            SystemIdVarPtr = M_NULL;
            DisplayIdVarPtr = (IntPtr)M_NULL;
            DigitizerIdVarPtr = (IntPtr)M_NULL;
            ImageIdVarPtr = (IntPtr)M_NULL;

            // The application is allocated with the "M_DEFAULT" descriptor.
            MappAlloc("M_DEFAULT", InitFlag, ref ContextAppIdPtr);

            // The system is allocated only if the application exists.
            if (ContextAppIdPtr != M_NULL)
            {
                MsysAlloc(ContextAppIdPtr, "M_DEFAULT", (MIL_INT)M_DEFAULT, InitFlag, ref SystemIdVarPtr);
            }
        }

        ///<summary>
        /// Frees a MIL Application and a default MIL System, Display, Digitizer, and Image buffer that
        /// were allocated with MappAllocDefault().
        ///</summary>
        /// <param name = "ApplicationId">
        /// This parameters specifies MIL application identifier.
        ///</param>
        /// <param name = "SystemId">
        /// This parameters specifies MIL system identifier.
        ///</param>
        /// <param name = "DisplayId">
        /// This parameters specifies MIL display identifier.
        ///</param>
        /// <param name = "DigId">
        /// This parameter specifies MIL digitizer identifier.
        ///</param>
        /// <param name = "ImageBufId">
        /// This parameter specifies MIL buffer identifier.
        /// </param>
        public static void MappFreeDefault(MIL_ID ApplicationId, MIL_ID SystemId, MIL_ID DisplayId, MIL_ID DigId, MIL_ID ImageBufId)
        {
            // Objects are freed in the reverse order of allocation. The buffer goes first, because
            // it may be selected on the display. The application goes last, because everything
            // else belongs to it. Each ID that is M_NULL is skipped.
            if (ImageBufId != M_NULL)
            {
                MbufFree(ImageBufId);
            }
            // The digitizer is freed before the system it was allocated on.
            if (DigId != M_NULL)
            {
                MdigFree(DigId);
            }
            // The display is freed after the buffer that may be selected on it.
            if (DisplayId != M_NULL)
            {
                MdispFree(DisplayId);
            }
            // The system is freed only after all the objects allocated on it.
            if (SystemId != M_NULL)
            {
                MsysFree(SystemId);
            }
            // The application is freed last.
            if (ApplicationId != M_NULL)
            {
                MappFree(ApplicationId);
            }
        }

    	/// <summary>
        ///  Allocates the default image buffer.
        ///</summary>
        /// <param name = "SystemIdVarPtr">
        /// This parameter specifies the system identifier.
        ///</param>
        /// <param name = "DisplayIdVarPtr">
        /// This parameter specifies the display identifier.
        ///</param>
        /// <param name = "DigitizerIdVarPtr">
        /// This parameter specifies the digitizer identifier.
        ///</param>
        /// <param name = "ImageIdVarPtr">
        /// This parameter returns the buffer identifier.
        ///</param>
        private static void LocalBufferAllocDefault(MIL_ID SystemIdVarPtr, MIL_ID DisplayIdVarPtr, MIL_ID DigitizerIdVarPtr, ref MIL_ID ImageIdVarPtr)
        {
            // Size and band count start as M_DEFAULT and are replaced only when a digitizer
            // exists. The bit depth is always 8.
            MIL_INT xcell = (MIL_INT)M_DEFAULT;
            MIL_INT ycell = (MIL_INT)M_DEFAULT;
            long AllocAttribute = 0x14L;

            MIL_INT BitDepth = (MIL_INT)8;
            MIL_INT BandNumber = (MIL_INT)M_DEFAULT;

            // With a digitizer, the buffer takes the digitizer's two inquired sizes and its band
            // count, and an extra attribute bit is added.
            if (DigitizerIdVarPtr != M_NULL)
            {
                xcell = MdigInquire(DigitizerIdVarPtr, 1536L, (IntPtr)M_NULL);
                ycell = MdigInquire(DigitizerIdVarPtr, 1537L, (IntPtr)M_NULL);
                // The attribute bits are ORed, so the digitizer bit and the display bit can both
                // be present.
                AllocAttribute |= 0x08L;
                BandNumber = MdigInquire(DigitizerIdVarPtr, 1005L, (IntPtr)M_NULL);
            }

            // With a display, one more attribute bit is added.
            if (DisplayIdVarPtr != M_NULL)
                AllocAttribute |= 0x20L;

            // If the allocation fails, ImageIdVarPtr is left as the caller set it. The callers
            // shown always pass M_NULL.
            MbufAllocColor(SystemIdVarPtr, BandNumber, xcell, ycell, BitDepth, AllocAttribute, ref ImageIdVarPtr);

            // The buffer is cleared and selected only when both the display and the buffer exist.
            if ((DisplayIdVarPtr != M_NULL) && (ImageIdVarPtr != M_NULL))
            { 
                // The buffer is cleared to 0 before it is selected, so the display shows zeros
                // rather than uninitialised contents.
                MbufClear(ImageIdVarPtr, 0);
                MdispSelect(DisplayIdVarPtr, ImageIdVarPtr);
            }
        }

        /**************************************************************************/
        /*              M I L   C O N T R O L    F U N C T I O N S                */
        /**************************************************************************/

        /// <summary>
        /// Allocates a MIL application and returns an application identifier.
        ///</summary>
        /// <param name = "InitFlag">
        ///  This parameter specifies the MIL application initialization flag.  
        ///</param>
        /// <param name = "ApplicationIdPtr">
        /// This parameter returns the allocated application identifier.
        /// </param>
        public static MIL_ID MappAlloc(long InitFlag, IntPtr ApplicationIdPtr)
        {
            // The application descriptor is filled in as "M_DEFAULT".
            return MappAlloc("M_DEFAULT", InitFlag, ApplicationIdPtr);
        }

        /// <summary>
        /// Allocates a MIL application and returns an application identifier.
        ///</summary>
        /// <param name = "InitFlag">
        ///  This parameter specifies the MIL application initialization flag.  
        ///</param>
        /// <param name = "ApplicationIdPtr">
        /// This parameter returns the allocated application identifier.
        /// </param>
        public static MIL_ID MappAlloc(long InitFlag, ref MIL_ID ApplicationIdPtr)
        {
            // The application descriptor is filled in as "M_DEFAULT", and the ID is written back
            // through the ref parameter.
            return MappAlloc("M_DEFAULT", InitFlag, ref ApplicationIdPtr);
        }

        /// <summary>
        ///   Modifies application-related control parameters.
        /// </summary>
        /// <param name = "ControlType">
        ///   Specifies the control to be modified.
        ///</param>
        /// <param name = "ControlValue">
        /// Value of the control.
        ///</param>
        public static void MappControl(long ControlType, MIL_INT ControlValue)
        {
            // This applies the control to M_DEFAULT, cast to a MIL_ID, as the application.
            MappControl((MIL_ID)M_DEFAULT, ControlType, ControlValue);
        }

        #region MappGetError overloads

        /// <summary>
        /// Retrieves information about the last system error that occurred.
        /// </summary>
        /// <param name = "ErrorType">
        ///   Type of error code to return.
        ///</param>
        /// <param name = "ErrorPtr">
        ///  Pointer to a buffer that receives the error value.
        ///</param>
        /// <returns>
        ///  A system-specific error value on success.
        ///</returns>
        public static MIL_INT MappGetError(long ErrorType, ref MIL_INT ErrorPtr)
        {
            // The struct's value field is passed by ref, so the callee writes straight into the
            // caller's MIL_INT.
            return MappGetError((MIL_ID)M_DEFAULT, ErrorType, ref ErrorPtr.value);
        }

        /// <summary>
        /// Retrieves information about the last system error that occurred.
        /// </summary>
        /// <param name = "ErrorType">
        ///   Type of error code to return.
        ///</param>
        /// <param name = "ErrorPtr">
        ///  Pointer to a buffer that receives the error value.
        ///</param>
        /// <returns>
        ///  A system-specific error value on success.
        ///</returns>
        public static MIL_INT MappGetError(long ErrorType, ref long ErrorPtr)
        {
            return MappGetError((MIL_ID)M_DEFAULT, ErrorType, ref ErrorPtr);
        }

        /// <summary>
        /// This overload of the function is used to retrieve software or hardware error values.
        /// </summary>
        /// <param name = "ErrorType">
        /// Type of error code to return
        /// </param>
        /// <returns>
        /// A system-specific error value on success.
        /// </returns>
        public static MIL_INT MappGetError(long ErrorType)
        {
            // IntPtr.Zero means no output variable is given, and only the return value carries the
            // error.
            return MappGetError((MIL_ID)M_DEFAULT, ErrorType, IntPtr.Zero);
        }

        /// <summary>
        /// Retrieves information about the last system error that occurred.
        /// </summary>
        /// <param name = "ErrorType">
        /// Type of error code to return.
        /// </param>
        /// <param name = "ErrorPtr">
        /// Pointer to a buffer that receives the error value.
        /// </param>
        /// <returns>
        /// A system-specific error value on success.
        /// </returns>
        public static MIL_INT MappGetError(long ErrorType, IntPtr ErrorPtr)
        {
            return MappGetError((MIL_ID)M_DEFAULT, ErrorType, ErrorPtr);
        }
        #endregion

        #region MappGetHookInfo overloads
        /// <summary>
        ///   Retrieves application information regarding the current event in a user-provided variable.
        /// </summary>
        /// <param name = "EventId">
        ///  Identifier of the event for which to retrieve information.
        ///</param>
        /// <param name = "InfoType">
        ///  Type of information to retrieve.
        ///</param>
        /// <param name = "UserVarPtr">
        ///  Pointer to the variable in which the application information is retrieved.
        ///</param>
        /// <returns>
        ///  Value that depends on the information type.
        ///</returns>
        public static MIL_INT MappGetHookInfo(MIL_ID EventId, long InfoType, ref double UserVarPtr)
        {
            // Each of these overloads passes M_DEFAULT as the application and keeps the output
            // type of its ref parameter.
            return MappGetHookInfo((MIL_ID)M_DEFAULT, EventId, InfoType, ref UserVarPtr);
        }

        /// <summary>
        ///   Retrieves application information regarding the current event in a user-provided variable.
        /// </summary>
        /// <param name = "EventId">
        ///  Identifier of the event for which to retrieve information.
        ///</param>
        /// <param name = "InfoType">
        ///  Type of information to retrieve.
        ///</param>
        /// <param name = "UserVarPtr">
        ///  Pointer to the variable in which the application information is retrieved.
        ///</param>
        /// <returns>
        ///  Value that depends on the information type.
        ///</returns>
        public static MIL_INT MappGetHookInfo(MIL_ID EventId, long InfoType, ref MIL_ID UserVarPtr)
        {
            return MappGetHookInfo((MIL_ID)M_DEFAULT, EventId, InfoType, ref UserVarPtr);
        }

        /// <summary>
        ///   Retrieves application information regarding the current event in a user-provided variable.
        /// </summary>
        /// <param name = "EventId">
        ///  Identifier of the event for which to retrieve information.
        ///</param>
        /// <param name = "InfoType">
        ///  Type of information to retrieve.
        ///</param>
        /// <param name = "UserVarPtr">
        ///  Pointer to the variable in which the application information is retrieved.
        ///</param>
        /// <returns>
        ///  Value that depends on the information type.
        ///</returns>
        public static MIL_INT MappGetHookInfo(MIL_ID EventId, long InfoType, ref MIL_INT UserVarPtr) 
        {
            return MappGetHookInfo((MIL_ID)M_DEFAULT, EventId, InfoType, ref UserVarPtr);
        }

        /// <summary>
        ///   Retrieves application information regarding the current event in a user-provided variable.
        /// </summary>
        /// <param name = "EventId">
        ///  Identifier of the event for which to retrieve information.
        ///</param>
        /// <param name = "InfoType">
        ///  Type of information to retrieve.
        ///</param>
        /// <param name = "UserVarPtr">
        ///  Pointer to the variable in which the application information is retrieved.
        ///</param>
        /// <returns>
        ///  Value that depends on the information type.
        ///</returns>
        public static MIL_INT MappGetHookInfo(MIL_ID EventId, long InfoType, ref int UserVarPtr)
        {
            return MappGetHookInfo((MIL_ID)M_DEFAULT, EventId, InfoType, ref UserVarPtr);
        }

        /// <summary>
        ///   Retrieves application information regarding the current event in a user-provided variable.
        /// </summary>
        /// <param name = "EventId">
        ///  Identifier of the event for which to retrieve information.
        ///</param>
        /// <param name = "InfoType">
        ///  Type of information to retrieve.
        ///</param>
        /// <param name = "UserVarPtr">
        ///  Pointer to the variable in which the application information is retrieved.
        ///</param>
        /// <returns>
        ///  Value that depends on the information type.
        ///</returns>
        public static MIL_INT MappGetHookInfo(MIL_ID EventId, long InfoType, ref long UserVarPtr)
        {
            return MappGetHookInfo((MIL_ID)M_DEFAULT, EventId, InfoType, ref UserVarPtr);
        }

        /// <summary>
        ///   Retrieves application information regarding the current event in a user-provided variable.
        /// </summary>
        /// <param name = "EventId">
        ///  Identifier of the event for which to retrieve information.
        ///</param>
        /// <param name = "InfoType">
        ///  Type of information to retrieve.
        ///</param>
        /// <param name = "UserVarPtr">
        ///  Pointer to the variable in which the application information is retrieved.
        ///</param>
        /// <returns>
        ///  Value that depends on the information type.
        ///</returns>
        public static MIL_INT MappGetHookInfo(MIL_ID EventId, long InfoType, IntPtr UserVarPtr)
        {
            // With the IntPtr overload, the caller owns the memory the pointer refers to.
            return MappGetHookInfo((MIL_ID)M_DEFAULT, EventId, InfoType, UserVarPtr);
        }

        /// <summary>
        ///   Retrieves application information regarding the current event in a user-provided variable.
        /// </summary>
        /// <param name = "EventId">
        ///  Identifier of the event for which to retrieve information.
        ///</param>
        /// <param name = "InfoType">
        ///  Type of information to retrieve.
        ///</param>
        /// <param name = "UserVarPtr">
        ///  Pointer to the variable in which the application information is retrieved.
        ///</param>
        /// <returns>
        ///  Value that depends on the information type.
        ///</returns>
        public static MIL_INT MappGetHookInfo(MIL_ID EventId, long InfoType, ref IntPtr UserVarPtr)
        {
            return MappGetHookInfo((MIL_ID)M_DEFAULT, EventId, InfoType, ref UserVarPtr);
        }

        #endregion

        #region MappHookFunction overloads
        /// <summary>
        ///   Installs or enables a user hook function for a particular event or context type.
        /// </summary>
        /// <param name = "HookType">
        ///  Event type or context type from which to install the MIL callback hook.
        ///</param>
        /// <param name = "HookHandlerPtr">
        ///  Pointer to the hook handler function, or null if only enabling hook.
        ///</param>
        /// <param name = "UserDataPtr">
        ///  User data pointer.
        ///</param>
        public static void MappHookFunction(MIL_INT HookType, MIL_APP_HOOK_FUNCTION_PTR HookHandlerPtr, IntPtr UserDataPtr)
        {
            // The hook is installed on the application identified by M_DEFAULT.
            MappHookFunction((MIL_ID)M_DEFAULT, HookType, HookHandlerPtr, UserDataPtr);
        }

        /// <summary>
        ///   Installs or enables a user hook function for a particular event or context type.
        /// </summary>
        /// <param name = "HookType">
        ///  Event type or context type from which to install the MIL callback hook.
        ///</param>
        /// <param name = "HookHandlerPtr">
        ///  Pointer to the hook handler function, or null if only enabling hook.
        ///</param>
        /// <param name = "UserDataPtr">
        ///  User data pointer.
        ///</param>
        public static void MappHookFunction(MIL_INT HookType, IntPtr HookHandlerPtr, IntPtr UserDataPtr)
        {
            // This is the same as the delegate overload but takes a raw function pointer.
            // IntPtr.Zero stands for no handler.
            MappHookFunction((MIL_ID)M_DEFAULT, HookType, HookHandlerPtr, UserDataPtr);
        }
        #endregion

        #region MappInquire overloads
        /// <summary>
        /// Retrieves application-related information to a user provided variable.
        /// </summary>
        /// <param name = "InquireType">
        ///  Specifies the information to retrieve.
        ///</param>
        /// <param name = "UserVarPtr">
        ///   Pointer to the variable in which this function retrieves the application information.
        ///</param>
        /// <returns> 
        ///  Value that depends on the information type.
        ///</returns>
        public static MIL_INT MappInquire(long InquireType, ref double UserVarPtr)
        {
            // The inquiry is made on the M_DEFAULT application, and the result is written into the
            // ref variable.
            return MappInquire((MIL_ID)M_DEFAULT, InquireType, ref UserVarPtr);
        }

        /// <summary>
        /// Retrieves application-related information to a user provided variable.
        /// </summary>
        /// <param name = "InquireType">
        ///  Specifies the information to retrieve.
        ///</param>
        /// <param name = "UserVarPtr">
        ///   Pointer to the variable in which this function retrieves the application information.
        ///</param>
        /// <returns> 
        ///  Value that depends on the information type.
        ///</returns>
        public static MIL_INT MappInquire(long InquireType, ref MIL_ID UserVarPtr)
        {
            return MappInquire((MIL_ID)M_DEFAULT, InquireType, ref UserVarPtr);
        }

        /// <summary>
        /// Retrieves application-related information to a user provided variable.
        /// </summary>
        /// <param name = "InquireType">
        ///  Specifies the information to retrieve.
        ///</param>
        /// <param name = "UserVarPtr">
        ///   Pointer to the variable in which this function retrieves the application information.
        ///</param>
        /// <returns> 
        ///  Value that depends on the information type.
        ///</returns>
        public static MIL_INT MappInquire(long InquireType, ref MIL_INT UserVarPtr)
        {
            return MappInquire((MIL_ID)M_DEFAULT, InquireType, ref UserVarPtr);
        }

        /// <summary>
        /// Retrieves application-related information to a user provided variable.
        /// </summary>
        /// <param name = "InquireType">
        ///  Specifies the information to retrieve.
        ///</param>
        /// <param name = "UserVarPtr">
        ///   Pointer to the variable in which this function retrieves the application information.
        ///</param>
        /// <returns> 
        ///  Value that depends on the information type.
        ///</returns>
        public static MIL_INT MappInquire(long InquireType, ref long UserVarPtr)
        {
            return MappInquire((MIL_ID)M_DEFAULT, InquireType, ref UserVarPtr);
        }

        /// <summary>
        ///   Retrieves application-related information.
        /// </summary>
        /// <param name = "InquireType">
        ///   Specifies the information to retrieve.
        ///</param>
        /// <returns>
        ///  Value that depends on the information type.
        ///</returns>
        public static MIL_INT MappInquire(long InquireType)
        {
            // IntPtr.Zero means no output variable is given, and only the return value is used.
            return MappInquire((MIL_ID)M_DEFAULT, InquireType, IntPtr.Zero);
        }

        /// <summary>
        /// Retrieves application-related information to the user provided variable.
        /// </summary>
        /// <param name = "InquireType">
        ///  Specifies the information to retrieve.
        ///</param>
        /// <param name = "UserVarPtr">
        ///   Pointer to the variable in which this function retrieves the application information.
        ///</param>
        /// <returns> 
        ///  Value that depends on the information type.
        ///</returns>
        public static MIL_INT MappInquire(long InquireType, IntPtr UserVarPtr)
        {
            return MappInquire((MIL_ID)M_DEFAULT, InquireType, UserVarPtr);
        }
        #endregion 

        #region MappTimer overloads
        /// <summary>
        ///   A general-purpose timer function.
        /// </summary>
        /// <param name = "ControlType">
        ///   Timer control type.
        ///</param>
        /// <param name = "TimePtr">
        ///   Pointer to the time.
        ///</param>
        /// <returns> 
        ///  Time in milliseconds.
        ///</returns>
        public static double MappTimer(long ControlType, ref double TimePtr)
        {
            // The timer is called on the M_DEFAULT application.
            return MappTimer((MIL_ID)M_DEFAULT, ControlType, ref TimePtr);
        }

		/// <summary>
        ///   A general-purpose timer function.
        /// </summary>
        /// <param name = "ControlType">
        ///   Timer control type.
        ///</param>
        /// <returns> 
        ///  Time in milliseconds.
        ///</returns>
        public static double MappTimer(long ControlType)
        {
           // IntPtr.Zero means no output variable is given, and the time comes only from the
           // return value.
           return MappTimer((MIL_ID)M_DEFAULT, ControlType, IntPtr.Zero);
        }

        /// <summary>
        ///   A general-purpose timer function.
        /// </summary>
        /// <param name = "ControlType">
        ///   Timer control type.
        ///</param>
        /// <param name = "TimePtr">
        ///   Pointer to the time.
        ///</param>
        /// <returns> 
        ///  Time in milliseconds.
        ///</returns>
        public static double MappTimer(long ControlType, IntPtr TimePtr)
        {
          return MappTimer((MIL_ID)M_DEFAULT, ControlType, TimePtr);
        }
        #endregion

        /**************************************************************************/
        /*               M I L   F U N C T I O N   F U N C T I O N S             */
        /**************************************************************************/
        public static void MfuncParamId(MIL_ID FunctionId, MIL_INT ParamIndex, MIL_ID ParamValueId, long ParamIs, MIL_INT Attribute)
        {
          // This forwards to MfuncParamMilId with the same arguments in the same order.
          MfuncParamMilId(FunctionId, ParamIndex, ParamValueId, ParamIs, Attribute);
        }

        /**************************************************************************/
        /*                M I L   S Y S T E M   F U N C T I O N S                 */
        /**************************************************************************/

        /// <summary>
        /// Allocates a MIL system of the specified system type and returns a system identifier.
        /// </summary>
        /// <param name = "SystemDescriptor">
        ///   Type of MIL system to allocate.
        ///</param>
        /// <param name = "SystemNum">
        ///   The number of the physical device to which the specified MIL system should be allocated.
        ///</param>
        /// <param name="InitFlag">
        ///  MIL system initialization flag.
        ///</param>
        /// <param name = "SystemIdPtr">
        ///  Retrieves allocated MIL system identifier.
        ///</param>
        public static MIL_ID MsysAlloc(string SystemDescriptor, MIL_INT SystemNum, long InitFlag, ref MIL_ID SystemIdPtr)
        {
            // The system is allocated under the M_DEFAULT application.
            return MsysAlloc((MIL_ID)M_DEFAULT, SystemDescriptor, SystemNum, InitFlag, ref SystemIdPtr);
        }

        /// <summary>
        ///   Allocates a MIL system of the specified system type and returns a system identifier.
        ///</summary>
        /// <param name = "SystemDescriptor">
        ///   Type of MIL system to allocate.
        ///</param>
        /// <param name = "SystemNum">
        ///   The number of the physical device to which the specified MIL system should be allocated.
        ///</param>
        /// <param name="InitFlag">
        ///  MIL system initialization flag.
        ///</param>
        /// <param name = "SystemIdPtr">
        ///  Retrieves allocated MIL system identifier.
        ///</param>
        public static MIL_ID MsysAlloc(string SystemDescriptor, MIL_INT SystemNum, long InitFlag, IntPtr SystemIdPtr)
        {
            // This is the same as the ref overload, except that the ID is written through a raw
            // pointer, or only returned.
            return MsysAlloc((MIL_ID)M_DEFAULT, SystemDescriptor, SystemNum, InitFlag, SystemIdPtr);
        }

        /* 3dmap functions */
        public static void M3dmapAddScan(MIL_ID Context3dmapId, MIL_ID Result3dmapId, MIL_ID LaserOrDepthMapImageBufId, MIL_ID IntensityImageBufId, MIL_ID ExtraInfoArrayId, MIL_INT PointCloudLabel, long ControlFlag) { MILExceptionHandler.RegisterMILCall(); MILRaw.M3dmapAddScan(Context3dmapId.id, Result3dmapId.id, LaserOrDepthMapImageBufId.id, IntensityImageBufId.id, ExtraInfoArrayId.id, PointCloudLabel.value, ControlFlag); MILExceptionHandler.CheckForMILError("M3dmapAddScan"); }
        /// <summary>
        /// Each 3D-map wrapper registers the call before the native function and checks for an
        /// error after it, using the function name as the label.
        /// </summary>
        public static void M3dmapAlign(MIL_ID Context3dmapId, MIL_ID ModelResult3dmapId, MIL_INT ModelLabelOrIndex, MIL_ID SceneResult3dmapId, MIL_INT SceneLabelOrIndex, MIL_ID PreAlignmentResult3dmapOrArrayBufId, MIL_ID AlignmentResult3dmapOrArrayBufId, long ControlFlag, ref long StatusPtr) { MILExceptionHandler.RegisterMILCall(); MILRaw.M3dmapAlign(Context3dmapId.id, ModelResult3dmapId.id, ModelLabelOrIndex.value, SceneResult3dmapId.id, SceneLabelOrIndex.value, PreAlignmentResult3dmapOrArrayBufId.id, AlignmentResult3dmapOrArrayBufId.id, ControlFlag, ref StatusPtr); MILExceptionHandler.CheckForMILError("M3dmapAlign"); }
        /// <summary>
        /// The new ID is added to MILAllocationVerifier only after the error check has completed.
        /// </summary>
        public static MIL_ID M3dmapAlloc(MIL_ID SysId, long ContextType, long ControlFlag, ref MIL_ID ContextOrGeometry3dmapIdPtr) { MILExceptionHandler.RegisterMILCall(); MIL_ID __result = (MIL_ID)MILRaw.M3dmapAlloc(SysId.id, ContextType, ControlFlag, ref ContextOrGeometry3dmapIdPtr.id); MILExceptionHandler.CheckForMILError("M3dmapAlloc"); MILAllocationVerifier.Add(__result); return __result; }
        /// <summary>
        /// This is the same as the ref overload, but the ID is written through a raw pointer, or
        /// only returned when the pointer is zero.
        /// </summary>
        public static MIL_ID M3dmapAlloc(MIL_ID SysId, long ContextType, long ControlFlag, IntPtr ContextOrGeometry3dmapIdPtr) { MILExceptionHandler.RegisterMILCall(); MIL_ID __result = (MIL_ID)MILRaw.M3dmapAlloc(SysId.id, ContextType, ControlFlag, ContextOrGeometry3dmapIdPtr); MILExceptionHandler.CheckForMILError("M3dmapAlloc"); MILAllocationVerifier.Add(__result); return __result; }
        /// <summary>
        /// The result ID is added to MILAllocationVerifier only after the error check has
        /// completed.
        /// </summary>
        public static MIL_ID M3dmapAllocResult(MIL_ID SysId, long ResultType, long ControlFlag, ref MIL_ID Result3dmapIdPtr) { MILExceptionHandler.RegisterMILCall(); MIL_ID __result = (MIL_ID)MILRaw.M3dmapAllocResult(SysId.id, ResultType, ControlFlag, ref Result3dmapIdPtr.id); MILExceptionHandler.CheckForMILError("M3dmapAllocResult"); MILAllocationVerifier.Add(__result); return __result; }
        /// <summary>
        /// This is the same as the ref overload, except that the result ID is written through a raw
        /// pointer.
        /// </summary>
        public static MIL_ID M3dmapAllocResult(MIL_ID SysId, long ResultType, long ControlFlag, IntPtr Result3dmapIdPtr) { MILExceptionHandler.RegisterMILCall(); MIL_ID __result = (MIL_ID)MILRaw.M3dmapAllocResult(SysId.id, ResultType, ControlFlag, Result3dmapIdPtr); MILExceptionHandler.CheckForMILError("M3dmapAllocResult"); MILAllocationVerifier.Add(__result); return __result; }
    }
}
