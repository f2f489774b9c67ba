/*
 * One linear scan profile from COM. ReflectanceValue returns a double for the given int index,
 * forwarded by DispId 13 and marked bindable.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Matrox.ActiveMIL.CodeReader
{
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("B02C243D-7107-4475-BAC0-873AD3921311")]
    public class CodeReaderResultVerificationLinearScanProfileClass : ICodeReaderResultVerificationLinearScanProfile, CodeReaderResultVerificationLinearScanProfile
    {
        [TypeLibFunc(TypeLibFuncFlags.FBindable), DispId(13), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern double ReflectanceValue([In] int Index);
    }
}
