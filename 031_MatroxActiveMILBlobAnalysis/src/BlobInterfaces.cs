#pragma warning disable 1591

namespace Matrox.ActiveMIL.BlobAnalysis
{
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Apart from the events interface, these imports have no InterfaceType attribute, so they bind
    /// through the vtable. The member order here sets the slot order. Reordering, adding or
    /// removing members would send calls to the wrong native method.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4176)))]
    [System.Runtime.InteropServices.GuidAttribute("DD1B0212-ABB4-411A-9292-A638F66C56E5")]
    public interface IBlobAnalysisControl : Matrox.ActiveMIL.BlobAnalysis.IBlobAnalysis
    {
        
        /// <summary>
        /// This setter and the getter below share DispId 1, so they act as the put and get halves
        /// of one dispatch property. Both must keep the same id.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1088)))]
        void Name_Deprecated([In(), MarshalAs(UnmanagedType.BStr)] string retval);

        /// <summary>
        /// This getter returns the value that the setter above assigns through the same DispId. The
        /// BStr marshalling turns the native string into a managed string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1088)))]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Name_Deprecated();

        /// <summary>
        /// The DispId on the property and the one on each accessor must agree, because late-bound
        /// callers reach both halves through that single id. TypeLibFunc 4 marks the property
        /// bindable in the type library. That is metadata only and does not change how the call is
        /// made.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        bool AutomaticAllocation
        {
            // InternalCall marks the accessor as having no managed body, so the runtime routes the
            // call to the COM object.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFunc(((System.Int16)(4)))]
            [System.Runtime.InteropServices.DispId(2)]
            get;
            // The In attribute makes the marshaller pass the new value to native code only, and
            // nothing is copied back.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFunc(((System.Int16)(4)))]
            [System.Runtime.InteropServices.DispId(2)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }

        /// <summary>
        /// This is a bool property with the same get and put layout as AutomaticAllocation, reached
        /// by DispId 3.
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
        /// Only a getter is declared. Managed code can read this state but has no put accessor
        /// through which to set it.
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
        /// The value crosses as an IDispatch pointer in both directions. A managed object assigned
        /// here is handed to native code through that IDispatch interface. TypeLibFunc 1024 only
        /// marks it non-browsable.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        System.Object OwnerSystem
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFunc(((System.Int16)(1024)))]
            [System.Runtime.InteropServices.DispId(5)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFunc(((System.Int16)(1024)))]
            [System.Runtime.InteropServices.DispId(5)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            set;
        }

        /// <summary>
        /// The image is typed only as object, so the compiler cannot check what is assigned.
        /// Whatever is passed is marshalled as an IDispatch pointer.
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
        /// Enum values cross as their underlying integer, so an enum value cast from an arbitrary
        /// int is passed through unchecked.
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
        /// This property uses the same enum type as the ProcessingMode parameters of Reconstruct,
        /// EraseBorderBlobs, FillHoles and ExtractHoles.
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
        /// This is a double passed by value in both directions. No range is enforced on the managed
        /// side.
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
        /// The morphology methods below take a Lattice parameter of this same enum type. That
        /// parameter defaults to blob8Connected when the caller omits it.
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
        /// The interface adds no range check, so any int, including zero or a negative number,
        /// reaches the component unchanged.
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
        /// This is an enum-typed property with the usual get and put pair on DispId 12.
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
        /// There is no setter, so the feature-list object itself cannot be replaced through this
        /// interface. Callers change it only through the object that is returned.
        /// UnmanagedType.Interface returns it as a typed interface pointer rather than as
        /// IDispatch.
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
        /// This read-only property returns the result collection as a typed interface.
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
        /// This follows the same IDispatch pattern as Image but holds the grayscale image, which
        /// has its own name property at DispId 36.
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
        /// This read-only property returns the filter collection. Its Add and Remove methods are
        /// the way to change filters.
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
        /// This read-only property returns the sorting-key collection. Keys are added, removed and
        /// reprioritised through that object.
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
        /// PreserveSig is not set, so a failure HRESULT from the native call is raised as an
        /// exception instead of being returned. The same holds for every other method and accessor
        /// in the interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        void Allocate();
        
        /// <summary>
        /// Free takes no arguments. Any failure it reports surfaces as an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        void Free();
        
        /// <summary>
        /// The answer arrives as a VARIANT unpacked into object. The caller must cast it to the
        /// type that fits the inquired parameter, because the managed declaration cannot know that
        /// type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Inquire([In()] Matrox.ActiveMIL.BlobAnalysis.BlobInquireAndControlConstants ParamToInquire);
        
