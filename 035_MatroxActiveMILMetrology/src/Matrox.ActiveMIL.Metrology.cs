/*
 * Declares managed bindings to a COM metrology component: dual interfaces for template images,
 * single tolerances and a tolerance collection, a creatable class that exposes the component under
 * several interfaces, and integer constants for build operations. Each call from managed code goes
 * through the runtime callable wrapper to the COM object, either by vtable slot or, for late-bound
 * callers, by the dispatch ID on the member. Values cross the boundary as VARIANTs, BSTRs or
 * IDispatch pointers, as the MarshalAs attributes state. The class implements every property
 * explicitly for two interfaces, so the copy a caller reaches depends on the static type of its
 * reference.
 */
namespace Matrox.ActiveMIL.Metrology {
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The Guid is the interface ID the runtime uses when it queries the COM object for this
    /// interface, so changing it makes casts to this interface fail. With no InterfaceType
    /// attribute, the interface is treated as dual, so member order sets the vtable slots and must
    /// not be rearranged.
    /// </summary>
    [Guid("22FDCAF8-D007-4015-9C7D-9237E73343C9")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport()]
    public interface IMetrologyTemplateImage {
        
        /// <summary>
        /// The drawing target is marshaled as an IDispatch pointer, so the argument must be an
        /// object the runtime can expose through IDispatch. DispId 6 is the ID that late-bound
        /// callers use.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        void Draw([In()] [MarshalAs(UnmanagedType.IDispatch)] object ImageOrGraphicContext);
    }
    
    /// <summary>
    /// Has the same single member and dispatch ID as IMetrologyTemplateImage but a different
    /// interface ID. An object obtained as one can be cast to the other only if the COM object
    /// answers a query for both.
    /// </summary>
    [Guid("40B86F9D-F324-4CAB-8BC1-BBC93AA6C6A6")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport()]
    public interface IMetrologyTemplateReferenceImage {
        
        /// <summary>
        /// Same marshaling as the template image Draw: the drawing target crosses as an IDispatch
        /// pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        void Draw([In()] [MarshalAs(UnmanagedType.IDispatch)] object ImageOrGraphicContext);
    }
    
    /// <summary>
    /// Vtable slots follow declaration order (Draw, Control, Inquire, SourceFeatures,
    /// SourceSubFeatures), so inserting a member between them shifts every later slot.
    /// </summary>
    [Guid("77D38F57-48A9-40F1-90C5-861846A1FAE6")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport()]
    public interface IMetrologyTolerance {
        
        /// <summary>
        /// Operation is passed as the enum's underlying int, so any int cast to
        /// MetToleranceDrawingOperationConstants is sent unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        void Draw([In()] [MarshalAs(UnmanagedType.IDispatch)] object ImageOrGraphicContext, [In()] MetToleranceDrawingOperationConstants Operation);
        
        /// <summary>
        /// ControlValue crosses as a VARIANT whose type follows the boxed runtime type. A boxed int
        /// goes as VT_I4 and a boxed double as VT_R8, so passing 5 rather than 5.0 changes what the
        /// component receives.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        void Control([In()] MetInquireAndControlConstants ControlType, [In()] [MarshalAs(UnmanagedType.Struct)] object ControlValue);
        
        /// <summary>
        /// The returned VARIANT is boxed into object by its variant type, so a VT_R8 result arrives
        /// as a boxed double. It must be unboxed as double first; unboxing it straight to int
        /// throws InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Inquire([In()] MetInquireAndControlConstants ParamToInquire);
        
        /// <summary>
        /// Takes an int position and returns an int; FBindable marks it as a bindable member in the
        /// type library.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        [TypeLibFunc(TypeLibFuncFlags.FBindable)]
        int SourceFeatures([In()] int Index);
        
        /// <summary>
        /// Same calling shape as SourceFeatures, with its own dispatch ID and its own index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        [TypeLibFunc(TypeLibFuncFlags.FBindable)]
        int SourceSubFeatures([In()] int Index);
    }
    
