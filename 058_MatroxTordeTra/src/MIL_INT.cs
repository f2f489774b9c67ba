/*
 * Wraps a signed 64-bit integer in a value type with comparison, arithmetic, bitwise and shift
 * operators plus conversions to and from the built-in numeric, char and pointer types. Each
 * operator reads the single value field, and the arithmetic ones produce a new value following
 * ordinary Int64 rules, including wrap-around in the default unchecked context. The IConvertible
 * and IComparable members follow the same pattern as MIL_ID's, and WriteMilInt stores a value as a
 * pointer-sized integer in unmanaged memory.
 */
using System;

namespace Matrox.TordeTra
  {
  [System.Diagnostics.DebuggerDisplay("{value}")]
  public struct MIL_INT : IComparable, IFormattable, IConvertible, IComparable<MIL_INT>, IEquatable<MIL_INT>
    {
    #region Constructors
    #region Predefined Types
    /// <summary>
    /// Equal to Int64.MaxValue and Int64.MinValue, the full range of the wrapped field.
    /// </summary>
    public const Int64 MaxValue = 9223372036854775807L;
    public const Int64 MinValue = -9223372036854775808L;
    #endregion Predefined Types

    #region Predefined Source
    /// <summary>
    /// The only state; every operator, comparison and conversion reads or builds this field.
    /// </summary>
    internal Int64 value;

    public MIL_INT(Int64 mil_int)
      {
      this.value = mil_int;
      }

    #endregion

    #endregion Constructors

    #region Static Methods
    public static Int32 Size { get { return IntPtr.Size; } }

    /// <summary>
    /// Converts through the implicit IntPtr operator and writes a pointer-sized value at ptr; on a
    /// 32-bit process values outside the Int32 range throw OverflowException before anything is
    /// written.
    /// </summary>
    public static void WriteMilInt(IntPtr ptr, MIL_INT value)
      {
      System.Runtime.InteropServices.Marshal.WriteIntPtr(ptr, (IntPtr) value);
      }
    #endregion Static Methods
    #region Explicit Conversions
    /// <summary>
    /// Reinterprets the bits, so -1 becomes 18446744073709551615.
    /// </summary>
    public static explicit operator UInt64(MIL_INT mil_int) { return (UInt64) mil_int.value; }
    public static implicit operator Int64(MIL_INT mil_int) { return (Int64) mil_int.value; }
    /// <summary>
    /// This and the narrowing casts below keep only the low bits: 0x100000005 gives Int32 5, 300
    /// gives Byte 44, and 200 gives SByte -56.
    /// </summary>
    public static explicit operator Int32(MIL_INT mil_int) { return (Int32) mil_int.value; }
    public static explicit operator UInt32(MIL_INT mil_int) { return (UInt32) mil_int.value; }
    public static explicit operator UInt16(MIL_INT mil_int) { return (UInt16) mil_int.value; }
    public static explicit operator Int16(MIL_INT mil_int) { return (Int16) mil_int.value; }
    public static explicit operator Byte(MIL_INT mil_int) { return (Byte) mil_int.value; }
    public static explicit operator SByte(MIL_INT mil_int) { return (SByte) mil_int.value; }

    /// <summary>
    /// Implicit even though precision drops above 2^53; 9007199254740993 converts to
    /// 9007199254740992.
    /// </summary>
    public static implicit operator Double(MIL_INT mil_int) { return (Double) mil_int.value; }
    public static implicit operator Single(MIL_INT mil_int) { return (Single) mil_int.value; }
    /// <summary>
    /// Keeps the low 16 bits as a UTF-16 code unit, so 65 gives 'A'.
    /// </summary>
    public static explicit operator Char(MIL_INT mil_int) { return (Char)mil_int.value; }
    /// <summary>
    /// Exact for every Int64, since decimal holds more than 19 significant digits.
    /// </summary>
    public static implicit operator Decimal(MIL_INT mil_int) { return (Decimal) mil_int.value; }
    /// <summary>
    /// Goes through the implicit Int64-to-MIL_ID conversion, keeping all 64 bits.
    /// </summary>
    public static explicit operator MIL_ID(MIL_INT mil_int) { return (MIL_ID)mil_int.value; }
    /// <summary>
    /// Zero maps straight to IntPtr.Zero; other values use the IntPtr cast, which throws
    /// OverflowException on a 32-bit process when outside the Int32 range.
    /// </summary>
    public static implicit operator IntPtr(MIL_INT mil_int)
      {
      IntPtr value = IntPtr.Zero;
      if (mil_int.value != 0)
        value = (IntPtr)mil_int.value;

      return value;
      }
    #endregion Explicit Conversions

    // Conversions need implicitness as loss of precision is unlikely
    // Could go the other way for explicitness
    #region Implicit Conversions
    public static implicit operator MIL_INT(IntPtr value) { return new MIL_INT(value.ToInt64()); }
    public static explicit operator MIL_INT(MIL_UINT val) { return new MIL_INT((Int64)val.value); }
    /// <summary>
    /// Reinterprets the bits, so UInt64.MaxValue becomes -1 and 2^63 becomes MinValue.
    /// </summary>
    public static explicit operator MIL_INT(UInt64 value) { return new MIL_INT((Int64) value); }

    public static implicit operator MIL_INT(Int64 value) { return new MIL_INT(value); }
    /// <summary>
    /// Zero-extends, so 4294967295 stays 4294967295 rather than becoming -1.
    /// </summary>
    public static implicit operator MIL_INT(UInt32 value) { return new MIL_INT(value); }
    public static implicit operator MIL_INT(Int32 value) { return new MIL_INT(value); }
    public static implicit operator MIL_INT(Int16 value)  { return new MIL_INT(value); }
    public static implicit operator MIL_INT(UInt16 value) { return new MIL_INT(value); }
    /// <summary>
    /// SByte and Int16 sign-extend, so -1 stays -1, while Byte, UInt16 and Char zero-extend.
    /// </summary>
    public static implicit operator MIL_INT(SByte value) { return new MIL_INT(value); }
    public static implicit operator MIL_INT(Byte value) { return new MIL_INT(value); }
    #endregion Implicit Conversions

    #region Both Explicit Conversions
    /// <summary>
    /// Truncates toward zero, so 2.9 gives 2 and -2.9 gives -2; NaN, infinities and out-of-range
    /// values give an unspecified result in the default unchecked context.
    /// </summary>
    public static explicit operator MIL_INT(Double value)   { return new MIL_INT((Int64) value); }
    public static explicit operator MIL_INT(Single value)   { return new MIL_INT((Int64) value); }
    /// <summary>
    /// Truncates toward zero like the double case, but a decimal outside the Int64 range throws
    /// OverflowException whatever the context.
    /// </summary>
    public static explicit operator MIL_INT(Decimal value)  { return new MIL_INT((Int64) value); }
    /// <summary>
    /// Uses the code unit value, so 'A' becomes 65.
    /// </summary>
    public static implicit operator MIL_INT(Char value)     { return new MIL_INT(value); }
    #endregion Both Explicit Conversions

    #region Operators (== , !=, >, <, ...)

    /// <summary>
    /// These compare the raw signed values, so -1 &lt; 0 and MinValue is the smallest instance.
    /// </summary>
    public static bool operator ==(MIL_INT left, MIL_INT right)
      {
      return left.value == right.value;
      }
    public static bool operator !=(MIL_INT left, MIL_INT right)
      {
      return left.value != right.value;
      }
    public static bool operator >=(MIL_INT left, MIL_INT right)
      {
      return left.value >= right.value;
      }
    public static bool operator <=(MIL_INT left, MIL_INT right)
      {
      return left.value <= right.value;
      }
    public static bool operator >(MIL_INT left, MIL_INT right)
      {
      return left.value > right.value;
      }
    public static bool operator <(MIL_INT left, MIL_INT right)
      {
      return left.value < right.value;
      }

    #region Binary

    /// <summary>
    /// In the default unchecked context these wrap on overflow, so MaxValue + 1 gives MinValue.
    /// </summary>
    public static MIL_INT operator +(MIL_INT left, MIL_INT right)
      {
      return new MIL_INT(left.value + right.value);
      }
    public static MIL_INT operator -(MIL_INT left, MIL_INT right)
      {
      return new MIL_INT(left.value - right.value);
      }
    public static MIL_INT operator *(MIL_INT left, MIL_INT right)
      {
      return new MIL_INT(left.value * right.value);
      }
    public static MIL_INT operator /(MIL_INT left, MIL_INT right)
      {
      // Integer division truncating toward zero, so 7 / -2 gives -3; a zero divisor throws
      // DivideByZeroException.
      return new MIL_INT(left.value / right.value);
      }
    /// <summary>
    /// The remainder takes the sign of the dividend, so -7 % 2 gives -1 and 7 % -2 gives 1; a zero
    /// divisor throws DivideByZeroException.
    /// </summary>
    public static MIL_INT operator %(MIL_INT left, MIL_INT right)
      {
      return new MIL_INT(left.value % right.value);
      }
    public static MIL_INT operator &(MIL_INT left, MIL_INT right)
      {
      return new MIL_INT(left.value & right.value);
      }
    public static MIL_INT operator |(MIL_INT left, MIL_INT right)
      {
      return new MIL_INT(left.value | right.value);
      }
    public static MIL_INT operator ^(MIL_INT left, MIL_INT right)
      {
      return new MIL_INT(left.value ^ right.value);
      }
    /// <summary>
    /// Only the low 6 bits of the shift count are used, so shifting by 65 equals shifting by 1.
    /// </summary>
    public static MIL_INT operator <<(MIL_INT left, Int32 right)
      {
      return new MIL_INT(left.value << right);
      }
    /// <summary>
    /// Arithmetic shift that copies the sign bit, so -8 &gt;&gt; 1 gives -4 and -1 &gt;&gt; 63
    /// stays -1.
    /// </summary>
    public static MIL_INT operator >>(MIL_INT left, Int32 right)
      {
      return new MIL_INT(left.value >> right);
      }
    #endregion Binary

    #region Unary
    public static MIL_INT operator +(MIL_INT left)
      {
      return left;
      }
    /// <summary>
    /// Negating MinValue wraps back to MinValue in the default unchecked context.
    /// </summary>
    public static MIL_INT operator -(MIL_INT left)
      {
      return new MIL_INT(-left.value);
      }
    /// <summary>
    /// Flips every bit of the copy passed in and returns it, so ~0 gives -1 and ~5 gives -6.
    /// </summary>
    public static MIL_INT operator ~(MIL_INT left)
      {
      left.value = ~left.value;
      return left;

      }
    /// <summary>
    /// Works on the copy passed in; C# assigns the returned value back to the variable for both
    /// prefix and postfix forms, and a postfix expression yields the old value.
    /// </summary>
    public static MIL_INT operator ++(MIL_INT left)
      {
      left.value = left.value + 1;
      return left;
      }
    public static MIL_INT operator --(MIL_INT left)
      {
      left.value = left.value - 1;
      return left;
      }
    #endregion Unary
    #endregion Operators (ex: ==, !=, +, -, * ...)

    #region Methods (defaults)
    #region GetHashCode
    /// <summary>
    /// Delegates to ValueType's field-based hash, which agrees with Equals since both look only at
    /// value.
    /// </summary>
    public override int GetHashCode()
    {
      return base.GetHashCode();
    }
    #endregion GetHashCode

    #region Equals(Object)
    /// <summary>
    /// True only for a boxed MIL_INT with the same value; a boxed Int64 or MIL_ID with the same
    /// number gives false.
    /// </summary>
    public override bool Equals(Object obj)
      {
      bool res = false;
      if (obj is MIL_INT)
      {
        res = value == ((MIL_INT)obj).value;
      }
      return res;
      }
    #endregion

    #region ToString
    public override string ToString()
      {
      return value.ToString();
      }
    // IFormattable.ToString
    public string ToString(String format, IFormatProvider provider)
      {
      return value.ToString(format, provider);
      }
    #endregion

    #endregion Methods

    #region Methods (Explicit Interfaces)

    #region IConvertible Members

    #region GetTypeCode
    System.TypeCode IConvertible.GetTypeCode()
      {
      return TypeCode.Int64;
      }
    #endregion /GetTypeCode

    #region ToBoolean
    /// <summary>
    /// Any nonzero value, negative ones included, converts to true.
    /// </summary>
    Boolean IConvertible.ToBoolean(IFormatProvider provider)
      {
      return (value != 0);
      }
    #endregion /ToBoolean

    #region ToByte
    Byte IConvertible.ToByte(IFormatProvider provider)
      {
      return (Byte)value;
      }
    #endregion ToByte

    #region ToChar
    char IConvertible.ToChar(IFormatProvider provider)
      {
      return (char)value;
      }
    #endregion ToChar

    #region ToDateTime
    DateTime IConvertible.ToDateTime(IFormatProvider provider)
      {
      throw new Exception("The method or operation is not supported.");
      }
    #endregion ToDateTime

    #region ToDecimal
    Decimal IConvertible.ToDecimal(IFormatProvider provider)
      {
      return (Decimal)value;
      }
    #endregion ToDecimal

    #region ToDouble
    Double IConvertible.ToDouble(IFormatProvider provider)
      {
      return value;
      }
    #endregion

    #region ToInt16
    Int16 IConvertible.ToInt16(IFormatProvider provider)
      {
      return (Int16)value;
      }
    #endregion

    #region ToInt32
    Int32 IConvertible.ToInt32(IFormatProvider provider)
      {
      return (Int32)value;
      }
    #endregion

    #region ToInt64
    Int64 IConvertible.ToInt64(IFormatProvider provider)
      {
      return value;
      }
    #endregion

    #region ToSByte
    SByte IConvertible.ToSByte(IFormatProvider provider)
      {
      return (SByte)value;
      }
    #endregion ToSByte

    #region ToSingle
    Single IConvertible.ToSingle(IFormatProvider provider)
      {
      return value;
      }
    #endregion ToSingle

    #region ToString
    String IConvertible.ToString(IFormatProvider provider)
      {
      return value.ToString(provider);
      }
    #endregion

    #region ToType
    /// <summary>
    /// Tries each listed target type in turn and delegates to the matching IConvertible member, so
    /// the same truncation applies; MIL_INT and MIL_UINT are built straight from value. MIL_ID is
    /// not in the list, so it falls through with DateTime, Object and every other unlisted type to
    /// InvalidCastException.
    /// </summary>
    object IConvertible.ToType(Type conversionType, IFormatProvider provider)
      {
      IConvertible me = (IConvertible)this;

      if (conversionType == typeof(Int16))
      {
        return me.ToInt16(provider);
      }
      else if (conversionType == typeof(Int32))
      {
        return me.ToInt32(provider);
      }
      else if (conversionType == typeof(Boolean))
      {
        return me.ToBoolean(provider);
      }
      else if (conversionType == typeof(Byte))
      {
        return me.ToByte(provider);
      }
      else if (conversionType == typeof(Char))
      {
        return me.ToChar(provider);
      }
      else if (conversionType == typeof(Decimal))
      {
        return me.ToDecimal(provider);
      }
      else if (conversionType == typeof(Double))
      {
        return me.ToDouble(provider);
      }
      else if (conversionType == typeof(Int64))
      {
        return me.ToInt64(provider);
      }
      else if (conversionType == typeof(SByte))
      {
        return me.ToSByte(provider);
      }
      else if (conversionType == typeof(Single))
      {
        return me.ToSingle(provider);
      }
      else if (conversionType == typeof(String))
      {
        return me.ToString(provider);
      }
      else if (conversionType == typeof(UInt16))
      {
        return me.ToUInt16(provider);
      }
      else if (conversionType == typeof(UInt32))
      {
        return me.ToUInt32(provider);
      }
      else if (conversionType == typeof(UInt64))
      {
        return me.ToUInt64(provider);
      }
      else if (conversionType == typeof(MIL_INT))
      {
        return (MIL_INT)value;
      }
      else if (conversionType == typeof(MIL_UINT))
      {
        return (MIL_UINT)value;
      }

      throw new InvalidCastException();
      }
    #endregion /ToType

    #region ToUInt16
    UInt16 IConvertible.ToUInt16(IFormatProvider provider)
      {
      return (UInt16)value;
      }
    #endregion ToUInt16

    #region ToUInt32

    UInt32 IConvertible.ToUInt32(IFormatProvider provider)
      {
      return (UInt32)value;
      }
    #endregion /ToUInt32

    #region ToUInt64
    UInt64 IConvertible.ToUInt64(IFormatProvider provider)
      {
      return (UInt64)value;
      }
    #endregion ToUInt64
    #endregion IConvertible Members



    #region IComparable Members
    /// <summary>
    /// Returns -1 for null, throws ArgumentException naming the other type for anything that is not
    /// a MIL_INT, and otherwise unboxes and defers to the typed CompareTo.
    /// </summary>
    int IComparable.CompareTo(Object obj)
      {
      if (obj == null)
      {
        // null is always smaller
        return -1;
      }
      else
      if (!(obj is MIL_INT))
      {
        // An 'incomparable' exception, or the more lightweight
        // ArgumentException.
        throw new ArgumentException(string.Format("Cannot compare type {0} to MIL_INT.", obj.GetType().Name));
      }
      return CompareTo((MIL_INT)obj);
      }
    #endregion /IComparable

    #region IComparable<MIL_INT> Members
    /// <summary>
    /// Implements the CompareTo method (strongly-typed version)
    /// required by IComparable
    /// </summary>
    public int CompareTo(MIL_INT other)
      {
      // Signed Int64 ordering: negative, zero or positive as this value is below, equal to or
      // above the other.
      return value.CompareTo(other.value);
      }
    #endregion /IComparable<MIL_INT> Members

    #region IEquatable<MIL_INT> Members
    /// <summary>
    /// Implements the Equals method (strongly-typed version)
    /// required by IEquatable
    /// </summary>
    public Boolean Equals(MIL_INT other)
      {
      return (value == other.value);
      }
    #endregion /IComparable

    #endregion Methods (Explicit Interfaces)
  }
  }
