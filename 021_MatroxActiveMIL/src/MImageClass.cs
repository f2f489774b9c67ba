/*
 * Exposes a COM image component to .NET as a creatable class whose members are all
 * runtime-implemented externs, so no member runs managed code. Each call crosses into the COM
 * object that was activated from the class Guid when the class was constructed. Arguments and
 * results pass through the COM marshaler: strings become BSTRs, object parameters become VARIANTs
 * or IDispatch pointers, and enum values travel as their underlying integers. Callers holding an
 * MImageClass reference reach the public virtual members, while callers holding an IImage or
 * IImageControl reference reach the explicit implementations further down. The managed class keeps
 * no fields, so allocation, pixel data and every property value live in the COM object, and any
 * ordering rule between calls is applied there. Events raised by the object arrive through the
 * IImageEvents source interface named in ComSourceInterfaces, whose string follows that
 * attribute's null-separated, double-null-terminated list format.
 */
namespace Matrox.ActiveMIL
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, ComSourceInterfaces("Matrox.ActiveMIL.IImageEvents\0\0"), Guid("03985968-6B33-11D0-AB4A-00608CC9CA57"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FLicensed | TypeLibTypeFlags.FControl)]
    public partial class MImageClass : IImageControl, MImage, IImageEvents_Event, IImage
    {
        /// <summary>
        /// Name_Deprecated is a method pair sharing DispId 8. This overload writes the value,
        /// passed in a parameter named retval, and the overload after it reads the value back. A
        /// dispatch property's put and get share one id and are told apart by the invoke kind.
        /// TypeLibFunc 0x440 combines the hidden and nonbrowsable flags, so tools that read the
        /// type library keep the member out of sight, but C# code can still call it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 0x440), DispId(8)]
        public virtual extern void Name_Deprecated([In, MarshalAs(UnmanagedType.BStr)] string retval);
        /// <summary>
        /// Reads the value written by the overload above, and the marshaler converts the returned
        /// BSTR into a managed string. Because both overloads are public and virtual, a caller
        /// typed as MImageClass binds to this pair, while a caller typed as IImage binds to the
        /// explicit pair further down.
        /// </summary>
        [DispId(8), TypeLibFunc((short) 0x440), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Name_Deprecated();
        /// <summary>
        /// Sends the file name as a BSTR and the requested parameter as the enum's integer, and
        /// always returns a 32-bit int. Inquire below returns a VARIANT instead, so only that call
        /// can hand back non-integer results.
        /// </summary>
        [DispId(0x1f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int FileInquire([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In] ImParameterConstants ParamToInquire);
        /// <summary>
        /// The result is a VARIANT surfaced as object, so its managed type depends on what the COM
        /// object stores for the requested parameter. Callers must cast or convert to match the
        /// value they asked for, and a wrong cast throws InvalidCastException on the managed side.
        /// Control below uses the same ImInquireAndControlConstants enum to write a value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x20)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object Inquire([In] ImInquireAndControlConstants ParamToInquire);
        /// <summary>
        /// The FileName default is a C# optional value, so it is compiled into each caller's call
        /// site, and a call that omits it still sends a BSTR. Editing the default here has no
        /// effect on code already built against this class. The same applies to every optional
        /// parameter below.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x21)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.BStr)] string FileName="");
        /// <summary>
        /// Because this takes no arguments, anything that shapes the allocation has to be held by
        /// the COM object already, for example through the size, band and data type setters below.
        /// This wrapper enforces no order between this call, Free and those setters, so any such
        /// rule is applied by the COM object.
        /// </summary>
        [DispId(0x22), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Allocate();
        /// <summary>
        /// ControlValue is marshaled as a VARIANT, so a .NET int, double, bool or string arrives as
        /// the matching VARIANT type. If the COM object rejects the value for the chosen
        /// ControlType, the failing HRESULT surfaces as a COMException, because no member here is
        /// marked PreserveSig.
        /// </summary>
        [DispId(0x23), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Control([In] ImInquireAndControlConstants ControlType, [MarshalAs(UnmanagedType.Struct), In] object ControlValue);
        /// <summary>
        /// Color is a plain int, so Clear() sends 0. How that integer maps onto the bands and data
        /// depth of the image is decided by the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x24)]
        public virtual extern void Clear([In] int Color=0);
        /// <summary>
        /// Returns nothing, so success is signalled only by the absence of an exception. As with
        /// every member here, a failing HRESULT from the COM object is turned into a managed
        /// exception rather than a status code.
        /// </summary>
        [DispId(0x25), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Free();
        /// <summary>
        /// SourceImage is typed object but marshaled as IDispatch, so the COM object receives a
        /// dispatch interface pointer rather than a VARIANT. The argument must be something the
        /// marshaler can expose that way. The two offsets are plain ints with no defaults.
        /// </summary>
        [DispId(0x26), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void CopyClip([In, MarshalAs(UnmanagedType.IDispatch)] object SourceImage, [In] int OffsetX, [In] int OffsetY);
        /// <summary>
        /// Takes two IDispatch images and a ConditionValue typed double, so an integer threshold is
        /// widened before the call. For example, 128 travels as 128.0, and the COM object converts
        /// it back for the image's data type.
        /// </summary>
        [DispId(0x27), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void CopyConditional([In, MarshalAs(UnmanagedType.IDispatch)] object SourceImage, [MarshalAs(UnmanagedType.IDispatch), In] object ConditionImage, [In] ImConditionConstants Condition, [In] double ConditionValue);
        /// <summary>
        /// MaskValue is an int, unlike the double ConditionValue of CopyConditional. A mask with
        /// the top bit set therefore has to be written as a negative number: 0x80000000 is passed
        /// as unchecked((int)0x80000000), which is -2147483648.
        /// </summary>
        [DispId(40), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void CopyMask([In, MarshalAs(UnmanagedType.IDispatch)] object SourceImage, [In] int MaskValue);
        /// <summary>
        /// TypeLibFunc 0x40 hides this from type-library browsers, but C# can still call it. It
        /// sends an int by value together with a BSTR and returns an int chosen by the COM object,
        /// so the caller's ExternMilID variable is never changed by the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x29), TypeLibFunc((short) 0x40)]
        public virtual extern int CreateWithExternMilID([In] int ExternMilID, [MarshalAs(UnmanagedType.BStr), In] string ExternName);
        /// <summary>
        /// Load() with no arguments still sends both default values. AdjustImage, like every bool
        /// in this class, marshals as a COM VARIANT_BOOL, so true is sent as -1 and false as 0.
        /// </summary>
        [DispId(0x2a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.BStr)] string FileName="", [In] bool AdjustImage=false);
        /// <summary>
        /// Band defaults to imAllBands and is sent as the enum's underlying integer. A single-band
        /// constant limits the copy to whatever that constant selects on the COM side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x2b)]
        public virtual extern void Copy([In, MarshalAs(UnmanagedType.IDispatch)] object SourceImage, [In] ImBandConstants Band=ImBandConstants.imAllBands);
        /// <summary>
        /// UserArray is a ref VARIANT marked both In and Out. The caller's current value is sent,
        /// and whatever the COM object leaves in the VARIANT replaces the caller's variable on
        /// return, so the object afterwards may be a different array instance from the one passed.
        /// Omitting the trailing arguments sends imPlanar, imAllBands, offsets of 0 and sizes of
        /// -1, and the COM object decides what region -1 covers.
        /// </summary>
        [DispId(0x2c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Get([MarshalAs(UnmanagedType.Struct), Out, In] ref object UserArray, [In] ImFormatConstants Format=ImFormatConstants.imPlanar, [In] ImBandConstants Band=ImBandConstants.imAllBands, [In] int OffsetX=0, [In] int OffsetY=0, [In] int SizeX=-1, [In] int SizeY=-1);
        /// <summary>
        /// Same parameters and defaults as Get, but UserArray is In only. The array travels one
        /// way, so the caller's variable is not reassigned when the call returns.
        /// </summary>
        [DispId(0x2d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Put([MarshalAs(UnmanagedType.Struct), In] object UserArray, [In] ImFormatConstants Format=ImFormatConstants.imPlanar, [In] ImBandConstants Band=ImBandConstants.imAllBands, [In] int OffsetX=0, [In] int OffsetY=0, [In] int SizeX=-1, [In] int SizeY=-1);
        /// <summary>
        /// Handles UserArray with the same ref In/Out VARIANT pattern as Get and adds an int return
        /// value produced by the COM object. All four coordinates are required ints, so every call
        /// supplies both end points explicitly.
        /// </summary>
        [DispId(0x2e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetLine([Out, In, MarshalAs(UnmanagedType.Struct)] ref object UserArray, [In] int StartX, [In] int StartY, [In] int EndX, [In] int EndY);
        /// <summary>
        /// Pitch defaults to 0x10000000, which is sent as given when omitted, while ControlFlag has
        /// no default and must always be chosen. UserArray is In only, so the VARIANT is not handed
        /// back to the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x2f)]
        public virtual extern void AssignMemory([MarshalAs(UnmanagedType.Struct), In] object UserArray, [In] ImControlFlagConstants ControlFlag, [In] int Pitch=0x10000000);
        /// <summary>
        /// Mirrors GetLine, except that UserArray is In only and the caller's variable is not
        /// reassigned. The int result still comes from the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x30)]
        public virtual extern int PutLine([In, MarshalAs(UnmanagedType.Struct)] object UserArray, [In] int StartX, [In] int StartY, [In] int EndX, [In] int EndY);
        /// <summary>
        /// Every parameter is optional. A bare Modified() sends ModificationType 0x10000000 and -1
        /// for both offsets and both sizes, values whose meaning is defined by the COM object.
        /// ModificationCount further down is a separate getter on the same object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x31)]
        public virtual extern void Modified([In] int ModificationType=0x10000000, [In] int OffsetX=-1, [In] int OffsetY=-1, [In] int SizeX=-1, [In] int SizeY=-1);
        /// <summary>
        /// The new object comes back as an IDispatch pointer wrapped in a runtime callable wrapper,
        /// so the result is typed object. A cast to an image interface succeeds only if the COM
        /// object answers QueryInterface for that interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(50)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object Clone();
        /// <summary>
        /// Takes separate source and destination bands and offsets but only one SizeX and SizeY, so
        /// a single size pair describes both sides. CopyRegionEx below carries a size for each side
        /// plus a Scale flag.
        /// </summary>
        [DispId(0x33), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void CopyRegion([In, MarshalAs(UnmanagedType.IDispatch)] object SourceImage, [In] ImBandConstants SourceBand, [In] int SourceOffsetX, [In] int SourceOffsetY, [In] ImBandConstants Band, [In] int OffsetX, [In] int OffsetY, [In] int SizeX, [In] int SizeY);
        /// <summary>
        /// Returns the child as IDispatch, like Clone, and none of the five parameters has a
        /// default. ParentImage and ChildRegion further down are properties read from the COM
        /// object, and this call fills nothing on the managed side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x34)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object CreateChildImage([In] ImBandConstants Band, [In] int OffsetX, [In] int OffsetY, [In] int SizeX, [In] int SizeY);
        /// <summary>
        /// Takes no parameters and returns nothing, so the clipboard format and any error handling
        /// are chosen by the COM object. A failure reaches the caller only as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x38)]
        public virtual extern void CopyToClipboard();
        /// <summary>
        /// AdjustImage defaults to false and is sent as VARIANT_BOOL, the same flag shape Load
        /// uses.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x39)]
        public virtual extern void PasteFromClipboard([In] bool AdjustImage=false);
        /// <summary>
        /// hWndParent is a 32-bit int, so a window handle held as an IntPtr has to be passed
        /// through ToInt32 first. Reserved defaults to true and is sent as VARIANT_BOOL -1, and
        /// Caption travels as a BSTR.
        /// </summary>
        [DispId(60), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ShowPropertyPages([In] ImPropertyPagesConstants Pages=ImPropertyPagesConstants.imAllPropertyPages, [In, MarshalAs(UnmanagedType.BStr)] string Caption="", [In] int hWndParent=0, [In] bool Reserved=true);
        /// <summary>
        /// WhiteBalance defaults to imNotUsed, so a two-argument call sends that constant. The
        /// per-band coefficients, DemosaicingAlgorithm and BayerBitShift are separate members of
        /// the same COM object, and this wrapper passes none of them with the call.
        /// </summary>
        [DispId(0x41), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Bayer([In, MarshalAs(UnmanagedType.IDispatch)] object SourceImage, [In] ImBayerPatternConstants BayerPattern, [In] ImWhiteBalanceConstants WhiteBalance=ImWhiteBalanceConstants.imNotUsed);
        /// <summary>
        /// Exposes a band-indexed property as a method pair under DispId 0x42: this overload writes
        /// the float for one band, and the next overload reads it. C# cannot declare a named
        /// property that takes an argument, so the band appears as an ordinary parameter.
        /// TypeLibFunc 4 is the bindable flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x42), TypeLibFunc((short) 4)]
        public virtual extern void WhiteBalanceCoefficients([In] ImBandConstants Band, [In] float retval);
        /// <summary>
        /// Returns a single-precision float. A coefficient of 1.2 in float precision widens to the
        /// double 1.2000000476837158, so comparing the result with the double literal 1.2 by
        /// equality fails.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x42), TypeLibFunc((short) 4)]
        public virtual extern float WhiteBalanceCoefficients([In] ImBandConstants Band);
        /// <summary>
        /// Hidden by TypeLibFunc 0x40. It sends the property name as a BSTR and returns a
        /// VARIANT_BOOL converted to bool. The name is matched by the COM object at run time, so a
        /// misspelled name compiles without complaint.
        /// </summary>
        [DispId(0x44), TypeLibFunc((short) 0x40), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool CanChangePropertyNow([In, MarshalAs(UnmanagedType.BStr)] string PropertyName);
        /// <summary>
        /// Uses the same band-indexed put and get pattern as WhiteBalanceCoefficients, under DispId
        /// 0x48. The two overloads differ only by arity: a call with two arguments writes and a
        /// call with one argument reads.
        /// </summary>
        [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x48)]
        public virtual extern void GammaCorrectionExponents([In] ImBandConstants Band, [In] float retval);
        /// <summary>
        /// Reads the float exponent for one band. As with the coefficient getter, compare results
        /// in float precision rather than against double literals.
        /// </summary>
        [DispId(0x48), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 4)]
        public virtual extern float GammaCorrectionExponents([In] ImBandConstants Band);
        /// <summary>
        /// The four region ints come first and have no defaults; Band, Color and TransferMode
        /// follow as optional parameters. ClearRegion(0, 0, 64, 32) therefore also sends
        /// imAllBands, color 0 and imOptimalMode.
        /// </summary>
        [DispId(80), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ClearRegion([In] int OffsetX, [In] int OffsetY, [In] int SizeX, [In] int SizeY, [In] ImBandConstants Band=ImBandConstants.imAllBands, [In] int Color=0, [In] ImTransferModeConstants TransferMode=ImTransferModeConstants.imOptimalMode);
        /// <summary>
        /// Source and destination each get their own offsets and sizes, so the signature lets the
        /// two rectangles differ. How a mismatch is treated is decided by the COM object.
        /// KeyingColor defaults to 0 and TransferMode to imOptimalMode.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x51)]
        public virtual extern void Compose([In, MarshalAs(UnmanagedType.IDispatch)] object SourceImage, [In] int SourceOffsetX, [In] int SourceOffsetY, [In] int SourceSizeX, [In] int SourceSizeY, [In] ImBandConstants SourceBand, [In] int OffsetX, [In] int OffsetY, [In] int SizeX, [In] int SizeY, [In] ImBandConstants Band=ImBandConstants.imAllBands, [In] int KeyingColor=0, [In] ImTransferModeConstants TransferMode=ImTransferModeConstants.imOptimalMode);
        /// <summary>
        /// Uses Compose's source-and-destination parameter layout without the keying value. All
        /// work happens in the COM object, and nothing here checks the images' data types.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x52)]
        public virtual extern void SwapBytes([In, MarshalAs(UnmanagedType.IDispatch)] object SourceImage, [In] int SourceOffsetX, [In] int SourceOffsetY, [In] int SourceSizeX, [In] int SourceSizeY, [In] ImBandConstants SourceBand, [In] int OffsetX, [In] int OffsetY, [In] int SizeX, [In] int SizeY, [In] ImBandConstants Band=ImBandConstants.imAllBands, [In] ImTransferModeConstants TransferMode=ImTransferModeConstants.imOptimalMode);
        /// <summary>
        /// Another ref In/Out VARIANT reader like Get and GetLine, returning an int from the COM
        /// object. The angles are ints, so a caller casting a double truncates it: 45.7 becomes 45.
        /// </summary>
        [DispId(0x53), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetArc([Out, MarshalAs(UnmanagedType.Struct), In] ref object UserArray, [In] int XCenter, [In] int YCenter, [In] int XRadius, [In] int YRadius, [In] int StartAngle, [In] int EndAngle);
        /// <summary>
        /// Extends CopyRegion with separate source and destination sizes and a Scale flag that
        /// defaults to false. The band arguments sit in different places in the two methods:
        /// CopyRegion takes SourceBand right after the image, while here it follows the source
        /// size. Moving a call from one method to the other therefore means reordering its
        /// arguments.
        /// </summary>
        [DispId(0x55), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void CopyRegionEx([In, MarshalAs(UnmanagedType.IDispatch)] object SourceImage, [In] int SourceOffsetX, [In] int SourceOffsetY, [In] int SourceSizeX, [In] int SourceSizeY, [In] ImBandConstants SourceBand, [In] int OffsetX, [In] int OffsetY, [In] int SizeX, [In] int SizeY, [In] ImBandConstants Band=ImBandConstants.imAllBands, [In] bool Scale=false, [In] ImTransferModeConstants TransferMode=ImTransferModeConstants.imOptimalMode);
        /// <summary>
        /// Unlike in Compose, Band has no default here, AlphaBlendingValue is required, and
        /// OverlayImage is a second IDispatch image; only TransferMode is optional. The range
        /// AlphaBlendingValue accepts is defined by the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x59)]
        public virtual extern void AlphaBlend([MarshalAs(UnmanagedType.IDispatch), In] object SourceImage, [In] int SourceOffsetX, [In] int SourceOffsetY, [In] int SourceSizeX, [In] int SourceSizeY, [In] ImBandConstants SourceBand, [In] int OffsetX, [In] int OffsetY, [In] int SizeX, [In] int SizeY, [In] ImBandConstants Band, [In] int AlphaBlendingValue, [MarshalAs(UnmanagedType.IDispatch), In] object OverlayImage, [In] ImTransferModeConstants TransferMode=ImTransferModeConstants.imOptimalMode);
        /// <summary>
        /// FileName has no default here, unlike in Load. LUTEnabled and LUT further down are
        /// separate properties, and this call sets nothing on the managed side.
        /// </summary>
        [DispId(0x5c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void LoadLUT([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        /// <summary>
        /// DispId -552 is the standard dispatch id COM controls use for an about box. Containers
        /// that look up that id can invoke this member without knowing its name.
        /// </summary>
        [DispId(-552), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AboutBox();
        /// <summary>
        /// Each property is declared twice, once as an explicit IImage member and once as an
        /// explicit IImageControl member, and both are runtime externs that call the COM object
        /// through their own interface. Explicit members are reachable only through an interface
        /// reference, for example ((IImage)img).SizeX.
        /// </summary>
        extern int IImage.SizeX { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }
        extern int IImageControl.SizeX { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }
        /// <summary>
        /// Set separately from SizeX, and each setter is its own COM call. Setting width and then
        /// height crosses into the object twice, and the object sees the state in between the two
        /// calls.
        /// </summary>
        extern int IImage.SizeY { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 4)] [param: In] set; }
        extern int IImageControl.SizeY { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 4)] [param: In] set; }
        /// <summary>
        /// A bool marshaled as VARIANT_BOOL. The caller can ask CanChangePropertyNow by name before
        /// writing it, since this wrapper itself checks nothing.
        /// </summary>
        extern bool IImage.CanGrab { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 4)] [param: In] set; }
        extern bool IImageControl.CanGrab { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 4)] [param: In] set; }
        /// <summary>
        /// Follows the same explicit bool pattern as CanGrab, with one declaration per interface
        /// and each read or write a separate COM call.
        /// </summary>
        extern bool IImage.CanProcess { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 4)] get; [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }
        extern bool IImageControl.CanProcess { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 4)] get; [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }
        /// <summary>
        /// An enum read and written as its underlying integer. Casting an arbitrary int to
        /// ImFileFormatConstants still compiles, and the value is passed to the COM object
        /// unchanged.
        /// </summary>
        extern ImFileFormatConstants IImage.FileFormat { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 4)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 4)] [param: In] set; }
        extern ImFileFormatConstants IImageControl.FileFormat { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 4)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 4)] [param: In] set; }
        /// <summary>
        /// Follows the same explicit-pair pattern with ImLocationConstants. OnBoardMemoryLocation
        /// and FPGAMemoryLocation below are separate enums set by separate calls.
        /// </summary>
        extern ImLocationConstants IImage.Location { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 4)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 4)] [param: In] set; }
        extern ImLocationConstants IImageControl.Location { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 4)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 4)] [param: In] set; }
        /// <summary>
        /// Another bool pair, stored only in the COM object and written through its own call.
        /// </summary>
        extern bool IImage.CanDisplay { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 4)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 4)] [param: In] set; }
        extern bool IImageControl.CanDisplay { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 4)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 4)] [param: In] set; }
        /// <summary>
        /// Reachable only through an IImage reference. Unlike the properties around it, this class
        /// declares no IImageControl counterpart, and the hidden and nonbrowsable flags are kept.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 0x440)]
        extern void IImage.Name_Deprecated([In, MarshalAs(UnmanagedType.BStr)] string retval);
        [TypeLibFunc((short) 0x440), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        extern string IImage.Name_Deprecated();
        /// <summary>
        /// A bool pair for both interfaces. How this setting relates to Allocate is decided by the
        /// COM object, and IsAllocated below reports the resulting state.
        /// </summary>
        extern bool IImage.AutomaticAllocation { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 4)] get; [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }
        extern bool IImageControl.AutomaticAllocation { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 4)] get; [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }
        /// <summary>
        /// TypeLibFunc 0x400 marks these nonbrowsable rather than bindable. Writing this property
        /// is a separate call and does not change the Band default that Copy, Get, Put and the
        /// region methods send, which stays imAllBands because defaults are fixed at compile time.
        /// </summary>
        extern ImBandConstants IImage.Band { [TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 0x400)] [param: In] set; }
        extern ImBandConstants IImageControl.Band { [TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 0x400)] [param: In] set; }
        /// <summary>
        /// DataDepth is an int and DataType below is an enum, and the two are written by separate
        /// calls. Nothing in this wrapper checks that the pair agrees.
        /// </summary>
        extern int IImage.DataDepth { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }
        extern int IImageControl.DataDepth { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }
        /// <summary>
        /// Read and written as the enum's integer for either interface. The value is kept only by
        /// the COM object.
        /// </summary>
        extern ImDataTypeConstants IImage.DataType { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }
        extern ImDataTypeConstants IImageControl.DataType { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }
        /// <summary>
        /// ImFormatConstants is the same type Get and Put take as their Format argument. Those
        /// calls send their own argument, imPlanar unless given, whatever this property holds.
        /// </summary>
        extern ImFormatConstants IImage.Format { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }
        extern ImFormatConstants IImageControl.Format { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }
        /// <summary>
        /// A read-only int on both interfaces: only a getter exists, so assigning it does not
        /// compile.
        /// </summary>
        extern int IImage.MilID { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 4)] get; }
        extern int IImageControl.MilID { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 4)] get; }
        /// <summary>
        /// An int pair for both interfaces, written independently of the size and data type
        /// setters.
        /// </summary>
        extern int IImage.NumberOfBands { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }
        extern int IImageControl.NumberOfBands { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }
        /// <summary>
        /// The setter is declared before the getter, which makes no difference in C#; the two
        /// accessors still form one property.
        /// </summary>
        extern bool IImage.PropertyValidation { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        extern bool IImageControl.PropertyValidation { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        /// <summary>
        /// Hidden and nonbrowsable (0x440), unlike ContentModifiedEvent further down, which is only
        /// bindable. Both are bool properties held by the COM object.
        /// </summary>
        extern bool IImage.ModifiedEvent { [TypeLibFunc((short) 0x440), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 0x440)] [param: In] set; }
        extern bool IImageControl.ModifiedEvent { [TypeLibFunc((short) 0x440), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 0x440)] [param: In] set; }
        /// <summary>
        /// Getter only, so the allocation state can be read here but is changed only through calls
        /// such as Allocate and Free.
        /// </summary>
        extern bool IImage.IsAllocated { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        extern bool IImageControl.IsAllocated { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        /// <summary>
        /// A read-only 32-bit int. Wrapping it with new IntPtr(value) sign-extends the value, so
        /// 0x80000000 becomes -2147483648.
        /// </summary>
        extern int IImage.HostAddress { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 4)] get; }
        extern int IImageControl.HostAddress { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 4)] get; }
        /// <summary>
        /// Has the same 32-bit read-only shape as HostAddress. RemoteHostAddress and
        /// RemotePhysicalAddress below are separate getters.
        /// </summary>
        extern int IImage.PhysicalAddress { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 4)] get; }
        extern int IImageControl.PhysicalAddress { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 4)] get; }
        /// <summary>
        /// A read-only int read fresh on every access. PitchPixel further down is a separate
        /// getter, so relating the two takes two COM calls.
        /// </summary>
        extern int IImage.PitchByte { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 4)] get; }
        extern int IImageControl.PitchByte { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 4)] get; }
        /// <summary>
        /// A read-only 32-bit int, so the largest value it can carry is int.MaxValue, 2147483647.
        /// </summary>
        extern int IImage.DataSize { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        extern int IImageControl.DataSize { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        /// <summary>
        /// An enum pair. The JPEGAlgorithm and JPEG2000Algorithm objects further down are read
        /// separately from this value.
        /// </summary>
        extern ImCompressionTypeConstants IImage.CompressionType { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }
        extern ImCompressionTypeConstants IImageControl.CompressionType { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }
        /// <summary>
        /// A read-only int that is never cached on the managed side, so two successive reads can
        /// return different values.
        /// </summary>
        extern int IImage.ModificationCount { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 4)] get; }
        extern int IImageControl.ModificationCount { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 4)] get; }
        /// <summary>
        /// A bool pair, independent of the LUT object returned below and of LoadLUT.
        /// </summary>
        extern bool IImage.LUTEnabled { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }
        extern bool IImageControl.LUTEnabled { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }
        /// <summary>
        /// Marshaled as Interface rather than IDispatch, so the caller gets a typed LUT reference,
        /// a runtime callable wrapper around the object the COM side returns, without casting.
        /// </summary>
        extern LUT IImage.LUT { [TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern LUT IImageControl.LUT { [TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// An object property passed both ways as IDispatch. OwnerSystemName further down is a
        /// separate string property, and this wrapper does not keep the two in step.
        /// </summary>
        extern object IImage.OwnerSystem { [TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.IDispatch)] get; [TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.IDispatch)] set; }
        extern object IImageControl.OwnerSystem { [TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.IDispatch)] get; [TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.IDispatch)] set; }
        /// <summary>
        /// Same IDispatch get and set shape as OwnerSystem. ParentImageName below is the separate
        /// string form.
        /// </summary>
        extern object IImage.ParentImage { [TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.IDispatch)] get; [TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.IDispatch)] set; }
        extern object IImageControl.ParentImage { [TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.IDispatch)] get; [TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.IDispatch)] set; }
        /// <summary>
        /// Getter only, returning a typed interface wrapper. Only the reference is read-only here;
        /// the returned object is a COM object of its own.
        /// </summary>
        extern ChildRegion IImage.ChildRegion { [TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern ChildRegion IImageControl.ChildRegion { [TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// A typed interface getter like ChildRegion. JPEG2000Algorithm further down follows the
        /// same pattern.
        /// </summary>
        extern JPEGAlgorithm IImage.JPEGAlgorithm { [TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern JPEGAlgorithm IImageControl.JPEGAlgorithm { [TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// From here the explicit IImage methods repeat the public signatures and defaults. C#
        /// takes default values from the declaration a call binds to, so IImage callers get the
        /// defaults written on these members, not those on the public ones.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern int IImage.FileInquire([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In] ImParameterConstants ParamToInquire);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        extern object IImage.Inquire([In] ImInquireAndControlConstants ParamToInquire);
        /// <summary>
        /// Its default must match the public Save for calls through IImage and through MImageClass
        /// to send the same value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IImage.Save([In, MarshalAs(UnmanagedType.BStr)] string FileName="");
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IImage.Allocate();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IImage.Control([In] ImInquireAndControlConstants ControlType, [In, MarshalAs(UnmanagedType.Struct)] object ControlValue);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IImage.Clear([In] int Color=0);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IImage.Free();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IImage.CopyClip([In, MarshalAs(UnmanagedType.IDispatch)] object SourceImage, [In] int OffsetX, [In] int OffsetY);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IImage.CopyConditional([In, MarshalAs(UnmanagedType.IDispatch)] object SourceImage, [In, MarshalAs(UnmanagedType.IDispatch)] object ConditionImage, [In] ImConditionConstants Condition, [In] double ConditionValue);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IImage.CopyMask([In, MarshalAs(UnmanagedType.IDispatch)] object SourceImage, [In] int MaskValue);
        /// <summary>
        /// Keeps the hidden flag of the public version, so the member stays callable through IImage
        /// but out of browser views.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 0x40)]
        extern int IImage.CreateWithExternMilID([In] int ExternMilID, [In, MarshalAs(UnmanagedType.BStr)] string ExternName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IImage.Load([In, MarshalAs(UnmanagedType.BStr)] string FileName="", [In] bool AdjustImage=false);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IImage.Copy([In, MarshalAs(UnmanagedType.IDispatch)] object SourceImage, [In] ImBandConstants Band=ImBandConstants.imAllBands);
        /// <summary>
        /// Its defaults mirror the public Get. Changing one set without the other makes IImage
        /// callers and MImageClass callers send different offsets, sizes, format or band.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IImage.Get([MarshalAs(UnmanagedType.Struct), Out, In] ref object UserArray, [In] ImFormatConstants Format=ImFormatConstants.imPlanar, [In] ImBandConstants Band=ImBandConstants.imAllBands, [In] int OffsetX=0, [In] int OffsetY=0, [In] int SizeX=-1, [In] int SizeY=-1);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IImage.Put([In, MarshalAs(UnmanagedType.Struct)] object UserArray, [In] ImFormatConstants Format=ImFormatConstants.imPlanar, [In] ImBandConstants Band=ImBandConstants.imAllBands, [In] int OffsetX=0, [In] int OffsetY=0, [In] int SizeX=-1, [In] int SizeY=-1);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern int IImage.GetLine([Out, In, MarshalAs(UnmanagedType.Struct)] ref object UserArray, [In] int StartX, [In] int StartY, [In] int EndX, [In] int EndY);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IImage.AssignMemory([In, MarshalAs(UnmanagedType.Struct)] object UserArray, [In] ImControlFlagConstants ControlFlag, [In] int Pitch=0x10000000);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern int IImage.PutLine([In, MarshalAs(UnmanagedType.Struct)] object UserArray, [In] int StartX, [In] int StartY, [In] int EndX, [In] int EndY);
        /// <summary>
        /// Mirrors the public Modified, including the 0x10000000 and -1 defaults, which must stay
        /// identical for both call paths to agree.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IImage.Modified([In] int ModificationType=0x10000000, [In] int OffsetX=-1, [In] int OffsetY=-1, [In] int SizeX=-1, [In] int SizeY=-1);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        extern object IImage.Clone();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IImage.CopyRegion([In, MarshalAs(UnmanagedType.IDispatch)] object SourceImage, [In] ImBandConstants SourceBand, [In] int SourceOffsetX, [In] int SourceOffsetY, [In] ImBandConstants Band, [In] int OffsetX, [In] int OffsetY, [In] int SizeX, [In] int SizeY);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        extern object IImage.CreateChildImage([In] ImBandConstants Band, [In] int OffsetX, [In] int OffsetY, [In] int SizeX, [In] int SizeY);
        /// <summary>
        /// An IDispatch object property for both interfaces. CalibrationName further down is the
        /// separate string form.
        /// </summary>
        extern object IImage.Calibration { [TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.IDispatch)] get; [TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.IDispatch)] set; }
        extern object IImageControl.Calibration { [TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.IDispatch)] get; [TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.IDispatch)] set; }
        /// <summary>
        /// A typed read-only interface, returned as a wrapper around the COM object's calibration
        /// info object.
        /// </summary>
        extern ImageCalibrationInfo IImage.CalibrationInfo { [TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern ImageCalibrationInfo IImageControl.CalibrationInfo { [TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Hidden and nonbrowsable, with an IDispatch value both ways.
        /// </summary>
        extern object IImage.Picture { [TypeLibFunc((short) 0x440), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.IDispatch)] get; [TypeLibFunc((short) 0x440), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.IDispatch)] set; }
        extern object IImageControl.Picture { [TypeLibFunc((short) 0x440), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.IDispatch)] get; [TypeLibFunc((short) 0x440), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.IDispatch)] set; }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IImage.CopyToClipboard();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IImage.PasteFromClipboard([In] bool AdjustImage=false);
        /// <summary>
        /// A hidden string pair sent as BSTR. A null string marshals as a null BSTR.
        /// </summary>
        extern string IImage.ScriptText { [TypeLibFunc((short) 0x440), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; [TypeLibFunc((short) 0x440), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        extern string IImageControl.ScriptText { [TypeLibFunc((short) 0x440), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; [TypeLibFunc((short) 0x440), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// Getter only, returning an IDispatch object.
        /// </summary>
        extern object IImage.Script { [TypeLibFunc((short) 0x440), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }
        extern object IImageControl.Script { [TypeLibFunc((short) 0x440), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IImage.ShowPropertyPages([In] ImPropertyPagesConstants Pages=ImPropertyPagesConstants.imAllPropertyPages, [In, MarshalAs(UnmanagedType.BStr)] string Caption="", [In] int hWndParent=0, [In] bool Reserved=true);
        /// <summary>
        /// A string pair sent as BSTR. It is stored separately from the OwnerSystem object
        /// property, with nothing on this side linking them.
        /// </summary>
        extern string IImage.OwnerSystemName { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 4)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        extern string IImageControl.OwnerSystemName { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 4)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// Same string shape as OwnerSystemName, alongside the ParentImage object property.
        /// </summary>
        extern string IImage.ParentImageName { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        extern string IImageControl.ParentImageName { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// Same string shape, alongside the Calibration object property.
        /// </summary>
        extern string IImage.CalibrationName { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 4)] [return: MarshalAs(UnmanagedType.BStr)] get; [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        extern string IImageControl.CalibrationName { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 4)] [return: MarshalAs(UnmanagedType.BStr)] get; [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// A VARIANT in both directions. A get returns whatever type the COM object puts in the
        /// VARIANT, and a set wraps a .NET array as a SAFEARRAY inside the VARIANT.
        /// </summary>
        extern object IImage.Data { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 0x440)] [return: MarshalAs(UnmanagedType.Struct)] get; [TypeLibFunc((short) 0x440), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
        extern object IImageControl.Data { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 0x440)] [return: MarshalAs(UnmanagedType.Struct)] get; [TypeLibFunc((short) 0x440), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IImage.Bayer([In, MarshalAs(UnmanagedType.IDispatch)] object SourceImage, [In] ImBayerPatternConstants BayerPattern, [In] ImWhiteBalanceConstants WhiteBalance=ImWhiteBalanceConstants.imNotUsed);
        /// <summary>
        /// The explicit band-indexed setter, paired with the getter below. As with the public pair,
        /// two arguments write and one argument reads.
        /// </summary>
        [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IImage.WhiteBalanceCoefficients([In] ImBandConstants Band, [In] float retval);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 4)]
        extern float IImage.WhiteBalanceCoefficients([In] ImBandConstants Band);
        /// <summary>
        /// A typed interface getter, following the JPEGAlgorithm pattern.
        /// </summary>
        extern JPEG2000Algorithm IImage.JPEG2000Algorithm { [TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern JPEG2000Algorithm IImageControl.JPEG2000Algorithm { [TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 0x40)]
        extern bool IImage.CanChangePropertyNow([In, MarshalAs(UnmanagedType.BStr)] string PropertyName);
        /// <summary>
        /// The setter is listed first, which has no effect. This property is bindable, unlike the
        /// hidden ModifiedEvent.
        /// </summary>
        extern bool IImage.ContentModifiedEvent { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 4)] get; }
        extern bool IImageControl.ContentModifiedEvent { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 4)] get; }
        /// <summary>
        /// A read-only int. AllocationOverscanEnabled below is the settable bool beside it.
        /// </summary>
        extern int IImage.AllocationOverscanSize { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        extern int IImageControl.AllocationOverscanSize { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        /// <summary>
        /// A bool pair, written by its own COM call independently of Allocate.
        /// </summary>
        extern bool IImage.AllocationOverscanEnabled { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 4)] get; [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }
        extern bool IImageControl.AllocationOverscanEnabled { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 4)] get; [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 4)]
        extern void IImage.GammaCorrectionExponents([In] ImBandConstants Band, [In] float retval);
        [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern float IImage.GammaCorrectionExponents([In] ImBandConstants Band);
        /// <summary>
        /// An enum pair. It is separate from Location and FPGAMemoryLocation, and each is set by
        /// its own call.
        /// </summary>
        extern ImOnBoardMemoryLocationConstants IImage.OnBoardMemoryLocation { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }
        extern ImOnBoardMemoryLocationConstants IImageControl.OnBoardMemoryLocation { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }
        /// <summary>
        /// A double pair. Setting the maximum and the minimum takes two separate calls, and nothing
        /// on this side checks that the minimum stays below the maximum.
        /// </summary>
        extern double IImage.MaximumPixelValue { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 4)] get; [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }
        extern double IImageControl.MaximumPixelValue { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 4)] get; [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }
        /// <summary>
        /// The matching double pair for the lower bound, read and written independently of the
        /// maximum.
        /// </summary>
        extern double IImage.MinimumPixelValue { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 4)] [param: In] set; }
        extern double IImageControl.MinimumPixelValue { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 4)] [param: In] set; }
        /// <summary>
        /// A bool pair, independent of the address getters around it.
        /// </summary>
        extern bool IImage.MappingToHostMemoryEnabled { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 4)] [param: In] set; }
        extern bool IImageControl.MappingToHostMemoryEnabled { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 4)] [param: In] set; }
        /// <summary>
        /// A read-only 32-bit int. RemotePhysicalAddress below has the same shape.
        /// </summary>
        extern int IImage.RemoteHostAddress { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 4)] get; }
        extern int IImageControl.RemoteHostAddress { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 4)] get; }
        extern int IImage.RemotePhysicalAddress { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        extern int IImageControl.RemotePhysicalAddress { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        /// <summary>
        /// An enum pair. Bayer reads nothing from it on the managed side; any link between them is
        /// made in the COM object.
        /// </summary>
        extern ImDemosaicingAlgorithmConstants IImage.DemosaicingAlgorithm { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 4)] get; [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }
        extern ImDemosaicingAlgorithmConstants IImageControl.DemosaicingAlgorithm { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 4)] get; [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IImage.ClearRegion([In] int OffsetX, [In] int OffsetY, [In] int SizeX, [In] int SizeY, [In] ImBandConstants Band=ImBandConstants.imAllBands, [In] int Color=0, [In] ImTransferModeConstants TransferMode=ImTransferModeConstants.imOptimalMode);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IImage.Compose([In, MarshalAs(UnmanagedType.IDispatch)] object SourceImage, [In] int SourceOffsetX, [In] int SourceOffsetY, [In] int SourceSizeX, [In] int SourceSizeY, [In] ImBandConstants SourceBand, [In] int OffsetX, [In] int OffsetY, [In] int SizeX, [In] int SizeY, [In] ImBandConstants Band=ImBandConstants.imAllBands, [In] int KeyingColor=0, [In] ImTransferModeConstants TransferMode=ImTransferModeConstants.imOptimalMode);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IImage.SwapBytes([In, MarshalAs(UnmanagedType.IDispatch)] object SourceImage, [In] int SourceOffsetX, [In] int SourceOffsetY, [In] int SourceSizeX, [In] int SourceSizeY, [In] ImBandConstants SourceBand, [In] int OffsetX, [In] int OffsetY, [In] int SizeX, [In] int SizeY, [In] ImBandConstants Band=ImBandConstants.imAllBands, [In] ImTransferModeConstants TransferMode=ImTransferModeConstants.imOptimalMode);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern int IImage.GetArc([Out, In, MarshalAs(UnmanagedType.Struct)] ref object UserArray, [In] int XCenter, [In] int YCenter, [In] int XRadius, [In] int YRadius, [In] int StartAngle, [In] int EndAngle);
        /// <summary>
        /// An enum pair, set separately from OnBoardMemoryLocation.
        /// </summary>
        extern ImFPGAMemoryLocationConstants IImage.FPGAMemoryLocation { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 4)] [param: In] set; }
        extern ImFPGAMemoryLocationConstants IImageControl.FPGAMemoryLocation { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 4)] [param: In] set; }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IImage.CopyRegionEx([In, MarshalAs(UnmanagedType.IDispatch)] object SourceImage, [In] int SourceOffsetX, [In] int SourceOffsetY, [In] int SourceSizeX, [In] int SourceSizeY, [In] ImBandConstants SourceBand, [In] int OffsetX, [In] int OffsetY, [In] int SizeX, [In] int SizeY, [In] ImBandConstants Band=ImBandConstants.imAllBands, [In] bool Scale=false, [In] ImTransferModeConstants TransferMode=ImTransferModeConstants.imOptimalMode);
        /// <summary>
        /// A read-only int, read separately from PitchByte.
        /// </summary>
        extern int IImage.PitchPixel { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        extern int IImageControl.PitchPixel { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        /// <summary>
        /// A settable int pair, sent by value.
        /// </summary>
        extern int IImage.AssociatedStream { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 4)] [param: In] set; }
        extern int IImageControl.AssociatedStream { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 4)] [param: In] set; }
        /// <summary>
        /// An enum getter only, so the value cannot be assigned from C#.
        /// </summary>
        extern ImFrameTypeConstants IImage.FrameType { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        extern ImFrameTypeConstants IImageControl.FrameType { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IImage.AlphaBlend([MarshalAs(UnmanagedType.IDispatch), In] object SourceImage, [In] int SourceOffsetX, [In] int SourceOffsetY, [In] int SourceSizeX, [In] int SourceSizeY, [In] ImBandConstants SourceBand, [In] int OffsetX, [In] int OffsetY, [In] int SizeX, [In] int SizeY, [In] ImBandConstants Band, [In] int AlphaBlendingValue, [MarshalAs(UnmanagedType.IDispatch), In] object OverlayImage, [In] ImTransferModeConstants TransferMode=ImTransferModeConstants.imOptimalMode);
        /// <summary>
        /// An IDispatch object property in both directions.
        /// </summary>
        extern object IImage.AssociatedAudioBuffer { [TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.IDispatch)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 0x400)] [param: In, MarshalAs(UnmanagedType.IDispatch)] set; }
        extern object IImageControl.AssociatedAudioBuffer { [TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.IDispatch)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 0x400)] [param: In, MarshalAs(UnmanagedType.IDispatch)] set; }
        /// <summary>
        /// An int shift count sent as given. Any range check on it happens in the COM object.
        /// </summary>
        extern int IImage.BayerBitShift { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }
        extern int IImageControl.BayerBitShift { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }
        /// <summary>
        /// Like the public LoadLUT, FileName has no default here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IImage.LoadLUT([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        /// <summary>
        /// The explicit IImage AboutBox carries no DispId attribute; the -552 id is declared only
        /// on the public member.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IImage.AboutBox();
    }
}
