/*
 * Wraps a MIL display with a drawing surface made of a parent color buffer at the maximum size and
 * a child buffer at the current size, and the child is handed to the display as its base address.
 * The constructor hooks the display's free, so freeing the display disposes the surface. It also
 * hooks the child buffer, whose changes are relayed as Modified. A GCHandle to the surface is
 * stored on the display so FromDisplayId can recover it later. Resize moves the child within the
 * parent; Dispose unhooks, frees the buffers and releases the handle.
 */
using System;
using System.Runtime.InteropServices;

namespace Matrox.TordeTra.Controls
{
    internal partial class DisplaySurface : IDisposable
    {
        /// <summary>
        /// Size used by the one-argument constructor, which also makes it the maximum, so such a
        /// surface can never grow past 256 by 256.
        /// </summary>
        private const int _defaultDisplayWidth = 256;
        private const int _defaultDisplayHeight = 256;

        private const long _bufferAttributes = 135428L;
        private const long _debugStringControl = 47L;
        private const long _destinationTypeInquire = 136L;
        private const long _bufferDisplayFlag = 2097152L;
        private const long _d3dDisplayFlag = 550292684801L;
        private const long _baseAddressControl = 1121L;
        private const long _lockControl = 20480L;
        private const long _unlockControl = 24576L;
        private const long _parentOffsetInquire = 1048L;
        private const long _packedBgr32Format = 135424L;
        private const long _hostAddressInquire = 65536L;
        private const long _pitchByteInquire = 134217728L;

        private MIL_ID _displayId;
        /// <summary>
        /// Normal handle that keeps this instance alive while the display holds its pointer;
        /// allocated in the constructor and freed in Dispose.
        /// </summary>
        private GCHandle _handle;
        private MIL_ID _parentBufferId;

        private BufferModifiedHookHandler _bufferModifiedHookHandler;
        private ObjectFreedHookHandler _displayFreedHookHandler;

        /// <summary>
        /// Reverses the constructor's ControlDotNetInfoPtr call. It returns null for M_NULL, a zero
        /// pointer, a handle with no target or a target of another type.
        /// </summary>
        public static DisplaySurface FromDisplayId(MIL_ID displayId)
        {
            if (displayId == MIL.M_NULL)
            {
                return null;
            }

            var ptr = DisplayUtilities.InquireDotNetInfoPtr(displayId);

            if (ptr == System.IntPtr.Zero)
            {
                return null;
            }

            GCHandle handle = GCHandle.FromIntPtr(ptr);
            if (handle.Target == null)
            {
                return null;
            }

            if (handle.Target is DisplaySurface)
            {
                return (DisplaySurface)handle.Target;
            }

            return null;
        }
        public DisplaySurface(MIL_ID displayId) : this(displayId, _defaultDisplayWidth, _defaultDisplayHeight)
        {
        }

        /// <summary>
        /// Uses the requested size as the maximum as well, so Resize can later keep or shrink that
        /// size but never enlarge it.
        /// </summary>
        public DisplaySurface(MIL_ID displayId, int sizeX, int sizeY) : this(displayId, sizeX, sizeY, sizeX, sizeY)
        {
        }

