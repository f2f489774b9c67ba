using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Linq;
using System.Collections;
using System.Text;
using System.ComponentModel;
using System.Reflection;
using System.IO;

using Matrox.TordeTra.Utilities;
using Matrox.TordeTra.Attributes;
using System.Diagnostics;

namespace Matrox.TordeTra
{
    /// <summary>
    /// Value type wrapping a Guid, so default(MIL_UUID) holds Guid.Empty and compares equal to
    /// Empty and M_NULL_UUID. The debugger shows the wrapped Guid.
    /// </summary>
    [DebuggerDisplay("{_uuid}")]
    public struct MIL_UUID : IFormattable, IComparable, IComparable<MIL_UUID>, IEquatable<MIL_UUID>
    {
        /// <summary>
        /// Equality, ordering, hashing and formatting all depend only on this field, so any new
        /// field must join all of them or equal UUIDs could hash or sort apart.
        /// </summary>
        private Guid _uuid;
        public static readonly MIL_UUID Empty = new MIL_UUID(Guid.Empty);

        internal MIL_UUID(Guid guid)
        {
            _uuid = guid;
        }

        /// <summary>
        /// The array must hold exactly 16 bytes, or the Guid constructor throws ArgumentException.
        /// </summary>
        internal MIL_UUID(byte[] b)
        {
            this._uuid = new Guid(b);
        }

        /// <summary>
        /// The text must parse as a Guid in one of the formats Guid accepts, or FormatException is
        /// thrown.
        /// </summary>
        internal MIL_UUID(string g)
        {
            this._uuid = new Guid(g);
        }

        /// <summary>
        /// The trailing array must hold exactly 8 bytes, or the Guid constructor throws.
        /// </summary>
        internal MIL_UUID(Int32 a, Int16 b, Int16 c, byte[] d)
        {
            this._uuid = new Guid(a, b, c, d);
        }

        /// <summary>
        /// The unsigned and signed field overloads build the same Guid from the same bit patterns;
        /// only the parameter types differ.
        /// </summary>
        internal MIL_UUID(UInt32 a, UInt16 b, UInt16 c, byte d, byte e, byte f, byte g, byte h, byte i, byte j, byte k)
        {
            this._uuid = new Guid(a, b, c, d, e, f, g, h, i, j, k);
        }

        internal MIL_UUID(Int32 a, Int16 b, Int16 c, byte d, byte e, byte f, byte g, byte h, byte i, byte j, byte k)
        {
            this._uuid = new Guid(a, b, c, d, e, f, g, h, i, j, k);
        }

        public override string ToString()
        {
            return _uuid.ToString();
        }

        #region IEquatable

        public override bool Equals(object obj)
        {
            // A null or a boxed Guid fails this test, so a MIL_UUID never equals a plain Guid even
            // when the values match.
            if (!(obj is MIL_UUID))
            {
                return false;
            }

            return Equals((MIL_UUID)obj);
        }

        public override int GetHashCode()
        {
            // The hash depends only on the Guid, so equal UUIDs always hash alike. The 391 offset
            // changes every hash by the same amount and has no effect on equality.
            return 391 + _uuid.GetHashCode();
        }

        public static bool operator ==(MIL_UUID uuid1, MIL_UUID uuid2)
        {
            // Compares the wrapped Guids directly, matching Equals(MIL_UUID), so == and Equals
            // always agree.
            return uuid1._uuid == uuid2._uuid;
        }

        public static bool operator !=(MIL_UUID uuid1, MIL_UUID uuid2)
        {
            return !(uuid1 == uuid2);
        }

        #endregion

        #region IFormattable

        public string ToString(string format, IFormatProvider formatProvider)
        {
            return _uuid.ToString(format, formatProvider);
        }

        #endregion

        #region IComparable

        /// <summary>
        ///  Returns the ordering of this Guid compared to value.
        ///  The result is:
        ///       Positive - this is greater than value
        ///       0        - this is equal to Value
        ///       Negative - this is less than value.
        /// </summary>
        public int CompareTo(object value)
        {
            // Null sorts before every MIL_UUID, so sorting a mixed object list that contains nulls
            // does not throw.
            if (value == null)
                return 1;

            // Any non-null object that is not a MIL_UUID, including a boxed Guid, throws rather
            // than comparing.
            if (!(value is MIL_UUID))
                throw new ArgumentException("value must be a MIL_UUID");

            return CompareTo((MIL_UUID)value);
        }

        /// <summary>
        /// Returns the ordering of this MIL_UUID compared to value.
        /// </summary>
        /// <param name="value"> A MIL_UUID to compare.</param>
        /// <returns>The result is:
        ///       Positive - this is greater than value
        ///       0        - this is equal to Value
        ///       Negative - this is less than value.
        /// </returns>
        public int CompareTo(MIL_UUID value)
        {
            // The ordering is Guid ordering, so MIL_UUID values sort in the same order as their
            // Guids.
            return _uuid.CompareTo(value._uuid);
        }

        /// <summary>
        /// Indicates whether this MIL_UUID is equal to other value.
        /// </summary>
        /// <param name="other"></param>
        /// <returns>
        /// <value>true</value> : if this MIL_UUID object is equal to other;<br/>
        /// <value>false</value> : otherwise.
        /// </returns>
        public bool Equals(MIL_UUID other)
        {
            return _uuid.Equals(other._uuid);
        }

        #endregion
    }

    /// <summary>
    /// Wrapper for MIL window handle types (e.g., HWND in Windows, XID on X11).
    /// </summary>
    [DebuggerDisplay("{_handle}")]
    public struct MIL_WINDOW_HANDLE : IEquatable<MIL_WINDOW_HANDLE>
    {
        /// <summary>
        /// The underlying windows handle is null.
        /// </summary>
        public static readonly MIL_WINDOW_HANDLE Zero = new MIL_WINDOW_HANDLE(IntPtr.Zero);

