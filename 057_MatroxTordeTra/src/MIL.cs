#pragma warning disable 618, 1591, 1573, 1572, 1570

using System;

namespace Matrox.TordeTra
{
    /// <summary>
    /// Converts a caller's array for use as CLRTYPE values, then writes the results back into the
    /// same array.
    /// </summary>
    internal abstract class MilTypeArrayToCLRArrayConverter<MTYPE, CLRTYPE>
    {
        /// <summary>
        /// Returns the internal array itself, not a copy. Edits to its elements reach the caller's
        /// array only when CopyBack is called. A null source array leaves this null.
        /// </summary>
        public CLRTYPE[] IntArray => _csTypeArray;

        protected MilTypeArrayToCLRArrayConverter(MTYPE[] array)
        {
            this._mtypeArray = array;
            if (_mtypeArray != null)
            {
                // Conversion runs once, here, so later edits to the caller's array are not seen
                // through IntArray. ConvertToCLRType is a virtual call made before the derived
                // constructor body runs, so overrides must not read fields set there.
                _csTypeArray = Array.ConvertAll(_mtypeArray, delegate (MTYPE elem) { return this.ConvertToCLRType(elem); });
            }
        }

        // Copies the _csTypeArray back to the user-provided MTYPE array
        public void CopyBack()
        {
            if (_mtypeArray != null)
            {
                // Safe to index _csTypeArray by the source length because ConvertAll produced an
                // array of exactly that length, and the readonly field cannot be swapped for
                // another.
                for (int iter = 0; iter < _mtypeArray.Length; ++iter)
                {
                    // Overwrites every element of the caller's array, including ones never changed
                    // through IntArray.
                    _mtypeArray[iter] = this.ConvertToMILType(_csTypeArray[iter]);
                }
            }
        }

        protected abstract MTYPE ConvertToMILType(CLRTYPE value);
        protected abstract CLRTYPE ConvertToCLRType(MTYPE value);

        // The member array that references the user-provided MTYPE[]
        private MTYPE[] _mtypeArray;
        // The CLRTYPE[] member
        private readonly CLRTYPE[] _csTypeArray;
    }

    internal class MIL_UINTArrayToIntArrayConverter : MilTypeArrayToCLRArrayConverter<MIL_UINT, ulong>
    {
        public MIL_UINTArrayToIntArrayConverter(MIL_UINT[] array) : base(array)
        { }

        protected override MIL_UINT ConvertToMILType(ulong value)
        {
            return (MIL_UINT) value;
        }

        protected override ulong ConvertToCLRType(MIL_UINT value)
        {
            return (ulong) value;
        }
    }

    [System.Diagnostics.DebuggerDisplay("{_bufferInfo}")]
    public struct MIL_BUFFER_INFO : IEquatable<MIL_BUFFER_INFO>
    {
        /// <summary>
        /// Gets a zero-valued <see cref="T:Matrox.TordeTra.MIL_BUFFER_INFO" />.
        /// </summary>
        public static readonly MIL_BUFFER_INFO Zero = new MIL_BUFFER_INFO(IntPtr.Zero);

        /// <summary>
        /// Both constructors store only the raw IntPtr, so a value built from MIL_INT equals one
        /// built from the same IntPtr.
        /// </summary>
        private MIL_BUFFER_INFO(MIL_INT bufferInfo) { _bufferInfo = (IntPtr)bufferInfo; }

        private MIL_BUFFER_INFO(IntPtr bufferInfo) { _bufferInfo = bufferInfo; }

        /// <summary>
        /// Indicates whether this instance and a specified object are equal.
        /// </summary>
        /// <param name="other">Object to compare to the current object</param>
        /// <returns>true if <paramref name="other" /> and this instance are the same type and represent the same value; otherwise, false.</returns>
        public bool Equals(MIL_BUFFER_INFO other) { return _bufferInfo == other._bufferInfo; }

        /// <summary>
        /// Returns a value indicating whether this instance is equal to a specified object.
        /// </summary>
        /// <param name="obj">The object to compare with this instance.</param>
        /// <returns>true if the <paramref name="obj" /> is <see cref="T:Matrox.TordeTra.MIL_BUFFER_INFO" /> and has the same value as this instance; otherwise, false.</returns>
        public override bool Equals(object obj)
        {
            // A null or differently typed object returns false before the unboxing cast is
            // reached.
            if (!(obj is MIL_BUFFER_INFO))
            {
                return false;
            }

            return this.Equals((MIL_BUFFER_INFO)obj);
        }

