/*
 * Mirrors a display surface's pixels into a WPF WriteableBitmap that the owning control shows, and
 * forwards mouse, touch and keyboard input to the attached display as MIL messages. Attaching
 * looks up the surface for a display id, sizes a bitmap to match it, copies the whole surface, and
 * subscribes through weak event managers so that the surface's changed and disposing events reach
 * this controller; each changed event then copies only the modified region. The _surfaceChange
 * lock serializes attaching, detaching and resizing the surface; change handlers that cannot take
 * it skip their copy instead of waiting. Resize synchronizes the display, suspends notifications,
 * rebuilds the bitmap, then either resizes the surface within its maximum size or recreates it,
 * copies everything and resumes notifications. Flag bits read into DisplayObjectType at attach
 * time pick which MIL API receives controls and messages.
 */
using System;
using System.Threading;

using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;

using Matrox.TordeTra;
using Controls = Matrox.TordeTra.Controls;

namespace Matrox.TordeTra.WPF
{
    /// <summary>
    /// Implements IWeakEventListener so the surface's event managers can hold it weakly;
    /// ReceiveWeakEvent routes those deliveries to the same handlers used by AddHandler.
    /// </summary>
    internal class WpfDisplayController : IWeakEventListener
    {
        private readonly MILWPFDisplay _ownerControl;

        /// <summary>
        /// Exposed through Source and replaced, not reused, on every attach and resize, so
        /// consumers must re-read Source after ImageSourceChanged.
        /// </summary>
        private WriteableBitmap _writeableBitmap;
        /// <summary>
        /// Null while detached; written only inside the _surfaceChange lock.
        /// </summary>
        private Controls.DisplaySurface _displaySurface;
        private object _surfaceChange = new object();

        public WpfDisplayController(MILWPFDisplay ownerControl)
        {
            _ownerControl = ownerControl;
        }

        /// <summary>
        /// Yields M_NULL instead of dereferencing a missing or disposed surface, which lets
        /// SetWindowHandle test the id directly.
        /// </summary>
        private MIL_ID AttachedDisplayId
        {
            get
            {
                if (!IsAttachedToDisplay)
                {
                    return MIL.M_NULL;
                }

                return _displaySurface.DisplayId;
            }
        }

        /// <summary>
        /// Also false when the surface was disposed but the disposing handler has not yet cleared
        /// the reference.
        /// </summary>
        public bool IsAttachedToDisplay
        {
            get { return _displaySurface != null && !_displaySurface.IsDisposed; }
        }

        /// <summary>
        /// Tested against two bit masks before every control or message call; when neither mask
        /// matches, nothing is sent to the display.
        /// </summary>
        public long DisplayObjectType { get; private set; }

        /// <summary>
        /// An M_NULL id skips the inquiry and keeps the previous DisplayObjectType; a failed
        /// inquiry is swallowed and stores 0.
        /// </summary>
        public void AttachToDisplay(MIL_ID displayId)
        {
            if (displayId != MIL.M_NULL)
            {
                long objectType = 0;
                try
                {
                    MIL.MobjInquire(displayId, 136L, ref objectType);
                }
                catch (MILException) { }
                DisplayObjectType = objectType;
            }
            AttachToDisplayInternal(displayId, true);
        }

        /// <summary>
        /// When FromDisplayId returns null the old reference is still overwritten, leaving the
        /// controller detached. ReplaceDisplaySurface passes false because Resize re-adds the
        /// handlers itself once the replacement is done.
        /// </summary>
        private void AttachToDisplayInternal(MIL_ID displayId, bool addHandler)
        {
            lock (_surfaceChange)
            {
                _displaySurface = Controls.DisplaySurface.FromDisplayId(displayId);
                if (_displaySurface != null)
                {
                    // The bitmap is sized first because the full copy that follows is skipped
                    // whenever bitmap and surface dimensions differ.
                    ResizeImageSource(_displaySurface.SizeX, _displaySurface.SizeY);
                    CopySurfaceToImageSource();

                    if (addHandler)
                    {
                        DisplaySurfaceDisposingWeakEventManager.AddHandler(_displaySurface, HandleSurfaceDisposing);
                        DisplaySurfaceChangedWeakEventManager.AddHandler(_displaySurface, HandleSurfaceModified);
                    }
                }
            }
        }

