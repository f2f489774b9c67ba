namespace Matrox.TordeTra
{
   using System;
   using System.Runtime.InteropServices;
  
#region MIL_UINT
/// <summary>
/// This structure is equivalent to (ULONG) for Windows.
/// </summary>
[System.Diagnostics.DebuggerDisplay("{value}")]
public struct MIL_UINT : IConvertible ,IComparable, IComparable<MIL_UINT>, IEquatable<MIL_UINT>, IFormattable
{
   /// <summary>The maximum possible value for the MIL_UINT type.</summary>
   public const ulong MaxValue = 0xFFFFFFFFFFFFFFFFL;

   /// <summary>The minimum possible value for the MIL_UINT type.</summary>
   public const ulong MinValue = 0x0000000000000000L;

   /// <summary>The underlying ulong value.</summary>
   internal ulong value;
   
   /// <summary>Size in bytes of a MIL_UINT (size is in bytes and is platform dependent)</summary>
   public static int Size { get { return IntPtr.Size; } }

   /// <summary>Write a MIL_UINT into unmanaged memory at the specified location.</summary>
   /// <param name="ptr">Destination pointer.</param>
   /// <param name="value">Value to write.</param>
   public static void WriteMilUint(IntPtr ptr, MIL_UINT value)
      {
      // Goes through the implicit IntPtr conversion, so IntPtr.Size bytes are written: 8 in a
      // 64-bit process, 4 in a 32-bit one.
      Marshal.WriteIntPtr(ptr, (IntPtr) value);
      }

   #region Private constructor
   /// <summary>
   /// The operators below do not call this; they set the single field of a local instead, which
   /// leaves the struct fully assigned.
   /// </summary>
   private MIL_UINT(ulong mil_uint)
      {
      this.value = mil_uint;
      }
   #endregion

   #region Conversion operators
   /// <summary>Casts a MIL_UINT to a ulong.</summary>
   public static implicit operator ulong(MIL_UINT mil_uint)
      {
      return mil_uint.value;
      }
      
   /// <summary>Casts a MIL_UINT to a long.</summary>
   public static explicit operator long(MIL_UINT mil_uint)
      {
      // Unchecked reinterpretation, so values above long.MaxValue come back negative. For example,
      // 0xFFFFFFFFFFFFFFFF gives -1.
      return (long) mil_uint.value;
      }
   
   /// <summary>Casts a MIL_UINT to a uint.</summary>
   public static explicit operator uint(MIL_UINT mil_uint)
      {
      // Keeps only the low 32 bits, so 0x100000005 becomes 5.
      return (uint) mil_uint.value;
      }      
   
   /// <summary>Casts a MIL_UINT to a int.</summary>
   public static explicit operator int(MIL_UINT mil_uint)
      {
      // The low 32 bits are read as signed, so 0xFFFFFFFF gives -1.
      return (int) mil_uint.value;
      }
   
   /// <summary>Casts a MIL_UINT to a short.</summary>
   public static explicit operator short(MIL_UINT mil_uint)
      {
      // The low 16 bits are read as signed, so 0xFFFF gives -1.
      return (short) mil_uint.value;
      }      
   
   /// <summary>Casts a MIL_UINT to an ushort.</summary>
   public static explicit operator ushort(MIL_UINT mil_uint)
      {
      // Keeps only the low 16 bits, so 0x10001 becomes 1.
      return (ushort) mil_uint.value;
      }
   
   /// <summary>Casts a MIL_UINT to an sbyte.</summary>
   public static explicit operator sbyte(MIL_UINT mil_uint)
      {
      // The low 8 bits are read as signed, so 0xFF gives -1.
      return (sbyte) mil_uint.value;
      }
   
   /// <summary>Casts a MIL_UINT to a byte.</summary>
   public static explicit operator byte(MIL_UINT mil_uint)
      {
      // Keeps only the low 8 bits, so 0x1FF becomes 255.
      return (byte) mil_uint.value;
      }      

   /// <summary>Casts a MIL_UINT to a double.</summary>
   public static implicit operator double(MIL_UINT mil_uint)
      {
      // This is implicit although double is exact only up to 2^53. For example, 2^53 + 1 rounds to
      // 2^53.
      return (double) mil_uint.value;
      }
      
   /// <summary>Casts a MIL_UINT to a float.</summary>
   public static implicit operator float(MIL_UINT mil_uint)
      {
      // Float is exact only up to 2^24, so 16777217 becomes 16777216.
      return (float) mil_uint.value;
      }      
   
   /// <summary>Casts a MIL_UINT to a char.</summary>
   public static explicit operator char(MIL_UINT mil_uint)
      {
      // The low 16 bits become a UTF-16 code unit.
      return (char) mil_uint.value;
      }

   /// <summary>Casts a MIL_UINT to a decimal.</summary>   
   public static implicit operator decimal(MIL_UINT mil_uint)
      {
      // Every ulong fits in a decimal, so this conversion is exact.
      return (decimal) mil_uint.value;
      }            

   /// <summary>Casts a MIL_UINT to a MIL_ID.</summary>   
   public static explicit operator MIL_ID(MIL_UINT mil_uint)
      {
      MIL_ID id;
      // The bits are read as signed, so values above long.MaxValue give a negative id.
      id.id = (long) mil_uint.value;
      return id;
      }

   /// <summary>Casts a MIL_UINT to an IntPtr.</summary>    
   public static implicit operator IntPtr(MIL_UINT mil_uint)
      {
      IntPtr ptr = IntPtr.Zero;
      // Zero maps straight to IntPtr.Zero without going through the long constructor.
      if (mil_uint.value != 0x0000000000000000L)
         {
         // In a 32-bit process the IntPtr(long) constructor throws OverflowException for values
         // outside the int range.
         ptr = (IntPtr) ((long) mil_uint.value);
         }
      return ptr;
      }

   /// <summary>Casts an IntPtr to a MIL_UINT.</summary>      
   public static implicit operator MIL_UINT(IntPtr value)
      {
      MIL_UINT mil_uint;
      // ToInt64 sign-extends a 32-bit pointer, so an IntPtr of -1 becomes 0xFFFFFFFFFFFFFFFF
      // rather than 0xFFFFFFFF.
      mil_uint.value = (ulong) value.ToInt64();
      return mil_uint;
      }

   /// <summary>Casts a MIL_INT to a MIL_UINT.</summary>   
   public static explicit operator MIL_UINT(MIL_INT val)
      {
      MIL_UINT mil_uint;
      // Negative values wrap, so -1 becomes MaxValue.
      mil_uint.value = (ulong) val.value;
      return mil_uint;
      }

   /// <summary>Casts a long to a MIL_UINT.</summary>      
   public static explicit operator MIL_UINT(long value)
      {
      MIL_UINT mil_uint;
      // Negative values wrap, so -2 becomes 0xFFFFFFFFFFFFFFFE.
      mil_uint.value = (ulong) value;
      return mil_uint;
      }
      
   /// <summary>Casts a int to a MIL_UINT.</summary>      
   public static explicit operator MIL_UINT(int value)
      {
      MIL_UINT mil_uint;
      // The int is sign-extended first, so -1 becomes MaxValue, not 0xFFFFFFFF.
      mil_uint.value = (ulong) value;
      return mil_uint;
      }      
   
   /// <summary>Casts a short to a MIL_UINT.</summary>
   public static explicit operator MIL_UINT(short value)
      {
      MIL_UINT mil_uint;
      // The short is sign-extended first, so -1 becomes MaxValue.
      mil_uint.value = (ulong) value;
      return mil_uint;
      }
   
   /// <summary>Casts a sbyte to a MIL_UINT.</summary>   
   public static explicit operator MIL_UINT(sbyte value)
      {
      MIL_UINT mil_uint;
      // The sbyte is sign-extended first, so -1 becomes MaxValue.
      mil_uint.value = (ulong) value;
      return mil_uint;
      }
   
   /// <summary>Casts a double to a MIL_UINT.</summary>
   public static explicit operator MIL_UINT(double value)
      {
      MIL_UINT mil_uint;
      // The fraction is truncated toward zero, so 3.9 gives 3. In an unchecked context, negative,
      // NaN or too-large inputs give an unspecified value.
      mil_uint.value = (ulong) value;
      return mil_uint;
      }
      
   /// <summary>Casts a float to a MIL_UINT.</summary>
   public static explicit operator MIL_UINT(float value)
      {
      MIL_UINT mil_uint;
      // Same truncation as for double: 2.5f gives 2.
      mil_uint.value = (ulong) value;
      return mil_uint;
      }
      
   /// <summary>Casts a decimal to a MIL_UINT.</summary>
   public static explicit operator MIL_UINT(decimal value)
      {
      MIL_UINT mil_uint;
      // Decimal conversion is always checked. Values of -1 or below, or above MaxValue, throw
      // OverflowException. A value of -0.5 truncates to 0.
      mil_uint.value = (ulong) value;
      return mil_uint;
      }

   /// <summary>Casts a ulong to a MIL_UINT.</summary>      
   public static implicit operator MIL_UINT(ulong value)
      {
      MIL_UINT mil_uint;
      // This conversion and the unsigned widenings below are lossless and never sign-extend.
      mil_uint.value = value;
      return mil_uint;
      }
      
   /// <summary>Casts a uint to a MIL_UINT.</summary>      
   public static implicit operator MIL_UINT(uint value)
      {
      MIL_UINT mil_uint;
      mil_uint.value = value;
      return mil_uint;
      }
      
   /// <summary>Casts a ushort to a MIL_UINT.</summary>
   public static implicit operator MIL_UINT(ushort value)
      {
      MIL_UINT mil_uint;
      mil_uint.value = value;
      return mil_uint;
      }      

   /// <summary>Casts a byte to a MIL_UINT.</summary>
   public static implicit operator MIL_UINT(byte value)
      {
      MIL_UINT mil_uint;
      mil_uint.value = value;
      return mil_uint;
      }  
      
   /// <summary>Casts a char to a MIL_UINT.</summary>      
   public static implicit operator MIL_UINT(char value)
      {
      MIL_UINT mil_uint;
      mil_uint.value = value;
      return mil_uint;
      }  
   #endregion Conversion operators
   
   #region Comparison operators

   /// <summary> Determines whether two specified instances of MIL_UINT are the same. </summary>
   public static bool operator ==(MIL_UINT left, MIL_UINT right)
      {
      // Overload resolution picks Equals(MIL_UINT), so nothing is boxed here.
      return left.Equals(right);
      }

   /// <summary> Determines whether two specified instances of MIL_UINT are different. </summary>
   public static bool operator !=(MIL_UINT left, MIL_UINT right)
      {
      return !left.Equals(right); 
      }        
   
   /// <summary> Compares if a MIL_UINT instance is greater or equal to another. </summary>   
   public static bool operator >=(MIL_UINT left, MIL_UINT right)
      {
      // The comparison is unsigned, so MaxValue is greater than 1. After a cast to long, MaxValue
      // would compare as -1.
      return left.value >= right.value;
      }
   
   /// <summary> Compares if a MIL_UINT instance is smaller or equal to another. </summary>
   public static bool operator <=(MIL_UINT left, MIL_UINT right)
      {
      return left.value <= right.value;
      }
      
   /// <summary> Compares if a MIL_UINT instance is greater to another. </summary>
   public static bool operator >(MIL_UINT left, MIL_UINT right)
      {
      return left.value > right.value;
      }      
   
   /// <summary> Compares if a MIL_UINT instance is smaller to another. </summary>   
   public static bool operator <(MIL_UINT left, MIL_UINT right)
      {
      return left.value < right.value;
      }      

   #endregion Comparison operators
   
   #region Arithemic operators
   /// <summary> Add two MIL_UINT. </summary>
   public static MIL_UINT operator +(MIL_UINT left, MIL_UINT right)
      {
      MIL_UINT mil_uint;
      // Unchecked wraparound: MaxValue + 1 gives 0.
      mil_uint.value = left.value + right.value;
      return mil_uint;
      }

   /// <summary> Subtracts a MIL_UINT from another. </summary>      
   public static MIL_UINT operator -(MIL_UINT left, MIL_UINT right)
      {
      MIL_UINT mil_uint;
      // Unchecked wraparound: 0 - 1 gives MaxValue.
      mil_uint.value = left.value - right.value;
      return mil_uint;
      }

   /// <summary> Multiplies two MIL_UINT. </summary>
   public static MIL_UINT operator *(MIL_UINT left, MIL_UINT right)
      {
      MIL_UINT mil_uint;
      // The product wraps modulo 2^64. For example, 2^32 * 2^32 gives 0.
      mil_uint.value = left.value * right.value;
      return mil_uint;
      }  

   /// <summary> Divides a MIL_UINT by another. </summary>      
   public static MIL_UINT operator /(MIL_UINT left, MIL_UINT right)
      {
      MIL_UINT mil_uint;
      // A zero divisor throws DivideByZeroException.
      mil_uint.value = left.value / right.value;
      return mil_uint;
      }      

   /// <summary> Returns the remainder resulting from the division of a MIL_UINT by another. </summary>
   public static MIL_UINT operator %(MIL_UINT left, MIL_UINT right)
      {
      MIL_UINT mil_uint;      
      // A zero divisor throws DivideByZeroException.
      mil_uint.value = left.value % right.value;
      return mil_uint;
      }      

   /// <summary> Bitwise AND. </summary>
   public static MIL_UINT operator &(MIL_UINT left, MIL_UINT right)
      {
      MIL_UINT mil_uint;      
      mil_uint.value = left.value & right.value;
      return mil_uint;
      }   
      
   /// <summary> Bitwise OR. </summary>
   public static MIL_UINT operator |(MIL_UINT left, MIL_UINT right)
      {
      MIL_UINT mil_uint;
      mil_uint.value = left.value | right.value;
      return mil_uint;
      }         

   /// <summary> Bitwise XOR. </summary>
   public static MIL_UINT operator ^(MIL_UINT left, MIL_UINT right)
      {
      MIL_UINT mil_uint;
      mil_uint.value = left.value ^ right.value;
      return mil_uint;
      }

   /// <summary> Left shift. </summary>
   public static MIL_UINT operator <<(MIL_UINT left, int right)
      {
      MIL_UINT mil_uint;
      // Only the low 6 bits of the count are used, so shifting by 64 leaves the value unchanged
      // and shifting by 65 equals shifting by 1.
      mil_uint.value = left.value << right;
      return mil_uint;
      }      

   /// <summary> Right shift. </summary>
   public static MIL_UINT operator >>(MIL_UINT left, int right)
      {
      MIL_UINT mil_uint;
      // This is a logical shift, so vacated high bits are zero. The count is masked to 6 bits as
      // with the left shift.
      mil_uint.value = left.value >> right;
      return mil_uint;
      }            


   /// <summary> +MIL_UINT </summary>
   public static MIL_UINT operator +(MIL_UINT left)
      {
      return left;
      }

   /// <summary> Bitwise NOT (one's complement). </summary>      
   public static MIL_UINT operator ~(MIL_UINT left)
      {
      // The parameter is a copy, so the caller's operand is not modified.
      left.value = ~left.value;
      return left;
      }

   /// <summary> MIL_UINT++ </summary>      
   public static MIL_UINT operator ++(MIL_UINT left)
      {
      // C# uses this result for both prefix and postfix forms. MaxValue wraps to 0.
      left.value = left.value + 1;
      return left;
      }      
      
   /// <summary> MIL_UINT-- </summary>
   public static MIL_UINT operator --(MIL_UINT left)
      {
      // 0 wraps to MaxValue.
      left.value = left.value - 1;
      return left;
      }      
      
   #endregion Arithmetic operators

#region Object functions
   /// <summary>Hash code.</summary>
   public override int GetHashCode()
      {
      return base.GetHashCode();
      }

   /// <summary>Compares whether an object is equal to the current ulong.</summary>
   public override bool Equals(object obj)
      {
      bool filter = false;

      // Only a boxed MIL_UINT can be equal. A boxed ulong with the same value returns false.
      if (obj is MIL_UINT)
         {
         filter = this.value == ((MIL_UINT) obj).value;
         }
      return filter; 
      }

   /// <summary>Converts the numeric value of this instance to its equivalent string representation.</summary>
   public override string ToString()
      {
      return this.value.ToString();
      }
   #endregion Object functions
   
#region IConvertible interface
      /// <summary>Returns the type code of the Value component.</summary>
      System.TypeCode IConvertible.GetTypeCode()
      {
      // Reporting UInt64 makes Convert treat the value as unsigned 64-bit.
      return TypeCode.UInt64;
      }
    
   /// <summary>Converts the value of the Value component to an equivalent Boolean value, using the specified culture-specific formatting information.</summary>
   bool IConvertible.ToBoolean(IFormatProvider provider)
      {
      // Any nonzero value is true.
      return (this.value != (ulong) 0x0000000000000000L); 
      }
     
    /// <summary>Converts the value of the Value component to an equivalent Byte value, using the specified culture-specific formatting information.</summary>
    byte IConvertible.ToByte(IFormatProvider provider)
      {
      return (byte) this.value;
      }
     
    /// <summary>Converts the value of the Value component to an equivalent Char value, using the specified culture-specific formatting information.</summary>
    char IConvertible.ToChar(IFormatProvider provider)
      {
      return (char) this.value; 
      }
     
    /// <summary>Converts the value of the Value component to an equivalent DateTime value, using the specified culture-specific formatting information.</summary>
    DateTime IConvertible.ToDateTime(IFormatProvider provider)
      {
      // DateTime conversion always throws, whatever the value.
      throw new Exception("The method or operation is not supported."); 
      }
     
    /// <summary>Converts the value of the Value component to an equivalent Decimal value, using the specified culture-specific formatting information.</summary>
    decimal IConvertible.ToDecimal(IFormatProvider provider)
      {
      return (decimal) this.value;
      }
     
    /// <summary>Converts the value of the Value component to an equivalent Double value, using the specified culture-specific formatting information.</summary>
    double IConvertible.ToDouble(IFormatProvider provider)
      {
      return (double) this.value;
      }
     
    /// <summary>Converts the value of the Value component to an equivalent Int16 value, using the specified culture-specific formatting information.</summary>
    short IConvertible.ToInt16(IFormatProvider provider)
      {
      return (short) this.value;
      }
     
    /// <summary>Converts the value of the Value component to an equivalent Int32 value, using the specified culture-specific formatting information.</summary>
    int IConvertible.ToInt32(IFormatProvider provider)
      {
      return (int) this.value;
      }
     
    /// <summary>Converts the value of the Value component to an equivalent Int64 value, using the specified culture-specific formatting information.</summary>
    long IConvertible.ToInt64(IFormatProvider provider)
      {
      return (long) this.value;
      }
     
    /// <summary>Converts the value of the Value component to an equivalent SByte value, using the specified culture-specific formatting information.</summary>
    sbyte IConvertible.ToSByte(IFormatProvider provider)
      {
      return (sbyte) this.value; 
      }
     
    /// <summary>Converts the value of the Value component to an equivalent Single value, using the specified culture-specific formatting information.</summary>
    float IConvertible.ToSingle(IFormatProvider provider)
      {
      return (float) this.value;
      }
     
    /// <summary>Converts the value of the Value component to an equivalent String value, using the specified culture-specific formatting information.</summary>
    string IConvertible.ToString(IFormatProvider provider)
      {
      return this.value.ToString(provider);
      }
     
    /// <summary>Converts the value of the Value component to an object of New Type, using the specified culture-specific format information.</summary>
    object IConvertible.ToType(Type conversionType, IFormatProvider provider)
      {
      // The members are explicit interface implementations, so they are reached through an
      // interface reference. Types not listed below, including object, throw InvalidCastException.
      IConvertible convertible = this;
      if (conversionType == typeof(Int16))
         {
         return convertible.ToInt16(provider);
         }
      else if (conversionType == typeof(Int32))
         {
         return convertible.ToInt32(provider);
         }
      else if (conversionType == typeof(Boolean))
         {
         return convertible.ToBoolean(provider);
         }
      else if (conversionType == typeof(Byte))
         {
         return convertible.ToByte(provider);
         }
      else if (conversionType == typeof(Char))
         {
         return convertible.ToChar(provider);
         }
      else if (conversionType == typeof(Decimal))
         {
         return convertible.ToDecimal(provider);
         }
      else if (conversionType == typeof(Double))
         {
         return convertible.ToDouble(provider);
         }
      else if (conversionType == typeof(Int64))
         {
         return convertible.ToInt64(provider);
         }
      else if (conversionType == typeof(SByte))
         {
         return convertible.ToSByte(provider);
         }
      else if (conversionType == typeof(Single))
         {
         return convertible.ToSingle(provider);
         }
      else if (conversionType == typeof(String))
         {
         return convertible.ToString(provider);
         }
      else if (conversionType == typeof(UInt16))
         {
         return convertible.ToUInt16(provider);
         }
      else if (conversionType == typeof(UInt32))
         {
         return convertible.ToUInt32(provider);
         }
      else if (conversionType == typeof(UInt64))
         {
         return convertible.ToUInt64(provider);
         }
      else if (conversionType == typeof(MIL_INT))
         {
         return (MIL_INT) this.value; 
         }  
      else if (conversionType == typeof(MIL_UINT))
         {
         return (MIL_UINT) this.value; 
         }  
      else 
         {
         throw new InvalidCastException();
         } 
      }
     
       
    /// <summary>Converts the value of the Value component to an equivalent UInt16 value, using the specified culture-specific formatting information.</summary>
    ushort IConvertible.ToUInt16(IFormatProvider provider)
      {
      return (ushort) this.value;
      }
     
    /// <summary>Converts the value of the Value component to an equivalent UInt32 value, using the specified culture-specific formatting information.</summary>
    uint IConvertible.ToUInt32(IFormatProvider provider)
      {
      return (uint) this.value;
      }
     
    /// <summary>Converts the value of the Value component to an equivalent UInt64 value, using the specified culture-specific formatting information.</summary>
    ulong IConvertible.ToUInt64(IFormatProvider provider)
      {
      return (ulong) this.value;
      }       
#endregion

#region  IComparable Members
   /// <summary>
   /// Compares this instance to a specified object and returns an integer that indicates 
   /// whether the value of this instance is less than, equal to, or greater than the value of 
   /// the specified object. 
   /// </summary>
   int IComparable.CompareTo(Object obj)
      {
      if (obj == null)
         {
         return -1;
         }

      if (!(obj is MIL_UINT))
         {
         // A boxed ulong or other numeric type is rejected, not converted.
         throw new ArgumentException("Cannot compare type " + obj.GetType().Name + " to MIL_UINT.");
         }

      return this.CompareTo(((MIL_UINT)obj));
      }

#endregion

#region IComparable<MIL_UINT> Members

   /// <summary>
   /// Compares this instance to a specified MIL_UINT object and indicates whether this instance 
   /// is less than, equal to, or greater than the specified MIL_UINT object.
   /// </summary>
   public int CompareTo(MIL_UINT other)
      {
      // Uses unsigned ordering, consistent with the relational operators.
      return this.value.CompareTo(other.value);
      }

#endregion

#region IEquatable<MIL_UINT> Members

   /// <summary> Returns a value indicating whether the value of this instance is equal to the value of the specified MIL_UINT object. </summary>
   public bool Equals(MIL_UINT other)
      {
      return this.value == other.value;
      }

#endregion

#region IFormattable

   /// <summary> Converts the numeric value of this instance to its equivalent string representation, using the specified format and culture-specific format information. </summary>
   public string ToString(string format, IFormatProvider provider)
      {
      return this.value.ToString(format, provider);
      }

#endregion IFormattable

}
#endregion
}
