/*
 * Declares the managed view of a COM dual interface for blob analysis, so .NET code can drive an
 * unmanaged object either through its vtable or through IDispatch, with no managed implementation
 * behind it. Every method and accessor is a runtime-forwarded InternalCall stub. Each call
 * marshals its arguments (strings as BSTR, image and analysis objects as IDispatch, loosely typed
 * values as VARIANT), crosses into the COM object and hands back whatever that object produces.
 * The interface has no fields, so all configuration and result state is held by the COM object,
 * and members only read or change it through calls. Each member carries a dispatch id so
 * late-bound callers can reach it by number.
 */
using System;

namespace Matrox.ActiveMIL.BlobAnalysis
{
    /// <summary>
    /// ComImport with this Guid ties the interface to the interface id that the unmanaged object
    /// answers to in QueryInterface, so the Guid must not change. The FDispatchable and FDual flags
    /// mark it dual. Early-bound calls go through vtable slots assigned in declaration order, so
    /// the members, and the get and set accessors inside each property, must keep their current
    /// order. Inserting, removing or reordering any of them shifts every later slot and sends calls
    /// to the wrong native function.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("154919D4-A7DA-11D1-9F0C-00608CC9F9FB")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    public interface IBlobAnalysis
    {
        /// <summary>
        /// Write half of the hidden name member, declared as a method rather than a property. It
        /// shares dispatch id 1 with the read overload below, so a late-bound caller sees one
        /// member while early-bound calls use two separate vtable slots in this order. The string
        /// is marshalled in as a BSTR. Flag value 1088 combines the hidden and non-browsable type
        /// library flags, so tools that list members normally skip it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFunc(((System.Int16)(1088)))]
        [System.Runtime.InteropServices.DispId(1)]
        void Name_Deprecated([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string retval);

        /// <summary>
        /// Read half of the same dispatch id 1 member; the marshaller copies the returned BSTR into
        /// a managed string and frees it, so the caller holds nothing unmanaged afterwards.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFunc(((System.Int16)(1088)))]
        [System.Runtime.InteropServices.DispId(1)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string Name_Deprecated();

        /// <summary>
        /// Boolean property at dispatch id 2. For COM interface members a C# bool crosses as
        /// VARIANT_BOOL by default, so true arrives as -1 and false as 0 on the native side.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        bool AutomaticAllocation
        {
            // Flag value 4 marks the accessor bindable in the type library. The same value recurs
            // on every plain configuration property below, while object-valued members use 1024,
            // the non-browsable flag.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFunc(((System.Int16)(4)))]
            [System.Runtime.InteropServices.DispId(2)]
            get;
            // Whether a new value is accepted is decided by the COM object; a rejection reaches
            // the caller only as an exception thrown from this setter.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFunc(((System.Int16)(4)))]
            [System.Runtime.InteropServices.DispId(2)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }

        /// <summary>
        /// Boolean property at dispatch id 3, with the same VARIANT_BOOL shape as the one above.
        /// The interface does no checking of its own, so any checking happens inside the COM
        /// object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        bool PropertyValidation
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFunc(((System.Int16)(4)))]
            [System.Runtime.InteropServices.DispId(3)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFunc(((System.Int16)(4)))]
            [System.Runtime.InteropServices.DispId(3)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }

        /// <summary>
        /// Read-only: only a get accessor is declared, so assigning it does not compile, and its
        /// value can change only through work done inside the COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        bool IsAllocated
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFunc(((System.Int16)(4)))]
            [System.Runtime.InteropServices.DispId(4)]
            get;
        }

        /// <summary>
        /// Object-typed property marshalled as IDispatch in both directions, so anything assigned
        /// must expose IDispatch. A managed object is wrapped in a COM callable wrapper on the way
        /// in, and the returned pointer comes back as a runtime callable wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        System.Object OwnerSystem
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFunc(((System.Int16)(1024)))]
            [System.Runtime.InteropServices.DispId(5)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            get;
            // Assigning null sends a null IDispatch pointer; what the object does with it is up to
            // its implementation.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFunc(((System.Int16)(1024)))]
            [System.Runtime.InteropServices.DispId(5)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            set;
        }

        /// <summary>
        /// Image object at dispatch id 6, marshalled as IDispatch like the property above. The
        /// getter yields System.Object, so callers cast the returned wrapper to the interface they
        /// expect, and that cast performs a QueryInterface that throws InvalidCastException if the
        /// object doesn't support it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        System.Object Image
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFunc(((System.Int16)(1024)))]
            [System.Runtime.InteropServices.DispId(6)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFunc(((System.Int16)(1024)))]
            [System.Runtime.InteropServices.DispId(6)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            set;
        }

