/*
 * Holds a trace element's fixed header and decoded data, along with the type values, header
 * classes and exceptions that the loader and the views share. Each element pairs an
 * M_TRACE_COMMON_DATA, whose TraceTypes value has bit 62 split off into IsHidden, with an
 * M_TRACE_DATA_INFO subclass that callers reach through its As* views. ReadAtOffset reads the
 * counted strings and lists that element data points to, checks them against the element's end,
 * and seeks the reader back after a successful read. Made-up elements either reuse a real
 * element's data with a changed time or thread, or carry only a time and thread for searching and
 * marking.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Matrox.MilDatagram;
using Matrox.MilTraceManager.Datagram;

namespace milprofiler
{
    /// <summary>
    /// Core state of a trace element: the common data of its header, its decoded data, the trace
    /// header shared by all elements, and the type values that the rest of the program tests.
    /// </summary>
    public partial class TraceElement : IComparable<TraceElement>, IEquatable<TraceElement>
    {
        #region Shared state of the open trace
        /// <summary>
        /// Static and public, so one header serves every element at once. It stays null until
        /// something assigns it, so code reading it must handle null before a trace is loaded.
        /// </summary>
        public static M_TRACE_DATA_HEADER traceHeader = null;
        private static ulong?[] m_SupportedTraceTypes = null;
        private static IdLifeNavigator s_IdNavigator = null;
        #endregion

        #region Element state
        /// <summary>
        /// Set only by the constructor and made of readonly fields, so a made-up element gets a new
        /// header built from another element's values instead of changing this one.
        /// </summary>
        public M_TRACE_COMMON_DATA CommonData;
        /// <summary>
        /// May be null: FakeTraceElement passes null. Copies made through the protected copy
        /// constructor share the other element's data object rather than a copy of it.
        /// </summary>
        public M_TRACE_DATA_INFO dataInfo;
        public TraceElement OtherEnd;
        /// <summary>
        /// Set to true by every FakeTraceElement and its subclasses, which keeps made-up elements
        /// apart from those read from the file.
        /// </summary>
        public bool SpecialItem;
        /// <summary>
        /// Subtracted from Length in ExclusiveTime; while it is 0, ExclusiveTime equals Length.
        /// </summary>
        public double TotalChildTime;
        private bool m_IsHighlighted;
        private bool m_IsFiltered;
        private bool m_IsSelected;
        private double m_IncompleteLength;
        #endregion

        /// <summary>
        /// Copy of another element, for the elements that the loader makes up (for example a
        /// remaining object shown where it was created).
        /// </summary>
        protected TraceElement(TraceElement other, M_TRACE_COMMON_DATA commonData)
            : this(commonData, other.dataInfo)
        {
        }

        /// <summary>
        /// Stores both references as given, with no checks, so data may be null, as it is for
        /// FakeTraceElement.
        /// </summary>
        protected TraceElement(M_TRACE_COMMON_DATA commonData, M_TRACE_DATA_INFO data)
        {
            CommonData = commonData;
            dataInfo = data;
        }

        /// <summary>
        /// Depth is the header's Indentation byte, so it ranges from 0 to 255; made-up remaining
        /// objects and time-only elements have depth 0.
        /// </summary>
        [System.Reflection.Obfuscation(Exclude = true)]
        public int Depth
        {
            get { return CommonData.Indentation; }
        }

        /// <summary>
        /// Time of the element without the time of its children: for a Length of 10 and a
        /// TotalChildTime of 7 it gives 3.
        /// </summary>
        [System.Reflection.Obfuscation(Exclude = true)]
        public double ExclusiveTime
        {
            get { return Length - TotalChildTime; }
        }

        /// <summary>
        /// Orders elements by TraceId alone, so two elements with the same TraceId compare as 0
        /// even when they are different objects.
        /// </summary>
        public int CompareTo(TraceElement other)
        {
            // Any element is greater than null, so nulls come first in an ascending sort.
            if (other == null)
                return 1;
            return TraceId.CompareTo(other.TraceId);
        }

        public bool Equals(TraceElement other)
        {
            // Equality is identity: two elements with the same header and data are still unequal.
            // This agrees with the hash inherited from object, so elements can serve as dictionary
            // keys.
            return ReferenceEquals(this, other);
        }

        public override string ToString()
        {
            // Prints the category name only, because TraceTypes.ToString prints Category; a
            // function's start and end therefore print alike.
            return CommonData.TraceType.ToString();
        }

        /// <summary>
        /// Cuts a string read from a fixed-size field or a counted buffer at its first null.
        /// </summary>
        public static string CleanStringEnd(string text)
        {
            // A null text gives an empty string rather than null, so callers can use the result
            // directly.
            if (text == null)
                return "";
            int end = text.IndexOf('\0');
            // Everything from the first null character on is dropped: "abc", a null, then "xy"
            // gives "abc"; a text without a null comes back unchanged.
            return end >= 0 ? text.Substring(0, end) : text;
        }

        /// <summary>
        /// Reads the data that a text or list field points to. At the offset lie the original
        /// pointer (UInt64), the number of items (UInt32) and the items. A string is its
        /// characters in the reader's encoding; other types give a List of that type. The reader is
        /// left where it was. Data that would pass the end of the element is corrupted.
        /// </summary>
        public static void ReadAtOffset(MyBinaryReader binReader, long offset, long maxOffset, Type type, out ulong reference, out object data, out bool isEmpty)
        {
            // Saved so that the final Seek can put the reader back where the caller had it after a
            // successful read.
            long backup = binReader.BaseStream.Position;
            // The 12 bytes are the 8-byte pointer and the 4-byte count; with offset 100 and
            // maxOffset 110, 112 passes the end and the element is rejected before any seek.
            if (offset + 12 > maxOffset)
                throw new CorruptedTraceException("Data offset out of the element");
            binReader.BaseStream.Seek(offset, SeekOrigin.Begin);
            // The pointer value is only returned as reference and never followed; only the items
            // after the count are read.
            reference = binReader.ReadUInt64();
            uint count = binReader.ReadUInt32();

            if (type == typeof(string))
            {
                // The count is a number of characters, not bytes: ReadChars decodes that many
                // characters in the reader's encoding, so the bytes used depend on that encoding.
                // The string is then cut at its first null.
                char[] chars = count > 0 ? binReader.ReadChars((int)count) : new char[0];
                data = CleanStringEnd(new string(chars));
            }
            else if (type == typeof(char))
            {
                // A char list keeps every character, nulls included, unlike the string case just
                // above.
                data = new List<char>(count > 0 ? binReader.ReadChars((int)count) : new char[0]);
            }
            else if (type == typeof(UInt64)) data = ReadList(count, binReader.ReadUInt64);
            else if (type == typeof(Int64)) data = ReadList(count, binReader.ReadInt64);
            else if (type == typeof(UInt32)) data = ReadList(count, binReader.ReadUInt32);
            else if (type == typeof(Int32)) data = ReadList(count, binReader.ReadInt32);
            else if (type == typeof(UInt16)) data = ReadList(count, binReader.ReadUInt16);
            else if (type == typeof(Int16)) data = ReadList(count, binReader.ReadInt16);
            else if (type == typeof(byte)) data = ReadList(count, binReader.ReadByte);
            else if (type == typeof(sbyte)) data = ReadList(count, binReader.ReadSByte);
            else if (type == typeof(double)) data = ReadList(count, binReader.ReadDouble);
            else if (type == typeof(float)) data = ReadList(count, binReader.ReadSingle);
            else
                throw new DefaultTraceException("Unsupported data type " + type.Name);

            // The end check comes after reading, so items that run past maxOffset are read first
            // and then rejected. If the count exceeds what the stream holds, the reader's own
            // end-of-stream exception is thrown before this check.
            if (binReader.BaseStream.Position > maxOffset)
                throw new CorruptedTraceException("Data out of the element");
            // isEmpty follows the count field, not the content: a string made only of nulls has a
            // count above 0, so isEmpty is false even though data is an empty string.
            isEmpty = count == 0;
            // Reached only when no exception was thrown above; it returns the stream to the
            // position saved at the start.
            binReader.BaseStream.Seek(backup, SeekOrigin.Begin);
        }

        private static List<T> ReadList<T>(uint count, Func<T> read)
        {
            // Capacity is capped at 4096 so that a large count read from a damaged element does
            // not reserve a huge list before any item is read; the list then grows as items
            // arrive.
            var list = new List<T>((int)Math.Min(count, 4096));
            // Items are read one at a time through the given reader method, so each item takes
            // that type's size from the stream.
            for (uint i = 0; i < count; i++)
                list.Add(read());
            return list;
        }

        #region Type values

        /// <summary>
        /// Type of a trace element: category (module and flag bit) plus action (start, stop, or
        /// none for an instant). Bit 62 marks a hidden element and is not part of the type.
        /// </summary>
        [Serializable]
        public class TraceTypes
        {
            /// <summary>
            /// Bit 62. The constructor clears it, so two types that differ only by this bit compare
            /// equal.
            /// </summary>
            public const ulong TRACE_HIDDEN = 0x4000000000000000UL;
            /// <summary>
            /// Keeps the module nibble (bits 0 to 3) and bits 8 to 39. It drops bits 4 to 7 and
            /// everything from bit 40 up, which includes the top bits that tell start and end
            /// values apart below.
            /// </summary>
            public const ulong TRACE_ELEMENT_CATEGORY_MASK = 0x000000FFFFFFFF0FUL;

            public static readonly TraceTypes MIL_FUNCTION = new TraceTypes((ulong)M_TRACE_TYPE.M_TRACE_MIL_FUNCTION);
            /// <summary>
            /// Value 0: the type that FakeTraceElement(double, uint) passes for its time-only
            /// elements.
            /// </summary>
            public static readonly TraceTypes undefined = new TraceTypes(0);

            /// <summary>
            /// Never contains bit 62, because the constructor strips it.
            /// </summary>
            public readonly ulong Value;

            public TraceTypes(ulong value)
            {
                // Example: 0x5000000000000101 is stored as 0x1000000000000101. Whether the bit was
                // set is kept in M_TRACE_COMMON_DATA.IsHidden, not here.
                Value = value & ~TRACE_HIDDEN;
            }

            public M_TRACE_TYPE Category
            {
                // For both 0x1000000000000101 and 0x2000000000000101 this gives 0x101, so a
                // category test matches a function's start and its end alike.
                get { return (M_TRACE_TYPE)(Value & TRACE_ELEMENT_CATEGORY_MASK); }
            }

            public ulong Module
            {
                // The low four bits: 1 for the ...101 values, 2 for the DA values, 0 for values
                // such as 0x2000, and 15 for the older types in M_TRACE_ELEMENT_TYPE.
                get { return Value & 0xF; }
            }

            public ulong ActionType
            {
                // Uses the datagram library's action mask, so which bits count as the action is
                // defined there and not in this class.
                get { return Value & M_TRACE_ACTION_TYPE.M_TRACE_ACTION_MASK; }
            }

            public static implicit operator TraceTypes(M_TRACE_TYPE category)
            {
                // Builds a new instance on each conversion; comparisons still work because == and
                // Equals compare Value, not references.
                return new TraceTypes((ulong)category);
            }

            public static implicit operator ulong(TraceTypes type)
            {
                // Converting a null TraceTypes throws NullReferenceException, because the
                // conversion reads Value.
                return type.Value;
            }

            public static bool operator ==(TraceTypes a, TraceTypes b)
            {
                // The same reference, including both being null, is equal; exactly one null is
                // unequal; otherwise the values are compared.
                if (ReferenceEquals(a, b))
                    return true;
                if (ReferenceEquals(a, null) || ReferenceEquals(b, null))
                    return false;
                return a.Value == b.Value;
            }

            public static bool operator !=(TraceTypes a, TraceTypes b)
            {
                return !(a == b);
            }

            public override bool Equals(object obj)
            {
                // Matches == for non-null values and matches GetHashCode below, so TraceTypes
                // works as a key in a dictionary or set.
                return obj is TraceTypes && ((TraceTypes)obj).Value == Value;
            }

            public override int GetHashCode()
            {
                return Value.GetHashCode();
            }

            public override string ToString()
            {
                // Only the category is printed, so the start, end and instant of one category show
                // the same name.
                return Category.ToString();
            }
        }

        public enum TraceTypeEnum : ulong
        {
            M_TRACE_INITIAL_DLL = 0x200,
        }

        /// <summary>
        /// Whole type values (category and action) that the index and the views test.
        /// </summary>
        public enum TRACE_DATA_TYPES : ulong
        {
            M_TRACE_DATA_MIL_FUNCTION = 0x1000000000000101UL,
            M_TRACE_DATA_MIL_FUNCTION_END = 0x2000000000000101UL,
            M_TRACE_DATA_MIL_HOOK_START = 0x1000000000000201UL,
            M_TRACE_DATA_USER_TRACE = 0x1000000000000401UL,
            /// <summary>
            /// Same category as M_TRACE_DATA_USER_TRACE, but without the top bits that the start
            /// value carries.
            /// </summary>
            M_TRACE_DATA_USER_SYNCHRO = 0x0000000000000401UL,
            M_TRACE_DATA_THREADNAME = 0x1000000000200001UL,
            M_TRACE_DATA_THREADNAME_SYNCHRO = 0x0000000000200001UL,
            /// <summary>
            /// Several names here share 0x801 (the TEXT names and the three THREAD names). They are
            /// aliases of one value, so a test against any of them matches the same elements, and
            /// ToString of that value yields only one of the names.
            /// </summary>
            M_TRACE_DATA_TEXT_ERROR = 0x0000000000000801UL,
            M_TRACE_DATA_TEXT_WARNING = 0x0000000004000001UL,
            M_TRACE_DATA_TEXT_ANNOUNCE = 0x0000000000000801UL,
            M_TRACE_DATA_TEXT = 0x0000000000000801UL,
            M_TRACE_DATA_TEXT_INFO = 0x0000000000000801UL,
            /// <summary>
            /// Same value as eTraceType.MIL_FATAL_EXIT: module 0 and no top bits.
            /// </summary>
            ABNORMAL_FUNCTION_EXIT = 0x0000000000002000UL,
            M_TRACE_DATA_HOST_THREAD = 0x0000000000000801UL,
            M_TRACE_DATA_USER_THREAD = 0x0000000000000801UL,
            M_TRACE_DATA_FAKE_THREAD = 0x0000000000000801UL,
        }

        /// <summary>
        /// Type values of the text description (FullString): whole types, and the function
        /// category.
        /// </summary>
        public static class eTraceType
        {
            /// <summary>
            /// A category, not a whole type: compare it with TraceTypes.Category, not with Value.
            /// </summary>
            public const M_TRACE_TYPE MIL_FUNCTION = M_TRACE_TYPE.M_TRACE_MIL_FUNCTION;

            /// <summary>
            /// Start and end pairs differ only in the top nibble, 0x1 for the start and 0x2 for the
            /// end, and share their low category bits.
            /// </summary>
            public const ulong MIL_FUNC_START = 0x1000000000000101UL;
            public const ulong MIL_FUNC_END = 0x2000000000000101UL;
            public const ulong MIL_HOOK_START = 0x1000000000000201UL;
            public const ulong MIL_HOOK_END = 0x2000000000000201UL;
            public const ulong USER_TRACE = 0x1000000000000401UL;
            public const ulong MIL_ERROR = 0x0000000000000801UL;
            public const ulong MIL_LOAD_DLL_START = 0x1000000000002001UL;
            public const ulong MIL_LOAD_DLL_END = 0x2000000000002001UL;
            public const ulong MIL_REMAINING_OBJECT = 0x0000000000004001UL;
            public const ulong MIL_TAG_USER_TRACE = 0x0000000000008001UL;
            public const ulong THREAD_NAME = 0x1000000000200001UL;
            public const ulong IMIL_OBJECT_START = 0x1000000001000001UL;
            public const ulong IMIL_ERROR = 0x0000000002000001UL;
            /// <summary>
            /// Values with module 0, such as this one and the popup and fault values below, have
            /// nothing in the low nibble, so Module returns 0 for them.
            /// </summary>
            public const ulong TRACE_PRINT = 0x0000000000000400UL;
            public const ulong MIL_LICENSE_MODULE_USAGE = 0x0000000000000800UL;
            public const ulong MIL_FATAL_EXIT = 0x0000000000002000UL;
            public const ulong MIL_POPUP_START = 0x1000000000004000UL;
            public const ulong MIL_POPUP_END = 0x2000000000004000UL;
            public const ulong GENERAL_PROTECTION_FAULT = 0x0000000000008000UL;
            public const ulong GENERAL_PROTECTION_FAULT_IN_USER_HOOK = 0x0000000000010000UL;
            /// <summary>
            /// Module 2 values; they follow the same top-nibble pattern for start and end as the
            /// module 1 values.
            /// </summary>
            public const ulong DA_LOOP_START = 0x1000000000000102UL;
            public const ulong DA_LOOP_END = 0x2000000000000102UL;
            public const ulong DA_STEP_START = 0x1000000000000202UL;
            public const ulong DA_STEP_END = 0x2000000000000202UL;
            public const ulong DA_FLOWCHART_START = 0x1000000000000402UL;
            public const ulong DA_FLOWCHART_END = 0x2000000000000402UL;
            public const ulong DA_PUBLISH_START = 0x1000000000000802UL;
            public const ulong DA_PUBLISH_END = 0x2000000000000802UL;
            public const ulong DA_INFO = 0x0000000000001002UL;
            public const ulong DA_SET = 0x1000000000001002UL;
            public const ulong DA_OP_VIEW_UPDATE_ELEM_START = 0x1000000000002002UL;
            public const ulong DA_OPERATOR_VIEW_INTERACT_START = 0x1000000000004002UL;
            public const ulong DA_OPERATOR_VIEW_INTERACT_END = 0x2000000000004002UL;
            public const ulong DA_DRAW_ANNOTATION_START = 0x1000000000008002UL;
            public const ulong DA_FILMSTRIP_START = 0x1000000000010002UL;
            public const ulong DA_GENERAL = 0x0000000000020002UL;
            public const ulong DA_ERROR = 0x0000000000040002UL;
            public const ulong IMIL_START = 0x1000000000000103UL;
            public const ulong IMIL_END = 0x1000000000000203UL;
            public const ulong IMIL_WARNING = 0x1000000000000403UL;
            public const ulong IMIL_REPORT = 0x1000000000000803UL;
            public const ulong IMIL_INFO = 0x0000000000001003UL;
            public const ulong IMIL_SET = 0x1000000000001003UL;
            /// <summary>
            /// Module 4; the start and end share category 0x104.
            /// </summary>
            public const ulong OS_CONTEXT_SWITCH_START = 0x1000000000000104UL;
            public const ulong OS_CONTEXT_SWITCH_END = 0x2000000000000104UL;
        }

        /// <summary>
        /// Type values of the display description (CreatePrettyString). The types of older traces
        /// that the reader never makes take values of the unused module 15.
        /// </summary>
        public static class M_TRACE_ELEMENT_TYPE
        {
            /// <summary>
            /// Same value as eTraceType.MIL_FUNC_START, so a MIL function start matches this name
            /// in the display description.
            /// </summary>
            public const ulong M_TRACE_TYPE_MS_APPLICATION = 0x1000000000000101UL;
            public const ulong M_TRACE_TYPE_MIL_HOOK_START = 0x1000000000000201UL;
            public const ulong M_TRACE_TYPE_MIL_HOOK_END = 0x2000000000000201UL;
            public const ulong M_TRACE_TYPE_MIL_POPUP_START = 0x1000000000004000UL;
            public const ulong M_TRACE_TYPE_MIL_POPUP_END = 0x2000000000004000UL;
            public const ulong M_TRACE_TYPE_OS_CONTEXT_SWITCH = 0x1000000000000104UL;
            public const ulong M_TRACE_TYPE_MIL_DA_ERROR = 0x0000000000040002UL;
            public const ulong M_TRACE_TYPE_MIL_WARNING = 0x0000000004000001UL;
            public const ulong M_TRACE_TYPE_MIL_REMAINING_ALLOCATION = 0x0000000000004001UL;
            public const ulong M_TRACE_TYPE_USER_START = 0x1000000000000401UL;
            public const ulong M_TRACE_TYPE_USER_END = 0x2000000000000401UL;
            public const ulong M_TRACE_TYPE_THREAD_NAME = 0x1000000000200001UL;
            public const ulong M_TRACE_TYPE_TRACE_PRINT = 0x0000000000000400UL;
            public const ulong M_TRACE_TYPE_MESSAGE = 0x0000000000000801UL;
            public const ulong M_TRACE_TYPE_MIL_PARSING_ERROR = 0x0000000000400001UL;
            public const ulong M_TRACE_TYPE_MIL_SDCF_ERROR = 0x0000000000800001UL;
            public const ulong M_TRACE_TYPE_MIL_GPF = 0x0000000000008000UL;
            public const ulong M_TRACE_TYPE_MIL_GPF_IN_USER_HOOK = 0x0000000000010000UL;
            public const ulong M_TRACE_TYPE_MIL_FATAL_EXIT = 0x0000000000002000UL;
            public const ulong M_TRACE_TYPE_MIL_LOAD_DLL_START = 0x1000000000002001UL;
            public const ulong M_TRACE_TYPE_MIL_LOAD_DLL_END = 0x2000000000002001UL;
            public const ulong M_TRACE_TYPE_MIL_IMIL_FUNCTION = 0x1000000001000001UL;
            public const ulong M_TRACE_TYPE_MIL_IMIL_VALUE = 0x0000000000001003UL;
            public const ulong M_TRACE_TYPE_MIL_IMIL_START = 0x1000000000000103UL;
            public const ulong M_TRACE_TYPE_MIL_IMIL_END = 0x2000000000000103UL;
            public const ulong M_TRACE_TYPE_MIL_DA_VALUE = 0x0000000000001002UL;
            public const ulong M_TRACE_TYPE_MIL_DA_START = 0x1000000000000102UL;
            public const ulong M_TRACE_TYPE_MIL_DA_END = 0x2000000000000102UL;

            /// <summary>
            /// Each of these module 15 values sets one bit above the nibble, from 0x100 up to
            /// 0x2000000, so no two of them share a category.
            /// </summary>
            public const ulong M_TRACE_TYPE_MIL_TCE = 0x10FUL;
            public const ulong M_TRACE_TYPE_MIL_POPUP_QUESTION = 0x20FUL;
            public const ulong M_TRACE_TYPE_MIL_MODIFIED = 0x40FUL;
            public const ulong M_TRACE_TYPE_MIL_RESTART = 0x80FUL;
            public const ulong M_TRACE_TYPE_MIL_UNLOAD_DLL_START = 0x100FUL;
            public const ulong M_TRACE_TYPE_MIL_UNLOAD_DLL_END = 0x200FUL;
            public const ulong M_TRACE_TYPE_MIL_DLL_PROCESS_ATTACH = 0x400FUL;
            public const ulong M_TRACE_TYPE_MIL_DLL_PROCESS_DETACH = 0x800FUL;
            public const ulong M_TRACE_TYPE_MIL_DLL_THREAD_ATTACH = 0x1000FUL;
            public const ulong M_TRACE_TYPE_MIL_DLL_THREAD_DETACH = 0x2000FUL;
            public const ulong M_TRACE_TYPE_MIL_CLOSE = 0x4000FUL;
            public const ulong M_TRACE_TYPE_MIL_JPEG_INFO = 0x8000FUL;
            public const ulong M_TRACE_TYPE_MIL_DISK_INFO = 0x10000FUL;
            public const ulong M_TRACE_TYPE_MIL_OTHER_INFO = 0x20000FUL;
            public const ulong M_TRACE_TYPE_MIL_JPEG_ERROR_INFO = 0x40000FUL;
            public const ulong M_TRACE_TYPE_MIL_JPEG_DEC_PROC_INFO = 0x80000FUL;
            public const ulong M_TRACE_TYPE_MIL_FILE_INFO = 0x100000FUL;
            public const ulong M_TRACE_TYPE_MIL_INTERNAL = 0x200000FUL;
        }

        #endregion

        #region Data of the element header and the trace header

        /// <summary>
        /// Fixed header of every element.
        /// </summary>
        public class M_TRACE_COMMON_DATA
        {
            /// <summary>
            /// Copied unchanged into made-up copies of real elements; FakeTraceElement sets its own
            /// fixed value instead.
            /// </summary>
            public readonly uint TraceSync;
            /// <summary>
            /// Only bits 0 to 2 are tested, by the three Prev properties below.
            /// </summary>
            public readonly byte TraceActivationBitArray;
            public readonly TraceTypes TraceType;
            public readonly double TimeStamp;
            public readonly uint ThreadId;
            /// <summary>
            /// Exposed as Depth; made-up remaining objects set it to 0.
            /// </summary>
            public readonly byte Indentation;
            public readonly byte StructVersion;
            /// <summary>
            /// A ushort, so the data size recorded for an element is at most 65535.
            /// </summary>
            public readonly ushort DataSize;
            /// <summary>
            /// After construction, TraceType no longer shows bit 62; this flag is the only place
            /// the hidden state survives.
            /// </summary>
            public readonly bool IsHidden;

            public M_TRACE_COMMON_DATA(uint traceSync, byte traceActivationBitArray, ulong traceType, double timeStamp, uint threadId, byte indentation, byte structVersion, ushort dataSize)
            {
                TraceSync = traceSync;
                TraceActivationBitArray = traceActivationBitArray;
                // Must test the raw traceType before it passes through TraceTypes, which drops the
                // bit.
                IsHidden = (traceType & TraceTypes.TRACE_HIDDEN) != 0;
                TraceType = new TraceTypes(traceType);
                TimeStamp = timeStamp;
                ThreadId = threadId;
                Indentation = indentation;
                StructVersion = structVersion;
                DataSize = dataSize;
            }

            /// <summary>Bit 0 of the activation bits: tracing of the process was on before this element.</summary>
            public bool PrevProcessTraceEnabled
            {
                get { return (TraceActivationBitArray & 0x1) != 0; }
            }

            /// <summary>Bit 1 of the activation bits: tracing of the thread was on before this element.</summary>
            public bool PrevThreadTraceEnabled
            {
                get { return (TraceActivationBitArray & 0x2) != 0; }
            }

            /// <summary>Bit 2 of the activation bits: the thread followed the process setting before this element.</summary>
            public bool PrevThreadUsedDefault
            {
                get { return (TraceActivationBitArray & 0x4) != 0; }
            }
        }

        /// <summary>
        /// The header at the start of a trace file.
        /// </summary>
        public class M_TRACE_DATA_HEADER
        {
            /// <summary>
            /// Widened from the uint parameter, so it never holds a negative value.
            /// </summary>
            public readonly long TraceVersion;
            public readonly ushort NbOfCore;
            public readonly ushort NbOfPhysCore;
            public readonly ulong MilCompilationData;
            public readonly long ApplicationCreationTime;
            public readonly double TimeStamp;
            public readonly double TimeStampResolution;
            public readonly byte NbOfOptionnalHeader;
            public readonly int ProcessID;
            public readonly string ProcessName;
            public readonly string ProcessPath;
            public readonly string ProcessArgs;
            /// <summary>
            /// Null when the caller has no creation time to give.
            /// </summary>
            public readonly long? ProcessCreationTime;
            /// <summary>
            /// Null when the caller has no process id to give.
            /// </summary>
            public readonly uint? ProcessPid;
            public readonly TracerType TypeOfTracer;
            public readonly Encoding MilEncoding;
            public readonly Encoding MilEncodingForAscii;

            public M_TRACE_DATA_HEADER(uint traceVersion, ushort nbOfCore, ushort nbOfPhysCore, ulong milCompilationData, long applicationCreationTime,
                double timeStamp, double timeStampResolution, byte nbOfOptionnalHeader, int processID, string processName, string processPath, string processArgs,
                long? processCreationTime, uint? processPid, byte? typeOfTracer, Encoding milEncoding, Encoding milEncodingForAscii)
            {
                TraceVersion = traceVersion;
                NbOfCore = nbOfCore;
                NbOfPhysCore = nbOfPhysCore;
                MilCompilationData = milCompilationData;
                ApplicationCreationTime = applicationCreationTime;
                TimeStamp = timeStamp;
                TimeStampResolution = timeStampResolution;
                NbOfOptionnalHeader = nbOfOptionnalHeader;
                ProcessID = processID;
                ProcessName = processName;
                ProcessPath = processPath;
                ProcessArgs = processArgs;
                ProcessCreationTime = processCreationTime;
                ProcessPid = processPid;
                // A missing tracer type byte leaves TypeOfTracer null instead of building a
                // TracerType.
                TypeOfTracer = typeOfTracer.HasValue ? new TracerType(typeOfTracer.Value) : null;
                MilEncoding = milEncoding;
                MilEncodingForAscii = milEncodingForAscii;
            }
        }

        #endregion

        #region Element data

        /// <summary>
        /// Base of the decoded data of an element, with typed views of it (null when the data is
        /// of another kind).
        /// </summary>
        public class M_TRACE_DATA_INFO
        {
            /// <summary>
            /// Each As* view is an 'as' cast: it returns this object typed when it is that class or
            /// a subclass, and null otherwise, so callers test the view for null rather than the
            /// trace type.
            /// </summary>
            public M_TRACE_DATA_MIL_FUNCTION AsFunction { get { return this as M_TRACE_DATA_MIL_FUNCTION; } }
            public M_TRACE_DATA_IMIL_DEFAULT_START AsiMILDefaultStart { get { return this as M_TRACE_DATA_IMIL_DEFAULT_START; } }
            public M_TRACE_DATA_DA_LOOP_START AsDALoopStart { get { return this as M_TRACE_DATA_DA_LOOP_START; } }
            public M_TRACE_DATA_DA_STEP_START AsDAStepStart { get { return this as M_TRACE_DATA_DA_STEP_START; } }
            public M_TRACE_DATA_DA_STEP_END AsDAStepEnd { get { return this as M_TRACE_DATA_DA_STEP_END; } }
            public M_TRACE_DATA_DA_FILMSTRIP_START AsDAFilmstripStart { get { return this as M_TRACE_DATA_DA_FILMSTRIP_START; } }
            public M_TRACE_DATA_DA_FLOWCHART_START AsDAFlowchartStart { get { return this as M_TRACE_DATA_DA_FLOWCHART_START; } }
            public M_TRACE_DATA_DA_GENERAL AsDAGeneral { get { return this as M_TRACE_DATA_DA_GENERAL; } }
            public M_TRACE_DATA_DA_ERROR AsDAError { get { return this as M_TRACE_DATA_DA_ERROR; } }
            public M_TRACE_DATA_DA_OP_VIEW_UPDATE_ELEM_START AsDAOpViewUpdateElemStart { get { return this as M_TRACE_DATA_DA_OP_VIEW_UPDATE_ELEM_START; } }
            public M_TRACE_DATA_DA_OPERATOR_VIEW_INTERACT_START AsDAOperatorViewInteractStart { get { return this as M_TRACE_DATA_DA_OPERATOR_VIEW_INTERACT_START; } }
            public M_TRACE_DATA_DA_PUBLISH_START AsDAPublishingStart { get { return this as M_TRACE_DATA_DA_PUBLISH_START; } }
            public M_TRACE_DATA_DA_DRAW_ANNOTATION_START AsDADrawAnnotationStart { get { return this as M_TRACE_DATA_DA_DRAW_ANNOTATION_START; } }
            public M_TRACE_DATA_USER_TRACE AsUserTrace { get { return this as M_TRACE_DATA_USER_TRACE; } }
            public M_TRACE_DATA_THREAD_NAME AsThreadName { get { return this as M_TRACE_DATA_THREAD_NAME; } }
            public M_TRACE_OBJECT_MIL_FUNCTION_START AsObjectMilStart { get { return this as M_TRACE_OBJECT_MIL_FUNCTION_START; } }
            public M_TRACE_OBJECT_MIL_ERROR_MESSAGE AsObjectMilErrorMessage { get { return this as M_TRACE_OBJECT_MIL_ERROR_MESSAGE; } }
        }

        /// <summary>
        /// Class for MIL function message: the decoded datagram of the call.
        /// </summary>
        public class M_TRACE_DATA_MIL_FUNCTION : M_TRACE_DATA_INFO
        {
            public readonly ulong TimestampOffset;
            /// <summary>
            /// Decoded call parameters, in the MilDatagram library's type.
            /// </summary>
            public readonly M_DEC_PARAM Datagram;
            public readonly ushort Tag;

            public M_TRACE_DATA_MIL_FUNCTION(ulong timestampOffset, M_DEC_PARAM datagram, ushort tag)
            {
                TimestampOffset = timestampOffset;
                Datagram = datagram;
                Tag = tag;
            }
        }

        /// <summary>
        /// Class for MIL_HOOK_START message.
        /// </summary>
        public class M_TRACE_DATA_MIL_HOOK_START : M_TRACE_DATA_INFO
        {
            public readonly ulong HookType;
            public readonly long EventId;
            public readonly ulong UserDataPtr;
            public readonly ulong UserFunctionPtr;

            public M_TRACE_DATA_MIL_HOOK_START(ulong hookType, long eventId, ulong userDataPtr, ulong userFunctionPtr)
            {
                HookType = hookType;
                EventId = eventId;
                UserDataPtr = userDataPtr;
                UserFunctionPtr = userFunctionPtr;
            }
        }

        public partial class M_TRACE_DATA_MIL_HOOK_END : M_TRACE_DATA_INFO
        {
            /// <summary>
            /// Hooked return value.
            /// </summary>
            public readonly long ReturnValue;
        }

        /// <summary>
        /// Data of an element whose type is not known; keeps the type that was read.
        /// </summary>
        public class M_TRACE_DATA_UNKNOWN : M_TRACE_DATA_INFO
        {
            /// <summary>
            /// Keeps the type that was read, with bit 62 already removed by TraceTypes, so the
            /// views can still show the unknown value.
            /// </summary>
            public readonly TraceTypes UnknownType;

            public M_TRACE_DATA_UNKNOWN(TraceTypes unknownType)
            {
                UnknownType = unknownType;
            }
        }

        #endregion

        #region Exceptions

        public class DefaultTraceException : Exception
        {
            /// <summary>
            /// Thrown by ReadAtOffset when asked for an item type it does not handle.
            /// </summary>
            public DefaultTraceException(string message) : base(message) { }
        }

        public class CorruptedTraceException : Exception
        {
            /// <summary>
            /// Thrown by ReadAtOffset when the counted data or its header passes the element's end.
            /// </summary>
            public CorruptedTraceException(string message) : base(message) { }
        }

        public class ErrorWhileWritingTraceException : Exception
        {
            public ErrorWhileWritingTraceException(string message) : base(message) { }
        }

        public class UnsupportedTraceVersionException : Exception
        {
            public readonly string ExpectedVersion;

            /// <summary>
            /// The exception message is the version found; ExpectedVersion holds the version
            /// wanted, separately.
            /// </summary>
            public UnsupportedTraceVersionException(string version, string expectedVersion) : base(version)
            {
                ExpectedVersion = expectedVersion;
            }
        }

        #endregion
    }

    /// <summary>
    /// Remaining object shown at the time and on the thread where it was created.
    /// </summary>
    public class FakeRemainingObject : TraceElement
    {
        /// <summary>
        /// The element must carry M_TRACE_DATA_MIL_REMAINING_OBJECT data, or the casts throw
        /// InvalidCastException. The copy keeps the type, sync and sizes, but takes the creation
        /// time stamp and creation thread, uses depth 0, and shares the same data object.
        /// </summary>
        public FakeRemainingObject(TraceElement remaining)
            : base(remaining, new M_TRACE_COMMON_DATA(remaining.CommonData.TraceSync, remaining.CommonData.TraceActivationBitArray,
                remaining.CommonData.TraceType.Value, ((M_TRACE_DATA_MIL_REMAINING_OBJECT)remaining.dataInfo).CreationTimestamp,
                ((M_TRACE_DATA_MIL_REMAINING_OBJECT)remaining.dataInfo).ThreadId, 0, remaining.CommonData.StructVersion, remaining.CommonData.DataSize))
        {
        }
    }

    /// <summary>
    /// A change of the process trace setting, repeated on every thread that it applies to.
    /// </summary>
    public class FakeTracePrintElement : TraceElement
    {
        /// <summary>
        /// Keeps every header value of the original, including its time stamp and indentation, and
        /// changes only the thread, so one setting change can appear on each thread it applies to.
        /// </summary>
        public FakeTracePrintElement(TraceElement tracePrint, uint threadId)
            : base(tracePrint, new M_TRACE_COMMON_DATA(tracePrint.CommonData.TraceSync, tracePrint.CommonData.TraceActivationBitArray,
                tracePrint.CommonData.TraceType.Value, tracePrint.CommonData.TimeStamp, threadId, tracePrint.CommonData.Indentation,
                tracePrint.CommonData.StructVersion, tracePrint.CommonData.DataSize))
        {
        }
    }

    /// <summary>
    /// Element that stands only for a time (and a thread): for searching the chronological list
    /// and for the marks of views. It has no text of its own.
    /// </summary>
    public class FakeTraceElement : TraceElement
    {
        /// <summary>
        /// Type 0 (the undefined type), and thread 0 unless one is given.
        /// </summary>
        public FakeTraceElement(double timeStamp, uint threadId = 0)
            : this(0, timeStamp, threadId)
        {
        }

        /// <summary>
        /// Header with no data (null), depth 0 and size 0; the sync value is fixed here rather than
        /// read from a file.
        /// </summary>
        protected FakeTraceElement(ulong traceType, double timeStamp, uint threadId)
            : base(new M_TRACE_COMMON_DATA(0xCAFEFADE, 0, traceType, timeStamp, threadId, 0, 0, 0), null)
        {
            // Every made-up element passes through here, including the start and end subclasses,
            // so all of them carry the SpecialItem mark.
            SpecialItem = true;
        }
    }

    /// <summary>Start of a made-up section.</summary>
    public class FakeStartTraceElement : FakeTraceElement
    {
        /// <summary>
        /// Category 0x1000 in module 0, with the start top nibble 0x1.
        /// </summary>
        public FakeStartTraceElement(double timeStamp, uint threadId)
            : base(0x1000000000001000UL, timeStamp, threadId)
        {
        }
    }

    /// <summary>End of a made-up section.</summary>
    public class FakeEndTraceElement : FakeTraceElement
    {
        /// <summary>
        /// Same category as FakeStartTraceElement but with the end top nibble 0x2, so the two pair
        /// the way real start and end types do.
        /// </summary>
        public FakeEndTraceElement(double timeStamp, uint threadId)
            : base(0x2000000000001000UL, timeStamp, threadId)
        {
        }
    }

    /// <summary>
    /// Reader of a trace stream; strings are read in the given encoding.
    /// </summary>
    public class MyBinaryReader : BinaryReader
    {
        /// <summary>
        /// The encoding decides how ReadChars in ReadAtOffset turns bytes into characters, and so
        /// how many bytes a counted string takes.
        /// </summary>
        public MyBinaryReader(Stream input, Encoding encoding) : base(input, encoding)
        {
        }
    }
}
