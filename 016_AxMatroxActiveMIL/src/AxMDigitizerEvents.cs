/*
 * Turns digitizer callbacks into events on an AxMDigitizer wrapper. AxMDigitizerEventMulticaster
 * implements the IDigitizerEvents callback interface. Each callback wraps its arguments in one of
 * the payload classes above, or in a new System.EventArgs when it has no arguments. It then passes
 * that object, with the parent as sender, to the matching RaiseOn method of the AxMDigitizer it
 * was built with. The payload classes only hold fields copied from the callback parameters, and
 * MoveLensEx is the only callback that reads a value back after raising.
 */
using System;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Runtime.InteropServices;
using Matrox.ActiveMIL;

namespace AxMatrox.ActiveMIL
{
    #region Event arguments classes
    /// <summary>
    /// Payload for MoveLens; both values are stored exactly as the callback received them, with no
    /// range checks.
    /// </summary>
    public class IDigitizerEvents_MoveLensEvent
    {
        public int eventType;
        public int position;

        public IDigitizerEvents_MoveLensEvent(int eventType, int position)
        {
            this.eventType = eventType;
            this.position = position;
        }
    }

    public class IDigitizerEvents_ProcessModifiedImageEvent
    {
        public int imageIndex;

        public IDigitizerEvents_ProcessModifiedImageEvent(int imageIndex)
        {
            this.imageIndex = imageIndex;
        }
    }

    public class IDigitizerEvents_UserBitChangedEvent
    {
        public int userBit;

        public IDigitizerEvents_UserBitChangedEvent(int userBit)
        {
            this.userBit = userBit;
        }
    }

    public class IDigitizerEvents_GrabLineEvent
    {
        public int lineNumber;

        public IDigitizerEvents_GrabLineEvent(int lineNumber)
        {
            this.lineNumber = lineNumber;
        }
    }

    public class IDigitizerEvents_GrabLineEndEvent
    {
        public int lineNumber;

        public IDigitizerEvents_GrabLineEndEvent(int lineNumber)
        {
            this.lineNumber = lineNumber;
        }
    }

    public class IDigitizerEvents_RotaryEncoderPositionReachedEvent
    {
        public int frameEndPosition;

        public IDigitizerEvents_RotaryEncoderPositionReachedEvent(int frameEndPosition)
        {
            this.frameEndPosition = frameEndPosition;
        }
    }

    /// <summary>
    /// Unlike MoveLens, stopFocus here is also an output: handlers may overwrite this public field,
    /// and MoveLensEx copies it back to its ref parameter after raising.
    /// </summary>
    public class IDigitizerEvents_MoveLensExEvent
    {
        public int eventType;
        public int position;
        public bool stopFocus;

        public IDigitizerEvents_MoveLensExEvent(int eventType, int position, bool stopFocus)
        {
            this.eventType = eventType;
            this.position = position;
            this.stopFocus = stopFocus;
        }
    }

    /// <summary>
    /// Holds the seven ProcessModifiedImageEx parameters in the order the constructor takes them;
    /// isFrameCorrupted stays an int and is not converted to bool, so handlers read the raw
    /// integer.
    /// </summary>
    public class IDigitizerEvents_ProcessModifiedImageExEvent
    {
        public int imageIndex;
        public double grabTimeStamp;
        public int regionOffsetX;
        public int regionOffsetY;
        public int regionSizeX;
        public int regionSizeY;
        public int isFrameCorrupted;

        public IDigitizerEvents_ProcessModifiedImageExEvent(int imageIndex, double grabTimeStamp, int regionOffsetX, int regionOffsetY, int regionSizeX, int regionSizeY, int isFrameCorrupted)
        {
            this.imageIndex = imageIndex;
            this.grabTimeStamp = grabTimeStamp;
            this.regionOffsetX = regionOffsetX;
            this.regionOffsetY = regionOffsetY;
            this.regionSizeX = regionSizeX;
            this.regionSizeY = regionSizeY;
            this.isFrameCorrupted = isFrameCorrupted;
        }
    }

    /// <summary>
    /// isFrameCorrupted is kept as the raw int passed to GrabEndEx, matching the field of the same
    /// name in the ProcessModifiedImageEx payload.
    /// </summary>
    public class IDigitizerEvents_GrabEndExEvent
    {
        public int isFrameCorrupted;

        public IDigitizerEvents_GrabEndExEvent(int isFrameCorrupted)
        {
            this.isFrameCorrupted = isFrameCorrupted;
        }
    }
    #endregion

    /// <summary>
    /// ClassInterfaceType.None stops COM from generating a class interface, so COM clients reach
    /// this object only through IDigitizerEvents.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxMDigitizerEventMulticaster : IDigitizerEvents
    {
        /// <summary>
        /// The target of every forwarded event and also the sender passed with it. It is set once
        /// in the constructor and never replaced, and it is not null-checked, so a null parent
        /// shows up as a NullReferenceException on the first callback.
        /// </summary>
        private AxMDigitizer parent;

        public AxMDigitizerEventMulticaster(AxMDigitizer parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// Parameterless callbacks like this one create a new EventArgs on each call. Every
        /// callback is virtual, so a subclass can intercept one before, or instead of, forwarding
        /// it.
        /// </summary>
        public virtual void GrabStart()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnGrabStart(parent, e);
        }

        public virtual void GrabEnd()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnGrabEnd(parent, e);
        }

