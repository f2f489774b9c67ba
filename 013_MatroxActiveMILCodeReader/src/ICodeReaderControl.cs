namespace Matrox.ActiveMIL.CodeReader
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Diagnostics.Eventing;
    using System.Drawing.Imaging;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;
    using System.Security.Permissions;
    using System.Windows.Forms;

    /// <summary>
    /// COM interface bound by its GUID; methods are dispatched by DispId, so changing a DispId or
    /// signature breaks the binding to the native component.
    /// </summary>
    [ComImport, Guid("637C867C-F0B9-454C-A0AA-492CDAC0D08A"), TypeLibType(0x1050)]
    public interface ICodeReaderControl : Matrox.ActiveMIL.CodeReader.ICodeReader
    {
        /// <summary>
        /// Setter and getter share DispId 2, forming one property in the type library; keep both
        /// DispIds equal.
        /// </summary>
        [DispId(2), TypeLibFunc(0x440)]
        void Name_Deprecated([In, MarshalAs(UnmanagedType.BStr)] string retval);
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(2), TypeLibFunc(0x440)]
        string Name_Deprecated();
        [DispId(11)]
        void Allocate();
        [DispId(12)]
        void Free();
        /// <summary>
        /// Returns a VARIANT, so the caller must cast the result to the type the inquired parameter
        /// yields.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(13)]
        object Inquire([In] Matrox.ActiveMIL.CodeReader.CodeReaderInquireAndControlConstants ParamToInquire);
        [DispId(14)]
        void Control([In] Matrox.ActiveMIL.CodeReader.CodeReaderInquireAndControlConstants ControlType, [In, MarshalAs(UnmanagedType.Struct)] object ControlValue);
        /// <summary>
        /// When omitted, ModificationType defaults to 0x10000000.
        /// </summary>
        [DispId(15)]
        void Modified([In] int ModificationType = 0x10000000);
        /// <summary>
        /// All parameters are optional; hWndParent is passed as a 32-bit int, so the default of 0
        /// gives no parent window.
        /// </summary>
        [DispId(0x12)]
        void ShowPropertyPages([In] Matrox.ActiveMIL.CodeReader.CodeReaderPropertyPagesConstants Pages = Matrox.ActiveMIL.CodeReader.CodeReaderPropertyPagesConstants.crAllPropertyPages, [In, MarshalAs(UnmanagedType.BStr)] string Caption = "", [In] int hWndParent = 0, [In] bool Reserved = true);
        [DispId(0x13), TypeLibFunc(0x40)]
        bool CanChangePropertyNow([In, MarshalAs(UnmanagedType.BStr)] string PropertyName);
        /// <summary>
        /// Gives a size for the given Version, used when saving to a stream of that version.
        /// </summary>
        [DispId(0x1c), TypeLibFunc(4)]
        int StreamSize([In] double Version);
        [DispId(0x1f)]
        void Load([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        /// <summary>
        /// Passed by reference as a VARIANT because it carries either a byte array or a file name,
        /// depending on StreamType.
        /// </summary>
        [DispId(0x20)]
        void LoadStream([In, Out, MarshalAs(UnmanagedType.Struct)] ref object ArrayOfBytesOrFileName, [In] Matrox.ActiveMIL.CodeReader.CodeReaderStreamTypeConstants StreamType);
        [DispId(0x21)]
        void Read();
        [DispId(0x22)]
        void Save([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        /// <summary>
        /// By reference so the component can fill the byte array in place; Version selects the
        /// format written.
        /// </summary>
        [DispId(0x23)]
        void SaveStream([In, Out, MarshalAs(UnmanagedType.Struct)] ref object ArrayOfBytesOrFileName, [In] Matrox.ActiveMIL.CodeReader.CodeReaderStreamTypeConstants StreamType, [In] double Version);
        [DispId(0x24)]
        void StopRead();
        [DispId(0x25)]
        void Verify([In, MarshalAs(UnmanagedType.BStr)] string StringToGrade);
        /// <summary>
        /// DispId -552 is the standard COM about-box dispatch identifier.
        /// </summary>
        [DispId(-552)]
        void AboutBox();
    }
}
