/*
 * Declares the managed face of a COM-created object. Every method and property is an extern
 * InternalCall member, so the runtime's COM interop forwards each call to one native object and no
 * work happens in C#. The public virtual methods carry DispIds for late-bound callers. The
 * explicit IModelFinder and IModelFinderControl members repeat those operations and add the
 * properties, which have no public counterpart. ComSourceInterfaces names IModelFinderEvents as
 * the event source, which is what lets handlers on IModelFinderEvents_Event receive native
 * notifications. State such as IsAllocated and IsPreprocessed is read back from the native object,
 * and nothing in this class checks it before a call.
 */
namespace Matrox.ActiveMIL.ModelFinder
{
    using Matrox.ActiveMIL;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System;

    [ComImport, ClassInterface((short) 0), Guid("7991BCB1-1735-4699-A3FF-90590F019281"), TypeLibType((short) 0x26), ComSourceInterfaces("Matrox.ActiveMIL.ModelFinder.IModelFinderEvents\0\0")]
    public partial class MModelFinderClass : IModelFinderControl, MModelFinder, IModelFinderEvents_Event, IModelFinder
    {
        /// <summary>
        /// This setter-shaped overload takes retval, and the getter overload follows it; both use
        /// DispId 1. Their TypeLibFunc flags only change how type-library tools list the member,
        /// not how the call runs.
        /// </summary>
        [TypeLibFunc((short) 0x440), DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Name_Deprecated([In, MarshalAs(UnmanagedType.BStr)] string retval);
        [DispId(1), TypeLibFunc((short) 0x440), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Name_Deprecated();
        /// <summary>
        /// Allocate and Free act on the native object whose state IsAllocated reports. The wrapper
        /// keeps no flag of its own, so the only way to learn the current state is to read that
        /// property through IModelFinder or IModelFinderControl.
        /// </summary>
        [DispId(0x0e), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Allocate();
        [DispId(15), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Free();
        /// <summary>
        /// ModificationType defaults to 268435456, which is 0x10000000, the same number as
        /// ModDefaultConstants.modDefault. Calling Modified() with no argument therefore passes
        /// modDefault.
        /// </summary>
        [DispId(0x10), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Modified([In, Optional, DefaultParameterValue(268435456)] int ModificationType);
        /// <summary>
        /// The path travels as a BSTR. None of these methods is marked PreserveSig, so a failing
        /// HRESULT from the native side is raised by interop as a .NET exception rather than
        /// returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x11)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        /// <summary>
        /// Preprocess and UndoPreprocessing (DispId 0x25) both act on the native state that
        /// IsPreprocessed reads back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x13)]
        public virtual extern void Preprocess();
        /// <summary>
        /// Find has no parameters and no return value. Any input or output therefore lies in the
        /// native object's state, which this class exposes only through properties such as Image,
        /// Models and Results.
        /// </summary>
        [DispId(20), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Find();
        /// <summary>
        /// All four parameters are optional: Pages defaults to modAllPropertyPages, Caption to an
        /// empty string, hWndParent to 0 and Reserved to true.
        /// </summary>
        [DispId(0x15), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ShowPropertyPages([In, Optional, DefaultParameterValue(ModPropertyPagesConstants.modAllPropertyPages)] ModPropertyPagesConstants Pages, [In, MarshalAs(UnmanagedType.BStr), Optional, DefaultParameterValue("")] string Caption, [In, Optional, DefaultParameterValue(0)] int hWndParent, [In, Optional, DefaultParameterValue(true)] bool Reserved);
        /// <summary>
        /// The result comes back as a VARIANT, and Control's ControlValue is sent as one, so the
        /// .NET type seen depends on the native side. ModInquireAndControlConstants declares only
        /// modNotApplicable (0), so any other parameter has to be passed as a cast integer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x16)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object Inquire([In] ModInquireAndControlConstants ParamToInquire);
        [DispId(0x17), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Control([In] ModInquireAndControlConstants ControlType, [In, MarshalAs(UnmanagedType.Struct)] object ControlValue);
        /// <summary>
        /// The property name is passed as a plain string. It is not checked against this class's
        /// members, so a misspelt name reaches native code unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(0x40), DispId(0x1a)]
        public virtual extern bool CanChangePropertyNow([In, MarshalAs(UnmanagedType.BStr)] string PropertyName);
        /// <summary>
        /// The argument is marshalled as a bare IDispatch. Managed code does not check its type, so
        /// a wrong object only fails inside the native call.
        /// </summary>
        [DispId(30), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FindInEdgeFinderResults([In, MarshalAs(UnmanagedType.IDispatch)] object EdgeFinderControl);
        /// <summary>
        /// ArrayOfBytesOrFileName is a by-reference VARIANT, so native code can replace the value
        /// the caller holds. The enum for StreamType declares only modFile (0x19) and modMemory
        /// (0x3b10).
        /// </summary>
        [DispId(0x1f), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void LoadStream([Out, In, MarshalAs(UnmanagedType.Struct)] ref object ArrayOfBytesOrFileName, [In] ModStreamTypeConstants StreamType);
        /// <summary>
        /// Version has no default here, unlike SaveStream, whose default is 268435456.0 (the
        /// modDefault value). To ask about the version SaveStream uses by default, pass that number
        /// explicitly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x20), TypeLibFunc((short) 4)]
        public virtual extern int StreamSize([In] double Version);
        [DispId(0x24), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SaveStream([Out, MarshalAs(UnmanagedType.Struct), In] ref object ArrayOfBytesOrFileName, [In] ModStreamTypeConstants StreamType, [In, Optional, DefaultParameterValue(268435456.0)] double Version);
        [DispId(0x25), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UndoPreprocessing();
        /// <summary>
        /// DispId -552 is the standard DISPID_ABOUTBOX that OLE containers call to show a control's
        /// About dialog.
        /// </summary>
        [DispId(-552), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AboutBox();
        /// <summary>
        /// The explicit interface members start here. Calls made through IModelFinder bind to these
        /// extern declarations rather than to the public virtual methods above, so overriding a
        /// public method in a subclass does not change what an interface call does.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x440)]
        extern void IModelFinder.Name_Deprecated([In, MarshalAs(UnmanagedType.BStr)] string retval);
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x440)]
        [return: MarshalAs(UnmanagedType.BStr)]
        extern string IModelFinder.Name_Deprecated();
        /// <summary>
        /// Each property is declared twice, once per interface, and each copy forwards through its
        /// own interface. There is no public property, so code holding MModelFinderClass must cast
        /// to one of the interfaces to reach AutomaticAllocation and the properties after it.
        /// </summary>
        extern bool IModelFinder.AutomaticAllocation { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] get; [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        extern bool IModelFinderControl.AutomaticAllocation { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] get; [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        extern bool IModelFinder.PropertyValidation { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] [param: In] set; }
        extern bool IModelFinderControl.PropertyValidation { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] [param: In] set; }
        /// <summary>
        /// IsAllocated has only a getter; the value changes only through Allocate, Free or whatever
        /// the native object does itself.
        /// </summary>
        extern bool IModelFinder.IsAllocated { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] get; }
        extern bool IModelFinderControl.IsAllocated { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] get; }
        /// <summary>
        /// OwnerSystem and Image carry IDispatch objects and are paired with the string-valued
        /// OwnerSystemName and ImageName. The wrapper does not keep the object and name forms in
        /// step; any link between them lives in the native object.
        /// </summary>
        extern object IModelFinder.OwnerSystem { [TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IDispatch)] get; [TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.IDispatch)] set; }
        extern object IModelFinderControl.OwnerSystem { [TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IDispatch)] get; [TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.IDispatch)] set; }
        extern string IModelFinder.OwnerSystemName { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] [return: MarshalAs(UnmanagedType.BStr)] get; [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        extern string IModelFinderControl.OwnerSystemName { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] [return: MarshalAs(UnmanagedType.BStr)] get; [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        extern object IModelFinder.Image { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x400)] [return: MarshalAs(UnmanagedType.IDispatch)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x400)] [param: In, MarshalAs(UnmanagedType.IDispatch)] set; }
        extern object IModelFinderControl.Image { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x400)] [return: MarshalAs(UnmanagedType.IDispatch)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x400)] [param: In, MarshalAs(UnmanagedType.IDispatch)] set; }
        extern string IModelFinder.ImageName { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] [return: MarshalAs(UnmanagedType.BStr)] get; [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        extern string IModelFinderControl.ImageName { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] [return: MarshalAs(UnmanagedType.BStr)] get; [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// Models and Results are get-only and marshalled as COM interfaces. Each read is a
        /// separate native call.
        /// </summary>
        extern ModelFinderModels IModelFinder.Models { [TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern ModelFinderModels IModelFinderControl.Models { [TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern ModelFinderResults IModelFinder.Results { [TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern ModelFinderResults IModelFinderControl.Results { [TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern bool IModelFinder.IsPreprocessed { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern bool IModelFinderControl.IsPreprocessed { [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern ModModelFinderTypeConstants IModelFinder.ModelFinderType { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] [param: In] set; }
        extern ModModelFinderTypeConstants IModelFinderControl.ModelFinderType { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] [param: In] set; }
        extern int IModelFinder.MilID { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] get; }
        extern int IModelFinderControl.MilID { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IModelFinder.Allocate();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IModelFinder.Free();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IModelFinder.Modified([In, Optional, DefaultParameterValue(268435456)] int ModificationType);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IModelFinder.Load([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IModelFinder.Save([MarshalAs(UnmanagedType.BStr), In] string FileName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IModelFinder.Preprocess();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IModelFinder.Find();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IModelFinder.ShowPropertyPages([In, Optional, DefaultParameterValue(ModPropertyPagesConstants.modAllPropertyPages)] ModPropertyPagesConstants Pages, [In, MarshalAs(UnmanagedType.BStr), Optional, DefaultParameterValue("")] string Caption, [Optional, In, DefaultParameterValue(0)] int hWndParent, [DefaultParameterValue(true), Optional, In] bool Reserved);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        extern object IModelFinder.Inquire([In] ModInquireAndControlConstants ParamToInquire);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IModelFinder.Control([In] ModInquireAndControlConstants ControlType, [In, MarshalAs(UnmanagedType.Struct)] object ControlValue);
        /// <summary>
        /// ScriptText and Script carry the same hidden TypeLibFunc flags as Name_Deprecated. Script
        /// returns an IDispatch with no typed interface, so its members can only be reached
        /// late-bound.
        /// </summary>
        extern string IModelFinder.ScriptText { [TypeLibFunc((short) 0x440), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [TypeLibFunc((short) 0x440), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        extern string IModelFinderControl.ScriptText { [TypeLibFunc((short) 0x440), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [TypeLibFunc((short) 0x440), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        extern object IModelFinder.Script { [TypeLibFunc((short) 0x440), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }
        extern object IModelFinderControl.Script { [TypeLibFunc((short) 0x440), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x40)]
        extern bool IModelFinder.CanChangePropertyNow([MarshalAs(UnmanagedType.BStr), In] string PropertyName);
        extern bool IModelFinder.TargetEdgesResultEnabled { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] [param: In] set; }
        extern bool IModelFinderControl.TargetEdgesResultEnabled { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] [param: In] set; }
        extern bool IModelFinder.TargetCaching { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] [param: In] set; }
        extern bool IModelFinderControl.TargetCaching { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] [param: In] set; }
        extern double IModelFinder.AspectRatio { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] get; [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        extern double IModelFinderControl.AspectRatio { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] get; [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IModelFinder.FindInEdgeFinderResults([MarshalAs(UnmanagedType.IDispatch), In] object EdgeFinderControl);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IModelFinder.LoadStream([In, MarshalAs(UnmanagedType.Struct), Out] ref object ArrayOfBytesOrFileName, [In] ModStreamTypeConstants StreamType);
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)]
        extern int IModelFinder.StreamSize([In] double Version);
        /// <summary>
        /// FilterMode takes ModFilterModeConstants, whose only declared values are modKernel
        /// (0x400000) and modRecursive (0x40000). KernelWidth and KernelDepth below are separate
        /// int properties, and no range is checked in managed code.
        /// </summary>
        extern ModFilterModeConstants IModelFinder.FilterMode { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] [param: In] set; }
        extern ModFilterModeConstants IModelFinderControl.FilterMode { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] [param: In] set; }
        extern int IModelFinder.KernelWidth { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] [param: In] set; }
        extern int IModelFinderControl.KernelWidth { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] [param: In] set; }
        /// <summary>
        /// The setter is declared before the getter; accessor order inside a C# property
        /// declaration has no effect.
        /// </summary>
        extern int IModelFinder.KernelDepth { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] [param: In] set; [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern int IModelFinderControl.KernelDepth { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 4)] [param: In] set; [TypeLibFunc((short) 4), MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Like LoadStream, the first argument is an in/out VARIANT, so its value can be replaced
        /// on return. When Version is omitted, it defaults to the modDefault number, 268435456.0.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IModelFinder.SaveStream([MarshalAs(UnmanagedType.Struct), In, Out] ref object ArrayOfBytesOrFileName, [In] ModStreamTypeConstants StreamType, [In, Optional, DefaultParameterValue(268435456.0)] double Version);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IModelFinder.UndoPreprocessing();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IModelFinder.AboutBox();
    }
}
