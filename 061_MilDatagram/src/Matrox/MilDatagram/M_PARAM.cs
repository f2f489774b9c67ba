/*
 * Decodes one parameter from a packed 32-bit type word and a role word, and renders its C-style
 * type name for display. The constructor splits the type word into a const flag, the masked type
 * code and the top flag bits, and keeps role, size, data, original pointer and emptiness
 * unchanged. Role bits drive IsReturnValue and IsReturnParam, the pointer bit drives IsPointer,
 * and TypeString maps the masked type code to a name. A text form of the value and its
 * XMLParamReturnValues status start as empty and GETNAME_NOT_CALLED, and callers later set them
 * together through SetParamStringInfo.
 */
using System.Diagnostics.CodeAnalysis;
using System;
using System.Linq;
using System.Text;

namespace Matrox.MilDatagram
{
    public class M_PARAM
    {
        /// <summary>
        /// Bit layout of the type word: bits 0 to 4 hold the base type code (1 to 17), bits 24 to
        /// 28 are modifiers (ASCII, Unicode, filename, pointer, const), and bits 29 to 31 are flags
        /// outside the type proper. Pointer and text types are built by OR-ing modifiers onto a
        /// base code, so the same code can appear bare or as an array.
        /// </summary>
        public struct M_PARAM_TYPE
        {
            public const uint M_PARAM_TYPE_CONST = (1 << 28);
            public const uint M_PARAM_TYPE_POINTER = (1 << 27);
            public const uint M_PARAM_TYPE_FILENAME = (1 << 26);
            public const uint M_PARAM_TYPE_UNICODE = (1 << 25);
            public const uint M_PARAM_TYPE_ASCII = (1 << 24);

            /// <summary>
            /// Keeps bits 0-4 and 24-28. NO_CONST also drops bit 28, and BASIC_TYPE_MASK keeps only
            /// bits 0-3, which folds 16 (MIL_CHAR) onto 0 and 17 (MIL_UUID) onto 1.
            /// </summary>
            public const uint M_PARAM_TYPE_MASK = (uint)0x1f00001f;
            public const uint M_PARAM_TYPE_NO_CONST = (uint) 0x0f00001f;
            public const uint M_PARAM_BASIC_TYPE_MASK = 0xf;
            /// <summary>
            /// Equals 0xE0000000, the three top bits; the constructor stores them separately in
            /// ParamTypeFlag.
            /// </summary>
            public const uint M_PARAM_TYPE_FLAG_MASK = (uint) 0x7 << 29;

            public const uint M_PARAM_TYPE_INVALID = 0;
            public const uint M_PARAM_TYPE_MIL_INT = 1;
            public const uint M_PARAM_TYPE_MIL_UINT = 2;
            public const uint M_PARAM_TYPE_MIL_DOUBLE = 3;
            public const uint M_PARAM_TYPE_MIL_ID = 4;
            public const uint M_PARAM_TYPE_MIL_INT32 = 5;
            public const uint M_PARAM_TYPE_MIL_UINT32 = 6;
            public const uint M_PARAM_TYPE_MIL_INT64 = 7;
            public const uint M_PARAM_TYPE_MIL_UINT64 = 8;
            public const uint M_PARAM_TYPE_VOID = 9;
            public const uint M_PARAM_TYPE_CHAR = 10;
            public const uint M_PARAM_TYPE_MIL_FLOAT = 11;
            public const uint M_PARAM_TYPE_MIL_INT8 = 12;
            public const uint M_PARAM_TYPE_MIL_UINT8 = 13;
            public const uint M_PARAM_TYPE_MIL_INT16 = 14;
            public const uint M_PARAM_TYPE_MIL_UINT16 = 15;
            /// <summary>
            /// Codes 16 and 17 use bit 4, which M_PARAM_TYPE_MASK keeps.
            /// </summary>
            public const uint M_PARAM_TYPE_MIL_CHAR = 16;
            public const uint M_PARAM_TYPE_MIL_UUID = 17;

