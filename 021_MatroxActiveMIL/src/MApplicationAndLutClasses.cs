/*
 * Declares .NET bindings to COM classes of an imaging library. Each class is marked ComImport with
 * a class GUID, so creating one with new starts the registered COM object, and each extern
 * InternalCall member is passed by the runtime to the matching COM interface member instead of
 * running as managed code. The JPEG 2000 class reads and writes per-band encoding settings, and
 * the LUT class fills and moves lookup-table data. The LUT collection creates, loads, indexes and
 * enumerates LUT objects, the AVI handler moves image sequences to and from files, and the
 * application class inquires and controls global settings and sources events. The enums at the end
 * give the band, data type and function arguments the LUT members take.
 */
namespace Matrox.ActiveMIL {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Reflection;

    
    /// <summary>This is the JPEG2000Algorithm CoClass. Use this CoClass to create a fully configured JPEG 2000 algorithm.</summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    [Guid("BCBFE648-532A-4F4E-854B-B5D4CDAFA788")]
    [ClassInterface(ClassInterfaceType.None)]
    public class JPEG2000AlgorithmClass : IJPEG2000Algorithm, JPEG2000Algorithm {
        
        /// <summary>
        /// Setter half of a COM property. It shares DispId 1 with the getter below, and the
        /// parameter named retval carries the new value for the given band. Both halves of each
        /// pair must keep the same DispId for late-bound callers to see one property.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FBindable)]
        public virtual extern void DecompositionLevel([In] ImBandConstants Band, [In] int retval);
        
        /// <summary>
        /// Getter half of DispId 1: the band argument picks which band's level the COM object
        /// returns.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FBindable)]
        public virtual extern int DecompositionLevel([In] ImBandConstants Band);
        
        /// <summary>
        /// Read-only per band: no setter shares DispId 2.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FBindable)]
        public virtual extern int NumberOfSubband([In] ImBandConstants Band);
        