    /// <summary>
    /// Derives from IEnumerable so that foreach works over the COM collection.
    /// DefaultMember("Item") lets languages that honor it index the collection object directly,
    /// while C# code has to call Item explicitly.
    /// </summary>
    [Guid("FD84A744-E23B-47F7-8EAF-9ECBB3C0AF55")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport()]
    [DefaultMember("Item")]
    public interface IMetrologyTolerances : System.Collections.IEnumerable {
        
        /// <summary>
        /// DispId -4 is the standard enumerator ID. The custom marshaler wraps the IEnumVARIANT
        /// returned by the object as a managed IEnumerator, and new hides IEnumerable.GetEnumerator
        /// so that foreach on this interface binds here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Cu" +
            "stomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d5" +
            "0a3a")]
        new System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// DispId 0 is the standard default-value ID, which makes Item the member that late-bound
        /// callers reach when they index the object itself. The result is marshaled as an interface
        /// pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        MetrologyTolerance Item([In()] int Index);
        
        /// <summary>
        /// Takes a label instead of a position, giving a second lookup path beside Item under a
        /// different dispatch ID.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        MetrologyTolerance ItemAtLabel([In()] int Label);
        
        /// <summary>
        /// FeatureArray and SubFeatureArray travel as VARIANTs. A managed int[] is wrapped as a
        /// SAFEARRAY of VT_I4, so new[] {1, 2} arrives as a two-element array.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        int Add([In()] MetToleranceTypeConstants ToleranceType, [In()] [MarshalAs(UnmanagedType.Struct)] object FeatureArray, [In()] [MarshalAs(UnmanagedType.Struct)] object SubFeatureArray);
        
        /// <summary>
        /// Draws through one call on the collection, with the same target and operation marshaling
        /// as IMetrologyTolerance.Draw.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        void Draw([In()] [MarshalAs(UnmanagedType.IDispatch)] object ImageOrGraphicContext, [In()] MetToleranceDrawingOperationConstants Operation);
        
        /// <summary>
        /// Takes an int position of the same kind that Item takes, not the label that ItemAtLabel
        /// takes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        void Remove([In()] int Index);
    }
    
    [Guid("9C91AA23-98B7-4819-8658-649A70A60BA9")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FLicensed | TypeLibTypeFlags.FControl)]
    [ComSourceInterfaces("Matrox.ActiveMIL.Metrology.IMetrologyEvents\0\0")]
    [ComImport()]
    public partial class MMetrologyClass : IMetrologyControl, MMetrology, IMetrologyEvents_Event, IMetrology {
        
        /// <summary>
        /// This is a creatable, licensed ActiveX class. ClassInterfaceType.None gives it no
        /// generated class interface, and ComSourceInterfaces names the event interface in a
        /// null-separated, double-null-terminated list that IMetrologyEvents_Event exposes as .NET
        /// events. This member and the next share DispId 2: this one passes a BSTR in, and the
        /// other returns one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
        public virtual extern void Name_Deprecated([In()] [MarshalAs(UnmanagedType.BStr)] string retval);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Name_Deprecated();
        
        /// <summary>
        /// Has no managed body: with InternalCall, the runtime forwards the call to the COM object,
        /// and a failing HRESULT surfaces as a managed exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        public virtual extern void Allocate();
        
        /// <summary>
        /// Like Allocate, it takes no arguments and is forwarded straight to the COM object under
        /// its own dispatch ID.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        public virtual extern void Free();
        
        /// <summary>
        /// Follows the same VARIANT rules as IMetrologyTolerance.Inquire, but at component level
        /// under DispId 13.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(13)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object Inquire([In()] MetInquireAndControlConstants ParamToInquire);
        
        /// <summary>
        /// ControlValue crosses as a VARIANT, so the boxed type the caller chooses is the type the
        /// component sees.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(14)]
        public virtual extern void Control([In()] MetInquireAndControlConstants ControlType, [In()] [MarshalAs(UnmanagedType.Struct)] object ControlValue);
        
        /// <summary>
        /// When omitted, ModificationType is 268435456, the same number as metBuildOperationDefault
        /// below. Callers from languages without optional parameters must pass it themselves.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(15)]
        public virtual extern void Modified([In()] int ModificationType = 268435456);
        
        /// <summary>
        /// The defaults let callers pass nothing: all pages, an empty caption, a zero window handle
        /// and Reserved set to true. The caption crosses as a BSTR and hWndParent as a plain int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(18)]
        public virtual extern void ShowPropertyPages([In()] MetPropertyPagesConstants Pages = MetPropertyPagesConstants.metAllPropertyPages, [In()] [MarshalAs(UnmanagedType.BStr)] string Caption = "", [In()] int hWndParent = 0, [In()] bool Reserved = true);
        
        /// <summary>
        /// Takes the property name as a BSTR and returns a bool. The type library hides it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(19)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern bool CanChangePropertyNow([In()] [MarshalAs(UnmanagedType.BStr)] string PropertyName);
        
        /// <summary>
        /// Returns an int for a double Version; SaveStream takes a Version of the same type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(21)]
        [TypeLibFunc(TypeLibFuncFlags.FBindable)]
        public virtual extern int StreamSize([In()] double Version);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(23)]
        public virtual extern void Calculate();
        
        /// <summary>
        /// Load and Save take a plain file name as a BSTR, while LoadStream and SaveStream take a
        /// VARIANT plus a stream-type constant instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(24)]
        public virtual extern void Load([In()] [MarshalAs(UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// The VARIANT is marshaled by ref in both directions, so after the call the caller's
        /// variable may hold a different object than the one passed in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(25)]
        public virtual extern void LoadStream([In()] [MarshalAs(UnmanagedType.Struct)] [Out()] ref object ArrayOfBytesOrFileName, [In()] MetStreamTypeConstants StreamType);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(26)]
        public virtual extern void Save([In()] [MarshalAs(UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// Uses the same in-and-out VARIANT as LoadStream, plus a double Version. Read the ref
        /// variable after the call rather than relying on the value that went in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(27)]
        public virtual extern void SaveStream([In()] [MarshalAs(UnmanagedType.Struct)] [Out()] ref object ArrayOfBytesOrFileName, [In()] MetStreamTypeConstants StreamType, [In()] double Version);
        
        /// <summary>
        /// Hidden assignment path for the template image. The TemplateImage property is get-only,
        /// so assignment goes through this method, with the argument crossing as IDispatch.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(29)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void AssignTemplateImage([In()] [MarshalAs(UnmanagedType.IDispatch)] object TemplateImage);
        
        /// <summary>
        /// Same IDispatch marshaling as AssignTemplateImage; the TemplateReferenceImage property is
        /// also get-only.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(32)]
        public virtual extern void AssignTemplateReferenceImage([In()] [MarshalAs(UnmanagedType.IDispatch)] object TemplateReferenceImage);
        
        /// <summary>
        /// DispId -552 is the standard ActiveX about-box ID, which containers call to show the
        /// control's about dialog.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-552)]
        public virtual extern void AboutBox();
        
        /// <summary>
        /// MilID is implemented once per interface. Both are extern accessors on the same COM
        /// object, and the one reached depends on whether the reference is typed IMetrology or
        /// IMetrologyControl.
        /// </summary>
        extern int Matrox.ActiveMIL.Metrology.IMetrology.MilID {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FBindable)]
            get;
        }

        extern int Matrox.ActiveMIL.Metrology.IMetrologyControl.MilID {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FBindable)]
            get;
        }
        
        /// <summary>
        /// Explicit IMetrology versions of the Name_Deprecated pair. They carry the hidden flags
        /// but no DispId, unlike the public pair above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
        extern void Matrox.ActiveMIL.Metrology.IMetrology.Name_Deprecated([In()] [MarshalAs(UnmanagedType.BStr)] string retval);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
        [return: MarshalAs(UnmanagedType.BStr)]
        extern string Matrox.ActiveMIL.Metrology.IMetrology.Name_Deprecated();
        
        /// <summary>
        /// Each bool property here is a get and set pair; the In attribute on the setter marks the
        /// value as passed in only.
        /// </summary>
        extern bool Matrox.ActiveMIL.Metrology.IMetrology.AutomaticAllocation {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FBindable)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FBindable)]
            [param: In()]
            set;
        }

        extern bool Matrox.ActiveMIL.Metrology.IMetrologyControl.AutomaticAllocation {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FBindable)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FBindable)]
            [param: In()]
            set;
        }
        
        extern bool Matrox.ActiveMIL.Metrology.IMetrology.PropertyValidation {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FBindable)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FBindable)]
            [param: In()]
            set;
        }

        extern bool Matrox.ActiveMIL.Metrology.IMetrologyControl.PropertyValidation {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FBindable)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FBindable)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// Get-only on both interfaces, so managed code can read this state but cannot set it.
        /// </summary>
        extern bool Matrox.ActiveMIL.Metrology.IMetrology.IsAllocated {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FBindable)]
            get;
        }

        extern bool Matrox.ActiveMIL.Metrology.IMetrologyControl.IsAllocated {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FBindable)]
            get;
        }
        
        /// <summary>
        /// OwnerSystem crosses as an IDispatch pointer, while OwnerSystemName below crosses as a
        /// BSTR, so assigning an object needs one property and assigning a string needs the other.
        /// </summary>
        extern object Matrox.ActiveMIL.Metrology.IMetrology.OwnerSystem {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.IDispatch)]
            set;
        }

        extern object Matrox.ActiveMIL.Metrology.IMetrologyControl.OwnerSystem {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.IDispatch)]
            set;
        }
        
        extern string Matrox.ActiveMIL.Metrology.IMetrology.OwnerSystemName {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FBindable)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FBindable)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        extern string Matrox.ActiveMIL.Metrology.IMetrologyControl.OwnerSystemName {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FBindable)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FBindable)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Same IDispatch and BSTR split as OwnerSystem and OwnerSystemName, applied here to Image
        /// and ImageName.
        /// </summary>
        extern object Matrox.ActiveMIL.Metrology.IMetrology.Image {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.IDispatch)]
            set;
        }

        extern object Matrox.ActiveMIL.Metrology.IMetrologyControl.Image {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.IDispatch)]
            set;
        }
        
        extern string Matrox.ActiveMIL.Metrology.IMetrology.ImageName {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FBindable)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FBindable)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        extern string Matrox.ActiveMIL.Metrology.IMetrologyControl.ImageName {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FBindable)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FBindable)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Get-only and marshaled as an interface pointer on both interfaces.
        /// </summary>
        extern MetrologyResults Matrox.ActiveMIL.Metrology.IMetrology.Results {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        extern MetrologyResults Matrox.ActiveMIL.Metrology.IMetrologyControl.Results {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// The explicit method implementations below name IMetrology only; IMetrologyControl
        /// appears only on explicit property implementations.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void Matrox.ActiveMIL.Metrology.IMetrology.Allocate();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void Matrox.ActiveMIL.Metrology.IMetrology.Free();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        extern object Matrox.ActiveMIL.Metrology.IMetrology.Inquire([In()] MetInquireAndControlConstants ParamToInquire);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void Matrox.ActiveMIL.Metrology.IMetrology.Control([In()] MetInquireAndControlConstants ControlType, [In()] [MarshalAs(UnmanagedType.Struct)] object ControlValue);
        
        /// <summary>
        /// Carries the same 268435456 default as the public Modified. Defaults on an explicit
        /// implementation apply only when the call is compiled against an IMetrology-typed
        /// reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void Matrox.ActiveMIL.Metrology.IMetrology.Modified([In()] int ModificationType = 268435456);
        
        /// <summary>
        /// ScriptText and Script are hidden and non-browsable on both interfaces. ScriptText reads
        /// and writes a BSTR, and Script is a get-only IDispatch.
        /// </summary>
        extern string Matrox.ActiveMIL.Metrology.IMetrology.ScriptText {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        extern string Matrox.ActiveMIL.Metrology.IMetrologyControl.ScriptText {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        extern object Matrox.ActiveMIL.Metrology.IMetrology.Script {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }

        extern object Matrox.ActiveMIL.Metrology.IMetrologyControl.Script {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }
        
        /// <summary>
        /// Same defaults as the public ShowPropertyPages; through an IMetrology reference, the
        /// compiler takes the defaults written here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void Matrox.ActiveMIL.Metrology.IMetrology.ShowPropertyPages([In()] MetPropertyPagesConstants Pages = MetPropertyPagesConstants.metAllPropertyPages, [In()] [MarshalAs(UnmanagedType.BStr)] string Caption = "", [In()] int hWndParent = 0, [In()] bool Reserved = true);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        extern bool Matrox.ActiveMIL.Metrology.IMetrology.CanChangePropertyNow([In()] [MarshalAs(UnmanagedType.BStr)] string PropertyName);
        
        /// <summary>
        /// Features, Tolerances, Results and the two template image properties are all get-only and
        /// marshaled as interface pointers.
        /// </summary>
        extern MetrologyFeatures Matrox.ActiveMIL.Metrology.IMetrology.Features {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        extern MetrologyFeatures Matrox.ActiveMIL.Metrology.IMetrologyControl.Features {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FBindable)]
        extern int Matrox.ActiveMIL.Metrology.IMetrology.StreamSize([In()] double Version);
        
        /// <summary>
        /// Timeout is a double, read and written through either interface.
        /// </summary>
        extern double Matrox.ActiveMIL.Metrology.IMetrology.Timeout {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FBindable)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FBindable)]
            [param: In()]
            set;
        }

        extern double Matrox.ActiveMIL.Metrology.IMetrologyControl.Timeout {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FBindable)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FBindable)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// The explicit IMetrology forms of Calculate and the load and save members keep the same
        /// parameter marshaling as the public ones above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void Matrox.ActiveMIL.Metrology.IMetrology.Calculate();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void Matrox.ActiveMIL.Metrology.IMetrology.Load([In()] [MarshalAs(UnmanagedType.BStr)] string FileName);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void Matrox.ActiveMIL.Metrology.IMetrology.LoadStream([In()] [MarshalAs(UnmanagedType.Struct)] [Out()] ref object ArrayOfBytesOrFileName, [In()] MetStreamTypeConstants StreamType);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void Matrox.ActiveMIL.Metrology.IMetrology.Save([In()] [MarshalAs(UnmanagedType.BStr)] string FileName);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void Matrox.ActiveMIL.Metrology.IMetrology.SaveStream([In()] [MarshalAs(UnmanagedType.Struct)] [Out()] ref object ArrayOfBytesOrFileName, [In()] MetStreamTypeConstants StreamType, [In()] double Version);
        
        /// <summary>
        /// Has no setter, so replacing the template image goes through AssignTemplateImage.
        /// </summary>
        extern MetrologyTemplateImage Matrox.ActiveMIL.Metrology.IMetrology.TemplateImage {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        extern MetrologyTemplateImage Matrox.ActiveMIL.Metrology.IMetrologyControl.TemplateImage {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        extern void Matrox.ActiveMIL.Metrology.IMetrology.AssignTemplateImage([In()] [MarshalAs(UnmanagedType.IDispatch)] object TemplateImage);
        
        extern MetrologyTolerances Matrox.ActiveMIL.Metrology.IMetrology.Tolerances {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        extern MetrologyTolerances Matrox.ActiveMIL.Metrology.IMetrologyControl.Tolerances {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Get-only, with AssignTemplateReferenceImage as its counterpart for assignment.
        /// </summary>
        extern MetrologyTemplateReferenceImage Matrox.ActiveMIL.Metrology.IMetrology.TemplateReferenceImage {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        extern MetrologyTemplateReferenceImage Matrox.ActiveMIL.Metrology.IMetrologyControl.TemplateReferenceImage {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void Matrox.ActiveMIL.Metrology.IMetrology.AssignTemplateReferenceImage([In()] [MarshalAs(UnmanagedType.IDispatch)] object TemplateReferenceImage);
        
        /// <summary>
        /// Explicit IMetrology AboutBox without a DispId attribute, unlike the public one marked
        /// -552.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void Matrox.ActiveMIL.Metrology.IMetrology.AboutBox();
    }
    
    /// <summary>
    /// Values match the like-named members of MetBuildOperationConstants (Clone 131072,
    /// Construction 35, Fit 32, Parametric 33), so a cast between the enums through int lands on
    /// the like-named member.
    /// </summary>
    public enum MetArcBuildOperationConstants {
        
        metArcBuildClone = 131072,
        metArcBuildConstruction = 35,
        metArcBuildFit = 32,
        metArcBuildParametric = 33,
    }
    
    /// <summary>
    /// Several names share one value: AbsoluteAngle and AngleAbsolute are both 57, and Farthest and
    /// MaxDistancePoint are both 38. Comparisons cannot tell such names apart, and Enum.ToString on
    /// 57 may return either name.
    /// </summary>
    public enum MetBuildOperationConstants {
        
        metBuildOperationClone = 131072,
        metBuildOperationConstruction = 35,
        metBuildOperationFit = 32,
        metBuildOperationInnerFit = 48,
        metBuildOperationOuterFit = 41,
        metBuildOperationParametric = 33,
        metBuildOperationAbsoluteAngle = 57,
        metBuildOperationAngleAbsolute = 57,
        metBuildOperationAngleRelative = 64,
        metBuildOperationCenter = 128,
        metBuildOperationClosest = 37,
        metBuildOperationFarthest = 38,
        metBuildOperationIntersection = 34,
        metBuildOperationMiddle = 36,
        metBuildOperationPositionAbsolute = 49,
        metBuildOperationPositionEnd = 56,
        metBuildOperationPositionRelative = 50,
        metBuildOperationPositionStart = 55,
        /// <summary>
        /// Angle is 2048, a separate value from AngleAbsolute (57) and AngleRelative (64).
        /// </summary>
        metBuildOperationAngle = 2048,
        metBuildOperationBisector = 54,
        metBuildOperationParallel = 39,
        metBuildOperationPerpendicular = 40,
        metBuildOperationSectorRelative = 53,
        metBuildOperationCopyFeatureEdgels = 65,
        /// <summary>
        /// The default constant, 268435456, is far above the other values in this enum and equals
        /// the default argument of Modified.
        /// </summary>
        metBuildOperationDefault = 268435456,
        metBuildOperationMaxDistancePoint = 38,
        metBuildOperationExtendedIntersection = 66,
    }
    
    /// <summary>
    /// As with the arc constants, each value equals the like-named MetBuildOperationConstants
    /// member, including InnerFit 48 and OuterFit 41, which the arc set lacks.
    /// </summary>
    public enum MetCircleBuildOperationConstants {
        
        metCircleBuildClone = 131072,
        metCircleBuildConstruction = 35,
        metCircleBuildFit = 32,
        metCircleBuildInnerFit = 48,
        metCircleBuildOuterFit = 41,
        metCircleBuildParametric = 33,
    }
}