        public void DetachFromDisplay()
        {
            DetachFromDisplayInternal(true);
        }

        /// <summary>
        /// ReplaceDisplaySurface passes false because SuspendSurfaceModifiedNotifications has
        /// already removed the handlers. Only the reference is dropped; the surface itself is not
        /// disposed here.
        /// </summary>
        private void DetachFromDisplayInternal(bool removeHandler)
        {
            lock (_surfaceChange)
            {
                if (_displaySurface != null)
                {
                    if (removeHandler)
                    {
                        DisplaySurfaceDisposingWeakEventManager.RemoveHandler(_displaySurface, HandleSurfaceDisposing);
                        DisplaySurfaceChangedWeakEventManager.RemoveHandler(_displaySurface, HandleSurfaceModified);
                    }
                    _displaySurface = null;
                }
            }
        }

        /// <summary>
        /// After this runs, IsAttachedToDisplay is false, so later Resize and input calls return
        /// without touching the display.
        /// </summary>
        private void HandleSurfaceDisposing(object sender, EventArgs args)
        {
            DetachFromDisplay();
        }

        public ImageSource Source
        {
            get
            { return _writeableBitmap; }
        }

        /// <summary>
        /// Size is validated before the attach check, so a zero or negative size throws even when
        /// detached. forceResize rebuilds bitmap and surface even when the size already matches.
        /// </summary>
        public void Resize(int width, int height, bool forceResize = false)
        {
            if (width <= 0)
                throw new ArgumentOutOfRangeException("width", string.Format("'{0}' must be greater than 0, but it was '{1}'", "width", width));

            if (height <= 0)
                throw new ArgumentOutOfRangeException("height", string.Format("'{0}' must be greater than 0, but it was '{1}'", "height", height));

            if (!IsAttachedToDisplay)
            {
                return;
            }

            if (IsResizeRequired(width, height) || forceResize)
            {
                // Called before the lock is taken and before either buffer is changed.
                SynchronizeDisplay();

                lock (_surfaceChange)
                {
                    // The Monitor is re-entrant, so a change event raised synchronously on this
                    // thread during the resize would pass TryEnter; removing the handlers keeps
                    // such events from copying into a half-rebuilt bitmap, and the full copy below
                    // covers the whole area instead.
                    SuspendSurfaceModifiedNotifications();

                    ResizeImageSource(width, height);

                    // Example: with a maximum of 1024x768, a request for 800x600 resizes in place,
                    // while 1100x600 exceeds the width limit and recreates the surface.
                    if (CanResizeDisplaySurface(width, height))
                    {
                        ResizeDisplaySurface(width, height);
                    }
                    else
                    {
                        // The nested AttachToDisplayInternal builds the bitmap and copies again,
                        // so this path raises ImageSourceChanged twice.
                        ReplaceDisplaySurface(width, height);
                    }

                    CopySurfaceToImageSource();

                    // Re-adds the handlers on whichever surface is now current, which after a
                    // replacement is the new one.
                    ResumeSurfaceModifiedNotifications();
                }
            }
        }

        private void ResizeImageSource(int width, int height)
        {
            // Bgr32 is 4 bytes per pixel, matching the 4 * SizeX stride used with GetPixelsBGR32
            // when copying.
            _writeableBitmap = new WriteableBitmap(width, height, 96, 96, PixelFormats.Bgr32, null);
            RaiseImageSourceChanged();
        }

        /// <summary>
        /// Compares against the surface's size, not the bitmap's.
        /// </summary>
        private bool IsResizeRequired(int width, int height)
        {
            return width != _displaySurface.SizeX || height != _displaySurface.SizeY;
        }

        private bool CanResizeDisplaySurface(int width, int height)
        {
            return width <= _displaySurface.MaximumSizeX && height <= _displaySurface.MaximumSizeY;
        }

        private void ResizeDisplaySurface(int width, int height)
        {
            _displaySurface.Resize(width, height);
        }

