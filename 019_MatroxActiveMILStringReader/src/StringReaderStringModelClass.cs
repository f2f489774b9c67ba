/*
 * Wraps a single COM string model. Its settings are read with Inquire and written with Control,
 * and both methods take a StrStringModelInquireAndControlConstants value, so one constant names
 * the same setting in both directions.
 */
namespace Matrox.ActiveMIL.StringReader
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [ComImportAttribute()]
    [GuidAttribute("A34D7C31-1E12-11D9-A9DF-000E7F6DB861")]
    [TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class StringReaderStringModelClass : IStringReaderStringModel, StringReaderStringModel {
        
        /// <summary>
        /// The value comes back as a VARIANT, so the object may be any boxed type and callers must
        /// cast it.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(13)]
        [return: MarshalAsAttribute(UnmanagedType.Struct)]
        public virtual extern object Inquire([InAttribute()] StrStringModelInquireAndControlConstants ParamToInquire) ;
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(14)]
        public virtual extern void Control([InAttribute()] StrStringModelInquireAndControlConstants ControlType, [InAttribute()] [MarshalAsAttribute(UnmanagedType.Struct)] object ControlValue) ;
    }
}