        /// <summary>
        /// Returns the hash code for this instance.
        /// </summary>
        /// <returns>A 32-bit signed integer hash code.</returns>
        public override int GetHashCode() { unchecked {return (17 * 23) + _bufferInfo.GetHashCode();} }

        /// <summary>
        /// Must compare exactly what Equals compares, or == and Equals would disagree.
        /// </summary>
        public static bool operator ==(MIL_BUFFER_INFO left, MIL_BUFFER_INFO right) { return left._bufferInfo == right._bufferInfo; }

        public static bool operator !=(MIL_BUFFER_INFO left, MIL_BUFFER_INFO right) { return !(left == right); }

        public static explicit operator MIL_BUFFER_INFO(MIL_INT value) { return new MIL_BUFFER_INFO(value); }

        public static explicit operator MIL_BUFFER_INFO(IntPtr value) { return new MIL_BUFFER_INFO(value); }

        public static explicit operator IntPtr(MIL_BUFFER_INFO value) { return value._bufferInfo; }

        public static explicit operator MIL_INT(MIL_BUFFER_INFO bufferInfo) { return (MIL_INT)bufferInfo._bufferInfo; }

        private IntPtr _bufferInfo;
    }

    [System.Diagnostics.DebuggerDisplay("{_fpgaContext}")]
    public struct MIL_FPGA_CONTEXT : IEquatable<MIL_FPGA_CONTEXT>
    {
        /// <summary>
        /// Gets a zero-valued <see cref="T:Matrox.TordeTra.MIL_FPGA_CONTEXT" />.
        /// </summary>
        public static readonly MIL_FPGA_CONTEXT Zero = new MIL_FPGA_CONTEXT(IntPtr.Zero);

        private MIL_FPGA_CONTEXT(MIL_INT fpgaContext) { _fpgaContext = (IntPtr)fpgaContext; }

        private MIL_FPGA_CONTEXT(IntPtr fpgaContext) { _fpgaContext = fpgaContext; }

        /// <summary>
        /// Indicates whether this instance and a specified object are equal.
        /// </summary>
        /// <param name="other">Object to compare to the current object</param>
        /// <returns>true if <paramref name="other" /> and this instance are the same type and represent the same value; otherwise, false.</returns>
        public bool Equals(MIL_FPGA_CONTEXT other) { return _fpgaContext == other._fpgaContext; }

        /// <summary>
        /// Returns a value indicating whether this instance is equal to a specified object.
        /// </summary>
        /// <param name="obj">The object to compare with this instance.</param>
        /// <returns>true if the <paramref name="obj" /> is <see cref="T:Matrox.TordeTra.MIL_FPGA_CONTEXT" /> and has the same value as this instance; otherwise, false.</returns>
        public override bool Equals(object obj)
        {
            if (!(obj is MIL_FPGA_CONTEXT))
            {
                return false;
            }

            return this.Equals((MIL_FPGA_CONTEXT)obj);
        }

        /// <summary>
        /// Returns the hash code for this instance.
        /// </summary>
        /// <returns>A 32-bit signed integer hash code.</returns>
        public override int GetHashCode() { unchecked {
            return (17 * 23) + _fpgaContext.GetHashCode();
        }}

        public static bool operator ==(MIL_FPGA_CONTEXT left, MIL_FPGA_CONTEXT right) { return left._fpgaContext == right._fpgaContext; }

        public static bool operator !=(MIL_FPGA_CONTEXT left, MIL_FPGA_CONTEXT right) { return !(left == right); }

        public static explicit operator MIL_FPGA_CONTEXT(MIL_INT value) { return new MIL_FPGA_CONTEXT(value); }

        public static explicit operator MIL_FPGA_CONTEXT(IntPtr value) { return new MIL_FPGA_CONTEXT(value); }

        public static explicit operator IntPtr(MIL_FPGA_CONTEXT value) { return value._fpgaContext; }

        public static explicit operator MIL_INT(MIL_FPGA_CONTEXT fpgaContext) { return (MIL_INT)fpgaContext._fpgaContext; }

        private IntPtr _fpgaContext;
    }
}

#pragma warning restore 618, 1591, 1573, 1572, 1570
