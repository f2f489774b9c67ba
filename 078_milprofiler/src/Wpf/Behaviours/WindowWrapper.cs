/*
 * Wraps a raw window handle in the WinForms IWin32Window interface, so the handle can be passed
 * wherever WinForms expects a window owner.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace Wpf.Behaviours
{
    [ExcludeFromCodeCoverage]
    public class WindowWrapper : System.Windows.Forms.IWin32Window
    {
        private IntPtr _hwnd;

        public WindowWrapper(IntPtr handle)
        {
            _hwnd = handle;
        }

        public IntPtr Handle
        {
            get { return _hwnd; }
        }
    }
}