        /// <summary>
        /// Holds the native handle as stored, so one field serves whichever handle type the
        /// platform uses; readonly keeps the struct immutable.
        /// </summary>
        private readonly IntPtr _handle;

        /// <summary>
        /// MIL_ID and MIL_INT are converted with an explicit IntPtr cast, so the value is carried
        /// over unchanged at pointer width.
        /// </summary>
        private MIL_WINDOW_HANDLE(MIL_ID handle)
        {
            _handle = (IntPtr)handle;
        }

        private MIL_WINDOW_HANDLE(MIL_INT handle)
        {
            _handle = (IntPtr)handle;
        }

        private MIL_WINDOW_HANDLE(IntPtr handle)
        {
            _handle = handle;
        }

        #region Overrides

        /// <inheritdoc />
        public bool Equals(MIL_WINDOW_HANDLE other)
        {
            // Two wrappers are equal only when they hold the same pointer value; Zero equals
            // default(MIL_WINDOW_HANDLE).
            return _handle == other._handle;
        }

        /// <inheritdoc />
        public override bool Equals(object obj)
        {
            // A boxed IntPtr or MIL_ID does not pass this test, so it never equals a wrapper even
            // when the values match.
            if (!(obj is MIL_WINDOW_HANDLE))
            {
                return false;
            }

            return Equals((MIL_WINDOW_HANDLE)obj);
        }

        /// <inheritdoc />
        public override int GetHashCode()
        {
            // Hashing the same field that equality compares keeps equal handles in the same hash
            // bucket.
            return _handle.GetHashCode();
        }

        /// <inheritdoc />
        public static bool operator ==(MIL_WINDOW_HANDLE left, MIL_WINDOW_HANDLE right)
        {
            return left._handle == right._handle;
        }

        /// <inheritdoc />
        public static bool operator !=(MIL_WINDOW_HANDLE left, MIL_WINDOW_HANDLE right)
        {
            return !(left == right);
        }

        /// <inheritdoc />
        public static explicit operator MIL_WINDOW_HANDLE(MIL_INT value)
        {
            // Conversion from MIL_INT is explicit, while IntPtr and MIL_ID convert implicitly, so
            // a MIL_INT argument needs a cast at the call site.
            return new MIL_WINDOW_HANDLE(value);
        }

        /// <inheritdoc />
        public static implicit operator MIL_WINDOW_HANDLE(IntPtr value)
        {
            return new MIL_WINDOW_HANDLE(value);
        }

        /// <inheritdoc />
        public static implicit operator MIL_WINDOW_HANDLE(MIL_ID value)
        {
            return new MIL_WINDOW_HANDLE(value);
        }

        /// <inheritdoc />
        public static explicit operator IntPtr(MIL_WINDOW_HANDLE handle)
        {
            // Conversions out of the wrapper are all explicit, so a handle is never passed
            // silently where an integer or id is expected.
            return handle._handle;
        }

        /// <inheritdoc />
        public static explicit operator MIL_INT(MIL_WINDOW_HANDLE handle)
        {
            return (MIL_INT)handle._handle;
        }

        /// <inheritdoc />
        public static explicit operator MIL_ID(MIL_WINDOW_HANDLE handle)
        {
            return (MIL_ID)handle._handle;
        }
        #endregion //Overrides

    }

    public partial class MIL
    {

        /* Defines for data types */
        internal static readonly MIL_UUID MIL_UUID_MAX = new MIL_UUID("FFFFFFFF-FFFF-FFFF-FFFF-FFFFFFFFFFFF");
        /// <summary>
        /// The default, unknown and key constants below all refer to this one value, so they
        /// compare equal and code cannot tell them apart.
        /// </summary>
        public static readonly MIL_UUID M_DEFAULT_UUID = new MIL_UUID("10000000-0000-0000-0000-001000000000");
        public static readonly MIL_UUID M_DEFAULT_KEY = M_DEFAULT_UUID;
        /// <summary>
        /// Wraps Guid.Empty, so it equals MIL_UUID.Empty and any default-initialised MIL_UUID.
        /// </summary>
        public static readonly MIL_UUID M_NULL_UUID = new MIL_UUID(Guid.Empty);
        public static readonly MIL_UUID M_NULL_KEY = M_NULL_UUID;
        public static readonly MIL_UUID M_UNKNOWN_UUID = M_DEFAULT_UUID;
        public static readonly MIL_UUID M_UNKNOWN_KEY = M_UNKNOWN_UUID;
        /// <summary>
        /// Relies on an implicit conversion from int to MIL_ID.
        /// </summary>
        public static readonly MIL_ID M_NULL = 0;

        private class NativeMethods
        {
            /// <summary>
            /// The Winapi calling convention means stdcall on 32-bit Windows and the platform
            /// default elsewhere. The 64-bit parameter and return must match the native signature
            /// exactly, or the stack is misread.
            /// </summary>
            [DllImport("mil.dll", EntryPoint = "MCompTypeMacroToSingle", CallingConvention = CallingConvention.Winapi)]
            public static extern Int64 MCompTypeMacroToSingle(Int64 requestedCompType);
        }

        public static void MstrGetResult(MIL_ID ResultId, MIL_INT Index, Int64 ResultType, out IList<char> ResultArrayPtr)
        {
            // Both delegate arguments are the MstrGetResult method group; the compiler binds each
            // one to the overload whose signature matches that delegate parameter, one for sizing
            // and one for fetching.
            GetResultUtilities.AutoResizeGetResult(ResultId, Index, ResultType, out ResultArrayPtr, MstrGetResult, MstrGetResult, "MstrGetResult");
        }