            /// <summary>
            /// Array codes are the pointer bit (0x08000000) OR-ed onto the scalar code, so
            /// ARRAY_MIL_INT is 0x08000001.
            /// </summary>
            public const uint M_PARAM_TYPE_ARRAY_MIL_INT = (M_PARAM_TYPE_POINTER | 1);
            public const uint M_PARAM_TYPE_ARRAY_MIL_UINT = (M_PARAM_TYPE_POINTER | 2);
            public const uint M_PARAM_TYPE_ARRAY_MIL_DOUBLE = (M_PARAM_TYPE_POINTER | 3);
            public const uint M_PARAM_TYPE_ARRAY_MIL_FLOAT = (M_PARAM_TYPE_POINTER | 11);
            public const uint M_PARAM_TYPE_ARRAY_MIL_ID = (M_PARAM_TYPE_POINTER | 4);
            public const uint M_PARAM_TYPE_ARRAY_MIL_INT8 = (M_PARAM_TYPE_POINTER | 12);
            public const uint M_PARAM_TYPE_ARRAY_MIL_UINT8 = (M_PARAM_TYPE_POINTER | 13);
            public const uint M_PARAM_TYPE_ARRAY_MIL_INT16 = (M_PARAM_TYPE_POINTER | 14);
            public const uint M_PARAM_TYPE_ARRAY_MIL_UINT16 = (M_PARAM_TYPE_POINTER | 15);
            public const uint M_PARAM_TYPE_ARRAY_MIL_INT32 = (M_PARAM_TYPE_POINTER | 5);
            public const uint M_PARAM_TYPE_ARRAY_MIL_UINT32 = (M_PARAM_TYPE_POINTER | 6);
            public const uint M_PARAM_TYPE_ARRAY_MIL_INT64 = (M_PARAM_TYPE_POINTER | 7);
            public const uint M_PARAM_TYPE_ARRAY_MIL_UINT64 = (M_PARAM_TYPE_POINTER | 8);
            public const uint M_PARAM_TYPE_ARRAY_MIL_UUID = (M_PARAM_TYPE_POINTER | 17);
            /// <summary>
            /// Character arrays and text pointers differ only in base code, 16 versus 10, and each
            /// also carries an encoding bit. A pointer to 16 or 10 without ASCII or Unicode
            /// therefore matches none of these names.
            /// </summary>
            public const uint M_PARAM_TYPE_ARRAY_MIL_CHAR_ASCII = (M_PARAM_TYPE_POINTER | 16 | M_PARAM_TYPE_ASCII);
            public const uint M_PARAM_TYPE_ARRAY_MIL_CHAR_UNICODE = (M_PARAM_TYPE_POINTER | 16 | M_PARAM_TYPE_UNICODE);
            public const uint M_PARAM_TYPE_VOID_PTR = (M_PARAM_TYPE_POINTER | M_PARAM_TYPE_VOID);
            public const uint M_PARAM_TYPE_STRING_UNICODE = (M_PARAM_TYPE_POINTER | 10 | M_PARAM_TYPE_UNICODE);
            public const uint M_PARAM_TYPE_STRING_ASCII = (M_PARAM_TYPE_POINTER | 10 | M_PARAM_TYPE_ASCII);
            /// <summary>
            /// Filenames add bit 26 on top of the string encoding, so FILENAME_ASCII is 0x08000000
            /// | 10 | 0x01000000 | 0x04000000 = 0x0D00000A.
            /// </summary>
            public const uint M_PARAM_TYPE_FILENAME_UNICODE = (M_PARAM_TYPE_POINTER | 10 | M_PARAM_TYPE_UNICODE | M_PARAM_TYPE_FILENAME);
            public const uint M_PARAM_TYPE_FILENAME_ASCII = (M_PARAM_TYPE_POINTER | 10 | M_PARAM_TYPE_ASCII | M_PARAM_TYPE_FILENAME);
        };

