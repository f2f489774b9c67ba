using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;

namespace Matrox.MilParameterConverter
{
    /// <summary>
    /// The conversion context. The wrapper allocates it raw (one byte, as an empty native class)
    /// and constructs it with Module1.Construct; its only setting, the conversion buffer size, is fixed.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct ParameterConverter
    {
    }

    /// <summary>
    /// The macro-to-define table. The names and values of the defines are those of the public
    /// M_* constants of the wrapper library's MIL class, read once (see Module1.Defines).
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct Macro2Def
    {
    }

    /// <summary>
    /// The native half of ParameterConverterWrapper: allocation, construction and the id, client
    /// bit, define and format helpers that the wrapper forwards to.
    /// </summary>
    public static unsafe class Module1
    {
        // Layout of a 64-bit id as the converter reads it: bits 0-27 hold the naked id; bit 28 is
        // M_DEFAULT, which marks a reserved (M_xxx) id, bits 32-39 its variant (system or client
        // index); bit 40 marks a pseudo (MF_xxx) id. Client text mode bits are bits 44 and 45.
        private const long NAKED_ID_MASK = 0x0FFFFFFFL;
        private const long M_DEFAULT_ID = 0x10000000L;
        private const long RESERVED_VARIANT_MASK = 0xFF00000000L;
        private const long PSEUDO_ID_FLAG = 0x10000000000L;
        private const long M_CLIENT_ASCII_MODE = 0x100000000000L;
        private const long M_CLIENT_UNICODE_MODE = 0x200000000000L;
        private const int CONVERSION_BUFFER_SIZE = 4096;

        // Buffer attribute and data format flags, by name; their values come from the define table.
        private static readonly string[] AttributeNames =
        {
            "M_IMAGE", "M_GRAB", "M_PROC", "M_DISP", "M_ARRAY", "M_LUT", "M_KERNEL", "M_STRUCT_ELEMENT",
            "M_COMPRESS", "M_DIB", "M_GDI", "M_DIRECTX", "M_ON_BOARD", "M_OFF_BOARD", "M_NON_PAGED", "M_PAGED",
            "M_HOST_MEMORY", "M_VIDEO_MEMORY", "M_FPGA_ACCESSIBLE", "M_MAPPABLE", "M_PACKED", "M_PLANAR"
        };
        private static readonly string[] DataFormatNames =
        {
            "M_RGB15", "M_RGB16", "M_RGB24", "M_RGB32", "M_RGB48", "M_RGB96", "M_BGR15", "M_BGR16", "M_BGR24",
            "M_BGR32", "M_BGR30", "M_YUV9", "M_YUV12", "M_YUV16", "M_YUV24", "M_YUV16_YUYV", "M_YUV16_UYVY",
            "M_RGB555", "M_RGB565", "M_PACKED", "M_PLANAR", "M_SINGLE_BAND", "M_EXTERNAL_FORMAT"
        };

        private static SortedDictionary<string, double> _defines;

        public static void* @new(ulong size)
        {
            return (void*)Marshal.AllocHGlobal((IntPtr)(long)size);
        }

        public static void delete(void* pointer, ulong size)
        {
            if (pointer != null)
            {
                Marshal.FreeHGlobal((IntPtr)pointer);
            }
        }

        /// <summary>Constructs the conversion context in place.</summary>
        public static ParameterConverter* Construct(ParameterConverter* pThis)
        {
            *pThis = new ParameterConverter();
            return pThis;
        }

        /// <summary>Strips the ASCII and the Unicode client bits.</summary>
        public static long StripASCIIOrUnicodeClientBits(Macro2Def* pThis, long macroValue)
        {
            return macroValue & ~(M_CLIENT_ASCII_MODE | M_CLIENT_UNICODE_MODE);
        }

        /// <summary>Strips only the client ASCII mode bit.</summary>
        public static long StripCLIENT_ASCII_MODE_BIT(Macro2Def* pThis, long macroValue)
        {
            return macroValue & ~M_CLIENT_ASCII_MODE;
        }

        /// <summary>Reserved id (M_xxx): M_DEFAULT with a naked id and a variant, nothing else.</summary>
        public static bool isReservedID(long value)
        {
            return value > 0 && (value & M_DEFAULT_ID) != 0
                && (value & ~(NAKED_ID_MASK | M_DEFAULT_ID | RESERVED_VARIANT_MASK)) == 0;
        }

        /// <summary>Pseudo id (MF_xxx): the pseudo flag with a naked id, nothing else.</summary>
        public static bool isPseudoID(long value)
        {
            return value > 0 && (value & PSEUDO_ID_FLAG) != 0
                && (value & ~(NAKED_ID_MASK | PSEUDO_ID_FLAG)) == 0;
        }