        /// <summary>
        /// The value is boxed into a VARIANT whose type follows its runtime type. For example,
        /// passing 5 sends a 32-bit integer VARIANT, while 5.0 sends a double.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        void Control([In()] Matrox.ActiveMIL.BlobAnalysis.BlobInquireAndControlConstants ControlType, [In(), MarshalAs(UnmanagedType.Struct)] object ControlValue);
        
        /// <summary>
        /// When the argument is omitted, C# writes the default 268435456 into the calling code. The
        /// native side receives an ordinary int and cannot tell that it was defaulted.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        void Modified([In()] int ModificationType = 268435456);
        
        /// <summary>
        /// Calculate takes no arguments and returns nothing. Any results are read afterward through
        /// the Results property.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        void Calculate();
        
        /// <summary>
        /// Both the destination image and the mode are inputs only. The image reference is passed
        /// as IDispatch.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        void LabelImage([In(), MarshalAs(UnmanagedType.IDispatch)] object DestinationImage, [In()] Matrox.ActiveMIL.BlobAnalysis.BlobLabelImageModeConstants Mode);
        
        /// <summary>
        /// C# inserts the defaults at compile time. Reconstruct(src, seed, dst) therefore sends
        /// blobBinary, blobNonZero, false and blob8Connected. A default changed here affects only
        /// callers compiled after the change.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        void Reconstruct([In(), MarshalAs(UnmanagedType.IDispatch)] object SourceImage, [In(), MarshalAs(UnmanagedType.IDispatch)] object SeedImage, [In(), MarshalAs(UnmanagedType.IDispatch)] object DestinationImage, [In()] Matrox.ActiveMIL.BlobAnalysis.BlobPixelTypeConstants ProcessingMode = Matrox.ActiveMIL.BlobAnalysis.BlobPixelTypeConstants.blobBinary, [In()] Matrox.ActiveMIL.BlobAnalysis.BlobForegroundPixelValueConstants ForegroundPixelValue = Matrox.ActiveMIL.BlobAnalysis.BlobForegroundPixelValueConstants.blobNonZero, [In()] bool SeedPixelsAllInBlobs = false, [In()] Matrox.ActiveMIL.BlobAnalysis.BlobLatticeConstants Lattice = Matrox.ActiveMIL.BlobAnalysis.BlobLatticeConstants.blob8Connected);
        
        /// <summary>
        /// The parameter order matches Reconstruct without the seed image: ProcessingMode first,
        /// then ForegroundPixelValue, then Lattice.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        void EraseBorderBlobs([In(), MarshalAs(UnmanagedType.IDispatch)] object SourceImage, [In(), MarshalAs(UnmanagedType.IDispatch)] object DestinationImage, [In()] Matrox.ActiveMIL.BlobAnalysis.BlobPixelTypeConstants ProcessingMode = Matrox.ActiveMIL.BlobAnalysis.BlobPixelTypeConstants.blobBinary, [In()] Matrox.ActiveMIL.BlobAnalysis.BlobForegroundPixelValueConstants ForegroundPixelValue = Matrox.ActiveMIL.BlobAnalysis.BlobForegroundPixelValueConstants.blobNonZero, [In()] Matrox.ActiveMIL.BlobAnalysis.BlobLatticeConstants Lattice = Matrox.ActiveMIL.BlobAnalysis.BlobLatticeConstants.blob8Connected);
        
        /// <summary>
        /// Here ForegroundPixelValue comes before ProcessingMode, the reverse of Reconstruct and
        /// EraseBorderBlobs. The two are different enum types, so swapping them positionally fails
        /// to compile instead of silently mixing them up.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        void FillHoles([In(), MarshalAs(UnmanagedType.IDispatch)] object SourceImage, [In(), MarshalAs(UnmanagedType.IDispatch)] object DestinationImage, [In()] Matrox.ActiveMIL.BlobAnalysis.BlobForegroundPixelValueConstants ForegroundPixelValue = Matrox.ActiveMIL.BlobAnalysis.BlobForegroundPixelValueConstants.blobNonZero, [In()] Matrox.ActiveMIL.BlobAnalysis.BlobPixelTypeConstants ProcessingMode = Matrox.ActiveMIL.BlobAnalysis.BlobPixelTypeConstants.blobBinary, [In()] Matrox.ActiveMIL.BlobAnalysis.BlobLatticeConstants Lattice = Matrox.ActiveMIL.BlobAnalysis.BlobLatticeConstants.blob8Connected);
        