        /// <summary>
        /// Type code with the const and flag bits removed; TypeString and IsPointer compare against
        /// this value.
        /// </summary>
        public readonly uint ParamType;
        /// <summary>
        /// Holds only bits 29-31 of the raw type word, unshifted.
        /// </summary>
        public readonly uint ParamTypeFlag;
        public readonly bool isConst;
        /// <summary>
        /// Set of role bits that IsReturnValue and IsReturnParam test against the three private
        /// masks below.
        /// </summary>
        public readonly uint ParamRole;
        public readonly long SizeOfPtr;
        public readonly Object ParamData;
        /// <summary>
        /// Text form of the value; it starts empty, and only a non-empty string replaces it.
        /// </summary>
        private string ParamStringData;
        public readonly ulong OriginalPointer;
        public readonly bool IsEmpty;
        /// <summary>
        /// Status paired with ParamStringData; it stays GETNAME_NOT_CALLED until SetParamStringInfo
        /// runs.
        /// </summary>
        private XMLParamReturnValues ParamStringRetVal;

        /// <summary>
        /// Role masks: bit 8 marks a return value, bit 10 an out parameter and bit 14 a by-value
        /// parameter.
        /// </summary>
        private readonly uint M_PARAM_ROLE_IS_RETURN_VALUE = 0x00000100;
        private readonly uint M_PARAM_ROLE_M_OUT = 0x00000400;
        private readonly uint M_PARAM_ROLE_AS_VALUE = 0x00004000;

        public M_PARAM(uint paramType, uint paramRole, long sizeOfPtr, Object paramData, ulong originalPointer, bool isEmpty)
        {
            // Worked example: raw 0x38000003 has flag bit 29, const (bit 28), pointer (bit 27) and
            // code 3. isConst is true, the mask gives 0x18000003, removing const leaves 0x08000003
            // (ARRAY_MIL_DOUBLE), and ParamTypeFlag is 0x20000000.
            isConst = ((paramType & M_PARAM_TYPE.M_PARAM_TYPE_CONST) != 0);
            ParamType = paramType & M_PARAM_TYPE.M_PARAM_TYPE_MASK;
            // Subtraction equals clearing here because the bit is known to be set and survives the
            // mask. Without this step every const parameter would fall through to UNKNOWN in
            // TypeString.
            if (isConst) ParamType -= M_PARAM_TYPE.M_PARAM_TYPE_CONST; //Remove the const part
            ParamTypeFlag = paramType & M_PARAM_TYPE.M_PARAM_TYPE_FLAG_MASK;
            ParamRole = paramRole;
            SizeOfPtr = sizeOfPtr;
            ParamData = paramData;
            OriginalPointer = originalPointer;
            IsEmpty = isEmpty;
            // Initializing both string fields means GetParamStringData never returns null, and a
            // parameter that was never described reads as GETNAME_NOT_CALLED.
            ParamStringData = "";
            ParamStringRetVal = XMLParamReturnValues.GETNAME_NOT_CALLED;
        }

        public string GetParamStringData()
        {
            return ParamStringData;
        }

        /// <summary>
        /// Null or empty input is ignored, leaving the previous text in place.
        /// </summary>
        private void SetParamStringData(string iStr)
        {
            if (!string.IsNullOrEmpty(iStr))
                this.ParamStringData = iStr;
        }

        public XMLParamReturnValues GetParamStringRetVal()
        {
            return ParamStringRetVal;
        }

        private void SetParamStringRetVal(XMLParamReturnValues retVal)
        {
            this.ParamStringRetVal = retVal;
        }

        /// <summary>
        /// The status is always replaced but the text only when it is non-empty. Example: after
        /// (STRING_FOUND, "A") and then (STRING_NOT_FOUND, ""), GetParamStringData still returns
        /// "A" while the status reads STRING_NOT_FOUND.
        /// </summary>
        public void SetParamStringInfo(XMLParamReturnValues retVal, string iStr)
        {
            this.SetParamStringData(iStr);
            this.SetParamStringRetVal(retVal);
        }

        [System.Reflection.Obfuscation(Exclude = true)]
        public bool IsReturnValue
        {
            // True when role bit 0x100 is set, whatever the other role bits are.
            get { return ((ParamRole & M_PARAM_ROLE_IS_RETURN_VALUE) == M_PARAM_ROLE_IS_RETURN_VALUE); }
        }

        [System.Reflection.Obfuscation(Exclude = true)]
        public bool IsPointer
        {
            // Tests bit 27 of the cleaned type, so arrays, void pointers, strings and filenames
            // all count as pointers.
            get { return ((this.ParamType & M_PARAM_TYPE.M_PARAM_TYPE_POINTER) == M_PARAM_TYPE.M_PARAM_TYPE_POINTER); }
        }

