/*
 * Names the parameter and value data types the dictionary tells apart, scalar kinds first and
 * their array forms after, each member numbered implicitly from None as zero.
 */
namespace Matrox.MilDictionary.Interfaces
{
	public enum DataType
	{
		None,
		AddressOfAPointer,
		AddressToAPointer,
		Bool,
		Buffer,
		Char,
		Double,
		Float,
		Long,
		MFPGAHOOKFCTPTR,
		MIL_BOOL,
		MIL_BUFFER_INFO,
		MIL_CONST_TEXT_PTR,
		MIL_DOUBLE,
		MIL_FLOAT,
		MIL_FPGA_CONTEXT,
		MIL_ID,
		/// <summary>
		/// IntegerStart and IntegerEnd are markers rather than types: the sized MIL integer kinds
		/// sit strictly between them, so MIL_ID, MIL_UUID and MIL_WINDOW_HANDLE fall outside that
		/// span.
		/// </summary>
		IntegerStart,
		MIL_INT,
		MIL_INT8,
		MIL_INT16,
		MIL_INT32,
		MIL_INT64,
		MIL_UINT8,
		MIL_UINT16,
		MIL_UINT32,
		MIL_UINT64,
		IntegerEnd,
		MIL_STRING,
		MIL_TEXT_CHAR,
		MIL_TEXT_PTR,
		M_NULL,
		MIL_WINDOW_HANDLE,
		MIL_UUID,
		Short,
		UnsignedChar,
		UnsignedLong,
		Void,
		/// <summary>
		/// DataTypeArrayStart and DataTypeArrayEnd bracket the array kinds the same way; inserting
		/// a member anywhere shifts the numeric value of every later member.
		/// </summary>
		DataTypeArrayStart,
		AddressToAPointer_Array,
		Bool_Array,
		Buffer_Array,
		Char_Array,
		Double_Array,
		Float_Array,
		Long_Array,
		MFPGAHOOKFCTPTR_Array,
		MIL_BOOL_Array,
		MIL_BUFFER_INFO_Array,
		MIL_CONST_TEXT_PTR_Array,
		MIL_DOUBLE_Array,
		MIL_FLOAT_Array,
		MIL_FPGA_CONTEXT_Array,
		MIL_ID_Array,
		MIL_INT_Array,
		MIL_INT8_Array,
		MIL_INT16_Array,
		MIL_INT32_Array,
		MIL_INT64_Array,
		MIL_TEXT_CHAR_Array,
		MIL_TEXT_PTR_Array,
		MIL_UINT8_Array,
		MIL_UINT16_Array,
		MIL_UINT32_Array,
		MIL_UINT64_Array,
		MIL_UUIDArray,
		MIL_WINDOW_HANDLE_Array,
		Short_Array,
		UnsignedChar_Array,
		UnsignedLong_Array,
		Void_Array,
		DataTypeArrayEnd
	}
}
