using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Windows.Forms.Integration;
using System.Diagnostics;
using Matrox.TordeTra;

namespace Matrox.TordeTra
  {

  // This class holds the information needed for MdispSelectWPF to work properly.
  internal class MdispSelectWPFInfo : IDisposable
    {
    // Attribute indicating if object was disposed
    private bool _disposed;

    // Handle on this info object allowing it to be passed to MIL as a user var ptr.
    private GCHandle _infoPtrHandle;

    // Weak reference on a WindowsFormsHost object.
    private WeakReference _displayHostWeakRef;

    // Id of the display associated to this instance.
    private MIL_ID _displayId;

    // Id of the buffer currently associated to this instance.
    private MIL_ID _bufferId;

    // Winforms UserControl used to associate with the WPF WindowsFormsHost object and embed the display.
    private UserControl _winFormsUserControl;

    // The unmanaged delegate object pointer for the hook function.
    MIL_OBJ_HOOK_FUNCTION_PTR _objFreeHookHandlerPtr;


    /// <summary>
    /// The weak reference keeps this object from holding the host alive on its own. The GCHandle is
    /// pinned last, after both updates, so a throw from UpdateDisplayHost leaves no handle
    /// allocated.
    /// </summary>
    public MdispSelectWPFInfo(MIL_ID displayId, MIL_ID bufferId, WindowsFormsHost displayHost)
      {
      _displayId = displayId;
      _bufferId = bufferId;

      _displayHostWeakRef = new WeakReference(displayHost);
      _winFormsUserControl = new UserControl();

      // forceUpdate makes these first calls take effect even though the fields were just set to
      // the same values.
      UpdateBufferId(bufferId, true);
      UpdateDisplayHost(displayHost, true);

      // Allocate the handle and put it in the display's user var ptr.

      _infoPtrHandle = GCHandle.Alloc(this);
      IntPtr infoPtr = GCHandle.ToIntPtr(_infoPtrHandle);
      // Stores the handle in the display so GetAttachedInfoObject can recover this object from the
      // display id alone.
      ControlInfoPtr(infoPtr);

      // Hook on the display being freeded by MIL.
      _objFreeHookHandlerPtr = ObjectFreeHookHandler;
      // The delegate is kept in a field so it is not collected while unmanaged code still holds
      // the pointer. The same event value 65536 is tested again in ObjectFreeHookHandler.
      MIL.MobjHookFunction(_displayId, 65536, _objFreeHookHandlerPtr, infoPtr);
      }


    #region Properties

    // Id of the display bound to this instance.
    public MIL_ID DisplayId
      {
      get { return _displayId; }
      }

    // Id of the current buffer associated with the display.
    public MIL_ID BufferId
      {
      get { return _bufferId; }
      }

    // Winforms UserControl used to associate with the WPF WindowsFormsHost object and embed the display.
    public UserControl WinFormsUserControl
      {
      get { return _winFormsUserControl; }
      }


    #endregion


    #region Public interface


    public void UpdateBufferId(MIL_ID newBufferId)
      {
      UpdateBufferId(newBufferId, false);
      }

    public void UpdateDisplayHost(WindowsFormsHost newDisplayHost)
      {
      UpdateDisplayHost(newDisplayHost, false);
      }


    /// <summary>
    /// Returns null for IntPtr.Zero or a handle whose target is gone. The pointer must come from
    /// GCHandle.ToIntPtr, and the handle must not have been freed yet.
    /// </summary>
    static public MdispSelectWPFInfo FromInfoPtr(IntPtr infoPtr)
      {
      MdispSelectWPFInfo infos = null;

      // Obtain the handle from the display.
      if (infoPtr != IntPtr.Zero)
        {
        GCHandle milInfoPtrHandle = GCHandle.FromIntPtr(infoPtr);

        if (milInfoPtrHandle.Target != null)
          infos = (MdispSelectWPFInfo) milInfoPtrHandle.Target;
        }

      return infos;
      }

    /// <summary>
    /// Returns null for M_NULL or a display with no attached info. Reads the same slot (133) that
    /// ControlInfoPtr writes.
    /// </summary>
    static public MdispSelectWPFInfo GetAttachedInfoObject(MIL_ID displayId)
      {
      MdispSelectWPFInfo infos = null;

      if (displayId != MIL.M_NULL)
        {
        IntPtr infoPtr = IntPtr.Zero;
        MIL.MfuncInquire(displayId, 133L, ref infoPtr);

        infos = FromInfoPtr(infoPtr);
        }

      return infos;
      }


    #endregion



    #region Private methods


    private WindowsFormsHost GetDisplayHostStrongReference()
      {
      return _displayHostWeakRef.Target as WindowsFormsHost;
      }


    // Must run on the thread that owns the host.
    private static void DetachFromHost(WindowsFormsHost displayHost, UserControl userControl)
      {
      if (displayHost.Child == userControl)
        displayHost.Child = null;
      }


    /// <summary>
    /// Dispose writes IntPtr.Zero here so the display no longer refers to a freed handle.
    /// </summary>
    private void ControlInfoPtr(IntPtr infoPtr)
      {
      MIL.MfuncControl(_displayId, 133L, infoPtr.ToInt64());
      }


    private void UpdateBufferId(MIL_ID newBufferId, bool forceUpdate)
      {
      // With forceUpdate false, the same id is a no-op.
      if ((newBufferId != _bufferId) || forceUpdate)
        _bufferId = newBufferId;
      }

    private void UpdateDisplayHost(WindowsFormsHost newDisplayHost, bool forceUpdate)
      {
      if (newDisplayHost == null)
        throw new ArgumentNullException("newDisplayHost", "This parameter should never be null.");

      WindowsFormsHost currentDisplayHost = GetDisplayHostStrongReference();
      // With the same host and forceUpdate false, nothing changes.
      if ((newDisplayHost != currentDisplayHost) || forceUpdate)
        {
        // Clears the old host only while it still shows this control, so it does not detach a
        // child that some other code put there.
        if ((currentDisplayHost != null) && (currentDisplayHost.Child == _winFormsUserControl))
          currentDisplayHost.Child = null;

        newDisplayHost.Child = _winFormsUserControl;
        // Parent is the new host once Child is set, so the control takes the host's current size.
        _winFormsUserControl.Width = _winFormsUserControl.Parent.Width;
        _winFormsUserControl.Height = _winFormsUserControl.Parent.Height;
        _displayHostWeakRef.Target = newDisplayHost;
        }
      }


    // This is a callback from MIL to signal that the MDisp is being freed.
    // All internallly allocated buffers must be freed.
    private static MIL_INT ObjectFreeHookHandler(MIL_INT hookType, MIL_ID eventId, IntPtr userVarPtr)
      {
      // This method is always called on a thread different from the UI thread.

      // Check that object freeded is indeed a display.
      if (hookType == 65536)
        {
        MIL_ID objectId = MIL.M_NULL;
        MIL.MobjGetHookInfo(eventId, 1769472L, ref objectId);

        // Obtain the handle from the display.
        MdispSelectWPFInfo infos = FromInfoPtr(userVarPtr);

        // Make sure the handle was not destroyed before the display is actually freed.
        // Note: Should not happen since the handle is destroyed when unhooking.
        if ((infos != null) && (infos.DisplayId == objectId))
          {
          // Cleanup the mIL side. The user control dispose will be called from the UI thread later on.
          infos.Dispose();
          }
        }

      // The return value is always M_NULL, whatever the event.
      return MIL.M_NULL;
      }


    // This can be used for debugging.
    [Conditional("DEBUG")]
    private static void AssertFreedObjectIsDisplay(MIL_ID objectId)
      {
      long objectType = 0;
      MIL.MfuncInquire(objectId, 29L, ref objectType);
      }


    #endregion



    #region IDisposable methods


    // Dispose will be called by the thread that deallocates unused objects in .NET.
    // This is not the UI thread.
    public void Dispose()
      {
      // Unhooks first so the free callback cannot fire against a handle that is being freed. The
      // info pointer is then cleared in the display before the GCHandle is freed.
      Dispose(true);
      GC.SuppressFinalize(this);
      }


    protected void Dispose(bool disposing)
      {
      if (!_disposed)
        {
        if (disposing)
          {
          // Unhook on the display being freed.
          if (_objFreeHookHandlerPtr != null)
            {
            // The unhook must pass the same function pointer and user pointer that the constructor
            // hooked with, so it has to run before the handle is freed.
            MIL.MobjHookFunction(_displayId, 65536 | MIL.M_UNHOOK, _objFreeHookHandlerPtr, GCHandle.ToIntPtr(_infoPtrHandle));
            _objFreeHookHandlerPtr = null;
            }

          // At this point, the UI thread could have freeded everything. The next calls wil have no effect.

          // Update the display to free the hold on this managed object.
          ControlInfoPtr(IntPtr.Zero);

          // Free the handle.
          if (_infoPtrHandle.IsAllocated)
            _infoPtrHandle.Free();

          // Remove the Winforms user control from the UI:
          WindowsFormsHost currentDisplayHost = GetDisplayHostStrongReference();
          // Detaches only if the host still shows this control.
          if (currentDisplayHost != null)
            {
            UserControl detachedControl = _winFormsUserControl;
            if (detachedControl.InvokeRequired)
              detachedControl.BeginInvoke(new MethodInvoker(() => DetachFromHost(currentDisplayHost, detachedControl)));
            else if (currentDisplayHost.Dispatcher.CheckAccess())
              DetachFromHost(currentDisplayHost, detachedControl);
            else
              currentDisplayHost.Dispatcher.BeginInvoke(new Action(() => DetachFromHost(currentDisplayHost, detachedControl)));
            }
          _displayHostWeakRef.Target = null;
          _displayHostWeakRef = null;

          // Free managed objects.
          _bufferId = MIL.M_NULL;
          _displayId = MIL.M_NULL;
          }

        // Runs from the finalizer path too, so a second call after _disposed is set does nothing.
        // It is reached only once.
        UserControl userControl = _winFormsUserControl;
        _winFormsUserControl = null;
        if (userControl.InvokeRequired)
          userControl.BeginInvoke(new MethodInvoker(userControl.Dispose));
        else
          userControl.Dispose();

        _disposed = true;
        }
      }


    ~MdispSelectWPFInfo()
      {
      // Dispose will be called by the thread that deallocates unused objects in .NET.
      Dispose(false);
      }

    #endregion
    }
  }