        public bool IsReturnParam //This addresses the cases where the role of the parameter contains both OUT and AS_VALUE
        {
            // Both bits must be present: role 0x4400 gives true, while 0x0400 or 0x4000 alone
            // gives false.
            get { return (((ParamRole & M_PARAM_ROLE_M_OUT) == M_PARAM_ROLE_M_OUT) && ((ParamRole & M_PARAM_ROLE_AS_VALUE) == M_PARAM_ROLE_AS_VALUE)); }
        }

        [System.Reflection.Obfuscation(Exclude = true)]
        public string TypeString
        {
            // Builds the display name from ParamType by exact match, so a modifier bit that no
            // case lists yields UNKNOWN. Scalar codes print their name, and array codes append
            // SizeOfPtr in brackets; for example, pointer | 5 with SizeOfPtr 4 prints
            // MIL_INT32[4]. Codes 0, 9, 10 and 16 without the pointer bit have no case and print
            // UNKNOWN.
            get
            {
                StringBuilder typeName = new StringBuilder();

                switch (ParamType)
                {
                    case M_PARAM.M_PARAM_TYPE.M_PARAM_TYPE_MIL_INT:
                        typeName.Append("MIL_INT");
                        break;
                    case M_PARAM.M_PARAM_TYPE.M_PARAM_TYPE_MIL_UINT:
                        typeName.Append("MIL_UINT");
                        break;
                    case M_PARAM.M_PARAM_TYPE.M_PARAM_TYPE_MIL_FLOAT:
                        typeName.Append("MIL_FLOAT");
                        break;
                    case M_PARAM.M_PARAM_TYPE.M_PARAM_TYPE_MIL_DOUBLE:
                        typeName.Append("MIL_DOUBLE");
                        break;
                    case M_PARAM.M_PARAM_TYPE.M_PARAM_TYPE_MIL_ID:
                        typeName.Append("MIL_ID");
                        break;
                    case M_PARAM.M_PARAM_TYPE.M_PARAM_TYPE_MIL_INT32:
                        typeName.Append("MIL_INT32");
                        break;
                    case M_PARAM.M_PARAM_TYPE.M_PARAM_TYPE_MIL_UINT32:
                        typeName.Append("MIL_UINT32");
                        break;
                    case M_PARAM.M_PARAM_TYPE.M_PARAM_TYPE_MIL_INT64:
                        typeName.Append("MIL_INT64");
                        break;
                    case M_PARAM.M_PARAM_TYPE.M_PARAM_TYPE_MIL_INT8:
                        typeName.Append("MIL_INT8");
                        break;
                    case M_PARAM.M_PARAM_TYPE.M_PARAM_TYPE_MIL_UINT8:
                        typeName.Append("MIL_UINT8");
                        break;
                    case M_PARAM.M_PARAM_TYPE.M_PARAM_TYPE_MIL_INT16:
                        typeName.Append("MIL_INT16");
                        break;
                    case M_PARAM.M_PARAM_TYPE.M_PARAM_TYPE_MIL_UINT16:
                        typeName.Append("MIL_UINT16");
                        break;
                    case M_PARAM.M_PARAM_TYPE.M_PARAM_TYPE_MIL_UINT64:
                        typeName.Append("MIL_UINT64");
                        break;
                    case M_PARAM.M_PARAM_TYPE.M_PARAM_TYPE_MIL_UUID:
                        typeName.Append("MIL_UUID");
                        break;
                    case M_PARAM.M_PARAM_TYPE.M_PARAM_TYPE_ARRAY_MIL_INT8:
                        typeName.Append("MIL_INT8[" + SizeOfPtr.ToString() + "]");
                        break;
                    case M_PARAM.M_PARAM_TYPE.M_PARAM_TYPE_ARRAY_MIL_UINT8:
                        typeName.Append("MIL_UINT8[" + SizeOfPtr.ToString() + "]");
                        break;
                    case M_PARAM.M_PARAM_TYPE.M_PARAM_TYPE_ARRAY_MIL_INT16:
                        typeName.Append("MIL_INT16[" + SizeOfPtr.ToString() + "]");
                        break;
                    case M_PARAM.M_PARAM_TYPE.M_PARAM_TYPE_ARRAY_MIL_UINT16:
                        typeName.Append("MIL_UINT16[" + SizeOfPtr.ToString() + "]");
                        break;
                    case M_PARAM.M_PARAM_TYPE.M_PARAM_TYPE_ARRAY_MIL_FLOAT:
                        typeName.Append("MIL_FLOAT[" + SizeOfPtr.ToString() + "]");
                        break;
                    case M_PARAM.M_PARAM_TYPE.M_PARAM_TYPE_ARRAY_MIL_INT:
                        typeName.Append("MIL_INT[" + SizeOfPtr.ToString() + "]");
                        break;
                    case M_PARAM.M_PARAM_TYPE.M_PARAM_TYPE_ARRAY_MIL_UINT:
                        typeName.Append("MIL_UINT[" + SizeOfPtr.ToString() + "]");
                        break;
                    case M_PARAM.M_PARAM_TYPE.M_PARAM_TYPE_ARRAY_MIL_DOUBLE:
                        typeName.Append("MIL_DOUBLE[" + SizeOfPtr.ToString() + "]");
                        break;
                    case M_PARAM.M_PARAM_TYPE.M_PARAM_TYPE_ARRAY_MIL_ID:
                        typeName.Append("MIL_ID[" + SizeOfPtr.ToString() + "]");
                        break;
                    case M_PARAM.M_PARAM_TYPE.M_PARAM_TYPE_ARRAY_MIL_INT32:
                        typeName.Append("MIL_INT32[" + SizeOfPtr.ToString() + "]");
                        break;
                    case M_PARAM.M_PARAM_TYPE.M_PARAM_TYPE_ARRAY_MIL_UINT32:
                        typeName.Append("MIL_UINT32[" + SizeOfPtr.ToString() + "]");
                        break;
                    case M_PARAM.M_PARAM_TYPE.M_PARAM_TYPE_ARRAY_MIL_INT64:
                        typeName.Append("MIL_INT64[" + SizeOfPtr.ToString() + "]");
                        break;
                    case M_PARAM.M_PARAM_TYPE.M_PARAM_TYPE_ARRAY_MIL_UINT64:
                        typeName.Append("MIL_UINT64[" + SizeOfPtr.ToString() + "]");
                        break;
                    // void* is printed without a size even though SizeOfPtr is stored.
                    case M_PARAM.M_PARAM_TYPE.M_PARAM_TYPE_VOID_PTR:
                        typeName.Append("void*");
                        break;
                    // Both encodings share one name, so the ASCII or Unicode difference does not
                    // appear in the text.
                    case M_PARAM.M_PARAM_TYPE.M_PARAM_TYPE_ARRAY_MIL_CHAR_ASCII:
                    case M_PARAM.M_PARAM_TYPE.M_PARAM_TYPE_ARRAY_MIL_CHAR_UNICODE:
                        typeName.Append("MIL_TEXT_CHAR[" + SizeOfPtr.ToString() + "]");
                        break;
                    // Strings and filenames print MIL_TEXT_PTR without a size, in either encoding.
                    case M_PARAM.M_PARAM_TYPE.M_PARAM_TYPE_STRING_UNICODE:
                    case M_PARAM.M_PARAM_TYPE.M_PARAM_TYPE_STRING_ASCII:
                    case M_PARAM.M_PARAM_TYPE.M_PARAM_TYPE_FILENAME_UNICODE:
                    case M_PARAM.M_PARAM_TYPE.M_PARAM_TYPE_FILENAME_ASCII:
                        typeName.Append("MIL_TEXT_PTR");
                        break;
                    case M_PARAM.M_PARAM_TYPE.M_PARAM_TYPE_ARRAY_MIL_UUID:
                        typeName.Append("MIL_UUID[" + SizeOfPtr.ToString() + "]");
                        break;
                    default:
                        typeName.Append("UNKNOWN");
                        break;
                }
                return typeName.ToString();
            }
        }

    }
}
