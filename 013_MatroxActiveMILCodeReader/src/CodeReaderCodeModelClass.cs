/*
 * Managed face of a COM code-model object. With ComImport and the Guid, creating the class with
 * new creates the COM class. Each extern method has no managed body, so the runtime forwards every
 * call to the COM object by its DispId. Strings cross as BSTRs and object arguments as VARIANTs.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Matrox.ActiveMIL.CodeReader
{
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("0180BA60-BB21-4EB6-9AC9-031A67D5B5AB"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class CodeReaderCodeModelClass : ICodeReaderCodeModel, CodeReaderCodeModel
    {
        /// <summary>
        /// Both calculate methods take the code string and hand back two integers through X and Y,
        /// so the caller passes no buffers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(19)]
        public virtual extern void CalculateCodeNumberOfCells([In, MarshalAs(UnmanagedType.BStr)] string CodeString, out int X, out int Y);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(20)]
        public virtual extern void CalculateCodeSize([In, MarshalAs(UnmanagedType.BStr)] string CodeString, out int X, out int Y);
        /// <summary>
        /// Control writes a setting chosen by the enum as a VARIANT, and Inquire reads one back the
        /// same way; the enum itself declares only crNotApplicable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(21)]
        public virtual extern void Control([In] CodeReaderInquireAndControlConstants ControlType, [In, MarshalAs(UnmanagedType.Struct)] object ControlValue);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(22)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object Inquire([In] CodeReaderInquireAndControlConstants ParamToInquire);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(23)]
        public virtual extern void Write([In, MarshalAs(UnmanagedType.BStr)] string CodeString);
    }
}