        /// <summary>
        /// Inquire about a MIL context Id or a result Id
        /// </summary>
        /// <remarks>If the UserVarPtr StringBuilder is initialized to well known size, it may not
        /// have to be resized when it is passed down to MIL.
        /// If UserVarPtr is not initialized to a large enough space, it will be resized to accommodate for the MIL result size</remarks>
        /// <param name="ContextOrResultId">MIL Identifier.</param>
        /// <param name="Index">Index for the inquire type.</param>
        /// <param name="InquireType">The inquire type.</param>
        /// <param name="UserVarPtr">Object pointer where the inquired information is stored.</param>
        /// <returns>Returns the size in bytes of the output MIL variable.</returns>
        public static MIL_INT MstrInquire(MIL_ID ContextOrResultId, MIL_INT Index, Int64 InquireType, StringBuilder UserVarPtr)
        {
            // Stays 0 when the size query reports nothing, so an empty result returns 0 without
            // calling the native function and leaves UserVarPtr as it was.
            MIL_INT value = 0;
            int resultSize = 0;

            // The size query runs first, into a 32-bit int. M_TYPE_MIL_INT32 is added so the
            // native side writes a value that fits resultSize, and M_SIZE_BYTE asks for the byte
            // size rather than the data.
            MstrInquire(ContextOrResultId, Index, M_STRIP_HLVLDATATYPE(InquireType) + M_SIZE_BYTE + M_TYPE_MIL_INT32, ref resultSize);
            if (resultSize > 0)
            {
                // Capacity must be reserved before the native call, because the native side writes
                // into the builder's buffer and cannot grow it.
                UserVarPtr.EnsureCapacity(resultSize);
                // RegisterMILCall comes before the raw call and CheckForMILError after it, so an
                // error raised by this call surfaces as an exception under this method's name.
                MILExceptionHandler.RegisterMILCall();
                // The real call passes the caller's InquireType unchanged; only the size query was
                // adjusted.
                value = MILRaw.MstrInquire((ContextOrResultId).id, (Index).value, InquireType, UserVarPtr);
                MILExceptionHandler.CheckForMILError("MstrInquire");
            }
            return value;
        }


        /// <summary>
        /// Private delegate shapes let generic helpers take either the sizing overload or the value
        /// overload as a method group. The NoCharName variants take an IntPtr in place of the
        /// character-name string.
        /// </summary>
        private delegate MIL_INT DmrInquireFontNbElements(MIL_ID ContextDmrId, long FontLabelOrIndex, long CharIndex, string? CharNamePtr, long InquireType, ref MIL_INT UserVarPtr);

        private delegate MIL_INT DmrInquireFontNbElementsNoCharName(MIL_ID ContextDmrId, long FontLabelOrIndex, long CharIndex, IntPtr CharNamePtr, long InquireType, ref MIL_INT UserVarPtr);

        private delegate MIL_INT DmrInquireFontNoCharName<T>(MIL_ID ContextDmrId, long FontLabelOrIndex, long CharIndex, IntPtr CharNamePtr, long InquireType, T[] UserVarPtr);

        private delegate MIL_INT DmrInquireFont<T>(MIL_ID ContextDmrId, long FontLabelOrIndex, long CharIndex, string? CharNamePtr, long InquireType, T[] UserVarPtr);

        /// <summary>
        /// Inquire about a MIL context Id or a result Id where UserType is IList<double>
        /// </summary>
        /// <remarks>
        /// If the IList is non-null and large enough it will be used for the returned output.
        /// If the IList is non-null and too small an exception will be thrown.
        /// If the IList is null, then you must specify it's size by inquiring from the context id, otherwise an
        /// exception will be thrown.
        /// </remarks>
        /// <param name="ContextOrResultId">MIL Identifier.</param>
        /// <param name="Index">Index for the inquire type.</param>
        /// <param name="InquireType">The inquire type.</param>
        /// <param name="UserVarPtr">Object pointer where the inquired information is stored.</param>
        /// <returns>Returns the size in bytes of the output MIL variable.</returns>
        public static MIL_INT MstrInquire(MIL_ID ContextOrResultId, MIL_INT Index, Int64 InquireType, out IList<double> UserVarPtr)
        {
            // The same method-group pattern as MstrGetResult: overload resolution supplies the
            // sizing overload and the typed-array overload from one name.
            return InquireUtilities.AutoResizeInquire(ContextOrResultId, Index, InquireType, out UserVarPtr, MstrInquire, MstrInquire, "MstrInquire", true);
        }

        /// <summary>
        /// Inquire about a MIL context Id or a result Id where UserType is IList<float>
        /// </summary>
        /// <remarks>
        /// If the IList is non-null and large enough it will be used for the returned output.
        /// If the IList is non-null and too small an exception will be thrown.
        /// If the IList is null, then you must specify it's size by inquiring from the context id, otherwise an
        /// exception will be thrown.
        /// </remarks>
        /// <param name="ContextOrResultId">MIL Identifier.</param>
        /// <param name="Index">Index for the inquire type.</param>
        /// <param name="InquireType">The inquire type.</param>
        /// <param name="UserVarPtr">Object pointer where the inquired information is stored.</param>
        /// <returns>Returns the size in bytes of the output MIL variable.</returns>
        public static MIL_INT MstrInquire(MIL_ID ContextOrResultId, MIL_INT Index, Int64 InquireType, out IList<float> UserVarPtr)
        {
            return InquireUtilities.AutoResizeInquire(ContextOrResultId, Index, InquireType, out UserVarPtr, MstrInquire, MstrInquire, "MstrInquire", true);
        }