        /// <summary>
        /// Enum-typed property marshalled as the enum's underlying integer. C# lets any integer be
        /// cast to an enum, so the interface passes out-of-range values through unchanged and only
        /// the COM object can reject them.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        BlobForegroundPixelValueConstants ForegroundPixelValue
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFunc(((System.Int16)(4)))]
            [System.Runtime.InteropServices.DispId(7)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFunc(((System.Int16)(4)))]
            [System.Runtime.InteropServices.DispId(7)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }

        /// <summary>
        /// Uses the same enum type as the ProcessingMode parameter of the image operations below,
        /// which default to blobBinary and take the mode as an explicit argument.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        BlobPixelTypeConstants IdentifierPixelType
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFunc(((System.Int16)(4)))]
            [System.Runtime.InteropServices.DispId(8)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFunc(((System.Int16)(4)))]
            [System.Runtime.InteropServices.DispId(8)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }

        /// <summary>
        /// Double passed by value; zero, negative, NaN or infinite values all cross unchanged, so
        /// any range rule is enforced only by the COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        double PixelAspectRatio
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFunc(((System.Int16)(4)))]
            [System.Runtime.InteropServices.DispId(9)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFunc(((System.Int16)(4)))]
            [System.Runtime.InteropServices.DispId(9)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }

        /// <summary>
        /// Lattice setting at dispatch id 10. The image operations below each take their own
        /// Lattice argument with a compile-time default of blob8Connected, so setting this property
        /// does not change those defaults.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        BlobLatticeConstants Lattice
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFunc(((System.Int16)(4)))]
            [System.Runtime.InteropServices.DispId(10)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFunc(((System.Int16)(4)))]
            [System.Runtime.InteropServices.DispId(10)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }

        /// <summary>
        /// Integer count passed as a 32-bit value; the interface adds no bounds, so zero or
        /// negative counts reach the COM object as given.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        int NumberOfFeretAngles
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFunc(((System.Int16)(4)))]
            [System.Runtime.InteropServices.DispId(11)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFunc(((System.Int16)(4)))]
            [System.Runtime.InteropServices.DispId(11)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }

        /// <summary>
        /// Enum property with the same pass-through behaviour for unlisted values as the other enum
        /// properties.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        BlobIdentifierBlobTypeConstants IdentifierBlobType
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFunc(((System.Int16)(4)))]
            [System.Runtime.InteropServices.DispId(12)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFunc(((System.Int16)(4)))]
            [System.Runtime.InteropServices.DispId(12)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }

        /// <summary>
        /// Read-only sub-object: with only a getter, callers can't replace it. Interface
        /// marshalling returns it already typed as BlobFeatureList, so no cast is needed, unlike
        /// the IDispatch-typed object properties.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        BlobFeatureList FeatureList
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFunc(((System.Int16)(1024)))]
            [System.Runtime.InteropServices.DispId(13)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Typed read-only sub-object at dispatch id 14. The returned wrapper holds a COM reference
        /// that keeps the underlying object alive until the wrapper is released or collected.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        BlobResults Results
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFunc(((System.Int16)(1024)))]
            [System.Runtime.InteropServices.DispId(14)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Separate IDispatch image property at dispatch id 15; the interface gives it its own
        /// accessors, independent of Image at id 6.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        System.Object GrayscaleImage
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFunc(((System.Int16)(1024)))]
            [System.Runtime.InteropServices.DispId(15)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFunc(((System.Int16)(1024)))]
            [System.Runtime.InteropServices.DispId(15)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            set;
        }

        /// <summary>
        /// Read-only typed sub-object at dispatch id 16, marshalled as an interface pointer like
        /// FeatureList and Results.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        BlobFilters Filters
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFunc(((System.Int16)(1024)))]
            [System.Runtime.InteropServices.DispId(16)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Last of the four read-only typed sub-objects. Because each returned wrapper holds a COM
        /// reference, code that needs release at a known point can pass it to
        /// Marshal.ReleaseComObject when done.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        BlobSortingKeys SortingKeys
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFunc(((System.Int16)(1024)))]
            [System.Runtime.InteropServices.DispId(17)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// No arguments and no return value. The declaration has no PreserveSig, so a failing
        /// HRESULT from the object is thrown by the runtime as an exception (usually COMException)
        /// rather than returned; this holds for every member here. Nothing in the interface
        /// enforces an order between this, Free and the other operations.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(18)]
        void Allocate();

        /// <summary>
        /// Dispatch id 19. This call does not affect the managed wrapper's own reference on the COM
        /// object; releasing that is a separate step.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(19)]
        void Free();

        /// <summary>
        /// The result comes back as a VARIANT converted to a boxed managed value, so its runtime
        /// type depends on the VARIANT type the object chose: VT_I4 arrives as int, VT_R8 as
        /// double, VT_BSTR as string and VT_DISPATCH as a COM wrapper. A direct cast to the wrong
        /// type throws InvalidCastException, so callers must cast or convert to match.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(20)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object Inquire([System.Runtime.InteropServices.InAttribute()] BlobInquireAndControlConstants ParamToInquire);

        /// <summary>
        /// ControlValue is sent as a VARIANT built from its runtime type: passing 5 sends VT_I4,
        /// 5.0 sends VT_R8, a string sends VT_BSTR and null sends VT_EMPTY. The argument's C# type,
        /// not just its numeric value, therefore decides what the object receives.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(21)]
        void Control([System.Runtime.InteropServices.InAttribute()] BlobInquireAndControlConstants ControlType, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] System.Object ControlValue);

        /// <summary>
        /// When the argument is omitted, the default 268435456 is baked into the caller at compile
        /// time, so changing it here affects only callers that are recompiled.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(22)]
        void Modified([System.Runtime.InteropServices.InAttribute()] int ModificationType = 268435456);

        /// <summary>
        /// Takes no arguments, so its inputs can only come from state the COM object already holds,
        /// set through the properties above.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(23)]
        void Calculate();

        /// <summary>
        /// The destination is passed as IDispatch and Mode as its enum's integer value; neither has
        /// a default, so both must be supplied.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(24)]
        void LabelImage([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] System.Object DestinationImage, [System.Runtime.InteropServices.InAttribute()] BlobLabelImageModeConstants Mode);

        /// <summary>
        /// The three IDispatch images are required; the four trailing arguments are optional, with
        /// defaults blobBinary, blobNonZero, false and blob8Connected. ProcessingMode comes before
        /// ForegroundPixelValue here, as in EraseBorderBlobs but in reverse of FillHoles and
        /// ExtractHoles. The two are different enum types, so arguments copied positionally between
        /// these methods fail to compile unless they are cast from integers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(25)]
        void Reconstruct([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] System.Object SourceImage, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] System.Object SeedImage, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] System.Object DestinationImage, [System.Runtime.InteropServices.InAttribute()] BlobPixelTypeConstants ProcessingMode = BlobPixelTypeConstants.blobBinary, [System.Runtime.InteropServices.InAttribute()] BlobForegroundPixelValueConstants ForegroundPixelValue = BlobForegroundPixelValueConstants.blobNonZero, [System.Runtime.InteropServices.InAttribute()] bool SeedPixelsAllInBlobs = false, [System.Runtime.InteropServices.InAttribute()] BlobLatticeConstants Lattice = BlobLatticeConstants.blob8Connected);

        /// <summary>
        /// Two required images, then ProcessingMode, ForegroundPixelValue and Lattice; omitting all
        /// three is the same as passing blobBinary, blobNonZero and blob8Connected.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(26)]
        void EraseBorderBlobs([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] System.Object SourceImage, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] System.Object DestinationImage, [System.Runtime.InteropServices.InAttribute()] BlobPixelTypeConstants ProcessingMode = BlobPixelTypeConstants.blobBinary, [System.Runtime.InteropServices.InAttribute()] BlobForegroundPixelValueConstants ForegroundPixelValue = BlobForegroundPixelValueConstants.blobNonZero, [System.Runtime.InteropServices.InAttribute()] BlobLatticeConstants Lattice = BlobLatticeConstants.blob8Connected);

        /// <summary>
        /// ForegroundPixelValue comes before ProcessingMode here. Named arguments such as
        /// ProcessingMode: value avoid depending on the position.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(27)]
        void FillHoles([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] System.Object SourceImage, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] System.Object DestinationImage, [System.Runtime.InteropServices.InAttribute()] BlobForegroundPixelValueConstants ForegroundPixelValue = BlobForegroundPixelValueConstants.blobNonZero, [System.Runtime.InteropServices.InAttribute()] BlobPixelTypeConstants ProcessingMode = BlobPixelTypeConstants.blobBinary, [System.Runtime.InteropServices.InAttribute()] BlobLatticeConstants Lattice = BlobLatticeConstants.blob8Connected);

        /// <summary>
        /// Same parameter layout and defaults as FillHoles, at dispatch id 28.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(28)]
        void ExtractHoles([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] System.Object SourceImage, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] System.Object DestinationImage, [System.Runtime.InteropServices.InAttribute()] BlobForegroundPixelValueConstants ForegroundPixelValue = BlobForegroundPixelValueConstants.blobNonZero, [System.Runtime.InteropServices.InAttribute()] BlobPixelTypeConstants ProcessingMode = BlobPixelTypeConstants.blobBinary, [System.Runtime.InteropServices.InAttribute()] BlobLatticeConstants Lattice = BlobLatticeConstants.blob8Connected);

        /// <summary>
        /// Both arguments are optional. ApplyFilter() sends Index 1 and Cumulative true, identical
        /// to ApplyFilter(1, true), while ApplyFilter(2) sends Index 2 with Cumulative still true.
        /// Index is a plain int, so zero or negative values are forwarded as given.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(29)]
        void ApplyFilter([System.Runtime.InteropServices.InAttribute()] int Index = 1, [System.Runtime.InteropServices.InAttribute()] bool Cumulative = true);

        /// <summary>
        /// Flag 64 hides this method from type library browsers, though it stays callable from C#.
        /// Criterion and Value are required and travel as integers; FillBlobs defaults to true when
        /// omitted.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(30)]
        [System.Runtime.InteropServices.TypeLibFunc((System.Int16)(64))]
        void DrawBlobs([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] System.Object DestinationImage, [System.Runtime.InteropServices.InAttribute()] BlobCriterionConstants Criterion, [System.Runtime.InteropServices.InAttribute()] int Value, [System.Runtime.InteropServices.InAttribute()] bool FillBlobs = true);

        /// <summary>
        /// BSTR property flagged hidden and non-browsable (1088); the setter copies the managed
        /// string into a new BSTR for the call.
        /// </summary>
        [System.Runtime.InteropServices.DispId(31)]
        string ScriptText
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFunc(((System.Int16)(1088)))]
            [System.Runtime.InteropServices.DispId(31)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFunc(((System.Int16)(1088)))]
            [System.Runtime.InteropServices.DispId(31)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Read-only IDispatch object, also hidden. Callers receive System.Object and must either
        /// cast it to an interface for early binding or use dynamic, which calls through IDispatch.
        /// </summary>
        [System.Runtime.InteropServices.DispId(32)]
        System.Object Script
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFunc(((System.Int16)(1088)))]
            [System.Runtime.InteropServices.DispId(32)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            get;
        }

        /// <summary>
        /// All four parameters are optional; with no arguments the call sends blobAllPropertyPages,
        /// the default caption, 0 and true. hWndParent is a 32-bit int, so an IntPtr handle must be
        /// narrowed with ToInt32, which throws OverflowException in a 64-bit process if the value
        /// doesn't fit.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(33)]
        void ShowPropertyPages([System.Runtime.InteropServices.InAttribute()] BlobPropertyPagesConstants Pages = BlobPropertyPagesConstants.blobAllPropertyPages, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Caption = "", [System.Runtime.InteropServices.InAttribute()] int hWndParent = 0, [System.Runtime.InteropServices.InAttribute()] bool Reserved = true);

        /// <summary>
        /// String property at dispatch id 34, bindable like the other plain properties. The
        /// interface keeps it independent of the object-valued OwnerSystem at id 5.
        /// </summary>
        [System.Runtime.InteropServices.DispId(34)]
        string OwnerSystemName
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFunc(((System.Int16)(4)))]
            [System.Runtime.InteropServices.DispId(34)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFunc(((System.Int16)(4)))]
            [System.Runtime.InteropServices.DispId(34)]
            [param: System.Runtime.InteropServices.InAttribute()] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// BSTR property at dispatch id 35; assigning null sends a null BSTR pointer rather than an
        /// empty string.
        /// </summary>
        [System.Runtime.InteropServices.DispId(35)]
        string ImageName
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFunc(((System.Int16)(4)))]
            [System.Runtime.InteropServices.DispId(35)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFunc(((System.Int16)(4)))]
            [System.Runtime.InteropServices.DispId(35)]
            [param: System.Runtime.InteropServices.InAttribute()] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Same shape as ImageName, at dispatch id 36.
        /// </summary>
        [System.Runtime.InteropServices.DispId(36)]
        string GrayscaleImageName
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFunc(((System.Int16)(4)))]
            [System.Runtime.InteropServices.DispId(36)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFunc(((System.Int16)(4)))]
            [System.Runtime.InteropServices.DispId(36)]
            [param: System.Runtime.InteropServices.InAttribute()] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Hidden method (flag 64) that takes a property name as a BSTR and returns a bool
        /// converted from VARIANT_BOOL. The COM object matches the name at run time, so a
        /// misspelled name is not caught at compile time.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFunc(((System.Int16)(64)))]
        [System.Runtime.InteropServices.DispId(37)]
        bool CanChangePropertyNow([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string PropertyName);

        /// <summary>
        /// Bindable boolean at dispatch id 38 with the usual get-then-set accessor pair.
        /// </summary>
        [System.Runtime.InteropServices.DispId(38)]
        bool SaveRunInformationEnabled
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFunc(((System.Int16)(4)))]
            [System.Runtime.InteropServices.DispId(38)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFunc(((System.Int16)(4)))]
            [System.Runtime.InteropServices.DispId(38)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }

        /// <summary>
        /// Double passed by value; the interface states no unit or range, so zero and negative
        /// values cross unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(39)]
        double Timeout
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFunc(((System.Int16)(4)))]
            [System.Runtime.InteropServices.DispId(39)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFunc(((System.Int16)(4)))]
            [System.Runtime.InteropServices.DispId(39)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }

        /// <summary>
        /// Parameterless call at dispatch id 40; like Calculate, it reports failure only through a
        /// thrown exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(40)]
        void StopCalculate();

        /// <summary>
        /// Takes two other analysis objects as IDispatch plus a merge option enum. The sources are
        /// typed only as System.Object, so the compiler won't check that they are blob analysis
        /// objects; only the COM object can detect a wrong one.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(41)]
        void MergeResults([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] System.Object BlobAnalysisSource1, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] System.Object BlobAnalysisSource2, [System.Runtime.InteropServices.InAttribute()] BlobMergeOptionConstants MergeOptions);

        /// <summary>
        /// Bindable boolean at dispatch id 42, the last property before the closing method.
        /// </summary>
        [System.Runtime.InteropServices.DispId(42)]
        bool ResultsModifiedEvent
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFunc(((System.Int16)(4)))]
            [System.Runtime.InteropServices.DispId(42)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFunc(((System.Int16)(4)))]
            [System.Runtime.InteropServices.DispId(42)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }

        /// <summary>
        /// Dispatch id -552 is the standard OLE id for an about box, which lets generic containers
        /// find this method without knowing the interface. Keeping it last leaves its vtable slot
        /// after every member above.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(-552)]
        void AboutBox();
    }
}
