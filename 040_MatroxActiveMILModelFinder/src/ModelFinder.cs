/*
 * Connects a .NET event to the COM model finder object's results-modified notification and
 * declares the COM interfaces for the model finder and its chain collection. The event provider
 * looks up the container's connection point on the first subscription. Each added handler gets its
 * own sink helper, which is advised on that point and keeps its cookie. Removing a handler finds
 * its sink by delegate equality and unadvises it, and removing the last sink releases the
 * connection point so a later subscription starts over. The sink list and connection point are
 * shared state, guarded by locking the provider instance.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;

namespace Matrox.ActiveMIL.ModelFinder;

/// <summary>
/// Per-handler COM event sink: the connection point calls ResultsModified on it, and it forwards
/// the call to the one delegate it holds.
/// </summary>
[ClassInterface(ClassInterfaceType.None)]
public sealed class IModelFinderEvents_SinkHelper : IModelFinderEvents
{
    /// <summary>
    /// Set only after Advise succeeds, so a callback that arrives before assignment finds null and
    /// is dropped.
    /// </summary>
    public IModelFinderEvents_ResultsModifiedEventHandler m_ResultsModifiedDelegate;
    /// <summary>
    /// Cookie returned by Advise; remove_ResultsModified passes it to Unadvise to detach exactly
    /// this sink.
    /// </summary>
    public int m_dwCookie;

    public void ResultsModified()
    {
        // The null check covers the gap between Advise and delegate assignment in
        // add_ResultsModified.
        if (m_ResultsModifiedDelegate != null)
        {
            m_ResultsModifiedDelegate();
        }
    }

    internal IModelFinderEvents_SinkHelper() : base()
    {
        this.m_dwCookie = 0;
        this.m_ResultsModifiedDelegate = null;
    }
}

internal sealed partial class IModelFinderEvents_EventProvider : IModelFinderEvents_Event, IDisposable
{
    /// <summary>
    /// Cast from the object given to the constructor; Init needs it to find the connection point.
    /// </summary>
    private UCOMIConnectionPointContainer m_ConnectionPointContainer;
    /// <summary>
    /// One entry per subscribed handler; null before the first subscription and again after the
    /// last removal.
    /// </summary>
    private ArrayList m_aEventSinkHelpers;
    /// <summary>
    /// Null means not yet connected; add_ResultsModified uses that to trigger Init.
    /// </summary>
    private UCOMIConnectionPoint m_ConnectionPoint;

    /// <summary>
    /// Lazy setup run under the provider lock, so concurrent first subscriptions do not each look
    /// up a connection point.
    /// </summary>
    private void Init()
    {
        UCOMIConnectionPoint connectionPoint = null;
        Guid eventsGuid = new Guid(new byte[] { 0x66, 0xED, 0x9A, 0x1E, 0x8E, 0xF2, 0x91, 0x4E, 0xA1, 0x6E, 0x05, 0xFB, 0x00, 0xF2, 0x92,
                0x79 });
        // FindConnectionPoint takes the GUID of the outgoing events interface; if the container
        // does not support it, the call throws and no sink is advised.
        m_ConnectionPointContainer.FindConnectionPoint(ref eventsGuid, out connectionPoint);
        m_ConnectionPoint = (UCOMIConnectionPoint)connectionPoint;
        // Rebuilt on every Init, so a subscribe after a full unsubscribe starts with an empty
        // list.
        m_aEventSinkHelpers = new ArrayList();
    }

    public void add_ResultsModified(IModelFinderEvents_ResultsModifiedEventHandler handler)
    {
        Monitor.Enter(this);
        try
        {
            if (m_ConnectionPoint == null)
            {
                Init();
            }

            IModelFinderEvents_SinkHelper sinkHelper = new IModelFinderEvents_SinkHelper();
            int cookie = 0;
            // If Advise throws, the sink is never added to the list, so the list holds only sinks
            // the COM object knows about.
            m_ConnectionPoint.Advise(sinkHelper, out cookie);
            sinkHelper.m_dwCookie = cookie;
            sinkHelper.m_ResultsModifiedDelegate = handler;
            m_aEventSinkHelpers.Add(sinkHelper);
        }
        finally
        {
            Monitor.Exit(this);
        }
    }

    /// <summary>
    /// Removes only the first sink whose delegate equals the handler; an unknown handler leaves
    /// everything unchanged.
    /// </summary>
    public void remove_ResultsModified(IModelFinderEvents_ResultsModifiedEventHandler handler)
    {
        Monitor.Enter(this);
        try
        {
            // Null when nothing was ever subscribed or the last sink was already removed, so there
            // is nothing to unadvise.
            if (m_aEventSinkHelpers == null)
            {
                return;
            }
            // count is taken before any RemoveAt, so it still includes the sink being removed in
            // the check below.
            int count = m_aEventSinkHelpers.Count;
            int index = 0;
            if (index < count)
            {
                do
                {
                    IModelFinderEvents_SinkHelper sinkHelper = (IModelFinderEvents_SinkHelper)m_aEventSinkHelpers[index];
                    // Delegate.Equals compares target and method, so a handler added twice has two
                    // sinks and must be removed twice.
                    if (sinkHelper.m_ResultsModifiedDelegate != null && ((Delegate)sinkHelper.m_ResultsModifiedDelegate).Equals((object)handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        // With two sinks, removing one gives count 2, so the loop breaks and the
                        // connection stays. With one sink, count is 1, so the connection point is
                        // released and both fields reset.
                        if (count > 1)
                        {
                            break;
                        }
                        // Dropping the runtime callable wrapper and nulling the fields sends the
                        // next add_ResultsModified back through Init.
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                    else
                    {
                        index += 1;
                    }
                } while (index < count);
            }
        }
        finally
        {
            Monitor.Exit(this);
        }
    }

    /// <summary>
    /// The cast throws InvalidCastException when the container does not implement connection
    /// points, so a bad container fails here rather than at the first subscription.
    /// </summary>
    public IModelFinderEvents_EventProvider(object container)
    {
        m_ConnectionPointContainer = (UCOMIConnectionPointContainer)container;
    }

    public void Dispose()
    {
        typeof(object).GetMethod("Finalize", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(this, null);
        GC.SuppressFinalize(this);
    }
}

/// <summary>
/// Managed view of the model finder's COM interface; each member forwards to the COM object, and
/// DispId fixes which dispatch member it maps to.
/// </summary>
[ComImport]
[TypeLibType(4160)]
[Guid("FCC363B3-D856-452D-92C9-51F1FA6F26AC")]
public interface IModelFinder
{
    /// <summary>
    /// Setter half of Name_Deprecated, exposed as a method because the property is split into a
    /// setter and a getter overload sharing DispId 1.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1)]
    [TypeLibFunc(1088)]
    void Name_Deprecated([In] [MarshalAs(UnmanagedType.BStr)] string retval);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [TypeLibFunc(1088)]
    [DispId(1)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string Name_Deprecated();

    /// <summary>
    /// When true, the COM object manages allocation itself; Allocate and Free give manual control,
    /// and IsAllocated reports the result.
    /// </summary>
    [DispId(2)]
    bool AutomaticAllocation
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        [TypeLibFunc(4)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        [TypeLibFunc(4)]
        [param: In]
        set;
    }

    [DispId(3)]
    bool PropertyValidation
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(4)]
        [DispId(3)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(4)]
        [DispId(3)]
        [param: In]
        set;
    }

    [DispId(4)]
    bool IsAllocated
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        [TypeLibFunc(4)]
        get;
    }

    /// <summary>
    /// Marshalled as IDispatch, so any automation object can be passed; OwnerSystemName is the
    /// name-based way to set the same association.
    /// </summary>
    [DispId(5)]
    object OwnerSystem
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(1024)]
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        [TypeLibFunc(1024)]
        [param: In]
        [param: MarshalAs(UnmanagedType.IDispatch)]
        set;
    }

    [DispId(6)]
    string OwnerSystemName
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(4)]
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.BStr)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(4)]
        [DispId(6)]
        [param: In]
        [param: MarshalAs(UnmanagedType.BStr)]
        set;
    }
    /// <summary>
    /// Target image, also passed as IDispatch; ImageName is the name-based alternative.
    /// </summary>
    [DispId(7)]
    object Image
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        [TypeLibFunc(1024)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        [TypeLibFunc(1024)]
        [param: In]
        [param: MarshalAs(UnmanagedType.IDispatch)]
        set;
    }
    [DispId(8)]
    string ImageName
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        [TypeLibFunc(4)]
        [return: MarshalAs(UnmanagedType.BStr)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(4)]
        [DispId(8)]
        [param: In]
        [param: MarshalAs(UnmanagedType.BStr)]
        set;
    }
    /// <summary>
    /// Read-only collection objects; callers change their contents, not which object the properties
    /// return.
    /// </summary>
    [DispId(9)]
    ModelFinderModels Models
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(1024)]
        [DispId(9)]
        [return: MarshalAs(UnmanagedType.Interface)]
        get;
    }
    [DispId(10)]
    ModelFinderResults Results
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(1024)]
        [DispId(10)]
        [return: MarshalAs(UnmanagedType.Interface)]
        get;
    }
    /// <summary>
    /// Read-only flag set by Preprocess and cleared by UndoPreprocessing.
    /// </summary>
    [DispId(11)]
    bool IsPreprocessed
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(4)]
        [DispId(11)]
        get;
    }
    [DispId(12)]
    ModModelFinderTypeConstants ModelFinderType
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        [TypeLibFunc(4)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        [TypeLibFunc(4)]
        [param: In]
        set;
    }
    [DispId(13)]
    int MilID
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(13)]
        [TypeLibFunc(4)]
        get;
    }

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(14)]
    void Allocate();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(15)]
    void Free();

    /// <summary>
    /// Calling with no argument sends the default modification type.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(16)]
    void Modified([In] int ModificationType = 0x10000000);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(17)]
    void Load([In] [MarshalAs(UnmanagedType.BStr)] string FileName);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(18)]
    void Save([In] [MarshalAs(UnmanagedType.BStr)] string FileName);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(19)]
    void Preprocess();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(20)]
    void Find();

    /// <summary>
    /// Every parameter has a default, so a call with no arguments passes all pages, an empty
    /// caption and no parent window.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(21)]
    void ShowPropertyPages(
        [In] ModPropertyPagesConstants Pages = ModPropertyPagesConstants.modAllPropertyPages, [In] [MarshalAs(UnmanagedType.BStr)] string Caption = "", [In] int hWndParent = 0, [In] bool Reserved = true);

    /// <summary>
    /// The result comes back as a VARIANT boxed in object; callers must cast it to the type that
    /// matches ParamToInquire.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(22)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object Inquire([In] ModInquireAndControlConstants ParamToInquire);

    /// <summary>
    /// ControlValue goes in as a VARIANT, so its runtime type must suit ControlType or the COM call
    /// fails.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(23)]
    void Control([In] ModInquireAndControlConstants ControlType, [In] [MarshalAs(UnmanagedType.Struct)] object ControlValue);

    [DispId(24)]
    string ScriptText
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(24)]
        [TypeLibFunc(1088)]
        [return: MarshalAs(UnmanagedType.BStr)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(1088)]
        [DispId(24)]
        [param: In]
        [param: MarshalAs(UnmanagedType.BStr)]
        set;
    }
    [DispId(25)]
    object Script
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(1088)]
        [DispId(25)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        get;
    }

    /// <summary>
    /// Lets a caller ask whether a named property may be changed in the object's current state
    /// before setting it.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [TypeLibFunc(64)]
    [DispId(26)]
    bool CanChangePropertyNow([In] [MarshalAs(UnmanagedType.BStr)] string PropertyName);

    [DispId(27)]
    bool TargetEdgesResultEnabled
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(27)]
        [TypeLibFunc(4)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(27)]
        [TypeLibFunc(4)]
        [param: In]
        set;
    }
    [DispId(28)]
    bool TargetCaching
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(28)]
        [TypeLibFunc(4)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(28)]
        [TypeLibFunc(4)]
        [param: In]
        set;
    }
    [DispId(29)]
    double AspectRatio
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(29)]
        [TypeLibFunc(4)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(29)]
        [TypeLibFunc(4)]
        [param: In]
        set;
    }

    /// <summary>
    /// Runs the search on results held by another control passed as IDispatch, not on the Image
    /// property.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(30)]
    void FindInEdgeFinderResults([In] [MarshalAs(UnmanagedType.IDispatch)] object EdgeFinderControl);

    /// <summary>
    /// ref object carries either a byte array or a file name as a VARIANT; being in/out, the COM
    /// side can write back into it.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(31)]
    void LoadStream([In] [Out] [MarshalAs(UnmanagedType.Struct)] ref object ArrayOfBytesOrFileName, [In] ModStreamTypeConstants StreamType);

    /// <summary>
    /// Returns the size for the given version number, so a buffer can be sized before SaveStream.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(32)]
    [TypeLibFunc(4)]
    int StreamSize([In] double Version);

    [DispId(33)]
    ModFilterModeConstants FilterMode
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(33)]
        [TypeLibFunc(4)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(33)]
        [TypeLibFunc(4)]
        [param: In]
        set;
    }
    [DispId(34)]
    int KernelWidth
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(34)]
        [TypeLibFunc(4)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(34)]
        [TypeLibFunc(4)]
        [param: In]
        set;
    }
    [DispId(35)]
    int KernelDepth
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(35)]
        [TypeLibFunc(4)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(35)]
        [TypeLibFunc(4)]
        [param: In]
        set;
    }

    /// <summary>
    /// Counterpart of LoadStream using the same ref VARIANT; Version is optional.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(36)]
    void SaveStream(
        [In] [Out] [MarshalAs(UnmanagedType.Struct)] ref object ArrayOfBytesOrFileName, [In] ModStreamTypeConstants StreamType, [In] double Version = 268435456.0);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(37)]
    void UndoPreprocessing();

    /// <summary>
    /// DispId -552 is the standard automation ID for an About box.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(-552)]
    void AboutBox();
}

/// <summary>
/// Collection of chain objects; DefaultMember makes Item the default indexer for automation
/// clients.
/// </summary>
[ComImport]
[DefaultMember("Item")]
[TypeLibType(4160)]
[Guid("1BD80608-AE5B-4A30-9B86-3E693633D7BA")]
public interface IModelFinderChains : IEnumerable
{
    /// <summary>
    /// DispId 0 is the automation default-value member, so clients that index the collection call
    /// this method.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(0)]
    [return: MarshalAs(UnmanagedType.Interface)]
    ModelFinderChain Item([In] int Index);

    /// <summary>
    /// DispId -4 is the standard new-enum member; the custom marshaler wraps the returned COM
    /// enumerator as an IEnumerator, so foreach works.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [TypeLibFunc(64)]
    [DispId(-4)]
    [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType =
"System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshal" +
"er, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03" +
"f5f7f11d50a3a")]
    IEnumerator GetEnumerator();
}