        /// <summary>
        /// Inquire about a MIL context Id or a result Id where UserType is IList<MIL_INT>
        /// </summary>
        /// <remarks>
        /// If the IList is non-null and large enough it will be used for the returned output.
        /// If the IList is non-null and too small an exception will be thrown.
        /// If the IList is null, then you must specify it's size by inquiring from the context id, otherwise an
        /// exception will be thrown.
        /// </remarks>
        /// <param name="ContextOrResultId">MIL Identifier.</param>
        /// <param name="Index">Index for the inquire type.</param>
        /// <param name="InquireType">The inquire type.</param>
        /// <param name="UserVarPtr">Object pointer where the inquired information is stored.</param>
        /// <returns>Returns the size in bytes of the output MIL variable.</returns>
        public static MIL_INT MstrInquire(MIL_ID ContextOrResultId, MIL_INT Index, Int64 InquireType, out IList<MIL_INT> UserVarPtr)
        {
            return InquireUtilities.AutoResizeInquire(ContextOrResultId, Index, InquireType, out UserVarPtr, MstrInquire, MstrInquire, "MstrInquire", true);
        }

        /// <summary>
        /// Inquire about a MIL context Id or a result Id where UserType is IList<MIL_ID>
        /// </summary>
        /// <remarks>
        /// If the IList is non-null and large enough it will be used for the returned output.
        /// If the IList is non-null and too small an exception will be thrown.
        /// If the IList is null, then you must specify it's size by inquiring from the context id, otherwise an
        /// exception will be thrown.
        /// </remarks>
        /// <param name="ContextOrResultId">MIL Identifier.</param>
        /// <param name="Index">Index for the inquire type.</param>
        /// <param name="InquireType">The inquire type.</param>
        /// <param name="UserVarPtr">Object pointer where the inquired information is stored.</param>
        /// <returns>Returns the size in bytes of the output MIL variable.</returns>
        public static MIL_INT MstrInquire(MIL_ID ContextOrResultId, MIL_INT Index, Int64 InquireType, out IList<MIL_ID> UserVarPtr)
        {
            return InquireUtilities.AutoResizeInquire(ContextOrResultId, Index, InquireType, out UserVarPtr, MstrInquire, MstrInquire, "MstrInquire", true);
        }

        /// <summary>
        /// Inquire about a MIL context Id or a result Id where UserType is IList<short>
        /// </summary>
        /// <remarks>
        /// If the IList is non-null and large enough it will be used for the returned output.
        /// If the IList is non-null and too small an exception will be thrown.
        /// If the IList is null, then you must specify it's size by inquiring from the context id, otherwise an
        /// exception will be thrown.
        /// </remarks>
        /// <param name="ContextOrResultId">MIL Identifier.</param>
        /// <param name="Index">Index for the inquire type.</param>
        /// <param name="InquireType">The inquire type.</param>
        /// <param name="UserVarPtr">Object pointer where the inquired information is stored.</param>
        /// <returns>Returns the size in bytes of the output MIL variable.</returns>
        public static MIL_INT MstrInquire(MIL_ID ContextOrResultId, MIL_INT Index, Int64 InquireType, out IList<Int16> UserVarPtr)
        {
            return InquireUtilities.AutoResizeInquire(ContextOrResultId, Index, InquireType, out UserVarPtr, MstrInquire, MstrInquire, "MstrInquire", true);
        }

        /// <summary>
        /// Inquire about a MIL context Id or a result Id where UserType is IList<int>
        /// </summary>
        /// <remarks>
        /// If the IList is non-null and large enough it will be used for the returned output.
        /// If the IList is non-null and too small an exception will be thrown.
        /// If the IList is null, then you must specify it's size by inquiring from the context id, otherwise an
        /// exception will be thrown.
        /// </remarks>
        /// <param name="ContextOrResultId">MIL Identifier.</param>
        /// <param name="Index">Index for the inquire type.</param>
        /// <param name="InquireType">The inquire type.</param>
        /// <param name="UserVarPtr">Object pointer where the inquired information is stored.</param>
        /// <returns>Returns the size in bytes of the output MIL variable.</returns>
        public static MIL_INT MstrInquire(MIL_ID ContextOrResultId, MIL_INT Index, Int64 InquireType, out IList<int> UserVarPtr)
        {
            return InquireUtilities.AutoResizeInquire(ContextOrResultId, Index, InquireType, out UserVarPtr, MstrInquire, MstrInquire, "MstrInquire", true);
        }

        /// <summary>
        /// Inquire about a MIL context Id or a result Id where UserType is IList<Int64>
        /// </summary>
        /// <remarks>
        /// If the IList is non-null and large enough it will be used for the returned output.
        /// If the IList is non-null and too small an exception will be thrown.
        /// If the IList is null, then you must specify it's size by inquiring from the context id, otherwise an
        /// exception will be thrown.
        /// </remarks>
        /// <param name="ContextOrResultId">MIL Identifier.</param>
        /// <param name="Index">Index for the inquire type.</param>
        /// <param name="InquireType">The inquire type.</param>
        /// <param name="UserVarPtr">Object pointer where the inquired information is stored.</param>
        /// <returns>Returns the size in bytes of the output MIL variable.</returns>
        public static MIL_INT MstrInquire(MIL_ID ContextOrResultId, MIL_INT Index, Int64 InquireType, out IList<Int64> UserVarPtr)
        {
            return InquireUtilities.AutoResizeInquire(ContextOrResultId, Index, InquireType, out UserVarPtr, MstrInquire, MstrInquire, "MstrInquire", true);
        }

