/*
 * Turns callbacks from the display control's event interface into .NET events on an AxMDisplay.
 * COM calls a method of AxMDisplayEventMulticaster. That method packs the parameters into one of
 * the argument classes, or a new EventArgs when there are none, and passes it to the matching
 * RaiseOn method of the parent, with the parent as sender. For KeyDown, KeyPress and KeyUp,
 * whatever the argument object holds once the RaiseOn call returns is copied back into the
 * by-reference parameter before the COM call ends. The parent is fixed at construction and no
 * method checks it for null.
 */
using System;
using System.Runtime.InteropServices;
using Matrox.ActiveMIL;

namespace AxMatrox.ActiveMIL
{
    #region Event arguments classes
    /// <summary>
    /// Argument classes of the display events: public fields named after the IDisplayEvents
    /// parameters. keyCode and keyAscii are read back by the multicaster after the handlers ran.
    /// </summary>
    public class IDisplayEvents_KeyDownEvent
    {
        public short keyCode;
        /// <summary>
        /// Only keyCode goes back to the control; KeyDown takes shift by value, so a change a
        /// handler makes to this field is dropped.
        /// </summary>
        public short shift;

        public IDisplayEvents_KeyDownEvent(short keyCode, short shift)
        {
            this.keyCode = keyCode;
            this.shift = shift;
        }
    }

    public class IDisplayEvents_KeyPressEvent
    {
        /// <summary>
        /// KeyPress copies this field into its ref keyAscii after RaiseOnKeyPressEvent returns, so
        /// assigning a new value here changes the key code the caller gets back.
        /// </summary>
        public short keyAscii;

        public IDisplayEvents_KeyPressEvent(short keyAscii)
        {
            this.keyAscii = keyAscii;
        }
    }

    public class IDisplayEvents_KeyUpEvent
    {
        public short keyCode;
        /// <summary>
        /// As with KeyDown, shift arrives by value in KeyUp and is never copied back, so only
        /// keyCode can be altered by a handler.
        /// </summary>
        public short shift;

        public IDisplayEvents_KeyUpEvent(short keyCode, short shift)
        {
            this.keyCode = keyCode;
            this.shift = shift;
        }
    }

    public class IDisplayEvents_MouseDownEvent
    {
        public short button;
        public short shift;
        /// <summary>
        /// x and y are int while button and shift are short, matching the parameter types of the
        /// MouseDown callback that fills them.
        /// </summary>
        public int x;
        public int y;

