/*
 * Declares the managed view of a COM collection of digitizer user bits, so .NET code can call the
 * native component through a runtime callable wrapper. Because it is ComImport and dual, each call
 * goes to the native object by vtable slot or DispId, with no managed body. Callers read single
 * entries through Item, read or write several at once through the mask pairs, and walk the
 * collection with foreach through GetEnumerator.
 */
namespace Matrox.ActiveMIL
{

    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Reflection.DefaultMember("Item")]
    [System.Runtime.InteropServices.Guid("84FD763D-8095-46B0-B144-52F256FE1FCA")]
    [System.Runtime.InteropServices.ComImport()]
    public interface IDigitizerUserBits : System.Collections.IEnumerable
    {
        /// <summary>
        /// DispId 0 is the COM default member, which matches DefaultMember("Item"), so late-bound
        /// clients can index the collection directly; the entry comes back marshaled as a COM
        /// interface pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Matrox.ActiveMIL.DigitizerUserBit Item(
                        [System.Runtime.InteropServices.In] int Index);

        /// <summary>
        /// Value and mode each have a Set and Get pair with their own DispIds; the setters pass
        /// bits and mask as 32-bit ints, and the getters take only the mask and return an int.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetValueMask(
                        [System.Runtime.InteropServices.In] int Bits, 
                        [System.Runtime.InteropServices.In] int Mask);

        [System.Runtime.InteropServices.DispId(7)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetValueMask(
                        [System.Runtime.InteropServices.In] int Mask);

        [System.Runtime.InteropServices.DispId(8)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetModeMask(
                        [System.Runtime.InteropServices.In] int Bits, 
                        [System.Runtime.InteropServices.In] int Mask);

        [System.Runtime.InteropServices.DispId(9)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetModeMask(
                        [System.Runtime.InteropServices.In] int Mask);

        /// <summary>
        /// Both overloads share DispId 10, so together they form the put and get halves of one COM
        /// property; the hidden and non-browsable flags keep it out of type-library browsers.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        [System.Runtime.InteropServices.TypeLibFunc((short)(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden | System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable))]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void InterruptMode_Deprecated(
                        [System.Runtime.InteropServices.In] Matrox.ActiveMIL.DigInterruptModeConstants retval);

        [System.Runtime.InteropServices.DispId(10)]
        [System.Runtime.InteropServices.TypeLibFunc((short)(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden | System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable))]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        Matrox.ActiveMIL.DigInterruptModeConstants InterruptMode_Deprecated();

        /// <summary>
        /// DispId -4 is the standard COM new-enumerator id; the custom marshaler wraps the native
        /// enumerator as an IEnumerator, which is what lets foreach work over this interface.
        /// </summary>
        [System.Runtime.InteropServices.DispId(-4)]
        [System.Runtime.InteropServices.TypeLibFunc((short)System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        System.Collections.IEnumerator GetEnumerator();
    }
}