        public DisplaySurface(MIL_ID displayId, int sizeX, int sizeY, int maximumSizeX, int maximumSizeY)
        {
            // Maximum sizes must be positive and each requested size may not exceed its maximum.
            if (displayId == MIL.M_NULL)
                throw new ArgumentException($"{nameof(displayId)} can not be M_NULL.");
            if (maximumSizeX <= 0)
                throw new ArgumentException($"{nameof(maximumSizeX)} must be greater than 0.");
            if (maximumSizeY <= 0)
                throw new ArgumentException($"{nameof(maximumSizeY)} must be greater than 0.");
            if (sizeX > maximumSizeX)
                throw new ArgumentException($"{nameof(sizeX)} must be less than or equal to {nameof(maximumSizeX)}.");
            if (sizeY > maximumSizeY)
                throw new ArgumentException($"{nameof(sizeY)} must be less than or equal to {nameof(maximumSizeY)}");

            DisplayId = displayId;
            // The freed hook is registered before any buffer exists, which is why the catch block
            // below must undo it.
            _displayFreedHookHandler = new ObjectFreedHookHandler(DisplayId);
            _displayFreedHookHandler.ObjectFreed += HandleDisplayFree;
            try
            {
                MIL_ID systemId = MIL.M_NULL;

                MIL.MobjInquire(DisplayId, MIL.M_OWNER_SYSTEM, ref systemId);

                // Allocated once at the maximum size on the display's owning system, as three
                // bands of 8-bit unsigned data, so later resizes never reallocate.
                _parentBufferId = MIL.MbufAllocColor(
                    systemId, 3, maximumSizeX, maximumSizeY,
                    MIL.M_UNSIGNED + 8, _bufferAttributes, (IntPtr)MIL.M_NULL);

                MIL.MobjControl(_parentBufferId, _debugStringControl, "WPF Display Surface parent buffer.");

                // The child starts at the parent's origin. Its identifier becomes SurfaceId, which
                // all pixel access and inquiries use.
                SurfaceId = MIL.MbufChild2d(_parentBufferId,
                    0, 0, sizeX, sizeY, (IntPtr)MIL.M_NULL);
                MIL.MobjControl(SurfaceId, _debugStringControl, "WPF Display Surface child buffer.");
            }
            catch (MILException)
            {
                // On a MIL failure the freed hook is removed and whichever buffers were allocated
                // are freed, child before parent, before the exception is rethrown.
                _displayFreedHookHandler.ObjectFreed -= HandleDisplayFree;
                _displayFreedHookHandler.Dispose();
                if (SurfaceId != MIL.M_NULL)
                {
                    MIL.MbufFree(SurfaceId);
                    SurfaceId = MIL.M_NULL;
                }
                if (_parentBufferId != MIL.M_NULL)
                {
                    MIL.MbufFree(_parentBufferId);
                    _parentBufferId = MIL.M_NULL;
                }
                throw;
            }



            MaximumSizeX = maximumSizeX;
            MaximumSizeY = maximumSizeY;

            // Hooked on the child, so modifications to the visible region raise Modified.
            _bufferModifiedHookHandler = new BufferModifiedHookHandler(SurfaceId);
            _bufferModifiedHookHandler.ModifiedBuffer += HandleModifiedBuffer;

            _handle = GCHandle.Alloc(this, GCHandleType.Normal);

            // If the destination-type inquiry throws, the type stays 0 and neither base-address
            // branch runs. Each test requires every bit of its flag to be present.
            long displayDestinationType = 0;
            try
            {
                MIL.MobjInquire(DisplayId, _destinationTypeInquire, ref displayDestinationType);
            }
            catch (MILException)
            {
            }
            // A buffer display receives the child buffer's identifier as its base address; a 3D
            // display gets it through the 3D display control instead.
            if ((displayDestinationType & _bufferDisplayFlag) == _bufferDisplayFlag)
            {
                MIL.MdispControl(DisplayId, _baseAddressControl, (MIL_INT)SurfaceId);

            }
            else if ((displayDestinationType & _d3dDisplayFlag) == _d3dDisplayFlag)
            {
                MIL.M3ddispControl(DisplayId, _baseAddressControl, (long)SurfaceId);
            }
            // Published last, once the surface is built, so FromDisplayId only finds an instance
            // whose buffers and hooks are in place.
            DisplayUtilities.ControlDotNetInfoPtr(DisplayId, GCHandle.ToIntPtr(_handle));
        }

        public MIL_ID DisplayId
        {
            get
            {
                return _displayId;
            }
            private set
            {
                _displayId = value;
            }
        }

        public void Attach(MIL_ID displayId)
        {

        }

        public void Lock()
        {
            MIL.MbufControl(SurfaceId, _lockControl, (MIL_INT)MIL.M_DEFAULT);
        }

        public void Unlock()
        {
            MIL.MbufControl(SurfaceId, _unlockControl, (MIL_INT)MIL.M_DEFAULT);
        }

        public MIL_ID SurfaceId { get; private set; }

        /// <summary>
        /// Inquires the child's offset within its parent buffer.
        /// </summary>
        public MIL_INT Location
        {
            get
            {
                return MIL.MbufInquire(SurfaceId, _parentOffsetInquire, (IntPtr)MIL.M_NULL);
            }
        }

