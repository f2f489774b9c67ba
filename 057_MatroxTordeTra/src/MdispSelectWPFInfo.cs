using System;
using System.Windows.Forms;
using System.Windows.Forms.Integration;
using System.Runtime.InteropServices;
using System.Diagnostics;

namespace Matrox.TordeTra
{
    internal class MdispSelectWPFInfo : IDisposable
    {
        private const long ObjectFreeStartHookType = 65536;
        private const long UnhookFlag = 67108864;
        private const long HostDisplayCtrlUserVariable = 133;
        private const long ObjectValueHookInfo = 1769472;
        private const long ObjectTypeInquiry = 29;

        private bool _disposed = false;

        private GCHandle _infoPtrHandle;

        // The WindowsFormsHost hosting the WPF control must be reference weakly to avoid memory leakage if the MdispSelectWPFInfo instance is not deleted.
        private WeakReference _displayHostWeakRef;

        private MIL_ID _displayId;
        private MIL_ID _bufferId;

        private UserControl _winFormsUserControl;

        private MIL_OBJ_HOOK_FUNCTION_PTR _objFreeHookHandlerPtr = null;

        public MdispSelectWPFInfo(MIL_ID displayId, MIL_ID bufferId, WindowsFormsHost displayHost)
        {
            _displayId = displayId;
            _bufferId = bufferId;

            _displayHostWeakRef = new WeakReference(displayHost);
            _winFormsUserControl = new UserControl();
            UpdateBufferId(bufferId, true);
            UpdateDisplayHost(displayHost, true);

            // On instancie le GCHandle une seule fois pour eviter des problemes de CLEAN_UP
            _infoPtrHandle = GCHandle.Alloc(this);
            IntPtr infoPtr = GCHandle.ToIntPtr(_infoPtrHandle);
            ControlInfoPtr(infoPtr);

            _objFreeHookHandlerPtr = new MIL_OBJ_HOOK_FUNCTION_PTR(ObjectFreeHookHandler);
            MIL.MobjHookFunction(_displayId, (MIL_INT)ObjectFreeStartHookType, _objFreeHookHandlerPtr, infoPtr);
        }

        public MIL_ID DisplayId
        {
            get { return _displayId; }
        }

        public MIL_ID BufferId
        {
            get { return _bufferId; }
        }

        public UserControl WinFormsUserControl
        {
            get { return _winFormsUserControl; }
        }

        public void UpdateBufferId(MIL_ID newBufferId)
        {
            UpdateBufferId(newBufferId, false);
        }

        public void UpdateDisplayHost(WindowsFormsHost newDisplayHost)
        {
            UpdateDisplayHost(newDisplayHost, false);
        }

        public static MdispSelectWPFInfo FromInfoPtr(IntPtr infoPtr)
        {
            MdispSelectWPFInfo mdispSelectWPFInfo = null;

            if (infoPtr != IntPtr.Zero)
            {
                GCHandle mdispSelectWPFInfoHandle = GCHandle.FromIntPtr(infoPtr);
                if (mdispSelectWPFInfoHandle.Target != null)
                {
                    mdispSelectWPFInfo = (MdispSelectWPFInfo)mdispSelectWPFInfoHandle.Target;
                }
            }

            return mdispSelectWPFInfo;
        }

        public static MdispSelectWPFInfo GetAttachedInfoObject(MIL_ID displayId)
        {
            MdispSelectWPFInfo mdispSelectWPFInfo = null;

            if (displayId != MIL.M_NULL)
            {
                IntPtr infoPtr = IntPtr.Zero;
                MIL.MfuncInquire(displayId, HostDisplayCtrlUserVariable, ref infoPtr);
                mdispSelectWPFInfo = FromInfoPtr(infoPtr);
            }

            return mdispSelectWPFInfo;
        }

        private WindowsFormsHost GetDisplayHostStrongReference()
        {
            return _displayHostWeakRef.Target as WindowsFormsHost;
        }

        private void ControlInfoPtr(IntPtr infoPtr)
        {
            MIL.MfuncControl(_displayId, HostDisplayCtrlUserVariable, infoPtr.ToInt64());
        }