        /// <summary>The naked id: the id without its reserved, pseudo or variant bits.</summary>
        public static long GetNakedID(Macro2Def* pThis, long paramVal)
        {
            return paramVal & NAKED_ID_MASK;
        }

        /// <summary>The default (reserved, variant-free) id of a naked id.</summary>
        public static long MakeDefaultID(Macro2Def* pThis, long paramVal)
        {
            return (paramVal & NAKED_ID_MASK) | M_DEFAULT_ID;
        }

        /// <summary>The size of the conversion buffer.</summary>
        public static int GetBufferSize(ParameterConverter* pThis)
        {
            return CONVERSION_BUFFER_SIZE;
        }

        /// <summary>
        /// The defines, read once from the public M_* constants of Matrox.TordeTra.MIL. Empty when
        /// the wrapper library cannot be loaded.
        /// </summary>
        private static SortedDictionary<string, double> Defines
        {
            get
            {
                if (_defines == null)
                {
                    var defines = new SortedDictionary<string, double>();
                    Type milType = null;
                    try
                    {
                        milType = Type.GetType("Matrox.TordeTra.MIL, Matrox.TordeTra");
                    }
                    catch (Exception)
                    {
                    }
                    if (milType != null)
                    {
                        foreach (FieldInfo constant in milType.GetFields(BindingFlags.Public | BindingFlags.Static))
                        {
                            if (constant.IsLiteral && constant.Name.StartsWith("M_") && constant.GetRawConstantValue() is IConvertible value
                                && !(value is string) && !(value is bool) && !(value is char))
                            {
                                defines[constant.Name] = value.ToDouble(null);
                            }
                        }
                    }
                    _defines = defines;
                }
                return _defines;
            }
        }

        /// <summary>Copies every define into the hash; false when there is none.</summary>
        public static bool ExportDefinesToHash(Macro2Def* pThis, SortedDictionary<string, double> hash)
        {
            foreach (var define in Defines)
            {
                hash[define.Key] = define.Value;
            }
            return Defines.Count > 0;
        }

        /// <summary>
        /// Writes the macro call that gives the value (e.g. M_RGB888(1,2,3)) into oBuffer and the
        /// part of the value that the macro does not account for into remainder. False for a macro
        /// it does not know.
        /// </summary>
        public static bool GetValueFromMacro(Macro2Def* pThis, string macroName, long macroValue, StringBuilder oBuffer, ref long remainder)
        {
            switch (macroName)
            {
                case "M_RGB888":
                    oBuffer.Append("M_RGB888(").Append(macroValue & 0xFF).Append(',')
                           .Append((macroValue >> 8) & 0xFF).Append(',').Append((macroValue >> 16) & 0xFF).Append(')');
                    remainder = macroValue & ~0xFFFFFFL;
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>The buffer attribute as a sum of names (M_IMAGE+M_PROC), or "unknown".</summary>
        public static void OnGetFormat(ParameterConverter* pThis, long value, StringBuilder oDesc)
        {
            oDesc.Append(FlagsToString(value, AttributeNames));
        }

        /// <summary>The data format as a sum of names (M_RGB24+M_PLANAR), or "unknown".</summary>
        public static void OnGetDataFormat(ParameterConverter* pThis, long value, StringBuilder oDesc)
        {
            oDesc.Append(FlagsToString(value, DataFormatNames));
        }

        /// <summary>
        /// Takes the named flags whose bits are all in the value, widest first (then lowest), until no bit is
        /// left; "unknown" when bits remain or none matched.
        /// </summary>
        private static string FlagsToString(long value, string[] names)
        {
            var flags = names.Where(n => Defines.ContainsKey(n)).Select(n => new { Name = n, Bits = (long)Defines[n] })
                             .Where(f => f.Bits > 0)
                             .OrderByDescending(f => BitCount(f.Bits)).ThenBy(f => f.Bits);
            var parts = new List<string>();
            long left = value;
            foreach (var flag in flags)
            {
                if ((left & flag.Bits) == flag.Bits)
                {
                    parts.Add(flag.Name);
                    left &= ~flag.Bits;
                }
            }
            if (left != 0 || parts.Count == 0)
            {
                return "unknown";
            }
            return string.Join("+", parts);
        }

        private static int BitCount(long bits)
        {
            int count = 0;
            for (ulong b = (ulong)bits; b != 0; b &= b - 1)
            {
                count++;
            }
            return count;
        }
    }
}
