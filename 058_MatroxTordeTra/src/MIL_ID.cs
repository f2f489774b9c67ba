using System;
using System.Diagnostics;
using System.Linq.Expressions;

namespace Matrox.TordeTra
{
  [DebuggerDisplay("{id}")]
  public struct MIL_ID : IComparable, IFormattable, IConvertible, IComparable<MIL_ID>, IEquatable<MIL_ID>
    {
    #region Constructors
    #region Predefined Source

    internal long id;

    /// <summary>
    /// Public: the wrapper builds ids with new MIL_ID(value) as well as through the conversions.
    /// </summary>
    public MIL_ID(Int64 id)
      {
      this.id = id;
      }

    #endregion

    #endregion Constructors

    #region Static Methods
    /// <summary>
    /// Gives the pointer size (4 or 8), not the 8 bytes of the backing field.
    /// </summary>
    public static Int32 Size { get { return IntPtr.Size; } }

    /// <summary>
    /// Writes pointer width only. On a 32-bit process an id outside the Int32 range throws in the
    /// IntPtr conversion.
    /// </summary>
    public static void WriteMilId(IntPtr ptr, MIL_ID value)
      {
      System.Runtime.InteropServices.Marshal.WriteIntPtr(ptr, (IntPtr) value);
      }

    #endregion Static Methods

    #region Conversion
    #region Explicit Conversions

    /// <summary>
    /// Reinterprets the bits. For example, an id of -1 becomes 18446744073709551615.
    /// </summary>
    public static explicit operator UInt64(MIL_ID mil_id)
      {
      return (UInt64)mil_id.id;
      }

    public static implicit operator Int64(MIL_ID mil_id)
      {
      return (Int64)mil_id.id;
      }

    /// <summary>
    /// Truncates to the low 32 bits, so 4294967297 becomes 1.
    /// </summary>
    public static explicit operator Int32(MIL_ID mil_id)
      {
      return (Int32)mil_id.id;
      }

    public static explicit operator UInt32(MIL_ID mil_id)
      {
      return (UInt32)mil_id.id;
      }
    #endregion Explicit Conversions

    #region Implicit Conversions

    public static implicit operator MIL_INT(MIL_ID mil_id)
      {
      return (MIL_INT)mil_id.id;
      }
    /// <summary>
    /// Zero maps to IntPtr.Zero. On a 32-bit process, values outside the Int32 range throw
    /// OverflowException.
    /// </summary>
    public static implicit operator IntPtr(MIL_ID mil_id)
      {
      IntPtr value = IntPtr.Zero;
      if (mil_id.id != 0)
        value = (IntPtr) mil_id.id;

      return value;
      }
    #endregion Implicit Conversions

    #region Both Direction Conversion

    public static explicit operator MIL_ID(IntPtr id)
      {
      return new MIL_ID(id.ToInt64());
      }

    public static implicit operator MIL_ID(Int64 id)
      {
      return new MIL_ID(id);
      }

    public static implicit operator MIL_ID(Int32 id)
      {
      return new MIL_ID(id);
      }

    public static implicit operator MIL_ID(Int16 id)
      {
      return new MIL_ID(id);
      }

    public static implicit operator MIL_ID(byte id)
      {
      return new MIL_ID(id);
      }
    #endregion Both Direction Conversion

    #endregion Conversion

    #region Operators (==, !=)
    /// <summary>
    /// Compares only the numeric id.
    /// </summary>
    public static bool operator ==(MIL_ID left, MIL_ID right)
      {
      return left.Equals(right);
      }
    public static bool operator !=(MIL_ID left, MIL_ID right)
      {
      return !left.Equals(right);
      }
    #endregion

    #region Methods (defaults)
    #region GetHashCode
    /// <summary>
    /// base.GetHashCode on a struct may not follow Equals, so equal ids are not promised equal
    /// hashes.
    /// </summary>
    public override int GetHashCode()
    {
      return base.GetHashCode();
    }
    #endregion GetHashCode

    #region Equals(Object)
    /// <summary>
    /// Returns false for boxed MIL_INT or Int64 values even when the number is the same.
    /// </summary>
    public override bool Equals(Object obj)
      {
      Boolean bret = false;
      if(obj is MIL_ID)
        bret = this.id == ((MIL_ID)obj).id;
      return bret;
      }
    #endregion Equals(Object)

    #region ToString
    public override string ToString()
      {
      return id.ToString();
      }
    public string ToString(string format, IFormatProvider provider)
      {
      return id.ToString(format, provider);
      }
    #endregion ToString
    #endregion Methods

    #region Methods (Explicit Interfaces)

    #region IConvertible Interface Implementation