        /// <summary>
        /// Writes the Q factor for one band. It pairs with the getter on the same DispId 3.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FBindable)]
        public virtual extern void QFactor([In] ImBandConstants Band, [In] int retval);
        
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FBindable)]
        public virtual extern int QFactor([In] ImBandConstants Band);
        
        /// <summary>
        /// The value is typed object and marshaled as UnmanagedType.Struct, which sends it as a
        /// VARIANT. The caller may pass any value COM can wrap, and the COM side checks its type.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FBindable)]
        public virtual extern void Quantization([In] ImBandConstants Band, [In] [MarshalAs(UnmanagedType.Struct)] object retval);
        
        /// <summary>
        /// Returns a VARIANT converted back to a managed object, so callers must cast or inspect
        /// the result themselves.
        /// </summary>
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FBindable)]
        public virtual extern object Quantization([In] ImBandConstants Band);
    }
    
    /// <summary>This is the LUT CoClass. Use this CoClass to create an independent LUT object. </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("D4254B56-FAEE-11D1-9A32-00A024D24BF2")]
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    public class LUTClass : ILUT, LUT {
        
        /// <summary>
        /// Fills the table from StartIndex to EndIndex, with StartValue at the first index and
        /// EndValue at the last.
        /// </summary>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GenerateRamp([In] int StartIndex, [In] double StartValue, [In] int EndIndex, [In] double EndValue);
        
        /// <summary>
        /// The coefficients a, b and c are optional. A C# caller who omits them gets 1, 1 and 0 put
        /// in at the call site, so GenerateFunction(lutLog, 0, 0, 255) sends a=1, b=1, c=0.
        /// </summary>
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GenerateFunction([In] LUTFunctionConstants Func, [In] int StartIndex, [In] double StartValueX, [In] int EndIndex, [In] [Optional] [DefaultParameterValue(1D)] double a, [In] [Optional] [DefaultParameterValue(1D)] double b, [In] [Optional] [DefaultParameterValue(0D)] double c);
        
        /// <summary>
        /// Color is a uint tagged with the stdole OLE_COLOR alias, so a packed OLE color value goes
        /// across as a plain 32-bit integer.
        /// </summary>
        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GenerateColor([In] int StartIndex, [In] int EndIndex, [In] [ComAliasName("stdole.OLE_COLOR")] uint Color);
        
        /// <summary>
        /// UserArray is passed by ref as an in/out VARIANT: the array the caller hands in can be
        /// replaced or filled on return. Band defaults to lutAllBands (-1), Offset to 0 and Size to
        /// -1, and all three reach the COM method unchanged.
        /// </summary>
        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Get([In] [Out] [MarshalAs(UnmanagedType.Struct)] ref object UserArray, [In] [Optional] [DefaultParameterValue(LUTBandConstants.lutAllBands)] LUTBandConstants Band, [In] [Optional] [DefaultParameterValue(0)] int Offset, [In] [Optional] [DefaultParameterValue(-1)] int Size);
        
        /// <summary>
        /// Mirror of Get with the same defaults, but UserArray goes one way, into the table, and is
        /// not passed back.
        /// </summary>
        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Put([In] [MarshalAs(UnmanagedType.Struct)] object UserArray, [In] [Optional] [DefaultParameterValue(LUTBandConstants.lutAllBands)] LUTBandConstants Band, [In] [Optional] [DefaultParameterValue(0)] int Offset, [In] [Optional] [DefaultParameterValue(-1)] int Size);

        /// <summary>
        /// The file name is marshaled as a BSTR, and the COM object writes the table to that path.
        /// </summary>
        [DispId(13)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In] [MarshalAs(UnmanagedType.BStr)] string FileName);
    }
    
    /// <summary>This is the LUTs Collection. Use this CoClass to create a Collection of LUT objects.</summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("B5A2BCD6-FED6-11D1-9A33-00A024D24BF2")]
    [DefaultMember("Item")]
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    public class LUTsClass : ILUTs, LUTs, System.Collections.IEnumerable {
        /// <summary>
        /// DispId -4 is the standard COM new-enumerator id. The custom marshaler wraps the
        /// IEnumVARIANT that COM returns in a managed IEnumerator. Together with the IEnumerable
        /// declaration on the class, this lets foreach walk the LUT objects.
        /// </summary>
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler" +
            ", CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f1" +
            "1d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// DispId 0 is the COM default member, matching DefaultMember("Item") on the class, so
        /// languages with default-property syntax can index the collection directly. The result is
        /// marshaled as an interface pointer to a LUT.
        /// </summary>
        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern LUT Item([In] int Index);
        
        /// <summary>
        /// Omitted arguments become unsigned data, depth 8, one band and size 256 (256 is 2 to the
        /// power 8). The int result comes from the COM object.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int Add([In] [Optional] [DefaultParameterValue(LUTDataTypeConstants.lutUnsigned)] LUTDataTypeConstants DataType, [In] [Optional] [DefaultParameterValue(8)] int DataDepth, [In] [Optional] [DefaultParameterValue(1)] int NumberOfBands, [In] [Optional] [DefaultParameterValue(256)] int Size);
        
        /// <summary>
        /// Takes an int index, the same kind of argument Item takes.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Remove([In] int Index);
        
        /// <summary>
        /// Parameter is a VARIANT, so any COM-wrappable value may be passed, and the COM side
        /// decides what it accepts.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int AddFromLUT([In] [MarshalAs(UnmanagedType.Struct)] object Parameter);
        
        /// <summary>
        /// Loads from a BSTR path and returns an int from the COM object, like Add and AddFromLUT.
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int Load([In] [MarshalAs(UnmanagedType.BStr)] string FileName);
    }
    
    /// <summary>This is the AVIFileHandler CoClass. Use this CoClass to create a fully configured AVIFileHandler.</summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("CCE2D6F7-8917-11D2-ACA9-0060972323A2")]
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    public class MAVIFileHandlerClass : IAVIFileHandler, MAVIFileHandler {
        
        /// <summary>
        /// Hidden from type-library browsers. It writes a whole set of images in one call, taking
        /// the file name, format, frame rate and an append flag together, without the Open and
        /// Close calls below.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void Save([In] [MarshalAs(UnmanagedType.BStr)] string FileName, [In] AVIFileFormatConstants FileFormat, [In] [MarshalAs(UnmanagedType.Struct)] object Images, [In] double FrameRate, [In] bool AppendToFile);
        
        /// <summary>
        /// Hidden one-shot read: the file name and format travel with each call, along with the
        /// first image and the frame count.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void Load([In] [MarshalAs(UnmanagedType.BStr)] string FileName, [In] AVIFileFormatConstants FileFormat, [In] [MarshalAs(UnmanagedType.Struct)] object Images, [In] int StartImage, [In] int NumberOfFrames);
        
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Open([In] [MarshalAs(UnmanagedType.BStr)] string FileName, [In] AVIFileFormatConstants FileFormat, [In] AVIOpenOperationConstants OpenOperation);
        
        /// <summary>
        /// Read carries no file name or format, so the file it reads from must come from state held
        /// by the COM object and set by an earlier call such as Open.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Read([In] [MarshalAs(UnmanagedType.Struct)] object Images, [In] int StartImage, [In] int NumberOfFrames);
        
        /// <summary>
        /// Like Read, Write names no file and relies on the file state the COM object already
        /// holds, adding only the images and frame rate.
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Write([In] [MarshalAs(UnmanagedType.Struct)] object Images, [In] double FrameRate);
        
        /// <summary>
        /// Takes no arguments. It acts on whatever file state the handler holds.
        /// </summary>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Close();
    }
    
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FLicensed | TypeLibTypeFlags.FControl)]
    [Guid("E1208DE6-A783-11D0-9161-00A024D24992")]
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("Matrox.ActiveMIL.IApplicationEvents\0\0")]
    public partial class MApplicationClass : IApplicationControl, MApplication, IApplicationEvents_Event, IApplication {
        
        /// <summary>
        /// Hidden and non-browsable setter on DispId 3. The value arrives in the parameter named
        /// retval, as in the other setter halves here.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
        public virtual extern void Name_Deprecated([In] [MarshalAs(UnmanagedType.BStr)] string retval);
        
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
        public virtual extern string Name_Deprecated();
        
        /// <summary>
        /// ControlFlag is a VARIANT, so one method can set values of different types, with the type
        /// expected depending on ControlType.
        /// </summary>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Control([In] AppInquireAndControlConstants ControlType, [In] [MarshalAs(UnmanagedType.Struct)] object ControlFlag);
        
        /// <summary>
        /// Takes the same constant set as Control and returns a VARIANT, which the caller must cast
        /// to the type the inquired setting uses.
        /// </summary>
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object Inquire([In] AppInquireAndControlConstants ParamToInquire);
        
        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern int ControlThread([In] int ControlID, [In] AppControlThreadTypeConstants ControlType, [In] AppControlThreadValueConstants ControlValue);
        
        /// <summary>
        /// A caller who omits ModificationType sends the default 268435456 to the COM object.
        /// </summary>
        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Modified([In] [Optional] [DefaultParameterValue(268435456)] int ModificationType);
        
        /// <summary>
        /// Returns the new object through IDispatch as a plain object, so members are reached
        /// late-bound or by casting to an imported interface.
        /// </summary>
        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object CreateObject([In] [MarshalAs(UnmanagedType.BStr)] string ProgID, [In] bool Allocate);
        
        /// <summary>
        /// Every argument is optional. Pages defaults to appAllPropertyPages and hWndParent to 0.
        /// </summary>
        [DispId(13)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ShowPropertyPages([In] [Optional] [DefaultParameterValue(AppPropertyPagesConstants.appAllPropertyPages)] AppPropertyPagesConstants Pages, [In] [Optional] [DefaultParameterValue("")] [MarshalAs(UnmanagedType.BStr)] string Caption, [In] [Optional] [DefaultParameterValue(0)] int hWndParent, [In] [Optional] [DefaultParameterValue(true)] bool Reserved);
        
        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern bool CanChangePropertyNow([MarshalAs(UnmanagedType.BStr)] string PropertyName);
        
        /// <summary>
        /// DispId -552 is the standard COM id for an about-box method.
        /// </summary>
        [DispId(-552)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AboutBox();

        /// <summary>
        /// Each accessor is a separate InternalCall sent to COM. A flag value of (short)4 is
        /// TypeLibFuncFlags.FBindable.
        /// </summary>
        [DispId(1)]
        public virtual extern bool ProcessingCompensation {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc((short)4)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc((short)4)]
            [param: In]
            set;
        }

        [DispId(2)]
        public virtual extern bool MemoryCompensation {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc((short)4)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc((short)4)]
            [param: In]
            set;
        }

        /// <summary>
        /// Get-only accessor. A flag value of (short)1024 is TypeLibFuncFlags.FNonBrowsable, and
        /// the result comes back as an interface pointer.
        /// </summary>
        [DispId(4)]
        public virtual extern AvailableSystems AvailableSystems {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc((short)1024)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(5)]
        public virtual extern ApplicationTimer Timer {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc((short)1024)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// A flag value of (short)1088 is FNonBrowsable plus FHidden (1024 + 64), so this property
        /// is kept out of browsers as well.
        /// </summary>
        [DispId(10)]
        public virtual extern bool MultiThreadedEvents {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc((short)1088)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc((short)1088)]
            [param: In]
            set;
        }

        [DispId(12)]
        public virtual extern IGraphicContext DefaultGraphicContext {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc((short)1024)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(15)]
        public virtual extern bool ResultsValidation {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc((short)4)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc((short)4)]
            [param: In]
            set;
        }

        [DispId(16)]
        public virtual extern string ActiveMILImagesPath {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc((short)4)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Read-only and returned as a double, so callers compare it numerically, not as a string.
        /// </summary>
        [DispId(17)]
        public virtual extern double Version {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc((short)4)]
            get;
        }

        [DispId(18)]
        public virtual extern NonPagedMemory NonPagedMemory {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc((short)1024)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Read-only, returned as an int, unlike Version.
        /// </summary>
        [DispId(19)]
        public virtual extern int DirectXVersion {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc((short)4)]
            get;
        }

        [DispId(20)]
        public virtual extern bool UseRemotePath {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc((short)4)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc((short)4)]
            [param: In]
            set;
        }

        /// <summary>
        /// The property is named MultiProcessing while its type is spelled MultiProcesing. Both
        /// names are used as they stand.
        /// </summary>
        [DispId(21)]
        public virtual extern MultiProcesing MultiProcessing {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc((short)1024)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(22)]
        public virtual extern string ActiveMILContextsPath {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc((short)4)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Explicit IApplication implementations from here on. They repeat the public members with
        /// the same signatures, so a call made through an IApplication reference is bound here, and
        /// each is still a separate InternalCall sent to COM.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IApplication.Name_Deprecated([In] [MarshalAs(UnmanagedType.BStr)] string retval);

        [return: MarshalAs(UnmanagedType.BStr)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern string IApplication.Name_Deprecated();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IApplication.Control([In] AppInquireAndControlConstants ControlType, [In] [MarshalAs(UnmanagedType.Struct)] object ControlFlag);

        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern object IApplication.Inquire([In] AppInquireAndControlConstants ParamToInquire);

        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IApplication.ControlThread([In] int ControlID, [In] AppControlThreadTypeConstants ControlType, [In] AppControlThreadValueConstants ControlValue);

        /// <summary>
        /// Carries the same 268435456 default as the public Modified, so callers through either
        /// path send the same value when they omit it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IApplication.Modified([In] [Optional] [DefaultParameterValue(268435456)] int ModificationType);

        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern object IApplication.CreateObject([In] [MarshalAs(UnmanagedType.BStr)] string ProgID, [In] bool Allocate);

        /// <summary>
        /// Repeats the public defaults, so omitted arguments act the same whether the call goes
        /// through the class or the interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IApplication.ShowPropertyPages([In] [Optional] [DefaultParameterValue(AppPropertyPagesConstants.appAllPropertyPages)] AppPropertyPagesConstants Pages, [In] [Optional] [DefaultParameterValue("")] [MarshalAs(UnmanagedType.BStr)] string Caption, [In] [Optional] [DefaultParameterValue(0)] int hWndParent, [In] [Optional] [DefaultParameterValue(true)] bool Reserved);

        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool IApplication.CanChangePropertyNow([MarshalAs(UnmanagedType.BStr)] string PropertyName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IApplication.AboutBox();
    }
    
    /// <summary>
    /// Band selectors for the LUT Get and Put methods. lutAllBands (-1) is their default, and each
    /// other member is a distinct power of two.
    /// </summary>
    public enum LUTBandConstants {
        
        lutAllBands = -1,

        lutRed = 8,
        
        lutGreen = 16,
        
        lutBlue = 32,
        
        lutHue = 32768,
        
        lutLuminance = 131072,
        
        lutSaturation = 8192,
    }
    
    /// <summary>
    /// Data type selectors for the LUT collection's Add, where lutUnsigned (0) is the default.
    /// </summary>
    public enum LUTDataTypeConstants {
        
        lutSigned = 134217728,
        
        lutUnsigned = 0,
        
        lutFloat = 1207959552,
    }
    
    /// <summary>
    /// Function selectors for GenerateFunction, numbered 0 to 5 in order.
    /// </summary>
    public enum LUTFunctionConstants {
        
        lutLog = 0,
        
        lutExp = 1,
        
        lutSin = 2,
        
        lutCos = 3,
        
        lutTan = 4,
        
        lutQuad = 5,
    }
}
