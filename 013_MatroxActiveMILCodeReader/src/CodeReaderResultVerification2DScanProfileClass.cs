/*
 * One 2D scan profile from COM. ReflectanceValue returns the reflectance at the given int index as
 * a double, with the call forwarded by DispId 13 and marked bindable.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Matrox.ActiveMIL.CodeReader
{
    [ComImport, Guid("D2419F9F-A690-4D23-94BE-76C16BE631D6"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class CodeReaderResultVerification2DScanProfileClass : ICodeReaderResultVerification2DScanProfile, CodeReaderResultVerification2DScanProfile
    {
        [DispId(13), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FBindable)]
        public virtual extern double ReflectanceValue([In] int Index);
    }
}