        /// <summary>
        /// Example: maximum 1024x768, request 1100x600 gives a new maximum of 1200x768, keeping the
        /// existing height limit. The display id is read before detaching because AttachedDisplayId
        /// returns M_NULL afterwards. This runs inside Resize's lock and relies on Monitor
        /// re-entrancy for the nested lock calls.
        /// </summary>
        private void ReplaceDisplaySurface(int width, int height)
        {
            // Add 100 to the required width/height so that we don't have to recreate the surface again 
            // if width and height are each relatively small increments from the current size.
            int maximumWidth = width > _displaySurface.MaximumSizeX ? width + 100 : _displaySurface.MaximumSizeX;
            int maximumHeight = height > _displaySurface.MaximumSizeY ? height + 100 : _displaySurface.MaximumSizeY;

            var displayId = AttachedDisplayId;
            DetachFromDisplayInternal(false);

            DisplayUtilities.CreateDisplaySurface(displayId, width, height, maximumWidth, maximumHeight);

            AttachToDisplayInternal(displayId, false);
        }

        public event EventHandler ImageSourceChanged;

        private void RaiseImageSourceChanged()
        {
            // Raised on whatever thread called ResizeImageSource.
            ImageSourceChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Changed is removed before disposing and re-added in the same order by
        /// ResumeSurfaceModifiedNotifications.
        /// </summary>
        private void SuspendSurfaceModifiedNotifications()
        {
            DisplaySurfaceChangedWeakEventManager.RemoveHandler(_displaySurface, HandleSurfaceModified);
            DisplaySurfaceDisposingWeakEventManager.RemoveHandler(_displaySurface, HandleSurfaceDisposing);
        }

        private void ResumeSurfaceModifiedNotifications()
        {
            DisplaySurfaceChangedWeakEventManager.AddHandler(_displaySurface, HandleSurfaceModified);
            DisplaySurfaceDisposingWeakEventManager.AddHandler(_displaySurface, HandleSurfaceDisposing);
        }

        /// <summary>
        /// MIL exceptions are caught so the resize continues even when synchronization fails.
        /// </summary>
        private void SynchronizeDisplay()
        {
            try
            {
                // Each test requires every bit of its mask to be set; when both match, the
                // buffering branch wins because it is checked first.
                bool isDisplayBuffering = (DisplayObjectType & 2097152L) == 2097152L;
                bool is3DDisplay = (DisplayObjectType & 550292684801L) == 550292684801L;
                if (isDisplayBuffering)
                {
                    MIL.MdispControl(AttachedDisplayId, 10047L, (MIL_INT)268435456);
                }
                else if (is3DDisplay)
                {
                    MIL.M3ddispControl(AttachedDisplayId, 10047L, 268435456L);
                }
            }
            catch (MILException e)
            {
                string displayString = (DisplayObjectType & 2097152L) == 2097152L ? "MdispControl" : (DisplayObjectType & 550292684801L) == 550292684801L ? "M3ddispControl" : String.Empty;
                string.Format("SynchronizeDisplay : {0} has failed\nUnexpected exception in {0}: {1}", displayString, e.Message);
            }
        }

        /// <summary>
        /// Passes the host window handle to the display; does nothing when detached or when
        /// DisplayObjectType matches neither mask. The 3D path takes the handle as a 64-bit
        /// integer.
        /// </summary>
        internal void SetWindowHandle(IntPtr handle)
        {
            if (AttachedDisplayId != MIL.M_NULL)
            {
                bool isDisplayBuffering = (DisplayObjectType & 2097152L) == 2097152L;
                bool is3DDisplay = (DisplayObjectType & 550292684801L) == 550292684801L;
                if (isDisplayBuffering)
                {
                    MIL.MdispControl(AttachedDisplayId, 3110L, (MIL_INT)handle);
                }
                else if (is3DDisplay)
                {
                    MIL.M3ddispControl(AttachedDisplayId, 3110L, handle.ToInt64());
                }
            }
        }

        /// <summary>
        /// Can run on a non-UI thread. TryEnter makes a change that arrives while another thread
        /// holds the lock for attach or resize get dropped rather than blocked; the full copy at
        /// the end of those operations repaints the region.
        /// </summary>
        private void HandleSurfaceModified(object sender, Controls.BufferModifiedEventArgs e)
        {
            if (IsAttachedToDisplay)
            {
                if (Monitor.TryEnter(_surfaceChange))
                {
                    try
                    {
                        // The sender, not _displaySurface, is copied, so the region always refers
                        // to the surface that raised the event.
                        var surface = (Controls.DisplaySurface)sender;
                        Int32Rect sourceRegion = new Int32Rect(e.RegionOffsetX, e.RegionOffsetY, e.RegionSizeX, e.RegionSizeY);

                        // Passes the bitmap current at this moment; a later resize swaps the field
                        // but not this reference.
                        CopySurfaceToImageSource(surface, sourceRegion, _writeableBitmap);

                    }
                    finally
                    {
                        Monitor.Exit(_surfaceChange);
                    }
                }
            }
        }

        private void CopySurfaceToImageSource()
        {
            CopySurfaceToImageSource(_displaySurface, new Int32Rect(0, 0, _displaySurface.SizeX, _displaySurface.SizeY), _writeableBitmap);
        }

        /// <summary>
        /// Off the UI thread the call re-posts itself to the bitmap's dispatcher with the same
        /// arguments. The copy is skipped for disposed surfaces or size mismatches; for example, a
        /// queued copy from an 800x600 surface that lands after the bitmap became 1100x600 is
        /// dropped.
        /// </summary>
        private static void CopySurfaceToImageSource(Controls.DisplaySurface sourceSurface, Int32Rect sourceRegion, WriteableBitmap destBitmap)
        {
            if (destBitmap != null && !destBitmap.CheckAccess())
            {
                // Routine needs to run on UI thread.
                // We are using BeginInvoke otherwise receiving
                // the event could be delayed while access to the WPF Bitmap is being dispatched.
                destBitmap.Dispatcher.BeginInvoke(new Action<Controls.DisplaySurface, Int32Rect, WriteableBitmap>(CopySurfaceToImageSource), sourceSurface, sourceRegion, destBitmap);
                return;
            }

            if (!sourceSurface.IsDisposed && destBitmap.PixelWidth == sourceSurface.SizeX && destBitmap.PixelHeight == sourceSurface.SizeY)
            {
                var imageBufferLocation = sourceSurface.Location;
                // Only two location values lead to a copy: one reads directly from the surface's
                // host memory, the other fetches a managed BGR32 pixel array. Any other location
                // copies nothing.
                if (imageBufferLocation == (MIL_INT)16777216)
                {
                    // Buffer size is pitch times rows; with a 4096-byte pitch and 600 rows that is
                    // 2,457,600 bytes. The region's offsets are reused as destination X and Y, so
                    // pixels land where they changed.
                    destBitmap.WritePixels(sourceRegion, sourceSurface.HostAddress, sourceSurface.PitchByte * sourceSurface.SizeY, sourceSurface.PitchByte, sourceRegion.X, sourceRegion.Y);
                }
                else if (imageBufferLocation == (MIL_INT)0)
                {
                    // The managed array is tightly packed, so its stride is 4 * SizeX rather than
                    // the surface pitch.
                    destBitmap.WritePixels(sourceRegion, sourceSurface.GetPixelsBGR32(), 4 * sourceSurface.SizeX, sourceRegion.X, sourceRegion.Y);
                }
            }
        }

        /// <summary>
        /// Each button and move wrapper forwards a fixed MIL event code with M_NULL as the event
        /// value.
        /// </summary>
        internal bool HandleMouseLeftButtonDown(MIL_INT positionX, MIL_INT positionY, CombinationKeys combinationKeys)
        {
            return HandleMouseEvent((MIL_INT)56, positionX, positionY, MIL.M_NULL, combinationKeys);
        }

        internal bool HandleMouseMiddleButtonDown(MIL_INT positionX, MIL_INT positionY, CombinationKeys combinationKeys)
        {
            return HandleMouseEvent((MIL_INT)66, positionX, positionY, MIL.M_NULL, combinationKeys);
        }

        internal bool HandleMouseRightButtonDown(MIL_INT positionX, MIL_INT positionY, CombinationKeys combinationKeys)
        {
            return HandleMouseEvent((MIL_INT)57, positionX, positionY, MIL.M_NULL, combinationKeys);
        }

        internal bool HandleMouseLeftButtonUp(MIL_INT positionX, MIL_INT positionY, CombinationKeys combinationKeys)
        {
            return HandleMouseEvent((MIL_INT)58, positionX, positionY, MIL.M_NULL, combinationKeys);
        }

        internal bool HandleMouseMiddleButtonUp(MIL_INT positionX, MIL_INT positionY, CombinationKeys combinationKeys)
        {
            return HandleMouseEvent((MIL_INT)67, positionX, positionY, MIL.M_NULL, combinationKeys);
        }

        internal bool HandleMouseRightButtonUp(MIL_INT positionX, MIL_INT positionY, CombinationKeys combinationKeys)
        {
            return HandleMouseEvent((MIL_INT)59, positionX, positionY, MIL.M_NULL, combinationKeys);
        }

        internal bool HandleMouseLeftDoubleClick(MIL_INT positionX, MIL_INT positionY, CombinationKeys combinationKeys)
        {
            return HandleMouseEvent((MIL_INT)71, positionX, positionY, MIL.M_NULL, combinationKeys);
        }

        internal bool HandleMouseLeave(MIL_INT positionX, MIL_INT positionY, CombinationKeys combinationKeys)
        {
            return HandleMouseEvent((MIL_INT)85, positionX, positionY, MIL.M_NULL, combinationKeys);
        }

        internal bool HandleMouseMove(MIL_INT positionX, MIL_INT positionY, CombinationKeys combinationKeys)
        {
            return HandleMouseEvent((MIL_INT)64, positionX, positionY, MIL.M_NULL, combinationKeys);
        }

        /// <summary>
        /// Returns false without sending when detached or when the line count is zero; otherwise
        /// the line count travels as the event value.
        /// </summary>
        internal bool HandleMouseWheel(MIL_INT positionX, MIL_INT positionY, MIL_INT numberOfLines, CombinationKeys combinationKeys)
        {
            if (!IsAttachedToDisplay)
                return false;

            if (numberOfLines == MIL.M_NULL)
                return false;

            return HandleMouseEvent((MIL_INT)65, positionX, positionY, numberOfLines, combinationKeys);
        }

        /// <summary>
        /// Picks MdispMessage or M3ddispMessage from DisplayObjectType; the final argument is
        /// always 0, and MIL exceptions are caught so input handling never throws.
        /// </summary>
        private bool HandleMouseEvent(MIL_INT eventType, MIL_INT positionX, MIL_INT positionY, MIL_INT eventValue, CombinationKeys combinationKeys)
        {
            var eventHandled = false;

            if (IsAttachedToDisplay)
            {
                try
                {
                    bool isDisplayBuffering = (DisplayObjectType & 2097152L) == 2097152L;
                    bool is3DDisplay = (DisplayObjectType & 550292684801L) == 550292684801L;
                    if (isDisplayBuffering)
                    {
                        MIL.MdispMessage(AttachedDisplayId, eventType, positionX, positionY, eventValue, combinationKeys.ToMilInt(), (MIL_INT)0);
                    }
                    else if (is3DDisplay)
                    {
                        MIL.M3ddispMessage(AttachedDisplayId, eventType, positionX, positionY, eventValue, combinationKeys.ToMilInt(), 0L);
                    }
                }
                catch (MILException e)
                {
                    string displayString = (DisplayObjectType & 2097152L) == 2097152L ? "MdispMessage" : (DisplayObjectType & 550292684801L) == 550292684801L ? "M3ddispMessage" : String.Empty;
                    string.Format("{0}({1}, {2}, {3}, {4}, {5}, {6}, {7})\nUnexpected exception in {0}: {8}\n", displayString, AttachedDisplayId, eventType, positionX, positionY, eventValue, combinationKeys.ToMilInt(), 0, e.Message);
                }
            }

            return eventHandled;
        }

        /// <summary>
        /// Sends the same move code as HandleMouseMove but ORs an extra bit into the key flags; the
        /// event value is M_NULL.
        /// </summary>
        internal bool HandleTouchTranslation(MIL_INT positionX, MIL_INT positionY, CombinationKeys combinationKeys)
        {
            var eventHandled = false;

            if (IsAttachedToDisplay)
            {
                try
                {
                    bool isDisplayBuffering = (DisplayObjectType & 2097152L) == 2097152L;
                    bool is3DDisplay = (DisplayObjectType & 550292684801L) == 550292684801L;
                    if (isDisplayBuffering)
                    {
                        MIL.MdispMessage(AttachedDisplayId, (MIL_INT)64, positionX, positionY, MIL.M_NULL, combinationKeys.ToMilInt() | (MIL_INT)524288, (MIL_INT)0);
                    }
                    else if (is3DDisplay)
                    {
                        MIL.M3ddispMessage(AttachedDisplayId, 64L, positionX, positionY, MIL.M_NULL, combinationKeys.ToMilInt() | (MIL_INT)524288, 0L);
                    }
                }
                catch (MILException e)
                {
                    string displayString = (DisplayObjectType & 2097152L) == 2097152L ? "MdispMessage" : (DisplayObjectType & 550292684801L) == 550292684801L ? "M3ddispMessage" : String.Empty;
                    string.Format("{0}({1}, {2}, {3}, {4}, {5}, {6}, {7})\nUnexpected exception in {0}: {8}\n", displayString, AttachedDisplayId, 64, positionX, positionY, MIL.M_NULL, combinationKeys.ToMilInt(), 0, e.Message);
                }
            }

            return eventHandled;
        }

        internal bool HandleKeyDown(Key key, MIL_INT positionX, MIL_INT positionY, CombinationKeys combinationKeys)
        {
            return HandleKeyboardEvent((MIL_INT)68, key, positionX, positionY, combinationKeys);
        }

        internal bool HandleKeyUp(Key key, MIL_INT positionX, MIL_INT positionY, CombinationKeys combinationKeys)
        {
            return HandleKeyboardEvent((MIL_INT)69, key, positionX, positionY, combinationKeys);
        }

        /// <summary>
        /// The WPF Key is converted to a Win32 virtual-key code by KeyInterop and sent as the event
        /// value.
        /// </summary>
        private bool HandleKeyboardEvent(MIL_INT keyboardEvent, Key key, MIL_INT positionX, MIL_INT positionY, CombinationKeys combinationKeys)
        {
            var eventHandled = false;

            if (IsAttachedToDisplay)
            {
                try
                {
                    bool isDisplayBuffering = (DisplayObjectType & 2097152L) == 2097152L;
                    bool is3DDisplay = (DisplayObjectType & 550292684801L) == 550292684801L;
                    if (isDisplayBuffering)
                    {
                        MIL.MdispMessage(AttachedDisplayId, keyboardEvent, positionX, positionY, KeyInterop.VirtualKeyFromKey(key), combinationKeys.ToMilInt(), (MIL_INT)0);
                    }
                    else if (is3DDisplay)
                    {
                        MIL.M3ddispMessage(AttachedDisplayId, keyboardEvent, positionX, positionY, KeyInterop.VirtualKeyFromKey(key), combinationKeys.ToMilInt(), 0L);
                    }
                }
                catch (MILException e)
                {
                    string displayString = (DisplayObjectType & 2097152L) == 2097152L ? "MdispMessage" : (DisplayObjectType & 550292684801L) == 550292684801L ? "M3ddispMessage" : String.Empty;
                    string.Format("{0}({1}, {2}, {3}, {4}, {5}, {6}, {7})\nUnexpected exception in {0}: {8}\n", displayString, AttachedDisplayId, keyboardEvent, positionX, positionY, KeyInterop.VirtualKeyFromKey(key), combinationKeys.ToMilInt(), 0, e.Message);
                }
            }

            return eventHandled;
        }

        #region Weak event handlers

        /// <summary>
        /// Routes deliveries by manager type and returns false for any other manager.
        /// </summary>
        bool IWeakEventListener.ReceiveWeakEvent(Type managerType, object sender, EventArgs e)
        {
            if (managerType == typeof(DisplaySurfaceChangedWeakEventManager))
                return HandleDisplaySurfaceChanged(managerType, sender, e);
            else if (managerType == typeof(DisplaySurfaceDisposingWeakEventManager))
                return HandleDisplaySurfaceDisposing(managerType, sender, e);

            return false;
        }

        private bool HandleDisplaySurfaceChanged(Type managerType, object sender, EventArgs e)
        {
            var eventHandled = false;

            if (managerType == typeof(DisplaySurfaceChangedWeakEventManager))
            {
                eventHandled = true;
                // The cast throws InvalidCastException when the arguments are not
                // BufferModifiedEventArgs.
                HandleSurfaceModified(sender, (Controls.BufferModifiedEventArgs)(object)e);
            }

            return eventHandled;
        }

        private bool HandleDisplaySurfaceDisposing(Type managerType, object sender, EventArgs e)
        {
            var eventHandled = false;

            if (managerType == typeof(DisplaySurfaceDisposingWeakEventManager))
            {
                eventHandled = true;
                // Shares the path used by the delegate handler, so detaching happens once
                // whichever route delivers the event.
                HandleSurfaceDisposing(sender, e);
            }

            return eventHandled;
        }

        #endregion
    }
}