        /// <summary>
        /// Inquire about a MIL context Id or a result Id where UserType is char
        /// </summary>
        /// <remarks>
        /// If the IList is non-null and large enough it will be used for the returned output.
        /// If the IList is non-null and too small an exception will be thrown.
        /// If the IList is null, then you must specify it's size by inquiring from the context id, otherwise an
        /// exception will be thrown.
        /// </remarks>
        /// <param name="ContextOrResultId">MIL Identifier.</param>
        /// <param name="Index">Index for the inquire type.</param>
        /// <param name="InquireType">The inquire type.</param>
        /// <param name="UserVarPtr">Object pointer where the inquired information is stored.</param>
        /// <returns>Returns the size in bytes of the output MIL variable.</returns>
        public static MIL_INT MstrInquire(MIL_ID ContextOrResultId, MIL_INT Index, Int64 InquireType, out IList<char> UserVarPtr)
        {
            return InquireUtilities.AutoResizeInquire(ContextOrResultId, Index, InquireType, out UserVarPtr, MstrInquire, MstrInquire, "MstrInquire", true);
        }

        /// <summary>
        /// Streams a string reader context to or from a memory stream.
        /// </summary>
        /// <param name="MemPtrOrFileName">The memory stream.</param>
        /// <param name="SysId">The system identifier.</param>
        /// <param name="Operation">The stream operation.</param>
        /// <param name="StreamType">The stream type.</param>
        /// <param name="Version">The version.</param>
        /// <param name="ControlFlag">The control flag.</param>
        /// <param name="ContextStrIdPtr">The context identifier.</param>
        /// <param name="SizeByteVarPtr">The size in bytes of the stream.</param>
        public static void MstrStream(ref MemoryStream MemPtrOrFileName, MIL_ID SysId, Int64 Operation, Int64 StreamType, double Version, Int64 ControlFlag, ref MIL_ID ContextStrIdPtr, ref MIL_INT SizeByteVarPtr)
        {
            // The ref MIL_INT overload receives the stream size in a managed variable; the IntPtr
            // overload below passes a raw pointer for it instead.
            StreamUtilities.StreamMemory(ref MemPtrOrFileName, SysId, Operation, StreamType, Version, ControlFlag, ref ContextStrIdPtr, ref SizeByteVarPtr, MstrStream, MstrStream, "MstrStream");
        }

        /// <summary>
        /// Streams a string reader context to or from a memory stream.
        /// </summary>
        /// <param name="MemPtrOrFileName">The memory stream.</param>
        /// <param name="SysId">The system identifier.</param>
        /// <param name="Operation">The stream operation.</param>
        /// <param name="StreamType">The stream type.</param>
        /// <param name="Version">The version.</param>
        /// <param name="ControlFlag">The control flag.</param>
        /// <param name="ContextStrIdPtr">The context identifier.</param>
        /// <param name="SizeByteVarPtr">The size in bytes of the stream as IntPtr.</param>
        public static void MstrStream(ref MemoryStream MemPtrOrFileName, MIL_ID SysId, Int64 Operation, Int64 StreamType, double Version, Int64 ControlFlag, ref MIL_ID ContextStrIdPtr, IntPtr SizeByteVarPtr)
        {
            StreamUtilities.StreamMemory(ref MemPtrOrFileName, SysId, Operation, StreamType, Version, ControlFlag, ref ContextStrIdPtr, SizeByteVarPtr, MstrStream, MstrStream, "MstrStream");
        }

        #region MbufGet2d

        /// <summary>
        /// The delegate types below describe native buffer, graphics and image calls taking typed
        /// arrays. The IntPtr-taking variants let a pointer stand in for an array argument.
        /// </summary>
        private delegate void MbufGet1d_Tarray<UserType>(MIL_ID SrcBufId, MIL_INT OffX, MIL_INT SizeX, UserType[] UserArrayPtr);


        private delegate void MbufGet2d_Tarray<UserType>(MIL_ID SrcBufId, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, UserType[] UserArrayPtr);
        #endregion

        private delegate MIL_INT MbufGetArc_MIL_INT<UserType>(MIL_ID imageBufId, MIL_INT xCenter, MIL_INT yCenter, MIL_INT xRad, MIL_INT yRad, double startAngle, double endAngle, Int64 mode, ref MIL_INT nbPixelsPtr, UserType[] valueArrayPtr, MIL_INT[] posXArrayPtr, MIL_INT[] posYArrayPtr);

        private delegate MIL_INT MbufGetArc_IntPtr_MIL_INT<UserType>(MIL_ID imageBufId, MIL_INT xCenter, MIL_INT yCenter, MIL_INT xRad, MIL_INT yRad, double startAngle, double endAngle, Int64 mode, IntPtr nbPixelsPtr, UserType[] valueArrayPtr, MIL_INT[] posXArrayPtr, MIL_INT[] posYArrayPtr);

        private delegate MIL_INT MbufGetArc_MIL_INT_IntPtr<UserType>(MIL_ID imageBufId, MIL_INT xCenter, MIL_INT yCenter, MIL_INT xRad, MIL_INT yRad, double startAngle, double endAngle, Int64 mode, ref MIL_INT nbPixelsPtr, UserType[] valueArrayPtr, IntPtr posXArrayPtr, IntPtr posYArrayPtr);

        private delegate MIL_INT MbufGetArc_IntPtr_IntPtr<UserType>(MIL_ID imageBufId, MIL_INT xCenter, MIL_INT yCenter, MIL_INT xRad, MIL_INT yRad, double startAngle, double endAngle, Int64 mode, IntPtr nbPixelsPtr, UserType[] valueArrayPtr, IntPtr posXArrayPtr, IntPtr posYArrayPtr);


        #region MbufGetColor2d

        private delegate void MbufGetColor2d_Tarray<UserType>(MIL_ID SrcBufId, Int64 DataFormat, MIL_INT Band, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, UserType[] UserArrayPtr);
        #endregion

        #region MbufGetColor

        private delegate void MbufGetColor_Tarray<UserType>(MIL_ID SrcBufId, Int64 DataFormat, MIL_INT Band, UserType[] UserArrayPtr);
        #endregion

