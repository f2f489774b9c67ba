namespace Matrox.ActiveMIL.StringReader
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System.Collections;
    using System.Reflection;

    [
    ComImport(),
    GuidAttribute("A34D7C56-1E12-11D9-A9DF-000E7F6DB861"),
    TypeLibTypeAttribute(((Int16)(4160)))
    ]
    public interface IStringReaderStringExpertResultWarnings : IEnumerable
    {
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType=
            "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, " +
            "CustomMarshalers, Version=1.0.5000.0, Culture=neutral, " +
            "PublicKeyToken=b03f5f7f11d50a3a")]
        [TypeLibFuncAttribute(((Int16)(64)))]
        [DispId(-4)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new IEnumerator GetEnumerator ();
        
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(2)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        StringReaderStringExpertResultWarning Item ([In()] Int32 Index);
    }
    [
    ComImport(),
    GuidAttribute("A34D7C30-1E12-11D9-A9DF-000E7F6DB861"),
    TypeLibTypeAttribute(((Int16)(4160)))
    ]
    public interface IStringReaderStringModel
    {
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(13)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        object Inquire ([In()] StrStringModelInquireAndControlConstants ParamToInquire);
        
        [DispId(14)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Control ([In()] StrStringModelInquireAndControlConstants ControlType, 
            [In(), MarshalAs(UnmanagedType.Struct)] object ControlValue);
    }
    [
    ComImport(),
    GuidAttribute("A34D7C38-1E12-11D9-A9DF-000E7F6DB861"),
    TypeLibTypeAttribute(((Int16)(4160)))
    ]
    [DefaultMemberAttribute("Item")]
    public interface IStringReaderStringModelConstraints : IEnumerable
    {
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType=
            "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, " +
            "CustomMarshalers, Version=1.0.5000.0, Culture=neutral, " +
            "PublicKeyToken=b03f5f7f11d50a3a")]
        [TypeLibFuncAttribute(((Int16)(64)))]
        [DispId(-4)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new IEnumerator GetEnumerator ();
        
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        StringReaderStringModelConstraint Item ([In()] Int32 Index);
        
        [DispId(3)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int Add ([In()] Int32 CharacterPosition);
        
        [DispId(4)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Remove ([In()] Int32 Index);
    }
    [
    ComImport(),
    GuidAttribute("A34D7C2E-1E12-11D9-A9DF-000E7F6DB861"),
    TypeLibTypeAttribute(((Int16)(4160)))
    ]
    [DefaultMemberAttribute("Item")]
    public interface IStringReaderStringModels : IEnumerable
    {
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType=
            "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, " +
            "CustomMarshalers, Version=1.0.5000.0, Culture=neutral, " +
            "PublicKeyToken=b03f5f7f11d50a3a")]
        [TypeLibFuncAttribute(((Int16)(64)))]
        [DispId(-4)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new IEnumerator GetEnumerator ();
        
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        StringReaderStringModel Item ([In()] Int32 Index);
        
        [DispId(2)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        Int32 Add ([In()] StrStringModelTypeConstants StringModelType);
        
        [DispId(3)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Remove ([In()] Int32 Index);

        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(8)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        StringReaderStringModel ItemAtLabel ([In()] Int32 UserLabel);
        
        [DispId(9)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RemoveItemAtLabel ([In()] Int32 UserLabel);
    }
}
