/*
 * Wraps a family of MILRaw entry points in static methods that take MIL_ID, MIL_INT and MIL_UINT
 * arguments and pass on their raw id or value fields. Every method does the same three steps in
 * the same order: MILExceptionHandler.RegisterMILCall, the matching MILRaw call, then
 * MILExceptionHandler.CheckForMILError with a string equal to the wrapper's own name. The methods
 * hold no state of their own, so any shared state lives behind MILExceptionHandler and MILRaw. The
 * groups differ only in how data crosses: by value, by ref to one item, as a managed array, as a
 * raw IntPtr, or as an IntPtr the callee may replace.
 */
using System;
using System.Security;

namespace Matrox.TordeTra {
    public partial class MIL {
        /// <summary>
        /// Only one reference crosses into MILRaw, so NumOfItems is the only length the callee
        /// receives. When a caller passes ref values[2] of a 10-element array, 8 items lie from
        /// that element to the end. Nothing here compares NumOfItems with the storage behind the
        /// reference, and a count of zero or less is forwarded unchanged.
        /// </summary>
        public static void MfuncParamArrayMilDouble(MIL_ID ContextFuncId, MIL_INT ParamIndex, ref double ParamValuePtr, MIL_INT NumOfItems, MIL_INT Attribute) {
            // RegisterMILCall always runs before the raw call and CheckForMILError always runs
            // after it. Keeping the raw call between the two keeps each call inside its own
            // register-and-check pair.
            MILExceptionHandler.RegisterMILCall();
            // The ref is passed straight through, so the callee works on the caller's own double
            // variable and not on a copy. The wrapper structs are reduced to their fields with .id
            // and .value.
            MILRaw.MfuncParamArrayMilDouble(ContextFuncId.id, ParamIndex.value, ref ParamValuePtr, NumOfItems.value, Attribute.value);
            // This literal matches the wrapper's name. When copying a wrapper to add another
            // element type, change the string too, or the check will be handed another wrapper's
            // name.
            MILExceptionHandler.CheckForMILError("MfuncParamArrayMilDouble");
        }
        /// <summary>
        /// MilObjectType goes through unchanged as a plain Int64, while Attribute is unwrapped from
        /// MIL_INT. Passing ref ParamValuePtr.id gives the callee a reference to the id field
        /// inside the caller's MIL_ID, so any write lands in the caller's variable.
        /// </summary>
        public static void MfuncParamArrayMilId(MIL_ID ContextFuncId, MIL_INT ParamIndex, ref MIL_ID ParamValuePtr, MIL_INT NumOfItems, Int64 MilObjectType, MIL_INT Attribute) {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MfuncParamArrayMilId(ContextFuncId.id, ParamIndex.value, ref ParamValuePtr.id, NumOfItems.value, MilObjectType, Attribute.value);
            MILExceptionHandler.CheckForMILError("MfuncParamArrayMilId");
        }
        /// <summary>
        /// Same as the double variant, except that the reference handed on is to the value field
        /// inside the caller's MIL_INT.
        /// </summary>
        public static void MfuncParamArrayMilInt(MIL_ID ContextFuncId, MIL_INT ParamIndex, ref MIL_INT ParamValuePtr, MIL_INT NumOfItems, MIL_INT Attribute) {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MfuncParamArrayMilInt(ContextFuncId.id, ParamIndex.value, ref ParamValuePtr.value, NumOfItems.value, Attribute.value);
            MILExceptionHandler.CheckForMILError("MfuncParamArrayMilInt");
        }
        /// <summary>
        /// A ref argument must match its parameter type exactly, so only an Int32 variable or
        /// element binds here. A long cannot be passed by implicit conversion, which keeps this
        /// variant and the Int64 one from being mixed up silently.
        /// </summary>
        public static void MfuncParamArrayMilInt32(MIL_ID ContextFuncId, MIL_INT ParamIndex, ref Int32 ParamValuePtr, MIL_INT NumOfItems, MIL_INT Attribute) {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MfuncParamArrayMilInt32(ContextFuncId.id, ParamIndex.value, ref ParamValuePtr, NumOfItems.value, Attribute.value);
            MILExceptionHandler.CheckForMILError("MfuncParamArrayMilInt32");
        }
        /// <summary>
        /// The element is always 8 bytes wide. Passing ref to an int element instead does not
        /// compile, because ref parameters allow no conversion.
        /// </summary>
        public static void MfuncParamArrayMilInt64(MIL_ID ContextFuncId, MIL_INT ParamIndex, ref Int64 ParamValuePtr, MIL_INT NumOfItems, MIL_INT Attribute) {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MfuncParamArrayMilInt64(ContextFuncId.id, ParamIndex.value, ref ParamValuePtr, NumOfItems.value, Attribute.value);
            MILExceptionHandler.CheckForMILError("MfuncParamArrayMilInt64");
        }
        /// <summary>
        /// Same as the MIL_INT variant, with the reference taken to the value field of the caller's
        /// MIL_UINT.
        /// </summary>
        public static void MfuncParamArrayMilUint(MIL_ID ContextFuncId, MIL_INT ParamIndex, ref MIL_UINT ParamValuePtr, MIL_INT NumOfItems, MIL_INT Attribute) {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MfuncParamArrayMilUint(ContextFuncId.id, ParamIndex.value, ref ParamValuePtr.value, NumOfItems.value, Attribute.value);
            MILExceptionHandler.CheckForMILError("MfuncParamArrayMilUint");
        }
        /// <summary>
        /// The unsigned 32-bit counterpart. A uint variable binds here, and an int variable does
        /// not, even though both are four bytes.
        /// </summary>
        public static void MfuncParamArrayMilUint32(MIL_ID ContextFuncId, MIL_INT ParamIndex, ref UInt32 ParamValuePtr, MIL_INT NumOfItems, MIL_INT Attribute) {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MfuncParamArrayMilUint32(ContextFuncId.id, ParamIndex.value, ref ParamValuePtr, NumOfItems.value, Attribute.value);
            MILExceptionHandler.CheckForMILError("MfuncParamArrayMilUint32");
        }
        /// <summary>
        /// The unsigned 64-bit counterpart. It needs a ulong variable or element because of the
        /// exact-type rule for ref.
        /// </summary>
        public static void MfuncParamArrayMilUint64(MIL_ID ContextFuncId, MIL_INT ParamIndex, ref UInt64 ParamValuePtr, MIL_INT NumOfItems, MIL_INT Attribute) {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MfuncParamArrayMilUint64(ContextFuncId.id, ParamIndex.value, ref ParamValuePtr, NumOfItems.value, Attribute.value);
            MILExceptionHandler.CheckForMILError("MfuncParamArrayMilUint64");
        }
        /// <summary>
        /// The Const variants have the same parameter lists as the ones above and differ only in
        /// which MILRaw entry point they call. The C# parameter is still a ref, so the language
        /// does not stop the callee from writing through it.
        /// </summary>
        public static void MfuncParamConstArrayMilDouble(MIL_ID ContextFuncId, MIL_INT ParamIndex, ref double ParamValuePtr, MIL_INT NumOfItems, MIL_INT Attribute) {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MfuncParamConstArrayMilDouble(ContextFuncId.id, ParamIndex.value, ref ParamValuePtr, NumOfItems.value, Attribute.value);
            MILExceptionHandler.CheckForMILError("MfuncParamConstArrayMilDouble");
        }
        /// <summary>
        /// Mirrors MfuncParamArrayMilId. The reference is to the id field of the caller's MIL_ID,
        /// and MilObjectType is passed as an unconverted Int64.
        /// </summary>
        public static void MfuncParamConstArrayMilId(MIL_ID ContextFuncId, MIL_INT ParamIndex, ref MIL_ID ParamValuePtr, MIL_INT NumOfItems, Int64 MilObjectType, MIL_INT Attribute) {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MfuncParamConstArrayMilId(ContextFuncId.id, ParamIndex.value, ref ParamValuePtr.id, NumOfItems.value, MilObjectType, Attribute.value);
            MILExceptionHandler.CheckForMILError("MfuncParamConstArrayMilId");
        }
        /// <summary>
        /// Const counterpart for MIL_INT. The reference goes to the value field inside the caller's
        /// struct.
        /// </summary>
        public static void MfuncParamConstArrayMilInt(MIL_ID ContextFuncId, MIL_INT ParamIndex, ref MIL_INT ParamValuePtr, MIL_INT NumOfItems, MIL_INT Attribute) {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MfuncParamConstArrayMilInt(ContextFuncId.id, ParamIndex.value, ref ParamValuePtr.value, NumOfItems.value, Attribute.value);
            MILExceptionHandler.CheckForMILError("MfuncParamConstArrayMilInt");
        }
        /// <summary>
        /// Const counterpart for Int32. The exact-type rule for ref applies in the same way as in
        /// the non-const variant.
        /// </summary>
        public static void MfuncParamConstArrayMilInt32(MIL_ID ContextFuncId, MIL_INT ParamIndex, ref Int32 ParamValuePtr, MIL_INT NumOfItems, MIL_INT Attribute) {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MfuncParamConstArrayMilInt32(ContextFuncId.id, ParamIndex.value, ref ParamValuePtr, NumOfItems.value, Attribute.value);
            MILExceptionHandler.CheckForMILError("MfuncParamConstArrayMilInt32");
        }
        public static void MfuncParamConstArrayMilInt64(MIL_ID ContextFuncId, MIL_INT ParamIndex, ref Int64 ParamValuePtr, MIL_INT NumOfItems, MIL_INT Attribute) {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MfuncParamConstArrayMilInt64(ContextFuncId.id, ParamIndex.value, ref ParamValuePtr, NumOfItems.value, Attribute.value);
            MILExceptionHandler.CheckForMILError("MfuncParamConstArrayMilInt64");
        }
        /// <summary>
        /// Const counterpart for MIL_UINT. The reference is taken to its value field.
        /// </summary>
        public static void MfuncParamConstArrayMilUint(MIL_ID ContextFuncId, MIL_INT ParamIndex, ref MIL_UINT ParamValuePtr, MIL_INT NumOfItems, MIL_INT Attribute) {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MfuncParamConstArrayMilUint(ContextFuncId.id, ParamIndex.value, ref ParamValuePtr.value, NumOfItems.value, Attribute.value);
            MILExceptionHandler.CheckForMILError("MfuncParamConstArrayMilUint");
        }
        public static void MfuncParamConstArrayMilUint32(MIL_ID ContextFuncId, MIL_INT ParamIndex, ref UInt32 ParamValuePtr, MIL_INT NumOfItems, MIL_INT Attribute) {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MfuncParamConstArrayMilUint32(ContextFuncId.id, ParamIndex.value, ref ParamValuePtr, NumOfItems.value, Attribute.value);
            MILExceptionHandler.CheckForMILError("MfuncParamConstArrayMilUint32");
        }
        public static void MfuncParamConstArrayMilUint64(MIL_ID ContextFuncId, MIL_INT ParamIndex, ref UInt64 ParamValuePtr, MIL_INT NumOfItems, MIL_INT Attribute) {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MfuncParamConstArrayMilUint64(ContextFuncId.id, ParamIndex.value, ref ParamValuePtr, NumOfItems.value, Attribute.value);
            MILExceptionHandler.CheckForMILError("MfuncParamConstArrayMilUint64");
        }
        /// <summary>
        /// The address is handed over as is, with no pinning or copying here. The caller owns the
        /// memory it points to and must keep it valid for the duration of the call.
        /// </summary>
        public static void MfuncParamConstDataPointer(MIL_ID ContextFuncId, MIL_INT ParamIndex, IntPtr ParamValuePtr, MIL_INT NumOfItems, MIL_INT Attribute) {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MfuncParamConstDataPointer(ContextFuncId.id, ParamIndex.value, ParamValuePtr, NumOfItems.value, Attribute.value);
            MILExceptionHandler.CheckForMILError("MfuncParamConstDataPointer");
        }
        /// <summary>
        /// The String goes through by value together with NumOfItems and Attribute. The C#
        /// signature offers no path to hand a changed string back to the caller.
        /// </summary>
        public static void MfuncParamConstMilText(MIL_ID ContextFuncId, MIL_INT ParamIndex, String ParamValuePtr, MIL_INT NumOfItems, MIL_INT Attribute) {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MfuncParamConstMilText(ContextFuncId.id, ParamIndex.value, ParamValuePtr, NumOfItems.value, Attribute.value);
            MILExceptionHandler.CheckForMILError("MfuncParamConstMilText");
        }
        /// <summary>
        /// These overloads are chosen by the static type of the argument. An IntPtr selects this
        /// one for unmanaged memory, and each array type selects the overload that forwards that
        /// array unchanged to the MILRaw overload of the same element type.
        /// </summary>
        public static void MfuncParamDataPointer(MIL_ID ContextFuncId, MIL_INT ParamIndex, IntPtr ParamValuePtr, MIL_INT NumOfItems, MIL_INT Attribute) {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MfuncParamDataPointer(ContextFuncId.id, ParamIndex.value, ParamValuePtr, NumOfItems.value, Attribute.value);
            MILExceptionHandler.CheckForMILError("MfuncParamDataPointer");
        }
        /// <summary>
        /// The array's Length is never compared with NumOfItems. A null reference is forwarded as
        /// it is, and what MILRaw does with it is decided there.
        /// </summary>
        public static void MfuncParamDataPointer(MIL_ID ContextFuncId, MIL_INT ParamIndex, Byte[] ParamValuePtr, MIL_INT NumOfItems, MIL_INT Attribute) {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MfuncParamDataPointer(ContextFuncId.id, ParamIndex.value, ParamValuePtr, NumOfItems.value, Attribute.value);
            MILExceptionHandler.CheckForMILError("MfuncParamDataPointer");
        }
        /// <summary>
        /// Same as the Byte[] overload, with each element 4 bytes wide. NumOfItems is still the
        /// caller's own figure.
        /// </summary>
        public static void MfuncParamDataPointer(MIL_ID ContextFuncId, MIL_INT ParamIndex, Int32[] ParamValuePtr, MIL_INT NumOfItems, MIL_INT Attribute) {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MfuncParamDataPointer(ContextFuncId.id, ParamIndex.value, ParamValuePtr, NumOfItems.value, Attribute.value);
            MILExceptionHandler.CheckForMILError("MfuncParamDataPointer");
        }
        /// <summary>
        /// Each element is 8 bytes wide. The array and the count are forwarded without any check
        /// between them.
        /// </summary>
        public static void MfuncParamDataPointer(MIL_ID ContextFuncId, MIL_INT ParamIndex, Int64[] ParamValuePtr, MIL_INT NumOfItems, MIL_INT Attribute) {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MfuncParamDataPointer(ContextFuncId.id, ParamIndex.value, ParamValuePtr, NumOfItems.value, Attribute.value);
            MILExceptionHandler.CheckForMILError("MfuncParamDataPointer");
        }
        /// <summary>
        /// IntPtr is pointer-sized, so each element is 8 bytes in a 64-bit process and 4 bytes in a
        /// 32-bit one. The size of the array in bytes therefore depends on the process.
        /// </summary>
        public static void MfuncParamDataPointer(MIL_ID ContextFuncId, MIL_INT ParamIndex, IntPtr[] ParamValuePtr, MIL_INT NumOfItems, MIL_INT Attribute) {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MfuncParamDataPointer(ContextFuncId.id, ParamIndex.value, ParamValuePtr, NumOfItems.value, Attribute.value);
            MILExceptionHandler.CheckForMILError("MfuncParamDataPointer");
        }
        /// <summary>
        /// Shape matches MfuncParamConstMilText: a String passed by value, with NumOfItems and
        /// Attribute forwarded unchanged, but through the MfuncParamFilename entry point.
        /// </summary>
        public static void MfuncParamFilename(MIL_ID ContextFuncId, MIL_INT ParamIndex, String ParamValuePtr, MIL_INT NumOfItems, MIL_INT Attribute) {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MfuncParamFilename(ContextFuncId.id, ParamIndex.value, ParamValuePtr, NumOfItems.value, Attribute.value);
            MILExceptionHandler.CheckForMILError("MfuncParamFilename");
        }
        /// <summary>
        /// The scalar setters take their value by value and have no NumOfItems or Attribute, so
        /// nothing they pass can be changed for the caller.
        /// </summary>
        public static void MfuncParamMilDouble(MIL_ID ContextFuncId, MIL_INT ParamIndex, double ParamValue) {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MfuncParamMilDouble(ContextFuncId.id, ParamIndex.value, ParamValue);
            MILExceptionHandler.CheckForMILError("MfuncParamMilDouble");
        }
        /// <summary>
        /// Unlike the other scalar setters, this one also carries MilObjectType and Attribute.
        /// ParamValue is passed by value as its id, so the caller's MIL_ID cannot be changed by the
        /// call.
        /// </summary>
        public static void MfuncParamMilId(MIL_ID ContextFuncId, MIL_INT ParamIndex, MIL_ID ParamValue, Int64 MilObjectType, MIL_INT Attribute) {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MfuncParamMilId(ContextFuncId.id, ParamIndex.value, ParamValue.id, MilObjectType, Attribute.value);
            MILExceptionHandler.CheckForMILError("MfuncParamMilId");
        }
        /// <summary>
        /// The MIL_INT is reduced to its value field before the call.
        /// </summary>
        public static void MfuncParamMilInt(MIL_ID ContextFuncId, MIL_INT ParamIndex, MIL_INT ParamValue) {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MfuncParamMilInt(ContextFuncId.id, ParamIndex.value, ParamValue.value);
            MILExceptionHandler.CheckForMILError("MfuncParamMilInt");
        }
        /// <summary>
        /// A long argument needs an explicit cast to reach this overload, and an unchecked cast
        /// drops the high bits. For example, (int)5000000000L yields 705032704, because 5000000000
        /// - 4294967296 = 705032704.
        /// </summary>
        public static void MfuncParamMilInt32(MIL_ID ContextFuncId, MIL_INT ParamIndex, Int32 ParamValue) {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MfuncParamMilInt32(ContextFuncId.id, ParamIndex.value, ParamValue);
            MILExceptionHandler.CheckForMILError("MfuncParamMilInt32");
        }
        /// <summary>
        /// An int argument converts implicitly to long here, so small values reach this overload
        /// unchanged. The reverse direction needs the cast described above.
        /// </summary>
        public static void MfuncParamMilInt64(MIL_ID ContextFuncId, MIL_INT ParamIndex, Int64 ParamValue) {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MfuncParamMilInt64(ContextFuncId.id, ParamIndex.value, ParamValue);
            MILExceptionHandler.CheckForMILError("MfuncParamMilInt64");
        }
        /// <summary>
        /// This overload takes a String, which cannot be changed in place.
        /// </summary>
        public static void MfuncParamMilText(MIL_ID ContextFuncId, MIL_INT ParamIndex, String ParamValuePtr, MIL_INT NumOfItems, MIL_INT Attribute) {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MfuncParamMilText(ContextFuncId.id, ParamIndex.value, ParamValuePtr, NumOfItems.value, Attribute.value);
            MILExceptionHandler.CheckForMILError("MfuncParamMilText");
        }
        /// <summary>
        /// This overload takes a Char[] buffer, which is mutable. Its Length is not compared with
        /// NumOfItems here.
        /// </summary>
        public static void MfuncParamMilText(MIL_ID ContextFuncId, MIL_INT ParamIndex, Char[] ParamValuePtr, MIL_INT NumOfItems, MIL_INT Attribute) {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MfuncParamMilText(ContextFuncId.id, ParamIndex.value, ParamValuePtr, NumOfItems.value, Attribute.value);
            MILExceptionHandler.CheckForMILError("MfuncParamMilText");
        }
        /// <summary>
        /// The MIL_UINT is reduced to its value field before the call.
        /// </summary>
        public static void MfuncParamMilUint(MIL_ID ContextFuncId, MIL_INT ParamIndex, MIL_UINT ParamValue) {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MfuncParamMilUint(ContextFuncId.id, ParamIndex.value, ParamValue.value);
            MILExceptionHandler.CheckForMILError("MfuncParamMilUint");
        }
        /// <summary>
        /// A negative int needs an unchecked cast to get here. For example, unchecked((UInt32)(-1))
        /// is 4294967295.
        /// </summary>
        public static void MfuncParamMilUint32(MIL_ID ContextFuncId, MIL_INT ParamIndex, UInt32 ParamValue) {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MfuncParamMilUint32(ContextFuncId.id, ParamIndex.value, ParamValue);
            MILExceptionHandler.CheckForMILError("MfuncParamMilUint32");
        }
        /// <summary>
        /// The unsigned 64-bit scalar is passed as is, with no conversion in this wrapper.
        /// </summary>
        public static void MfuncParamMilUint64(MIL_ID ContextFuncId, MIL_INT ParamIndex, UInt64 ParamValue) {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MfuncParamMilUint64(ContextFuncId.id, ParamIndex.value, ParamValue);
            MILExceptionHandler.CheckForMILError("MfuncParamMilUint64");
        }
        /// <summary>
        /// This is the only wrapper that returns a value.
        /// </summary>
        public static MIL_INT MfuncParamCheck(MIL_ID ContextFuncId) {
            MILExceptionHandler.RegisterMILCall();
            // The result is held in a local so that CheckForMILError can run after the raw call
            // and before the result reaches the caller.
            MIL_INT functionReturn = MILRaw.MfuncParamCheck(ContextFuncId.id);
            MILExceptionHandler.CheckForMILError("MfuncParamCheck");
            return functionReturn;
        }
        /// <summary>
        /// MfuncParamValue has fourteen overloads, and the one used is picked by the exact type of
        /// the ref variable. For example, a short variable binds only to the Int16 overload, and a
        /// byte variable binds only to the byte overload. Each overload hands the caller's own
        /// variable to MILRaw, so the callee can write into it. This one takes a raw IntPtr.
        /// </summary>
        public static void MfuncParamValue(MIL_ID ContextFuncId, MIL_INT ParamIndex, ref IntPtr ParamValuePtr) {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MfuncParamValue(ContextFuncId.id, ParamIndex.value, ref ParamValuePtr);
            MILExceptionHandler.CheckForMILError("MfuncParamValue");
        }
        /// <summary>
        /// The reference is taken to the id field inside the caller's MIL_ID, so the id can be
        /// replaced in place.
        /// </summary>
        public static void MfuncParamValue(MIL_ID ContextFuncId, MIL_INT ParamIndex, ref MIL_ID ParamValuePtr) {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MfuncParamValue(ContextFuncId.id, ParamIndex.value, ref ParamValuePtr.id);
            MILExceptionHandler.CheckForMILError("MfuncParamValue");
        }
        /// <summary>
        /// The reference is to the value field of the caller's MIL_INT.
        /// </summary>
        public static void MfuncParamValue(MIL_ID ContextFuncId, MIL_INT ParamIndex, ref MIL_INT ParamValuePtr) {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MfuncParamValue(ContextFuncId.id, ParamIndex.value, ref ParamValuePtr.value);
            MILExceptionHandler.CheckForMILError("MfuncParamValue");
        }
        /// <summary>
        /// A double variable binds here. MfuncParamValueMilDouble takes the same ref double but
        /// calls a different MILRaw entry point, so only the method name tells the two apart.
        /// </summary>
        public static void MfuncParamValue(MIL_ID ContextFuncId, MIL_INT ParamIndex, ref double ParamValuePtr) {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MfuncParamValue(ContextFuncId.id, ParamIndex.value, ref ParamValuePtr);
            MILExceptionHandler.CheckForMILError("MfuncParamValue");
        }
        /// <summary>
        /// A float is 4 bytes, unlike double, and a float variable cannot bind to the double
        /// overload through ref.
        /// </summary>
        public static void MfuncParamValue(MIL_ID ContextFuncId, MIL_INT ParamIndex, ref float ParamValuePtr) {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MfuncParamValue(ContextFuncId.id, ParamIndex.value, ref ParamValuePtr);
            MILExceptionHandler.CheckForMILError("MfuncParamValue");
        }
        public static void MfuncParamValue(MIL_ID ContextFuncId, MIL_INT ParamIndex, ref byte ParamValuePtr) {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MfuncParamValue(ContextFuncId.id, ParamIndex.value, ref ParamValuePtr);
            MILExceptionHandler.CheckForMILError("MfuncParamValue");
        }
        /// <summary>
        /// sbyte and byte are distinct types, so a signed byte variable selects this overload and
        /// never the byte one.
        /// </summary>
        public static void MfuncParamValue(MIL_ID ContextFuncId, MIL_INT ParamIndex, ref sbyte ParamValuePtr) {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MfuncParamValue(ContextFuncId.id, ParamIndex.value, ref ParamValuePtr);
            MILExceptionHandler.CheckForMILError("MfuncParamValue");
        }
        public static void MfuncParamValue(MIL_ID ContextFuncId, MIL_INT ParamIndex, ref Int16 ParamValuePtr) {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MfuncParamValue(ContextFuncId.id, ParamIndex.value, ref ParamValuePtr);
            MILExceptionHandler.CheckForMILError("MfuncParamValue");
        }
        public static void MfuncParamValue(MIL_ID ContextFuncId, MIL_INT ParamIndex, ref UInt16 ParamValuePtr) {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MfuncParamValue(ContextFuncId.id, ParamIndex.value, ref ParamValuePtr);
            MILExceptionHandler.CheckForMILError("MfuncParamValue");
        }
        /// <summary>
        /// char is a 16-bit UTF-16 unit, the same size as UInt16. Overload resolution still
        /// separates the two by declared type.
        /// </summary>
        public static void MfuncParamValue(MIL_ID ContextFuncId, MIL_INT ParamIndex, ref char ParamValuePtr) {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MfuncParamValue(ContextFuncId.id, ParamIndex.value, ref ParamValuePtr);
            MILExceptionHandler.CheckForMILError("MfuncParamValue");
        }
        /// <summary>
        /// Int64 and UInt64 variables reach separate overloads. ref allows no implicit signed or
        /// unsigned conversion between them.
        /// </summary>
        public static void MfuncParamValue(MIL_ID ContextFuncId, MIL_INT ParamIndex, ref Int64 ParamValuePtr) {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MfuncParamValue(ContextFuncId.id, ParamIndex.value, ref ParamValuePtr);
            MILExceptionHandler.CheckForMILError("MfuncParamValue");
        }
        public static void MfuncParamValue(MIL_ID ContextFuncId, MIL_INT ParamIndex, ref UInt64 ParamValuePtr) {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MfuncParamValue(ContextFuncId.id, ParamIndex.value, ref ParamValuePtr);
            MILExceptionHandler.CheckForMILError("MfuncParamValue");
        }
        /// <summary>
        /// An int variable lands here. MfuncParamValueMilInt32 takes the same ref Int32 but reaches
        /// a different MILRaw entry point.
        /// </summary>
        public static void MfuncParamValue(MIL_ID ContextFuncId, MIL_INT ParamIndex, ref Int32 ParamValuePtr) {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MfuncParamValue(ContextFuncId.id, ParamIndex.value, ref ParamValuePtr);
            MILExceptionHandler.CheckForMILError("MfuncParamValue");
        }
        public static void MfuncParamValue(MIL_ID ContextFuncId, MIL_INT ParamIndex, ref UInt32 ParamValuePtr) {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MfuncParamValue(ContextFuncId.id, ParamIndex.value, ref ParamValuePtr);
            MILExceptionHandler.CheckForMILError("MfuncParamValue");
        }
        /// <summary>
        /// Every ValueArray variant takes the same ref IntPtr, and the callee may replace the
        /// caller's IntPtr. Because all of them share that signature, the compiler cannot catch a
        /// mismatch between the variant chosen and how the caller later reads from the address.
        /// Only the name separates them.
        /// </summary>
        public static void MfuncParamValueArrayMilDouble(MIL_ID ContextFuncId, MIL_INT ParamIndex, ref IntPtr ParamValuePtr) {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MfuncParamValueArrayMilDouble(ContextFuncId.id, ParamIndex.value, ref ParamValuePtr);
            MILExceptionHandler.CheckForMILError("MfuncParamValueArrayMilDouble");
        }
        /// <summary>
        /// Same signature as the double variant, with only the entry point differing. How items are
        /// read from the returned address is left to the caller.
        /// </summary>
        public static void MfuncParamValueArrayMilId(MIL_ID ContextFuncId, MIL_INT ParamIndex, ref IntPtr ParamValuePtr) {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MfuncParamValueArrayMilId(ContextFuncId.id, ParamIndex.value, ref ParamValuePtr);
            MILExceptionHandler.CheckForMILError("MfuncParamValueArrayMilId");
        }
        public static void MfuncParamValueArrayMilInt(MIL_ID ContextFuncId, MIL_INT ParamIndex, ref IntPtr ParamValuePtr) {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MfuncParamValueArrayMilInt(ContextFuncId.id, ParamIndex.value, ref ParamValuePtr);
            MILExceptionHandler.CheckForMILError("MfuncParamValueArrayMilInt");
        }
        public static void MfuncParamValueArrayMilInt32(MIL_ID ContextFuncId, MIL_INT ParamIndex, ref IntPtr ParamValuePtr) {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MfuncParamValueArrayMilInt32(ContextFuncId.id, ParamIndex.value, ref ParamValuePtr);
            MILExceptionHandler.CheckForMILError("MfuncParamValueArrayMilInt32");
        }
        public static void MfuncParamValueArrayMilInt64(MIL_ID ContextFuncId, MIL_INT ParamIndex, ref IntPtr ParamValuePtr) {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MfuncParamValueArrayMilInt64(ContextFuncId.id, ParamIndex.value, ref ParamValuePtr);
            MILExceptionHandler.CheckForMILError("MfuncParamValueArrayMilInt64");
        }
        public static void MfuncParamValueArrayMilUint(MIL_ID ContextFuncId, MIL_INT ParamIndex, ref IntPtr ParamValuePtr) {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MfuncParamValueArrayMilUint(ContextFuncId.id, ParamIndex.value, ref ParamValuePtr);
            MILExceptionHandler.CheckForMILError("MfuncParamValueArrayMilUint");
        }
        public static void MfuncParamValueArrayMilUint32(MIL_ID ContextFuncId, MIL_INT ParamIndex, ref IntPtr ParamValuePtr) {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MfuncParamValueArrayMilUint32(ContextFuncId.id, ParamIndex.value, ref ParamValuePtr);
            MILExceptionHandler.CheckForMILError("MfuncParamValueArrayMilUint32");
        }
        public static void MfuncParamValueArrayMilUint64(MIL_ID ContextFuncId, MIL_INT ParamIndex, ref IntPtr ParamValuePtr) {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MfuncParamValueArrayMilUint64(ContextFuncId.id, ParamIndex.value, ref ParamValuePtr);
            MILExceptionHandler.CheckForMILError("MfuncParamValueArrayMilUint64");
        }
        /// <summary>
        /// The ValueConstArray group repeats the ValueArray pattern. Each takes a ref IntPtr the
        /// callee may replace and calls its own MILRaw entry point.
        /// </summary>
        public static void MfuncParamValueConstArrayMilDouble(MIL_ID ContextFuncId, MIL_INT ParamIndex, ref IntPtr ParamValuePtr) {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MfuncParamValueConstArrayMilDouble(ContextFuncId.id, ParamIndex.value, ref ParamValuePtr);
            MILExceptionHandler.CheckForMILError("MfuncParamValueConstArrayMilDouble");
        }
        public static void MfuncParamValueConstArrayMilId(MIL_ID ContextFuncId, MIL_INT ParamIndex, ref IntPtr ParamValuePtr) {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MfuncParamValueConstArrayMilId(ContextFuncId.id, ParamIndex.value, ref ParamValuePtr);
            MILExceptionHandler.CheckForMILError("MfuncParamValueConstArrayMilId");
        }
        public static void MfuncParamValueConstArrayMilInt(MIL_ID ContextFuncId, MIL_INT ParamIndex, ref IntPtr ParamValuePtr) {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MfuncParamValueConstArrayMilInt(ContextFuncId.id, ParamIndex.value, ref ParamValuePtr);
            MILExceptionHandler.CheckForMILError("MfuncParamValueConstArrayMilInt");
        }
        public static void MfuncParamValueConstArrayMilInt32(MIL_ID ContextFuncId, MIL_INT ParamIndex, ref IntPtr ParamValuePtr) {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MfuncParamValueConstArrayMilInt32(ContextFuncId.id, ParamIndex.value, ref ParamValuePtr);
            MILExceptionHandler.CheckForMILError("MfuncParamValueConstArrayMilInt32");
        }
        public static void MfuncParamValueConstArrayMilInt64(MIL_ID ContextFuncId, MIL_INT ParamIndex, ref IntPtr ParamValuePtr) {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MfuncParamValueConstArrayMilInt64(ContextFuncId.id, ParamIndex.value, ref ParamValuePtr);
            MILExceptionHandler.CheckForMILError("MfuncParamValueConstArrayMilInt64");
        }
        public static void MfuncParamValueConstArrayMilUint(MIL_ID ContextFuncId, MIL_INT ParamIndex, ref IntPtr ParamValuePtr) {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MfuncParamValueConstArrayMilUint(ContextFuncId.id, ParamIndex.value, ref ParamValuePtr);
            MILExceptionHandler.CheckForMILError("MfuncParamValueConstArrayMilUint");
        }
        public static void MfuncParamValueConstArrayMilUint32(MIL_ID ContextFuncId, MIL_INT ParamIndex, ref IntPtr ParamValuePtr) {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MfuncParamValueConstArrayMilUint32(ContextFuncId.id, ParamIndex.value, ref ParamValuePtr);
            MILExceptionHandler.CheckForMILError("MfuncParamValueConstArrayMilUint32");
        }
        public static void MfuncParamValueConstArrayMilUint64(MIL_ID ContextFuncId, MIL_INT ParamIndex, ref IntPtr ParamValuePtr) {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MfuncParamValueConstArrayMilUint64(ContextFuncId.id, ParamIndex.value, ref ParamValuePtr);
            MILExceptionHandler.CheckForMILError("MfuncParamValueConstArrayMilUint64");
        }
        /// <summary>
        /// The String is passed by value with no count or Attribute. Nothing in this signature can
        /// hand a different string back to the caller.
        /// </summary>
        public static void MfuncParamValueConstMilText(MIL_ID ContextFuncId, MIL_INT ParamIndex, String ParamValuePtr) {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MfuncParamValueConstMilText(ContextFuncId.id, ParamIndex.value, ParamValuePtr);
            MILExceptionHandler.CheckForMILError("MfuncParamValueConstMilText");
        }
        /// <summary>
        /// Same shape as MfuncParamValueConstMilText, but it goes through the
        /// MfuncParamValueFilename entry point.
        /// </summary>
        public static void MfuncParamValueFilename(MIL_ID ContextFuncId, MIL_INT ParamIndex, String ParamValuePtr) {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MfuncParamValueFilename(ContextFuncId.id, ParamIndex.value, ParamValuePtr);
            MILExceptionHandler.CheckForMILError("MfuncParamValueFilename");
        }
        /// <summary>
        /// This takes the same ref double as the MfuncParamValue overload but calls
        /// MfuncParamValueMilDouble, so choose it by name.
        /// </summary>
        public static void MfuncParamValueMilDouble(MIL_ID ContextFuncId, MIL_INT ParamIndex, ref double ParamValuePtr) {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MfuncParamValueMilDouble(ContextFuncId.id, ParamIndex.value, ref ParamValuePtr);
            MILExceptionHandler.CheckForMILError("MfuncParamValueMilDouble");
        }
        /// <summary>
        /// The reference is to the id field of the caller's MIL_ID, so the callee can replace the
        /// id in place.
        /// </summary>
        public static void MfuncParamValueMilId(MIL_ID ContextFuncId, MIL_INT ParamIndex, ref MIL_ID ParamValuePtr) {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MfuncParamValueMilId(ContextFuncId.id, ParamIndex.value, ref ParamValuePtr.id);
            MILExceptionHandler.CheckForMILError("MfuncParamValueMilId");
        }
        /// <summary>
        /// The reference is to the value field of the caller's MIL_INT.
        /// </summary>
        public static void MfuncParamValueMilInt(MIL_ID ContextFuncId, MIL_INT ParamIndex, ref MIL_INT ParamValuePtr) {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MfuncParamValueMilInt(ContextFuncId.id, ParamIndex.value, ref ParamValuePtr.value);
            MILExceptionHandler.CheckForMILError("MfuncParamValueMilInt");
        }
        /// <summary>
        /// An int variable fits here and in MfuncParamValue(ref Int32). The two reach different
        /// MILRaw entry points.
        /// </summary>
        public static void MfuncParamValueMilInt32(MIL_ID ContextFuncId, MIL_INT ParamIndex, ref Int32 ParamValuePtr) {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MfuncParamValueMilInt32(ContextFuncId.id, ParamIndex.value, ref ParamValuePtr);
            MILExceptionHandler.CheckForMILError("MfuncParamValueMilInt32");
        }
        /// <summary>
        /// Only a long variable binds here, because of the exact-type rule for ref arguments.
        /// </summary>
        public static void MfuncParamValueMilInt64(MIL_ID ContextFuncId, MIL_INT ParamIndex, ref Int64 ParamValuePtr) {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MfuncParamValueMilInt64(ContextFuncId.id, ParamIndex.value, ref ParamValuePtr);
            MILExceptionHandler.CheckForMILError("MfuncParamValueMilInt64");
        }
    }
}