        public virtual void GrabFrameStart()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnGrabFrameStart(parent, e);
        }

        public virtual void GrabFieldEnd()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnGrabFieldEnd(parent, e);
        }

        public virtual void GrabFrameEnd()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnGrabFrameEnd(parent, e);
        }

        public virtual void GrabFieldEndOdd()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnGrabFieldEndOdd(parent, e);
        }

        public virtual void GrabFieldEndEven()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnGrabFieldEndEven(parent, e);
        }

        public virtual void FrameStart()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnFrameStart(parent, e);
        }

        public virtual void FieldStart()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnFieldStart(parent, e);
        }

        public virtual void FieldStartOdd()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnFieldStartOdd(parent, e);
        }

        public virtual void FieldStartEven()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnFieldStartEven(parent, e);
        }

        /// <summary>
        /// Arguments are copied into the payload object before raising, so handlers see the values
        /// the callback received.
        /// </summary>
        public virtual void MoveLens(int eventType, int position)
        {
            IDigitizerEvents_MoveLensEvent e = new IDigitizerEvents_MoveLensEvent(eventType, position);
            parent.RaiseOnMoveLens(parent, e);
        }

        public virtual void SerialPortData()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnSerialPortData(parent, e);
        }

        public virtual void CameraLock()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnCameraLock(parent, e);
        }

        public virtual void CameraPresent()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnCameraPresent(parent, e);
        }

        public virtual void ProcessModifiedImage(int imageIndex)
        {
            IDigitizerEvents_ProcessModifiedImageEvent e = new IDigitizerEvents_ProcessModifiedImageEvent(imageIndex);
            parent.RaiseOnProcessModifiedImage(parent, e);
        }

        public virtual void UserBitChanged(int userBit)
        {
            IDigitizerEvents_UserBitChangedEvent e = new IDigitizerEvents_UserBitChangedEvent(userBit);
            parent.RaiseOnUserBitChanged(parent, e);
        }

        /// <summary>
        /// GrabLine and GrabLineEnd use separate payload classes even though both carry only a line
        /// number, and each goes to its own RaiseOn method.
        /// </summary>
        public virtual void GrabLine(int lineNumber)
        {
            IDigitizerEvents_GrabLineEvent e = new IDigitizerEvents_GrabLineEvent(lineNumber);
            parent.RaiseOnGrabLine(parent, e);
        }

        public virtual void GrabLineEnd(int lineNumber)
        {
            IDigitizerEvents_GrabLineEndEvent e = new IDigitizerEvents_GrabLineEndEvent(lineNumber);
            parent.RaiseOnGrabLineEnd(parent, e);
        }

        public virtual void RotaryEncoderPositionReached(int frameEndPosition)
        {
            IDigitizerEvents_RotaryEncoderPositionReachedEvent e = new IDigitizerEvents_RotaryEncoderPositionReachedEvent(frameEndPosition);
            parent.RaiseOnRotaryEncoderPositionReached(parent, e);
        }

        /// <summary>
        /// stopFocus is passed by ref. Its incoming value seeds e.stopFocus, and whatever
        /// e.stopFocus holds when RaiseOnMoveLensEx returns is written back. For example, if the
        /// caller passes false and a handler sets e.stopFocus to true, the caller sees true after
        /// this method returns.
        /// </summary>
        public virtual void MoveLensEx(int eventType, int position, ref bool stopFocus)
        {
            IDigitizerEvents_MoveLensExEvent e = new IDigitizerEvents_MoveLensExEvent(eventType, position, stopFocus);
            parent.RaiseOnMoveLensEx(parent, e);
            // Without this write-back, handler changes would never reach the caller, because the
            // bool was copied into the payload by value.
            stopFocus = e.stopFocus;
        }

        /// <summary>
        /// All seven parameters are forwarded unchanged in one payload, and nothing flows back to
        /// the caller, unlike MoveLensEx.
        /// </summary>
        public virtual void ProcessModifiedImageEx(int imageIndex, double grabTimeStamp, int regionOffsetX, int regionOffsetY, int regionSizeX, int regionSizeY, int isFrameCorrupted)
        {
            IDigitizerEvents_ProcessModifiedImageExEvent e = new IDigitizerEvents_ProcessModifiedImageExEvent(imageIndex, grabTimeStamp, regionOffsetX, regionOffsetY, regionSizeX, regionSizeY, isFrameCorrupted);
            parent.RaiseOnProcessModifiedImageEx(parent, e);
        }

        /// <summary>
        /// The extended grab-end callback reports isFrameCorrupted through its own payload and
        /// RaiseOnGrabEndEx, separate from the plain GrabEnd event.
        /// </summary>
        public virtual void GrabEndEx(int isFrameCorrupted)
        {
            IDigitizerEvents_GrabEndExEvent e = new IDigitizerEvents_GrabEndExEvent(isFrameCorrupted);
            parent.RaiseOnGrabEndEx(parent, e);
        }
    }
}