        #region MbufGetLineNoSize

        private delegate void MbufGetLineNoSize_Tarray<UserType>(MIL_ID ImageBufId, MIL_INT StartX, MIL_INT StartY, MIL_INT EndX, MIL_INT EndY, Int64 Mode, IntPtr NbPixelsPtr, UserType[] UserArrayPtr);

        private delegate void MbufGetLine_Tarray<UserType>(MIL_ID ImageBufId, MIL_INT StartX, MIL_INT StartY, MIL_INT EndX, MIL_INT EndY, Int64 Mode, ref MIL_INT NbPixelsPtr, UserType[] UserArrayPtr);
        #endregion

        #region MbufGetList
        private delegate void MbufGetList_Tarray<InputType, OutputType>(MIL_ID SrcBufId, MIL_INT NumPixels, InputType[] PixXArrayPtr, InputType[] PixYArrayPtr, Int64 InterpolationMode, OutputType[] UserArrayPtr);
        #endregion

        private delegate void MbufGet_Tarray<UserType>(MIL_ID SrcBufId, UserType[] UserArrayPtr);

        #region MbufPut1d

        private delegate void MbufPut1d_Tarray<UserType>(MIL_ID SrcBufId, MIL_INT OffX, MIL_INT SizeX, UserType[] UserArrayPtr);

        #endregion

        #region MbufPut2d
        private delegate void MbufPut2d_Tarray<UserType>(MIL_ID SrcBufId, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, UserType[] UserArrayPtr);

        #endregion

        #region MbufPutColor2d
        private delegate void MbufPutColor2d_Tarray<UserType>(MIL_ID SrcBufId, Int64 DataFormat, MIL_INT Band, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, UserType[] UserArrayPtr);

        #endregion

        #region MbufPutColor
        private delegate void MbufPutColor_Tarray<UserType>(MIL_ID SrcBufId, Int64 DataFormat, MIL_INT Band, UserType[] UserArrayPtr);

        #endregion

        #region MbufPutLineNoSize
        private delegate void MbufPutLineNoSize_Tarray<UserType>(MIL_ID ImageBufId, MIL_INT StartX, MIL_INT StartY, MIL_INT EndX, MIL_INT EndY, Int64 Mode, IntPtr NbPixelsPtr, UserType[] UserArrayPtr);

        private delegate void MbufPutLine_Tarray<UserType>(MIL_ID ImageBufId, MIL_INT StartX, MIL_INT StartY, MIL_INT EndX, MIL_INT EndY, Int64 Mode, ref MIL_INT NbPixelsPtr, UserType[] UserArrayPtr);
        #endregion

        #region MbufPutList
        private delegate void MbufPutList_Tarray<InputType, OutputType>(MIL_ID SrcBufId, MIL_INT NumPixels, InputType[] PixXArrayPtr, InputType[] PixYArrayPtr, Int64 InterpolationMode, OutputType[] UserArrayPtr);
        #endregion

        private delegate void MbufPut_Tarray<UserType>(MIL_ID SrcBufId, UserType[] UserArrayPtr);


        #region MgraDots

        private delegate void MgraDots_TArray<UserType>(MIL_ID ContextGraId, MIL_ID DstImageBufOrIListGraId, MIL_INT NumberOfDots, UserType[] PosXArrayPtr, UserType[] PosYArrayPtr, Int64 ControlFlag);
        #endregion

        #region MgraLines

        private delegate void MgraLines_TArrayIntPtr<UserType>(MIL_ID ContextGraId, MIL_ID DstImageBufOrIListGraId, MIL_INT NumberOfLinesOrVertices, UserType[] XPtr, UserType[] YPtr, IntPtr X2Ptr, IntPtr Y2Ptr, Int64 ControlFlag);

        private delegate void MgraLines_TArray<UserType>(MIL_ID ContextGraId, MIL_ID DstImageBufOrIListGraId, MIL_INT NumberOfLinesOrVertices, UserType[] XPtr, UserType[] YPtr, UserType[] X2Ptr, UserType[] Y2Ptr, Int64 ControlFlag);
        #endregion

        #region MgraVectors

        private delegate void MgraVectors_Tarray<UserType>(MIL_ID ContextGraId, MIL_ID DstImageBufOrIListGraId, MIL_INT NumVectors, UserType[] XArrayPtr, UserType[] YArrayPtr, UserType[] UArrayPtr, UserType[] VArrayPtr, Int64 ScaleMode, double ScaleValue, Int64 ControlFlag);
        #endregion

        #region MimGet

        private delegate MIL_INT MimGet_Tarray<UserType>(MIL_ID ContextImId, Int64 GetType, MIL_INT ArraySize, UserType[] Param1Ptr, UserType[] Param2Ptr, Int64 ControlFlag);

        private delegate MIL_INT MimGet_no2nd_Tarray<UserType>(MIL_ID ContextImId, Int64 GetType, MIL_INT ArraySize, UserType[] Param1Ptr, IntPtr Param2Ptr, Int64 ControlFlag);
        #endregion

        #region MimPut

        private delegate void MimPut_Tarray<UserType>(MIL_ID ContextImId, Int64 PutType, MIL_INT ArraySize, UserType[] Param1Ptr, UserType[] Param2Ptr, Int64 ControlFlag);
        #endregion