    #region GetTypeCode
    System.TypeCode IConvertible.GetTypeCode()
      {
      // Reports Int64, so System.Convert treats the value as a 64-bit integer.
      return TypeCode.Int64;
      }
    #endregion GetTypeCode

    #region ToBoolean
    Boolean IConvertible.ToBoolean(IFormatProvider provider)
      {
      return (id != 0);
      }
    #endregion ToBoolean

    #region ToByte
    Byte IConvertible.ToByte(IFormatProvider provider)
      {
      // Narrowing casts in these members are unchecked and keep the low bits. For example, 300
      // becomes 44 as a Byte.
      return (Byte)this.id;
      }
    #endregion ToByte

    #region ToChar
    char IConvertible.ToChar(IFormatProvider provider)
      {
      return (char)this.id;
      }
    #endregion ToChar

    #region ToDateTime
    DateTime IConvertible.ToDateTime(IFormatProvider provider)
      {
      // Any DateTime conversion throws.
      throw new Exception("The method or operation is not supported.");
      }
    #endregion ToDateTime

    #region ToDecimal
    Decimal IConvertible.ToDecimal(IFormatProvider provider)
      {
      return (Decimal)this.id;
      }
    #endregion ToDecimal

    #region ToDouble
    Double IConvertible.ToDouble(IFormatProvider provider)
      {
      return this.id;
      }
    #endregion ToDouble

    #region ToInt16
    Int16 IConvertible.ToInt16(IFormatProvider provider)
      {
      return (Int16)this.id;
      }
    #endregion ToInt16

    #region ToInt32
    Int32 IConvertible.ToInt32(IFormatProvider provider)
      {
      return (Int32)this.id;
      }
    #endregion ToInt32

    #region ToInt64
    Int64 IConvertible.ToInt64(IFormatProvider provider)
      {
      return this.id;
      }
    #endregion ToInt64

    #region ToSByte
    SByte IConvertible.ToSByte(IFormatProvider provider)
      {
      return (SByte)this.id;
      }
    #endregion ToSByte

    #region ToSingle
    Single IConvertible.ToSingle(IFormatProvider provider)
      {
      return this.id;
      }
    #endregion ToSingle

    #region ToString
    String IConvertible.ToString(IFormatProvider provider)
      {
      return this.id.ToString(provider);
      }
    #endregion ToString

    #region ToType
    /// <summary>
    /// Any target type not listed, including Object, throws InvalidCastException.
    /// </summary>
    object IConvertible.ToType(Type conversionType, IFormatProvider provider)
      {
      IConvertible me = (IConvertible) this;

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
      else if (conversionType == typeof(MIL_ID))
        {
        return new MIL_ID(id);
        }
      else if (conversionType == typeof(MIL_INT))
        {
        return (MIL_INT)id;
        }
      else if (conversionType == typeof(MIL_UINT))
        {
        return (MIL_UINT)id;
        }

      throw new InvalidCastException();
      }
    #endregion ToType

    #region ToUInt16
    UInt16 IConvertible.ToUInt16(IFormatProvider provider)
      {
      return (UInt16)this.id;
      }
    #endregion ToUInt16

    #region ToUInt32
    UInt32 IConvertible.ToUInt32(IFormatProvider provider)
      {
      return (UInt32)this.id;
      }
    #endregion ToUInt32

    #region ToUInt64
    UInt64 IConvertible.ToUInt64(IFormatProvider provider)
      {
      return (UInt64)this.id;
      }
    #endregion ToUInt64

    #endregion IConvertible Interface Implementation

    #region IComparable Interface Implementation

    #region CompareTo
    int IComparable.CompareTo(Object obj)
      {
      // A null argument sorts before every id, which keeps sorting of mixed null entries stable.
      if (obj == null)
        {
        // null is always smaller
        return -1;
        }
      else if (!(obj is MIL_ID))
        {
        // An 'incomparable' exception, or the more lightweight
        // ArgumentException.
        throw new ArgumentException(string.Format("Cannot compare type {0} to MIL_ID.", obj.GetType().Name));
        }
      return CompareTo((MIL_ID)obj);
      }
    #endregion CompareTo

    #endregion IComparable Interface Implementation

    #region IEquatable Interface Implementation

    #region CompareTo
    /// <summary>
    /// Orders by signed value, so negative ids sort before zero.
    /// </summary>
    public int CompareTo(MIL_ID other)
      {
      return this.id.CompareTo(other.id);
      }
    #endregion CompareTo

    #region Equals
    public Boolean Equals(MIL_ID other)
      {
      return this.id == other.id;
      }
    #endregion Equals

    #endregion IEquatable Interface Implementation
    #endregion Methods (Explicit Interfaces)
  }

}