        /// <summary>
        /// The parameter order and defaults are the same as FillHoles, with ForegroundPixelValue
        /// before ProcessingMode.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        void ExtractHoles([In(), MarshalAs(UnmanagedType.IDispatch)] object SourceImage, [In(), MarshalAs(UnmanagedType.IDispatch)] object DestinationImage, [In()] Matrox.ActiveMIL.BlobAnalysis.BlobForegroundPixelValueConstants ForegroundPixelValue = Matrox.ActiveMIL.BlobAnalysis.BlobForegroundPixelValueConstants.blobNonZero, [In()] Matrox.ActiveMIL.BlobAnalysis.BlobPixelTypeConstants ProcessingMode = Matrox.ActiveMIL.BlobAnalysis.BlobPixelTypeConstants.blobBinary, [In()] Matrox.ActiveMIL.BlobAnalysis.BlobLatticeConstants Lattice = Matrox.ActiveMIL.BlobAnalysis.BlobLatticeConstants.blob8Connected);
        
        /// <summary>
        /// A call with no arguments sends Index 1 and Cumulative true.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        void ApplyFilter([In()] int Index = 1, [In()] bool Cumulative = true);
        
        /// <summary>
        /// TypeLibFunc 64 hides the method in type-library browsers, but it stays fully callable.
        /// FillBlobs defaults to true.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
        void DrawBlobs([In(), MarshalAs(UnmanagedType.IDispatch)] object DestinationImage, [In()] Matrox.ActiveMIL.BlobAnalysis.BlobCriterionConstants Criterion, [In()] int Value, [In()] bool FillBlobs = true);

        /// <summary>
        /// TypeLibFunc 1088 combines the hidden and non-browsable flags. The text crosses as a BSTR
        /// in both directions.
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
        /// Only a getter is declared. The object comes back as an IDispatch reference typed as
        /// object.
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
        /// hWndParent is a 32-bit int, so a window handle held as an IntPtr has to be converted,
        /// for example with ToInt32, before it is passed. All four parameters are optional.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        void ShowPropertyPages([In()] Matrox.ActiveMIL.BlobAnalysis.BlobPropertyPagesConstants Pages = Matrox.ActiveMIL.BlobAnalysis.BlobPropertyPagesConstants.blobAllPropertyPages, [In(), MarshalAs(UnmanagedType.BStr)] string Caption = "", [In()] int hWndParent = 0, [In()] bool Reserved = true);

        /// <summary>
        /// This is a BSTR property. Setting it passes a managed string in, and reading it returns a
        /// new managed string.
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
        /// This is a string property with the same BSTR get and put layout as OwnerSystemName, but
        /// on DispId 35.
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
        /// This is a string property with the same BSTR layout on DispId 36, paired with the
        /// GrayscaleImage object property.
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
        /// The property name is sent as a BSTR. With no MarshalAs, the bool result uses the COM
        /// default VARIANT_BOOL, so the native true value of -1 arrives as true.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(37)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
        bool CanChangePropertyNow([In(), MarshalAs(UnmanagedType.BStr)] string PropertyName);

        /// <summary>
        /// This is a bool property with a get and put pair on DispId 38.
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
        /// This is a double property. The interface states no unit or valid range.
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
        /// StopCalculate takes no arguments. Any failure surfaces as an exception like the other
        /// methods.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(40)]
        void StopCalculate();
        
        /// <summary>
        /// Both source objects are passed as IDispatch references and are inputs only. The merge
        /// option enum crosses as an integer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(41)]
        void MergeResults([In(), MarshalAs(UnmanagedType.IDispatch)] object BlobAnalysisSource1, [In(), MarshalAs(UnmanagedType.IDispatch)] object BlobAnalysisSource2, [In()] Matrox.ActiveMIL.BlobAnalysis.BlobMergeOptionConstants MergeOptions);

        /// <summary>
        /// This bool property on the control interface is separate from the ResultsModified method
        /// that the events interface declares at DispId 100.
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
        /// DispId -552 is the standard automation id for showing an about box.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-552)]
        void AboutBox();
    }

    /// <summary>
    /// The delegate is parameterless and returns void to match ResultsModified on the events
    /// interface. ComVisible false keeps it from being exposed to COM.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IBlobAnalysisEvents_ResultsModifiedEventHandler();

    /// <summary>
    /// InterfaceType 2 makes this a pure dispatch interface. The component raises the event by
    /// invoking DispId 100 through IDispatch rather than through a vtable slot.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4096)))]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.GuidAttribute("154919D5-A7DA-11D1-9F0C-00608CC9F9FB")]
    public interface IBlobAnalysisEvents
    {
        
        /// <summary>
        /// The DispId must stay 100, because the caller invokes the event by that id. PreserveSig
        /// keeps the declared signature instead of wrapping it in HRESULT translation.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(100)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        void ResultsModified();
    }
    