        /// <summary>
        /// Inquires about a MP context ID.
        /// </summary>
        /// <param name="ThrId"> The MIL identifier.</param>
        /// <param name="InquireType">The inquire type.</param>
        /// <param name="TypeFlag">The type flag.</param>
        /// <param name="TypeValue">The type value.</param>
        /// <param name="ResultPtr">The user variable</param>
        /// <returns>The size in bytes of the output MIL variable.</returns>
        public static MIL_INT MthrInquireMp(MIL_ID ThrId, Int64 InquireType, Int64 TypeFlag, Int64 TypeValue, out IList<UInt64> ResultPtr)
        {
            // Supplies the values overload and the count overload of MthrInquireMp through one
            // method-group name.
            return ThrInquireMpGeneric(ThrId, InquireType, TypeFlag, TypeValue, out ResultPtr, MthrInquireMp, MthrInquireMp, "MthrInquireMp");
        }

        private delegate MIL_INT ThrInquireMpNbElements(MIL_ID ThrId, Int64 InquireType, Int64 TypeFlag, Int64 TypeValue, ref MIL_INT ResultPtr);

        private delegate MIL_INT ThrInquireMpValues<UserType>(MIL_ID ThrId, Int64 InquireType, Int64 TypeFlag, Int64 TypeValue, UserType[] ResultPtr);

        /// <summary>
        /// The array is sized by the inquiry: M_ALL_CORES returns one element per core, and every
        /// other inquiry returns exactly one element.
        /// </summary>
        private static MIL_INT ThrInquireMpGeneric<UserType>(MIL_ID ThrId, Int64 InquireType, Int64 TypeFlag,
                                                               Int64 TypeValue, out IList<UserType> ResultPtr,
                                                               ThrInquireMpValues<UserType> inquireValues,
                                                               ThrInquireMpNbElements inquireNbElements,
                                                               string callerName)
        {
            //Inquire if the InquireType lists all cores, then we need determine the array size first
            MIL_INT result = 0;
            // Only M_ALL_CORES takes the two-step path, because its result length is not known
            // until it is asked for.
            if (InquireType == M_ALL_CORES)
            {
                MIL_INT nbElements = 0;
                // The list-size query always passes M_DEFAULT for the flag and value, whatever the
                // caller passed. Its return value is not used.
                inquireNbElements(ThrId, M_ALL_CORES_LIST_SIZE, M_DEFAULT, M_DEFAULT, ref nbElements);
                // A count of 0 gives an empty array, so ResultPtr is empty rather than null. The
                // count is cast to int before allocation.
                UserType[] allCoresVarPtr = new UserType[(int)nbElements];
                result = inquireValues(ThrId, InquireType, TypeFlag, TypeValue, allCoresVarPtr);
                ResultPtr = allCoresVarPtr;
            }
            else
            {
                // Every other inquiry is assumed to yield a single value, so a one-element array
                // is always enough here.
                UserType[] UserVarPtr = new UserType[1];
                result = inquireValues(ThrId, InquireType, TypeFlag, TypeValue, UserVarPtr);
                ResultPtr = UserVarPtr;
            }
            return result;

        }

        /// <summary>
        /// Allocates a MIL system.
        /// </summary>
        /// <param name="SystemDescriptor">System description.</param>
        /// <param name="SystemNum">The system number.</param>
        /// <param name="InitFlag">The initialization flag.</param>
        /// <param name="SystemIdPtr">The system identifier.</param>
        /// <returns> The allocated system ID</returns>
        [Obsolete]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DeprecatedVersion(900)]
        public static MIL_ID MsysAlloc(string SystemDescriptor, MIL_INT SystemNum, Int64 InitFlag, ref MIL_ID SystemIdPtr)
        {
            // The obsolete overloads forward with M_DEFAULT as the new leading argument, so their
            // behaviour follows the current MsysAlloc.
            return MsysAlloc(M_DEFAULT, SystemDescriptor, SystemNum, InitFlag, ref SystemIdPtr);
        }

