/*
 * Declares the COM interop contract that .NET code uses to drive a native metrology object.
 * IMetrology is a dual interface covering allocation, owner system and image assignment,
 * inquire/control, script, file and stream persistence, calculation, and access to results,
 * features, tolerances and template images. IMetrologyControl derives from it and re-declares each
 * member in the same order, so its own vtable lines up. IMetrologyEvents is the dispatch-only
 * source interface whose ResultsModified call the event provider and sink helper relay to handlers
 * of the delegate type. Member order, dispatch IDs and MarshalAs attributes together fix the
 * binary layout the runtime marshals against.
 */
using System;
using System.Runtime.InteropServices;

namespace Matrox.ActiveMIL.Metrology
{
    /// <summary>
    /// A dual interface can be called through the vtable, whose slots follow the order in which
    /// these members are declared, or through IDispatch by DispId. Inserting, removing or
    /// reordering members shifts the slots, and early-bound calls then land on the wrong native
    /// method.
    /// </summary>
    [ComImport, Guid("0D0570C9-4B89-4EC5-AC3E-30881F410DE8"), InterfaceType(ComInterfaceType.InterfaceIsDual), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IMetrology {
        /// <summary>
        /// Only a getter is declared, so the property is read-only from .NET and takes a single
        /// vtable slot.
        /// </summary>
        [DispId(1)]
        int MilID
        {
            [TypeLibFunc((short)(FUNCFLAGS.FUNCFLAG_FBINDABLE)), DispId(1)]
            get;
        }

        /// <summary>
        /// Two methods share DispId 2 in place of a property: the first takes the string and the
        /// second returns it, acting as the write and read halves of one dispatch member. They must
        /// stay adjacent and in this order to keep their slots.
        /// </summary>
        [DispId(2), TypeLibFunc((short)(FUNCFLAGS.FUNCFLAG_FHIDDEN | FUNCFLAGS.FUNCFLAG_FNONBROWSABLE))]
        void Name_Deprecated([In, MarshalAs(UnmanagedType.BStr)] string retval);
        [DispId(2), TypeLibFunc((short)(FUNCFLAGS.FUNCFLAG_FHIDDEN | FUNCFLAGS.FUNCFLAG_FNONBROWSABLE))]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Name_Deprecated();

        /// <summary>
        /// A bool in a COM interop interface marshals by default as VARIANT_BOOL, so the native
        /// side sees true as -1 rather than 1.
        /// </summary>
        [DispId(3)]
        bool AutomaticAllocation
        {
            [TypeLibFunc((short)(FUNCFLAGS.FUNCFLAG_FBINDABLE)), DispId(3)]
            get;
            [TypeLibFunc((short)(FUNCFLAGS.FUNCFLAG_FBINDABLE)), DispId(3)]
            [param: In] set;
        }

        [DispId(4)]
        bool PropertyValidation
        {
            [TypeLibFunc((short)(FUNCFLAGS.FUNCFLAG_FBINDABLE)), DispId(4)]
            get; 
            [TypeLibFunc((short)(FUNCFLAGS.FUNCFLAG_FBINDABLE)), DispId(4)]
            [param: In]
            set; 
        }

        [DispId(5)]
        bool IsAllocated { [TypeLibFunc((short)(FUNCFLAGS.FUNCFLAG_FBINDABLE)), DispId(5)] get; }

        /// <summary>
        /// The setter marshals its argument as an IDispatch pointer, so it must be a COM object or
        /// a COM-visible .NET object. The getter hands back a runtime callable wrapper around the
        /// pointer it receives.
        /// </summary>
        [DispId(6)]
        object OwnerSystem
        {
            [TypeLibFunc((short)(FUNCFLAGS.FUNCFLAG_FNONBROWSABLE)), DispId(6)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get; 
            [TypeLibFunc((short)(FUNCFLAGS.FUNCFLAG_FNONBROWSABLE)), DispId(6)]
            [param: In, MarshalAs(UnmanagedType.IDispatch)]
            set; }

        /// <summary>
        /// Strings in this interface cross as BSTRs. The runtime allocates one for each argument
        /// passed in, and copies each returned BSTR into a .NET string before freeing it.
        /// </summary>
        [DispId(7)]
        string OwnerSystemName
        {
            [TypeLibFunc((short)(FUNCFLAGS.FUNCFLAG_FBINDABLE)), DispId(7)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get; 
            [TypeLibFunc((short)(FUNCFLAGS.FUNCFLAG_FBINDABLE)), DispId(7)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set; 
        }

        [DispId(8)]
        object Image
        {
            [TypeLibFunc((short)(FUNCFLAGS.FUNCFLAG_FNONBROWSABLE)), DispId(8)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
            [TypeLibFunc((short)(FUNCFLAGS.FUNCFLAG_FNONBROWSABLE)), DispId(8)]
            [param: In, MarshalAs(UnmanagedType.IDispatch)]
            set; 
        }

        [DispId(9)]
        string ImageName
        {
            [TypeLibFunc((short)(FUNCFLAGS.FUNCFLAG_FBINDABLE)), DispId(9)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get; 
            [TypeLibFunc((short)(FUNCFLAGS.FUNCFLAG_FBINDABLE)), DispId(9)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set; 
        }

        /// <summary>
        /// The result is marshaled as a typed interface pointer rather than IDispatch, so it
        /// arrives already wrapped as MetrologyResults. The same holds for Features, TemplateImage,
        /// Tolerances and TemplateReferenceImage.
        /// </summary>
        [DispId(10)]
        MetrologyResults Results
        {
            [TypeLibFunc((short)(FUNCFLAGS.FUNCFLAG_FNONBROWSABLE)), DispId(10)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// No member here uses PreserveSig, so a failing HRESULT from Allocate, Free or any other
        /// call is turned into an exception by the runtime rather than returned.
        /// </summary>
        [DispId(11)]
        void Allocate();

        [DispId(12)]
        void Free();

        /// <summary>
        /// UnmanagedType.Struct on object means VARIANT. The value returned is whatever boxed type
        /// the variant carried, and the caller has to cast it.
        /// </summary>
        [DispId(13)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Inquire([In] MetInquireAndControlConstants ParamToInquire);

        /// <summary>
        /// ControlValue also travels as a VARIANT: a boxed int, double, bool or string becomes the
        /// variant type matching its .NET type.
        /// </summary>
        [DispId(14)]
        void Control([In] MetInquireAndControlConstants ControlType, [In, MarshalAs(UnmanagedType.Struct)] object ControlValue);

        /// <summary>
        /// An optional argument's default is compiled into each caller. A call that omits the
        /// argument passes 0x10000000 from its own call site, and editing the default here only
        /// affects callers rebuilt against it.
        /// </summary>
        [DispId(15)]
        void Modified([In] int ModificationType = 0x10000000);

        /// <summary>
        /// The hidden and non-browsable flags only change how type-library browsers and designers
        /// list the member. It stays callable from .NET like any other.
        /// </summary>
        [DispId(16)]
        string ScriptText
        {
            [TypeLibFunc((short)(FUNCFLAGS.FUNCFLAG_FHIDDEN | FUNCFLAGS.FUNCFLAG_FNONBROWSABLE)), DispId(16)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [TypeLibFunc((short)(FUNCFLAGS.FUNCFLAG_FHIDDEN | FUNCFLAGS.FUNCFLAG_FNONBROWSABLE)), DispId(16)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(17)]
        object Script
        {
            [TypeLibFunc((short)(FUNCFLAGS.FUNCFLAG_FHIDDEN | FUNCFLAGS.FUNCFLAG_FNONBROWSABLE)), DispId(17)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }

        /// <summary>
        /// All four parameters have defaults, so ShowPropertyPages() alone is a valid call.
        /// hWndParent is declared as a 32-bit int.
        /// </summary>
        [DispId(18)]
        void ShowPropertyPages([In]MetPropertyPagesConstants Pages = MetPropertyPagesConstants.metAllPropertyPages, [In, MarshalAs(UnmanagedType.BStr)]string Caption = "", [In]int hWndParent = 0, [In]bool Reserved = true);

        [DispId(19), TypeLibFunc((short)(FUNCFLAGS.FUNCFLAG_FHIDDEN))]
        bool CanChangePropertyNow([In, MarshalAs(UnmanagedType.BStr)] string PropertyName);

        [DispId(20)]
        MetrologyFeatures Features
        {
            [TypeLibFunc((short)(FUNCFLAGS.FUNCFLAG_FNONBROWSABLE)), DispId(20)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Version is a double, the same type SaveStream takes for its Version argument.
        /// </summary>
        [DispId(21), TypeLibFunc((short)(FUNCFLAGS.FUNCFLAG_FBINDABLE))]
        int StreamSize([In] double Version);

        [DispId(22)]
        double Timeout
        {
            [TypeLibFunc((short)(FUNCFLAGS.FUNCFLAG_FBINDABLE)), DispId(22)]
            get;
            [TypeLibFunc((short)(FUNCFLAGS.FUNCFLAG_FBINDABLE)), DispId(22)]
            [param: In]
            set;
        }

        [DispId(23)]
        void Calculate();

        [DispId(24)]
        void Load([In,MarshalAs(UnmanagedType.BStr)]string FileName);

        /// <summary>
        /// The VARIANT is passed by reference with In and Out, so whatever the native side writes
        /// into it replaces the caller's object once the call returns.
        /// </summary>
        [DispId(25)]
        void LoadStream([In, Out, MarshalAs(UnmanagedType.Struct)]ref object ArrayOfBytesOrFileName, [In]MetStreamTypeConstants StreamType);

        [DispId(26)]
        void Save([In,MarshalAs(UnmanagedType.BStr)]string FileName);

        /// <summary>
        /// The same by-reference VARIANT convention as LoadStream applies, with Version added as a
        /// third argument.
        /// </summary>
        [DispId(27)]
        void SaveStream([In, Out, MarshalAs(UnmanagedType.Struct)]ref object ArrayOfBytesOrFileName, [In]MetStreamTypeConstants StreamType, [In]double Version);

        [DispId(28)]
        MetrologyTemplateImage TemplateImage
        {
            [TypeLibFunc((short)(FUNCFLAGS.FUNCFLAG_FHIDDEN | FUNCFLAGS.FUNCFLAG_FNONBROWSABLE)), DispId(28)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// The argument is marshaled as IDispatch, as with the Image and OwnerSystem setters.
        /// </summary>
        [DispId(29), TypeLibFunc((short)(FUNCFLAGS.FUNCFLAG_FHIDDEN))]
        void AssignTemplateImage([In, MarshalAs(UnmanagedType.IDispatch)] object TemplateImage);

        [DispId(30)]
        MetrologyTolerances Tolerances {

            [TypeLibFunc((short)(FUNCFLAGS.FUNCFLAG_FNONBROWSABLE)), DispId(30)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(31)]
        MetrologyTemplateReferenceImage TemplateReferenceImage {
            [TypeLibFunc((short)(FUNCFLAGS.FUNCFLAG_FNONBROWSABLE)), DispId(31)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(32)]
        void AssignTemplateReferenceImage([In, MarshalAs(UnmanagedType.IDispatch)] object TemplateReferenceImage);

        /// <summary>
        /// -552 is the standard OLE dispatch ID reserved for showing an about box.
        /// </summary>
        [DispId(-552)]
        void AboutBox();
    }

    /// <summary>
    /// Interop does not place inherited members in a derived interface's vtable. The members this
    /// interface needs are therefore re-declared with new, in slot order.
    /// </summary>
    [ComImport, Guid("6C90BB28-DB50-4E1C-8DE2-5A0C354BCE89"), TypeLibType(4176), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IMetrologyControl 
        : IMetrology
    {
        /// <summary>
        /// Each new member hides its IMetrology counterpart for callers that hold an
        /// IMetrologyControl reference, and binds to this interface's own slots.
        /// </summary>
        [DispId(1)]
        new int MilID
        {
            [TypeLibFunc((short)(FUNCFLAGS.FUNCFLAG_FBINDABLE)), DispId(1)]
            get;
        }

        /// <summary>
        /// The flags are written as raw numbers here, but the write-then-read pair order from
        /// IMetrology is kept. Swapping the two would swap the slots each call lands on.
        /// </summary>
        [TypeLibFunc((short)1088), DispId(2)]
        new void Name_Deprecated([In, MarshalAs(UnmanagedType.BStr)] string retval);

        [TypeLibFunc((short)1088), DispId(2)]
        [return: MarshalAs(UnmanagedType.BStr)]
        new string Name_Deprecated();

        [DispId(3)]
        new bool AutomaticAllocation
        {
            [TypeLibFunc((short)(FUNCFLAGS.FUNCFLAG_FBINDABLE)), DispId(3)]
            get;
            [TypeLibFunc((short)(FUNCFLAGS.FUNCFLAG_FBINDABLE)), DispId(3)]
            [param: In] set;
        }

        [DispId(4)]
        new bool PropertyValidation
        {
            [TypeLibFunc((short)(FUNCFLAGS.FUNCFLAG_FBINDABLE)), DispId(4)]
            get;
            [TypeLibFunc((short)(FUNCFLAGS.FUNCFLAG_FBINDABLE)), DispId(4)]
            [param: In]
            set;
        }

        [DispId(5)]
        new bool IsAllocated { [TypeLibFunc((short)(FUNCFLAGS.FUNCFLAG_FBINDABLE)), DispId(5)] get; }

        [DispId(6)]
        new object OwnerSystem
        {
            [TypeLibFunc((short)(FUNCFLAGS.FUNCFLAG_FNONBROWSABLE)), DispId(6)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
            [TypeLibFunc((short)(FUNCFLAGS.FUNCFLAG_FNONBROWSABLE)), DispId(6)]
            [param: In, MarshalAs(UnmanagedType.IDispatch)]
            set; }

        [DispId(7)]
        new string OwnerSystemName
        {
            [TypeLibFunc((short)(FUNCFLAGS.FUNCFLAG_FBINDABLE)), DispId(7)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [TypeLibFunc((short)(FUNCFLAGS.FUNCFLAG_FBINDABLE)), DispId(7)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(8)]
        new object Image
        {
            [TypeLibFunc((short)(FUNCFLAGS.FUNCFLAG_FNONBROWSABLE)), DispId(8)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
            [TypeLibFunc((short)(FUNCFLAGS.FUNCFLAG_FNONBROWSABLE)), DispId(8)]
            [param: In, MarshalAs(UnmanagedType.IDispatch)]
            set;
        }

        [DispId(9)]
        new string ImageName
        {
            [TypeLibFunc((short)(FUNCFLAGS.FUNCFLAG_FBINDABLE)), DispId(9)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [TypeLibFunc((short)(FUNCFLAGS.FUNCFLAG_FBINDABLE)), DispId(9)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(10)]
        new MetrologyResults Results
        {
            [TypeLibFunc((short)(FUNCFLAGS.FUNCFLAG_FNONBROWSABLE)), DispId(10)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(11)]
        new void Allocate();

        [DispId(12)]
        new void Free();

        [DispId(13)]
        [return: MarshalAs(UnmanagedType.Struct)]
        new object Inquire([In] MetInquireAndControlConstants ParamToInquire);

        [DispId(14)]
        new void Control([In] MetInquireAndControlConstants ControlType, [In, MarshalAs(UnmanagedType.Struct)] object ControlValue);

        [DispId(15)]
        new void Modified([In] int ModificationType = 0x10000000);

        [DispId(16)]
        new string ScriptText
        {
            [TypeLibFunc((short)(FUNCFLAGS.FUNCFLAG_FHIDDEN | FUNCFLAGS.FUNCFLAG_FNONBROWSABLE)), DispId(16)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [TypeLibFunc((short)(FUNCFLAGS.FUNCFLAG_FHIDDEN | FUNCFLAGS.FUNCFLAG_FNONBROWSABLE)), DispId(16)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(17)]
        new object Script
        {
            [TypeLibFunc((short)(FUNCFLAGS.FUNCFLAG_FHIDDEN | FUNCFLAGS.FUNCFLAG_FNONBROWSABLE)), DispId(17)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }

        [DispId(18)]
        new void ShowPropertyPages([In]MetPropertyPagesConstants Pages = MetPropertyPagesConstants.metAllPropertyPages, [In, MarshalAs(UnmanagedType.BStr)]string Caption = "", [In]int hWndParent = 0, [In]bool Reserved = true);

        [TypeLibFunc((short)64), DispId(19)]
        new bool CanChangePropertyNow([In, MarshalAs(UnmanagedType.BStr)] string PropertyName);

        [DispId(20)]
        new MetrologyFeatures Features
        {
            [TypeLibFunc((short)(FUNCFLAGS.FUNCFLAG_FNONBROWSABLE)), DispId(20)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [TypeLibFunc((short)(FUNCFLAGS.FUNCFLAG_FBINDABLE)), DispId(21)]
        new int StreamSize([In] double Version);

        [DispId(22)]
        new double Timeout
        {
            [TypeLibFunc((short)(FUNCFLAGS.FUNCFLAG_FBINDABLE)), DispId(22)]
            get;
            [TypeLibFunc((short)(FUNCFLAGS.FUNCFLAG_FBINDABLE)), DispId(22)]
            [param: In]
            set;
        }

        [DispId(23)]
        new void Calculate();

        [DispId(24)]
        new void Load([In,MarshalAs(UnmanagedType.BStr)]string FileName);

        [DispId(25)]
        new void LoadStream([In, Out, MarshalAs(UnmanagedType.Struct)]ref object ArrayOfBytesOrFileName, [In]MetStreamTypeConstants StreamType);

        [DispId(26)]
        new void Save([In,MarshalAs(UnmanagedType.BStr)]string FileName);

        [DispId(27)]
        new void SaveStream([In, Out, MarshalAs(UnmanagedType.Struct)]ref object ArrayOfBytesOrFileName, [In]MetStreamTypeConstants StreamType, [In]double Version);

        [DispId(28)]
        new MetrologyTemplateImage TemplateImage
        {
            [TypeLibFunc((short)(FUNCFLAGS.FUNCFLAG_FHIDDEN | FUNCFLAGS.FUNCFLAG_FNONBROWSABLE)), DispId(28)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [TypeLibFunc((short)64), DispId(29)]
        new void AssignTemplateImage([In, MarshalAs(UnmanagedType.IDispatch)] object TemplateImage);

        [DispId(30)]
        new MetrologyTolerances Tolerances {

            [TypeLibFunc((short)(FUNCFLAGS.FUNCFLAG_FNONBROWSABLE)), DispId(30)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(31)]
        new MetrologyTemplateReferenceImage TemplateReferenceImage {
            [TypeLibFunc((short)(FUNCFLAGS.FUNCFLAG_FNONBROWSABLE)), DispId(31)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(32)]
        new void AssignTemplateReferenceImage([In, MarshalAs(UnmanagedType.IDispatch)] object TemplateReferenceImage);

        [DispId(-552)]
        new void AboutBox();

    }

    /// <summary>
    /// Dispatch-only, so the source raises the notification through IDispatch::Invoke, and DispId
    /// 100 routes the call to ResultsModified, not the method name. This interface's GUID is the
    /// IID that the event provider's Init passes to FindConnectionPoint.
    /// </summary>
    [ComImport, Guid("704970D9-4A8F-498A-BD00-74468D46AB76"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType((short)4096)]
    public interface IMetrologyEvents
    {
        [PreserveSig]
        [DispId(100)]
        void ResultsModified();
    }

    /// <summary>
    /// Parameterless with no return value, matching ResultsModified so a sink can invoke it
    /// directly. ComVisible(false) keeps this type out of what COM sees.
    /// </summary>
    [ComVisible(false)]
    public delegate void IMetrologyEvents_ResultsModifiedEventHandler();
}