    /// <summary>
    /// DefaultMember names Item so that late-bound callers can index the collection directly. C#
    /// treats Item as an ordinary method and must call Item(i).
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("2CBDA1A4-EFD7-11D1-8B6D-006008AB34C5")]
    [System.Reflection.DefaultMemberAttribute("Item")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    public interface IBlobChains : System.Collections.IEnumerable
    {
        /// <summary>
        /// DispId 0 is the dispatch default-value id, which matches the DefaultMember attribute
        /// above. The element comes back as a typed interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        BlobChain Item([In()] int Index);
        
        /// <summary>
        /// DispId -4 is the standard new-enumerator id. The custom marshaler wraps the native
        /// enumerator as an IEnumerator, and new replaces the inherited GetEnumerator, so foreach
        /// runs through it. Each element arrives as object and needs a cast.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler))]
        new System.Collections.IEnumerator GetEnumerator();
    }

    /// <summary>
    /// Unlike the other collection interfaces, this one neither extends IEnumerable nor declares a
    /// default member.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("55971081-D3AA-11D1-B8AC-006008BFA272")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    public interface IBlobFeatureList
    {
        /// <summary>
        /// SelectAll takes no arguments and acts on the list as a whole.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(47)]
        void SelectAll();
        
        /// <summary>
        /// DeselectAll is the no-argument counterpart of SelectAll.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(48)]
        void DeselectAll();
    }

    /// <summary>
    /// This interface is enumerable and has a default Item, following the same pattern as
    /// IBlobChains.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("B5C2C0C4-304C-11D2-8332-00608CC9CA57")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    [System.Reflection.DefaultMemberAttribute("Item")]
    public interface IBlobFilters : System.Collections.IEnumerable
    {
        /// <summary>
        /// DispId 0 makes Item the default member for late-bound indexing.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        BlobFilter Item([In()] int Index);
        
        /// <summary>
        /// Called with no arguments, Add sends blobExclude, blobArea, blobLessThan, 0 and 0. The
        /// int it returns is passed back unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        int Add([In()] Matrox.ActiveMIL.BlobAnalysis.BlobFilterTypeConstants FilterType = Matrox.ActiveMIL.BlobAnalysis.BlobFilterTypeConstants.blobExclude, [In()] Matrox.ActiveMIL.BlobAnalysis.BlobFeatureConstants Feature = Matrox.ActiveMIL.BlobAnalysis.BlobFeatureConstants.blobArea, [In()] Matrox.ActiveMIL.BlobAnalysis.BlobFilterConditionConstants Condition = Matrox.ActiveMIL.BlobAnalysis.BlobFilterConditionConstants.blobLessThan, [In()] double LowValue = 0, [In()] double HighValue = 0);
        
        /// <summary>
        /// Remove takes an int index. The index is not checked on the managed side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void Remove([In()] int Index);
        
        /// <summary>
        /// This uses the same new-enumerator id and custom marshaler as IBlobChains, so foreach
        /// over filters yields object elements.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler))]
        new System.Collections.IEnumerator GetEnumerator();
    }

    /// <summary>
    /// This is the pixel collection, with the same default-member and enumerator pattern as the
    /// other collections.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("2CBDA1AA-EFD7-11D1-8B6D-006008AB34C5")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    [System.Reflection.DefaultMemberAttribute("Item")]
    public interface IBlobPixels : System.Collections.IEnumerable
    {
        /// <summary>
        /// Item returns a single pixel as a typed interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        BlobPixel Item([In()] int Index);
        
        /// <summary>
        /// Enumeration goes through the EnumVARIANT marshaler, as with the other collections.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler))]
        new System.Collections.IEnumerator GetEnumerator();
    }

    /// <summary>
    /// This is a single-result interface that declares only a drawing method.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("97031336-DABA-11D1-8B64-006008AB34C5")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    public interface IBlobResult
    {
        
        /// <summary>
        /// The target may be an image or a graphic context. It is typed as object and marshalled as
        /// IDispatch.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(69)]
        void Draw([In(), MarshalAs(UnmanagedType.IDispatch)] object ImageOrGraphicContext, [In()] Matrox.ActiveMIL.BlobAnalysis.BlobDrawOperationConstants Operation);
    }

    /// <summary>
    /// This is the result collection, which adds lookups by coordinate and by label on top of
    /// indexed access.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("97031331-DABA-11D1-8B64-006008AB34C5")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    [System.Reflection.DefaultMemberAttribute("Item")]
    public interface IBlobResults : System.Collections.IEnumerable
    {
        /// <summary>
        /// DispId 0 makes Item the default member for late-bound indexing.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        BlobResult Item([In()] int Index);
        
        /// <summary>
        /// The coordinates are doubles, so they can be fractional pixel positions.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [return: MarshalAs(UnmanagedType.Interface)]
        BlobResult AtCoordinates([In()] double X, [In()] double Y);
        
        /// <summary>
        /// The lookup is keyed by an int label value rather than by the collection index.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [return: MarshalAs(UnmanagedType.Interface)]
        BlobResult AtLabel([In()] int LabelValue);
        
        /// <summary>
        /// UserArray is In and Out as a VARIANT. The caller's value is sent, and whatever the
        /// native side leaves is written back into the variable. After Get(type, ref arr), arr may
        /// therefore refer to a different array. Index defaults to 0.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        void Get([In()] Matrox.ActiveMIL.BlobAnalysis.BlobResultTypeConstants ResultType, [In(), Out(), MarshalAs(UnmanagedType.Struct)] ref object UserArray, [In()] int Index = 0);
        
        /// <summary>
        /// Unlike IBlobResult.Draw, this method takes a criterion as well. None of its three
        /// parameters is optional.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        void Draw([In(), MarshalAs(UnmanagedType.IDispatch)] object ImageOrGraphicContext, [In()] Matrox.ActiveMIL.BlobAnalysis.BlobDrawOperationConstants Operation, [In()] Matrox.ActiveMIL.BlobAnalysis.BlobCriterionConstants Criterion);
        
        /// <summary>
        /// The label and feature arrays are inputs only. Only UserArray is copied back into the
        /// caller's variable after the call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        void GetMultiple([In(), MarshalAs(UnmanagedType.Struct)] object LabelArray, [In(), MarshalAs(UnmanagedType.Struct)] object FeatureArray, [In(), Out(), MarshalAs(UnmanagedType.Struct)] ref object UserArray);
        
        /// <summary>
        /// This uses the same enumerator marshaling as the other collections.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler))]
        new System.Collections.IEnumerator GetEnumerator();
    }

    /// <summary>
    /// This is the run collection, with the same default-member and enumerator pattern.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("D60607F3-DF8A-11D1-8B68-006008AB34C5")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    [System.Reflection.DefaultMemberAttribute("Item")]
    public interface IBlobRuns : System.Collections.IEnumerable
    {
        /// <summary>
        /// Item returns a single run as a typed interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        BlobRun Item([In()] int Index);
        
        /// <summary>
        /// DispId -4 with the EnumVARIANT marshaler makes the collection usable in foreach.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler))]
        new System.Collections.IEnumerator GetEnumerator();
    }

    /// <summary>
    /// This is the sorting-key collection. Beyond the usual pattern it has methods that change key
    /// priority.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("3F5DB9B3-36A9-11D2-8333-00608CC9CA57")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    [System.Reflection.DefaultMemberAttribute("Item")]
    public interface IBlobSortingKeys : System.Collections.IEnumerable
    {
        /// <summary>
        /// DispId 0 makes Item the default member for late-bound indexing.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        BlobSortingKey Item([In()] int Index);
        
        /// <summary>
        /// Called with no arguments, Add sends blobArea, blobIncreasing and blobPriority1. The
        /// returned int is passed back unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        int Add([In()] Matrox.ActiveMIL.BlobAnalysis.BlobFeatureConstants Feature = Matrox.ActiveMIL.BlobAnalysis.BlobFeatureConstants.blobArea, [In()] Matrox.ActiveMIL.BlobAnalysis.BlobOrderingConstants Ordering = Matrox.ActiveMIL.BlobAnalysis.BlobOrderingConstants.blobIncreasing, [In()] Matrox.ActiveMIL.BlobAnalysis.BlobPriorityConstants Priority = Matrox.ActiveMIL.BlobAnalysis.BlobPriorityConstants.blobPriority1);
        
        /// <summary>
        /// Remove takes an int index, which is not checked on the managed side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void Remove([In()] int Index);
        
        /// <summary>
        /// IncreasePriority takes an index and returns an int, which reaches the caller unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        int IncreasePriority([In()] int Index);
        
        /// <summary>
        /// DecreasePriority is the counterpart of IncreasePriority, with the same int-in, int-out
        /// signature.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        int DecreasePriority([In()] int Index);
        
        /// <summary>
        /// Enumeration follows the same EnumVARIANT pattern, so foreach yields object elements that
        /// the caller casts.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler))]
        new System.Collections.IEnumerator GetEnumerator();
    }
}
#pragma warning restore 1591