        /// <summary>
        /// Allocates a MIL system.
        /// </summary>
        /// <param name="SystemDescriptor">System description.</param>
        /// <param name="SystemNum">The system number.</param>
        /// <param name="InitFlag">The initialization flag.</param>
        /// <param name="SystemIdPtr">The system identifier as IntPtr.</param>
        /// <returns></returns>
        [Obsolete]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DeprecatedVersion(900)]
        public static MIL_ID MsysAlloc(string SystemDescriptor, MIL_INT SystemNum, Int64 InitFlag, IntPtr SystemIdPtr)
        {
            return MsysAlloc(M_DEFAULT, SystemDescriptor, SystemNum, InitFlag, SystemIdPtr);
        }

        /// <summary>
        /// Controls a MIL system setting with a byte value.
        /// </summary>
        /// <param name="SystemId">MIL SystemId.</param>
        /// <param name="ControlType">The control type.</param>
        /// <param name="ControlValue">The control value.</param>
        public static void MsysControl(MIL_ID SystemId, Int64 ControlType, ref byte ControlValue)
        {
            // sizeof(byte) is 1, so this is a one-element array; after the call ControlValue
            // receives whatever element 0 then holds.
            byte[] UserVarPtr = new byte[sizeof(byte)];

            MsysControl(SystemId, ControlType, UserVarPtr);
            ControlValue = UserVarPtr[0];
        }

        /// <summary>
        /// Inquire about a MIL System hook.
        /// </summary>
        /// <param name="SysId">System Id.</param>
        /// <param name="EventId">Event identifier.</param>
        /// <param name="InquireType">The inquire type.</param>
        /// <param name="UserVarPtr">The buffer where information will be written.</param>
        /// <returns>Returns the size in bytes of the output MIL variable.</returns>
        public static MIL_INT MsysGetHookInfo(MIL_ID SysId, MIL_ID EventId, Int64 InquireType, StringBuilder UserVarPtr)
        {
            // Returns 0 without calling the native function when the size query reports nothing,
            // and leaves UserVarPtr untouched.
            MIL_INT result = 0;
            MIL_INT resultSize = 0;

            // The size query adds only M_SIZE_BYTE, with no type flag, and writes into a MIL_INT
            // variable.
            MsysGetHookInfo(SysId, EventId, InquireType + M_SIZE_BYTE, ref resultSize);
            if (resultSize > 0)
            {
                // The MIL_INT size is cast to int before EnsureCapacity, so capacity is reserved
                // in the builder before the native side writes into it.
                UserVarPtr.EnsureCapacity((int)resultSize);
                // The raw call is bracketed by RegisterMILCall and CheckForMILError so an error is
                // reported under this method's name.
                MILExceptionHandler.RegisterMILCall();
                result = MILRaw.MsysGetHookInfo(SysId.id, EventId.id, InquireType, UserVarPtr);
                MILExceptionHandler.CheckForMILError("MsysGetHookInfo");
            }
            return result;
        }

        /// <summary>
        /// Inquires about the MIL system.
        /// </summary>
        /// <param name="SysId">The system identifier.</param>
        /// <param name="InquireType">The inquire type.</param>
        /// <param name="UserVarPtr">The user variable</param>
        /// <returns>The size in bytes of the output MIL variable.</returns>
        public static MIL_INT MsysInquire(MIL_ID SysId, Int64 InquireType, StringBuilder UserVarPtr)
        {
            // Same two-step pattern as MsysGetHookInfo: ask for the byte size, reserve capacity,
            // then fetch. When the size is zero or less it returns 0 and never makes the native
            // fetch.
            MIL_INT result = 0;
            MIL_INT resultSize = 0;

            MsysInquire(SysId, InquireType + M_SIZE_BYTE, ref resultSize);
            if (resultSize > 0)
            {
                UserVarPtr.EnsureCapacity((int)resultSize);
                MILExceptionHandler.RegisterMILCall();
                result = MILRaw.MsysInquire(SysId.id, InquireType, UserVarPtr);
                MILExceptionHandler.CheckForMILError("MsysInquire");
            }
            return result;
        }

        /// <summary>
        /// Inquire about MIL features.
        /// </summary>
        /// <param name="SysId">System ID.</param>
        /// <param name="InquireType">The type of inquire to perform.</param>
        /// <param name="FeatureName">Name of the feature to inquire about.</param>
        /// <param name="UserVarType">Type of UserVarPtr.</param>
        /// <param name="UserVarPtr">Pointer to the user variable.</param>
        public static void MsysInquireFeature(MIL_ID SysId, Int64 InquireType, string FeatureName, Int64 UserVarType, StringBuilder UserVarPtr)
        {
            // No return value: an empty feature leaves UserVarPtr unchanged, and the size of what
            // was fetched is not passed back.
            MIL_INT sizeBytes = 0;

            // The size query always uses M_TYPE_MIL_INT so it matches the MIL_INT sizeBytes
            // variable. The caller's UserVarType is used only for the real fetch below.
            MsysInquireFeature(SysId, InquireType + M_SIZE_BYTE, FeatureName, M_TYPE_MIL_INT, ref sizeBytes);

            if (sizeBytes > 0)
            {
                UserVarPtr.EnsureCapacity((int)sizeBytes);
                MILExceptionHandler.RegisterMILCall();
                // The caller's InquireType and UserVarType go through unchanged, and the native
                // return value is not kept.
                MILRaw.MsysInquireFeature(SysId.id, InquireType, FeatureName, UserVarType, UserVarPtr);
                MILExceptionHandler.CheckForMILError("MsysInquireFeature");
            }
        }
        public static void MsysInquireFeature(MIL_ID SysId, Int64 InquireType, string FeatureName,
            Int64 UserVarType, out IList<byte> UserVarPtr)
        {
            // Three method groups of the same name are passed; overload resolution binds each one
            // to the matching delegate parameter of AutoResizeInquireFeature.
            InquireUtilities.AutoResizeInquireFeature(SysId, InquireType, FeatureName, UserVarType,
                out UserVarPtr, MsysInquireFeature, MsysInquireFeature,
                MsysInquireFeature, "MsysInquireFeature");
        }
        public static void MsysInquireFeature(MIL_ID SysId, Int64 InquireType, string FeatureName,
            Int64 UserVarType, out IList<Int64> UserVarPtr)
        {
            InquireUtilities.AutoResizeInquireFeature(SysId, InquireType, FeatureName, UserVarType
                , out UserVarPtr, MsysInquireFeature, MsysInquireFeature,
                MsysInquireFeature, "MsysInquireFeature");
        }
        public static void MsysInquireFeature(MIL_ID SysId, Int64 InquireType, string FeatureName,
            Int64 UserVarType, out IList<MIL_INT> UserVarPtr)
        {
            InquireUtilities.AutoResizeInquireFeature(SysId, InquireType, FeatureName, UserVarType,
                out UserVarPtr, MsysInquireFeature, MsysInquireFeature,
                MsysInquireFeature, "MsysInquireFeature");
        }

        public static void MsysInquireFeature(MIL_ID SysId, Int64 InquireType, string FeatureName,
            Int64 UserVarType, out IList<double> UserVarPtr)
        {
            InquireUtilities.AutoResizeInquireFeature(SysId, InquireType, FeatureName, UserVarType,
                out UserVarPtr, MsysInquireFeature, MsysInquireFeature,
                MsysInquireFeature, "MsysInquireFeature");
        }
        public static void MsysInquireFeature(MIL_ID SysId, Int64 InquireType, string FeatureName,
            Int64 UserVarType, out IList<Boolean> UserVarPtr)
        {
            InquireUtilities.AutoResizeInquireFeature(SysId, InquireType, FeatureName, UserVarType,
                out UserVarPtr, MsysInquireFeature, MsysInquireFeature,
                MsysInquireFeature, "MsysInquireFeature");
        }
    }
}