        public IDisplayEvents_MouseDownEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public class IDisplayEvents_MouseMoveEvent
    {
        public short button;
        public short shift;
        public int x;
        public int y;

        public IDisplayEvents_MouseMoveEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public class IDisplayEvents_MouseUpEvent
    {
        public short button;
        public short shift;
        public int x;
        public int y;

        public IDisplayEvents_MouseUpEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public class IDisplayEvents_PaintEvent
    {
        /// <summary>
        /// The device context handle is carried as a plain int, exactly as the Paint callback hands
        /// it over, and is not converted to an IntPtr.
        /// </summary>
        public int hDC;

        public IDisplayEvents_PaintEvent(int hDC)
        {
            this.hDC = hDC;
        }
    }

    public class IDisplayEvents_ScrollHorizontalEvent
    {
        /// <summary>
        /// The five values are stored as they arrive; nothing here checks that value lies between
        /// minValue and maxValue.
        /// </summary>
        public int minValue;
        public int maxValue;
        public int value;
        public int largeChangeValue;
        public bool enabled;

        public IDisplayEvents_ScrollHorizontalEvent(int minValue, int maxValue, int value, int largeChangeValue, bool enabled)
        {
            this.minValue = minValue;
            this.maxValue = maxValue;
            this.value = value;
            this.largeChangeValue = largeChangeValue;
            this.enabled = enabled;
        }
    }

    public class IDisplayEvents_ScrollVerticalEvent
    {
        public int minValue;
        public int maxValue;
        public int value;
        public int largeChangeValue;
        public bool enabled;

        public IDisplayEvents_ScrollVerticalEvent(int minValue, int maxValue, int value, int largeChangeValue, bool enabled)
        {
            this.minValue = minValue;
            this.maxValue = maxValue;
            this.value = value;
            this.largeChangeValue = largeChangeValue;
            this.enabled = enabled;
        }
    }

    public class IDisplayEvents_ZoomEvent
    {
        /// <summary>
        /// Both factors are stored exactly as the Zoom callback passes them, with no check for zero
        /// or negative values.
        /// </summary>
        public double xFactor;
        public double yFactor;

        public IDisplayEvents_ZoomEvent(double xFactor, double yFactor)
        {
            this.xFactor = xFactor;
            this.yFactor = yFactor;
        }
    }

    #endregion

    /// <summary>
    /// With ClassInterfaceType.None, COM sees this class only through IDisplayEvents. Each callback
    /// is raised on the parent AxMDisplay, which is passed as the sender.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxMDisplayEventMulticaster : IDisplayEvents
    {
        /// <summary>
        /// Set once by the constructor and used both as the object whose RaiseOn method runs and as
        /// the sender; if it were null, every callback would throw NullReferenceException.
        /// </summary>
        private AxMDisplay parent;

        public AxMDisplayEventMulticaster(AxMDisplay parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// Every callback is virtual, so a subclass can intercept one before, or instead of,
        /// raising it on the parent.
        /// </summary>
        public virtual void FrameStart()
        {
            // Callbacks without data (FrameStart, ROIChange, ROIChangeEnd, Click, DblClick) each
            // build a fresh EventArgs per call rather than sharing one instance.
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnFrameStart(parent, e);
        }

        public virtual void ScrollHorizontal(int minValue, int maxValue, int value, int largeChangeValue, bool enabled)
        {
            IDisplayEvents_ScrollHorizontalEvent e = new IDisplayEvents_ScrollHorizontalEvent(minValue, maxValue, value, largeChangeValue, enabled);
            parent.RaiseOnScrollHorizontal(parent, e);
        }

        public virtual void ScrollVertical(int minValue, int maxValue, int value, int largeChangeValue, bool enabled)
        {
            IDisplayEvents_ScrollVerticalEvent e = new IDisplayEvents_ScrollVerticalEvent(minValue, maxValue, value, largeChangeValue, enabled);
            parent.RaiseOnScrollVertical(parent, e);
        }

        public virtual void Zoom(double xFactor, double yFactor)
        {
            IDisplayEvents_ZoomEvent e = new IDisplayEvents_ZoomEvent(xFactor, yFactor);
            parent.RaiseOnZoom(parent, e);
        }

        public virtual void Paint(int hDC)
        {
            IDisplayEvents_PaintEvent e = new IDisplayEvents_PaintEvent(hDC);
            parent.RaiseOnPaintEvent(parent, e);
        }

        public virtual void ROIChange()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnROIChange(parent, e);
        }

        public virtual void ROIChangeEnd()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnROIChangeEnd(parent, e);
        }

        public virtual void MouseMove(short button, short shift, int x, int y)
        {
            IDisplayEvents_MouseMoveEvent e = new IDisplayEvents_MouseMoveEvent(button, shift, x, y);
            parent.RaiseOnMouseMoveEvent(parent, e);
        }

        public virtual void Click()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnClickEvent(parent, e);
        }

        public virtual void DblClick()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnDblClick(parent, e);
        }

        public virtual void MouseDown(short button, short shift, int x, int y)
        {
            IDisplayEvents_MouseDownEvent e = new IDisplayEvents_MouseDownEvent(button, shift, x, y);
            parent.RaiseOnMouseDownEvent(parent, e);
        }

        public virtual void MouseUp(short button, short shift, int x, int y)
        {
            IDisplayEvents_MouseUpEvent e = new IDisplayEvents_MouseUpEvent(button, shift, x, y);
            parent.RaiseOnMouseUpEvent(parent, e);
        }

        /// <summary>
        /// keyCode is by reference: the value a handler leaves in the event goes back to the
        /// control.
        /// </summary>
        public virtual void KeyDown(ref short keyCode, short shift)
        {
            // The argument starts with the incoming key, so a handler sees the original value
            // before it may change it.
            IDisplayEvents_KeyDownEvent e = new IDisplayEvents_KeyDownEvent(keyCode, shift);
            parent.RaiseOnKeyDownEvent(parent, e);
            // The key in e after the raise goes back to the caller; if no handler assigns
            // e.keyCode, the original code returns, and a handler that sets e.keyCode to 0 makes
            // the caller receive 0.
            keyCode = e.keyCode;
        }

        public virtual void KeyPress(ref short keyAscii)
        {
            IDisplayEvents_KeyPressEvent e = new IDisplayEvents_KeyPressEvent(keyAscii);
            parent.RaiseOnKeyPressEvent(parent, e);
            // Same read-back as KeyDown: a handler that sets e.keyAscii to 65 makes the
            // by-reference keyAscii hold 65 when the COM call returns.
            keyAscii = e.keyAscii;
        }

        public virtual void KeyUp(ref short keyCode, short shift)
        {
            IDisplayEvents_KeyUpEvent e = new IDisplayEvents_KeyUpEvent(keyCode, shift);
            parent.RaiseOnKeyUpEvent(parent, e);
            // The KeyUp read-back works like KeyDown's: only keyCode, not shift, is written back.
            keyCode = e.keyCode;
        }
    }
}