        private void UpdateBufferId(MIL_ID newBufferId, bool forceUpdate)
        {
            if (newBufferId != _bufferId || forceUpdate)
            {
                _bufferId = newBufferId;
            }
        }

        private void UpdateDisplayHost(WindowsFormsHost newDisplayHost, bool forceUpdate)
        {
            if (newDisplayHost == null)
            {
                throw new ArgumentNullException("newDisplayHost", "This parameter should never be null.");
            }

            WindowsFormsHost currentDisplayHost = GetDisplayHostStrongReference();
            if (newDisplayHost != currentDisplayHost || forceUpdate)
            {
                if (currentDisplayHost != null && currentDisplayHost.Child == _winFormsUserControl)
                {
                    currentDisplayHost.Child = null;
                }
                newDisplayHost.Child = _winFormsUserControl;
                _winFormsUserControl.Width = _winFormsUserControl.Parent.Width;
                _winFormsUserControl.Height = _winFormsUserControl.Parent.Height;

                _displayHostWeakRef.Target = newDisplayHost;
            }
        }

        private static MIL_INT ObjectFreeHookHandler(MIL_INT hookType, MIL_ID eventId, IntPtr userVarPtr)
        {
            if (hookType == (MIL_INT)ObjectFreeStartHookType)
            {
                MIL_ID freedObjectId = MIL.M_NULL;
                MIL.MobjGetHookInfo(eventId, ObjectValueHookInfo, ref freedObjectId);

                MdispSelectWPFInfo mdispSelectWPFInfo = FromInfoPtr(userVarPtr);
                if ((mdispSelectWPFInfo != null) && (mdispSelectWPFInfo.DisplayId == freedObjectId))
                {
                    mdispSelectWPFInfo.Dispose();
                }
                else
                {
#if DEBUG
                    AssertFreedObjectIsDisplay(freedObjectId);
#endif
                }
            }

            return (MIL_INT)MIL.M_NULL;
        }

        [Conditional("DEBUG")]
        private static void AssertFreedObjectIsDisplay(MIL_ID objectId)
        {
            long objectType = 0;
            MIL.MfuncInquire(objectId, ObjectTypeInquiry, ref objectType);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected void Dispose(bool disposing)
        {
            if (!_disposed)
            {
                if (disposing)
                {
                    if (_objFreeHookHandlerPtr != null)
                    {
                        MIL.MobjHookFunction(_displayId, (MIL_INT)(UnhookFlag | ObjectFreeStartHookType), _objFreeHookHandlerPtr, GCHandle.ToIntPtr(_infoPtrHandle));
                        _objFreeHookHandlerPtr = null;
                    }

                    ControlInfoPtr(IntPtr.Zero);

                    if (_infoPtrHandle.IsAllocated)
                    {
                        _infoPtrHandle.Free();
                    }

                    WindowsFormsHost displayHostStrongReference = GetDisplayHostStrongReference();
                    if (displayHostStrongReference != null)
                    {
                        // The host and the user control belong to the UI thread; the free hook
                        // and the finalizer run on others.
                        UserControl detachedControl = _winFormsUserControl;
                        Action detach = () => { if (displayHostStrongReference.Child == detachedControl) displayHostStrongReference.Child = null; };
                        if (displayHostStrongReference.Dispatcher.CheckAccess())
                            detach();
                        else
                            displayHostStrongReference.Dispatcher.BeginInvoke(detach);
                    }
                    _displayHostWeakRef.Target = null;

                    _displayHostWeakRef = null;
                    _bufferId = MIL.M_NULL;
                    _displayId = MIL.M_NULL;
                }

                if (_winFormsUserControl.InvokeRequired)
                    _winFormsUserControl.BeginInvoke(new MethodInvoker(_winFormsUserControl.Dispose));
                else
                    _winFormsUserControl.Dispose();
                _winFormsUserControl = null;

                _disposed = true;
            }
        }

        ~MdispSelectWPFInfo()
        {
            Dispose(false);
        }
    }
}