        internal byte[] GetPixelsBGR32()
        {
            // Four bytes per pixel at the current child size; for example 320 by 240 gives 307200
            // bytes, filled in packed BGR32 order.
            byte[] bytes = new byte[SizeX * SizeY * 4];
            MIL.MbufGetColor(SurfaceId, _packedBgr32Format, MIL.M_ALL_BANDS, bytes);
            return bytes;
        }

        public IntPtr HostAddress
        {
            get
            {
                return (IntPtr)MIL.MbufInquire(SurfaceId, _hostAddressInquire, (IntPtr)MIL.M_NULL);
            }
        }

        /// <summary>
        /// Convert.ToInt32 throws OverflowException if the inquired value falls outside the int
        /// range.
        /// </summary>
        public int PitchByte
        {
            get
            {
                return Convert.ToInt32((Int64)MIL.MbufInquire(SurfaceId, _pitchByteInquire, (IntPtr)MIL.M_NULL));
            }
        }

        public int SizeX
        {
            get
            {
                return Convert.ToInt32((Int64)MIL.MbufInquire(SurfaceId, MIL.M_SIZE_X, (IntPtr)MIL.M_NULL));
            }
        }

        public int SizeY
        {
            get
            {
                return Convert.ToInt32((Int64)MIL.MbufInquire(SurfaceId, MIL.M_SIZE_Y, (IntPtr)MIL.M_NULL));
            }
        }

        public int MaximumSizeX { get; private set; }

        public int MaximumSizeY { get; private set; }

        /// <summary>
        /// The child stays anchored at 0,0, so the maximum-size checks keep it inside the parent.
        /// For example, a 640 by 480 maximum accepts 320 by 200 but rejects 641 wide.
        /// </summary>
        public void Resize(int sizeX, int sizeY)
        {
            if (sizeX > MaximumSizeX)
                throw new ArgumentException($"{nameof(sizeX)} must be less than or equal to {nameof(MaximumSizeX)}.");
            if (sizeY > MaximumSizeY)
                throw new ArgumentException($"{nameof(sizeY)} must be less than or equal to {nameof(MaximumSizeY)}.");
            MIL.MbufChildMove(SurfaceId, 0, 0, sizeX, sizeY, MIL.M_DEFAULT);
        }

        public event EventHandler<BufferModifiedEventArgs> Modified;
        private void RaiseModified(BufferModifiedEventArgs e)
        {
            Modified?.Invoke(this, e);
        }
        private void HandleModifiedBuffer(object sender, BufferModifiedEventArgs e)
        {
            RaiseModified(e);
        }

        /// <summary>
        /// Runs when the display is freed, tearing the surface down with it.
        /// </summary>
        private void HandleDisplayFree(object sender, ObjectFreedEventArgs e)
        {
            try
            {
                Dispose();
            }
            catch
            {
                throw;
            }
        }

        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        public bool IsDisposed { get; private set; }

        // The other piece of this partial class is not here; written from the members above: the
        // hooks are removed before the child and then the parent buffer are freed.
        private void Dispose(bool disposing)
        {
            // Repeated calls return early. Disposing is raised before IsDisposed is set, so its
            // handlers still see a live surface.
            if (IsDisposed)
                return;
            RaiseDisposing();
            IsDisposed = true;
            if (disposing)
            {
                // Each subscription is removed before its handler is disposed.
                _bufferModifiedHookHandler.ModifiedBuffer -= HandleModifiedBuffer;
                _bufferModifiedHookHandler.Dispose();
                _displayFreedHookHandler.ObjectFreed -= HandleDisplayFree;
                _displayFreedHookHandler.Dispose();
                MIL.MbufFree(SurfaceId);
                SurfaceId = MIL.M_NULL;
                MIL.MbufFree(_parentBufferId);
                _parentBufferId = MIL.M_NULL;
            }
            // The handle is freed whether or not disposing is true, and Disposed is raised last,
            // after every resource is released.
            if (_handle.IsAllocated)
                _handle.Free();
            RaiseDisposed();
        }

        public event EventHandler Disposing;
        protected void RaiseDisposing()
        {
            Disposing?.Invoke(this, EventArgs.Empty);
        }

        public event EventHandler Disposed;
        protected void RaiseDisposed()
        {
            Disposed?.Invoke(this, EventArgs.Empty);
        }
    }
}
