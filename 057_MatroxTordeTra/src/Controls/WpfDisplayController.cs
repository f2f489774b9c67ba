/*
 * Bridges a native display and WPF by rendering the display into an offscreen surface and copying
 * the changed regions into a WriteableBitmap that Source exposes. CreateAndAssociateWithDisplay
 * builds one controller per display and stores a GCHandle to it in the display, so FromDisplayId
 * can find it from the display Id alone. Resize swaps in a new bitmap, then grows the surface in
 * place or replaces it, and raises ImageSourceChanged, all under the same lock that
 * HandleSurfaceModified needs before it copies. The Handle* methods pass WPF mouse and keyboard
 * input, with the modifier and button state packed into one value, back to the display through
 * MdispMessage. Freeing the native display disposes the controller through a hook, which releases
 * the surface, the hook and the GCHandle.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Matrox.TordeTra;

namespace Matrox.TordeTra.Controls
{
    /// <summary>
    /// WPF Display controller.
    /// </summary>
    internal class WpfDisplayController : IDisposable
    {
        /// <summary>
        /// Size of the bitmap and surface from construction until the first Resize.
        /// </summary>
        private const int DefaultDisplayWidth = 256;
        private const int DefaultDisplayHeight = 256;

        /// <summary>
        /// Inquiry and control codes passed to MdispInquire and MdispControl; each is used only
        /// through the constant's name below.
        /// </summary>
        private const long DisplayTypeInquireType = 10114;
        private const long WpfDisplayType = 1048576;
        private const long OwnerSystemInquireType = 1101;
        private const long SelectControlType = 1121;
        private const long UpdateControlType = 10047;
        private const long UpdateRefreshValue = 268435456;
        private const long WindowHandleControlType = 3110;

        /// <summary>
        /// Event codes that HandleMouseEvent and HandleKeyboardEvent pass as the event type of
        /// MdispMessage.
        /// </summary>
        private const long LeftButtonDownEvent = 56;
        private const long RightButtonDownEvent = 57;
        private const long LeftButtonUpEvent = 58;
        private const long RightButtonUpEvent = 59;
        private const long MouseMoveEvent = 64;
        private const long MouseWheelEvent = 65;
        private const long MiddleButtonDownEvent = 66;
        private const long MiddleButtonUpEvent = 67;
        private const long KeyDownEvent = 68;
        private const long KeyUpEvent = 69;
        private const long LeftButtonDoubleClickEvent = 71;
        private const long MouseLeaveEvent = 85;

        /// <summary>
        /// Set at the start of Dispose; every public entry point checks it through IsDisposed and
        /// does nothing once it is set.
        /// </summary>
        private bool _disposed;

        private MIL_ID _ownerSystem;

        private MIL_ID _displayId;

        private WriteableBitmap _writeableBitmap;

        /// <summary>
        /// Surface selected into the display; Resize may replace it, so code reads it through this
        /// field each time instead of keeping its own copy.
        /// </summary>
        private DisplaySurface _displaySurface;

        private ObjectFreedHookHandler _displayFreedHookHandler;

        /// <summary>
        /// Rejects M_NULL and any display whose inquired display type is not WpfDisplayType, then
        /// pins a new controller with a Normal GCHandle and stores the handle's pointer in the
        /// display.
        /// </summary>
        public static void CreateAndAssociateWithDisplay(MIL_ID displayId)
        {
            if (displayId == MIL.M_NULL)
            {
                throw new ArgumentException("The specified Id cannot be M_NULL");
            }

            if ((MIL_INT)WpfDisplayType != MIL.MdispInquire(displayId, DisplayTypeInquireType, MIL.M_NULL))
            {
                throw new ArgumentException("The specified display Id is not a M_WPF display.");
            }

            // The handle keeps the controller alive while only the native display refers to it;
            // Dispose frees it again.
            GCHandle handle = GCHandle.Alloc(new WpfDisplayController(displayId), GCHandleType.Normal);
            DisplayUtilities.ControlDotNetInfoPtr(displayId, GCHandle.ToIntPtr(handle));
        }

        /// <summary>
        /// Reverses the link made by CreateAndAssociateWithDisplay, returning null when the Id is
        /// M_NULL, no pointer is stored, or the handle no longer has a target.
        /// </summary>
        public static WpfDisplayController FromDisplayId(MIL_ID displayId)
        {
            if (displayId == MIL.M_NULL)
            {
                return null;
            }

            IntPtr handlePtr = DisplayUtilities.InquireDotNetInfoPtr(displayId);
            if (handlePtr == IntPtr.Zero)
            {
                return null;
            }

            GCHandle handle = GCHandle.FromIntPtr(handlePtr);
            if (handle.Target == null)
            {
                return null;
            }

            return (WpfDisplayController)handle.Target;
        }

        /// <summary>
        /// Lock shared by Resize and HandleSurfaceModified so a region copy never runs while the
        /// bitmap and surface are being swapped.
        /// </summary>
        private object _surfaceChange = new object();

        /// <summary>
        /// Hooks the display's free event first, so a display freed at any later time disposes this
        /// controller.
        /// </summary>
        private WpfDisplayController(MIL_ID displayId)
        {
            _displayId = displayId;

            _displayFreedHookHandler = new ObjectFreedHookHandler(displayId);
            _displayFreedHookHandler.ObjectFreed += new EventHandler<ObjectFreedEventArgs>(HandleDisplayFree);

            // Created on the calling thread, whose dispatcher later receives any copy started from
            // another thread.
            _writeableBitmap = new WriteableBitmap(DefaultDisplayWidth, DefaultDisplayHeight, 96.0, 96.0, PixelFormats.Bgr32, null);

            _ownerSystem = (MIL_ID)MIL.MdispInquire(_displayId, OwnerSystemInquireType, MIL.M_NULL);
            _displaySurface = new DisplaySurface(_ownerSystem, DefaultDisplayWidth, DefaultDisplayHeight);

            // From here on the display renders into the surface; the Modified subscription that
            // follows triggers the copies into the bitmap.
            MIL.MdispControl(_displayId, SelectControlType, (MIL_INT)_displaySurface.SurfaceId);

            _displaySurface.Modified += new EventHandler<BufferModifiedEventArgs>(HandleSurfaceModified);
        }

        /// <summary>
        /// Returns whatever bitmap is current, which changes on each resize, so callers must read
        /// it again after ImageSourceChanged.
        /// </summary>
        public ImageSource Source
        {
            get { return _writeableBitmap; }
        }

        /// <summary>
        /// Both sizes must be at least 1; after disposal the call is ignored, and without
        /// forceResize nothing happens when the surface already has the requested size.
        /// </summary>
        public void Resize(int width, int height, bool forceResize = false)
        {
            if (width <= 0)
            {
                throw new ArgumentOutOfRangeException("width", String.Format("'{0}' must be greater than 0, but it was '{1}'", "width", width));
            }

            if (height <= 0)
            {
                throw new ArgumentOutOfRangeException("height", String.Format("'{0}' must be greater than 0, but it was '{1}'", "height", height));
            }

            if (IsDisposed)
            {
                return;
            }

            if (IsResizeRequired(width, height) || forceResize)
            {
                // Pushes the update control to the display before the lock is taken and the
                // surfaces change.
                SynchronizeDisplay();
                // While this is held, HandleSurfaceModified's TryEnter fails and that change is
                // dropped instead of waiting; the full copy near the end brings the bitmap up to
                // date.
                System.Threading.Monitor.Enter(_surfaceChange);
                try
                {
                    // Unsubscribes from the current surface, which may be disposed by
                    // ReplaceDisplaySurface below; ResumeSurfaceModifiedNotifications subscribes
                    // to whichever surface is current afterward.
                    SuspendSurfaceModifiedNotifications();

                    ResizeImageSource(width, height);

                    // A size within the surface's maximum is resized in place; a larger one needs
                    // a new surface.
                    if (CanResizeDisplaySurface(width, height))
                    {
                        ResizeDisplaySurface(width, height);
                    }
                    else
                    {
                        ReplaceDisplaySurface(width, height);
                    }

                    // Fills the new, empty bitmap with the whole surface, since changes made
                    // during the resize were not copied.
                    CopySurfaceToImageSource();

                    ResumeSurfaceModifiedNotifications();
                }
                finally
                {
                    System.Threading.Monitor.Exit(_surfaceChange);
                }
            }
        }

        private void ResizeImageSource(int width, int height)
        {
            // WriteableBitmap has a fixed size, so resizing always means a new bitmap and a
            // notification to consumers holding the old one.
            _writeableBitmap = new WriteableBitmap(width, height, 96.0, 96.0, PixelFormats.Bgr32, null);

            RaiseImageSourceChanged();
        }

        /// <summary>
        /// Compares against the surface, not the bitmap, since the surface is what the display
        /// renders into.
        /// </summary>
        private bool IsResizeRequired(int width, int height)
        {
            return (width != _displaySurface.SizeX) || (height != _displaySurface.SizeY);
        }

        private bool CanResizeDisplaySurface(int width, int height)
        {
            return (width <= _displaySurface.MaximumSizeX)
                && (height <= _displaySurface.MaximumSizeY);
        }

        private void ResizeDisplaySurface(int width, int height)
        {
            _displaySurface.Resize(width, height);
        }

        /// <summary>
        /// Builds the new surface, selects it into the display, and only then disposes the old one,
        /// so the display is never left selected on a freed surface.
        /// </summary>
        private void ReplaceDisplaySurface(int width, int height)
        {
            DisplaySurface oldSurface = _displaySurface;

            // Increase display maximum size to ensure we will be able to resize the new 
            // surface at least 100 pixels bigger than the actual requested size.
            int maximumSizeX = (width > oldSurface.MaximumSizeX) ? width + 100 : oldSurface.MaximumSizeX;
            // For example, a 256x256 maximum with a request of 300x200 gives a new maximum of
            // 400x256, so a later resize to 350x250 stays in place.
            int maximumSizeY = (height > oldSurface.MaximumSizeY) ? height + 100 : oldSurface.MaximumSizeY;

            _displaySurface = new DisplaySurface(
                _ownerSystem,
                width,
                height,
                maximumSizeX,
                maximumSizeY);

            MIL.MdispControl(_displayId, SelectControlType, (MIL_INT)_displaySurface.SurfaceId);

            // Notifications were already removed from this surface by
            // SuspendSurfaceModifiedNotifications before it is disposed.
            oldSurface.Dispose();
        }

        /// <summary>
        /// Raised on the thread that called Resize each time a new bitmap replaces the old one.
        /// </summary>
        public event EventHandler ImageSourceChanged;
        
        private void RaiseImageSourceChanged()
        {
            EventHandler handler = ImageSourceChanged;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }

        private void SuspendSurfaceModifiedNotifications()
        {
            _displaySurface.Modified -= new EventHandler<BufferModifiedEventArgs>(HandleSurfaceModified);
        }

        private void ResumeSurfaceModifiedNotifications()
        {
            _displaySurface.Modified += new EventHandler<BufferModifiedEventArgs>(HandleSurfaceModified);
        }

        /// <summary>
        /// Sends the update control with UpdateRefreshValue to the display.
        /// </summary>
        private void SynchronizeDisplay()
        {
            MIL.MdispControl(_displayId, UpdateControlType, (MIL_INT)UpdateRefreshValue);
        }

        /// <summary>
        /// Passes a native window handle to the display through the window handle control.
        /// </summary>
        internal void SetWindowHandle(IntPtr handle)
        {
            MIL.MdispControl(_displayId, WindowHandleControlType, (MIL_INT)handle);
        }
        /// <summary>
        /// Copies the modified region from the sending surface into the current bitmap; if Resize
        /// holds the lock, the change is skipped.
        /// </summary>
        private void HandleSurfaceModified(object sender, BufferModifiedEventArgs e)
        {
            if (System.Threading.Monitor.TryEnter(_surfaceChange))
            {
                try
                {
                    DisplaySurface surface = (DisplaySurface)sender;
                    // The surface reports its region as offset and size, which maps directly onto
                    // Int32Rect's X, Y, Width and Height.
                    Int32Rect region = new Int32Rect(e.RegionOffsetX, e.RegionOffsetY, e.RegionSizeX, e.RegionSizeY);

                    CopySurfaceToImageSource(surface, region, _writeableBitmap);
                }
                finally
                {
                    System.Threading.Monitor.Exit(_surfaceChange);
                }
            }
        }

        private void CopySurfaceToImageSource()
        {
            CopySurfaceToImageSource(_displaySurface, new Int32Rect(0, 0, _displaySurface.SizeX, _displaySurface.SizeY), _writeableBitmap);
        }

        /// <summary>
        /// Copies one rectangle of the surface's host memory into the bitmap at the same X and Y,
        /// hopping to the bitmap's dispatcher first when called off its thread.
        /// </summary>
        private static void CopySurfaceToImageSource(DisplaySurface sourceSurface, Int32Rect sourceRegion, WriteableBitmap destBitmap)
        {
            if (destBitmap != null && !destBitmap.CheckAccess())
            {
                // The WriteableBitmap has been created on a different thread (ui thread) 
                // than this one, and since WriteableBitmap instances are not thread safe, 
                // we marshal the call to the ui thread.
                destBitmap.Dispatcher.BeginInvoke(
                    new Action<DisplaySurface, Int32Rect, WriteableBitmap>(CopySurfaceToImageSource),
                    sourceSurface, sourceRegion, destBitmap);
                return;
            }

            // A copy queued before a resize can reach a surface that was disposed or changed size
            // since; for example, an old 256x256 bitmap against a 300x200 surface fails this check
            // and nothing is written.
            if (!sourceSurface.IsDisposed
                && destBitmap.PixelWidth == sourceSurface.SizeX
                && destBitmap.PixelHeight == sourceSurface.SizeY)
            {
                // The buffer size covers the whole surface, pitch times rows; a 1024-byte pitch
                // and 256 rows give 262144 bytes, and the pitch is the stride between rows.
                destBitmap.WritePixels(
                    sourceRegion,
                    sourceSurface.HostAddress,
                    sourceSurface.PitchByte * sourceSurface.SizeY,
                    sourceSurface.PitchByte,
                    sourceRegion.X,
                    sourceRegion.Y);
            }
        }

        /// <summary>
        /// Called through the hook when the native display is freed, so the controller releases its
        /// surface and handle along with it.
        /// </summary>
        private void HandleDisplayFree(object sender, ObjectFreedEventArgs e)
        {
            Dispose();
        }

        /// <summary>
        /// Each button and move handler below only chooses an event code and passes M_NULL as the
        /// event value to HandleMouseEvent.
        /// </summary>
        internal bool HandleMouseLeftButtonDown(MIL_INT positionX, MIL_INT positionY, CombinationKeys combinationKeys)
        {
            return HandleMouseEvent((MIL_INT)LeftButtonDownEvent, positionX, positionY, (MIL_INT)MIL.M_NULL, combinationKeys);
        }

        internal bool HandleMouseMiddleButtonDown(MIL_INT positionX, MIL_INT positionY, CombinationKeys combinationKeys)
        {
            return HandleMouseEvent((MIL_INT)MiddleButtonDownEvent, positionX, positionY, (MIL_INT)MIL.M_NULL, combinationKeys);
        }

        internal bool HandleMouseRightButtonDown(MIL_INT positionX, MIL_INT positionY, CombinationKeys combinationKeys)
        {
            return HandleMouseEvent((MIL_INT)RightButtonDownEvent, positionX, positionY, (MIL_INT)MIL.M_NULL, combinationKeys);
        }

        internal bool HandleMouseLeftButtonUp(MIL_INT positionX, MIL_INT positionY, CombinationKeys combinationKeys)
        {
            return HandleMouseEvent((MIL_INT)LeftButtonUpEvent, positionX, positionY, (MIL_INT)MIL.M_NULL, combinationKeys);
        }

        internal bool HandleMouseMiddleButtonUp(MIL_INT positionX, MIL_INT positionY, CombinationKeys combinationKeys)
        {
            return HandleMouseEvent((MIL_INT)MiddleButtonUpEvent, positionX, positionY, (MIL_INT)MIL.M_NULL, combinationKeys);
        }

        internal bool HandleMouseRightButtonUp(MIL_INT positionX, MIL_INT positionY, CombinationKeys combinationKeys)
        {
            return HandleMouseEvent((MIL_INT)RightButtonUpEvent, positionX, positionY, (MIL_INT)MIL.M_NULL, combinationKeys);
        }

        internal bool HandleMouseLeftDoubleClick(MIL_INT positionX, MIL_INT positionY, CombinationKeys combinationKeys)
        {
            return HandleMouseEvent((MIL_INT)LeftButtonDoubleClickEvent, positionX, positionY, (MIL_INT)MIL.M_NULL, combinationKeys);
        }

        internal bool HandleMouseLeave(MIL_INT positionX, MIL_INT positionY, CombinationKeys combinationKeys)
        {
            return HandleMouseEvent((MIL_INT)MouseLeaveEvent, positionX, positionY, (MIL_INT)MIL.M_NULL, combinationKeys);
        }

        internal bool HandleMouseMove(MIL_INT positionX, MIL_INT positionY, CombinationKeys combinationKeys)
        {
            return HandleMouseEvent((MIL_INT)MouseMoveEvent, positionX, positionY, (MIL_INT)MIL.M_NULL, combinationKeys);
        }

        /// <summary>
        /// A wheel message carries the number of lines as its event value; zero lines sends nothing
        /// to the display.
        /// </summary>
        internal bool HandleMouseWheel(MIL_INT positionX, MIL_INT positionY, MIL_INT numberOfLines, CombinationKeys combinationKeys)
        {
            if (IsDisposed)
            {
                return false;
            }

            if (numberOfLines == (MIL_INT)0)
            {
                return false;
            }

            return HandleMouseEvent((MIL_INT)MouseWheelEvent, positionX, positionY, numberOfLines, combinationKeys);
        }

        /// <summary>
        /// Sends one mouse event to the display with the packed button and modifier flags from
        /// combinationKeys; MILException from MdispMessage is caught so input handling does not
        /// throw.
        /// </summary>
        private bool HandleMouseEvent(MIL_INT eventType, MIL_INT positionX, MIL_INT positionY, MIL_INT eventValue, CombinationKeys combinationKeys)
        {
            if (IsDisposed)
            {
                return false;
            }

            try
            {
                MIL.MdispMessage(
                    _displayId,
                    eventType,
                    positionX,
                    positionY,
                    eventValue,
                    combinationKeys.ToMilInt(),
                    (MIL_INT)MIL.M_NULL);
            }
            catch (Matrox.TordeTra.MILException exception)
            {
                string.Format("MdispMessage({0}, {1}, {2}, {3}, {4}, {5}, {6})\nUnexpected exception in MdispMessage: {7}\n", 
                    _displayId, eventType, positionX, positionY, eventValue, combinationKeys.ToMilInt(), 0, exception.Message);
            }

            return false;
        }

        /// <summary>
        /// Key down and up share HandleKeyboardEvent and differ only in the event code.
        /// </summary>
        internal bool HandleKeyDown(Key key, MIL_INT positionX, MIL_INT positionY, CombinationKeys combinationKeys)
        {
            return HandleKeyboardEvent((MIL_INT)KeyDownEvent, key, positionX, positionY, combinationKeys);
        }

        internal bool HandleKeyUp(Key key, MIL_INT positionX, MIL_INT positionY, CombinationKeys combinationKeys)
        {
            return HandleKeyboardEvent((MIL_INT)KeyUpEvent, key, positionX, positionY, combinationKeys);
        }

        /// <summary>
        /// Converts the WPF Key to a Win32 virtual-key code with KeyInterop and sends it as the
        /// event value, together with the pointer position and packed modifiers.
        /// </summary>
        private bool HandleKeyboardEvent(MIL_INT keyboardEvent, Key key, MIL_INT positionX, MIL_INT positionY, CombinationKeys combinationKeys)
        {
            if (IsDisposed)
            {
                return false;
            }

            try
            {
                MIL.MdispMessage(
                    _displayId,
                    keyboardEvent,
                    positionX,
                    positionY,
                    (MIL_INT)System.Windows.Input.KeyInterop.VirtualKeyFromKey(key),
                    combinationKeys.ToMilInt(),
                    (MIL_INT)MIL.M_NULL);
            }
            catch (Matrox.TordeTra.MILException exception)
            {
                string.Format("MdispMessage({0}, {1}, {2}, {3}, {4}, {5}, {6})\nUnexpected exception in MdispMessage: {7}\n",
                    _displayId, keyboardEvent, positionX, positionY, KeyInterop.VirtualKeyFromKey(key), combinationKeys.ToMilInt(), 0, exception.Message);
            }

            return false;
        }

        /// <summary>
        /// Releases the native links; calling it again, or after the display was freed, does
        /// nothing.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        private void Dispose(bool disposing)
        {
            if (IsDisposed)
            {
                return;
            }

            // Set before any release so a re-entrant call, such as through HandleDisplayFree,
            // returns at the check above.
            _disposed = true;

            if (disposing)
            {
                _surfaceChange = null;
                _writeableBitmap = null;

                // Unsubscribes before disposing so no copy is started for this controller from the
                // freed surface.
                _displaySurface.Modified -= new EventHandler<BufferModifiedEventArgs>(HandleSurfaceModified);
                _displaySurface.Dispose();
                _displaySurface = null;

                // The hook is detached and disposed before the handle is freed, so the display's
                // free no longer calls back into this controller.
                _displayFreedHookHandler.ObjectFreed -= new EventHandler<ObjectFreedEventArgs>(HandleDisplayFree);
                _displayFreedHookHandler.Dispose();
                _displayFreedHookHandler = null;

                // Looks up the GCHandle stored by CreateAndAssociateWithDisplay and frees it if it
                // is still allocated, letting the controller be collected.
                IntPtr pThis = DisplayUtilities.InquireDotNetInfoPtr(_displayId);
                if (pThis != IntPtr.Zero)
                {
                    GCHandle handle = GCHandle.FromIntPtr(pThis);
                    if (handle.IsAllocated)
                    {
                        handle.Free();
                    }
                }

                // Clears the stored pointer so FromDisplayId returns null for this display from
                // now on.
                DisplayUtilities.ControlDotNetInfoPtr(_displayId, global::System.IntPtr.Zero);
                _displayId = MIL.M_NULL;
            }
        }

        /// <summary>
        /// True from the start of the first Dispose call onward.
        /// </summary>
        public bool IsDisposed
        {
            get { return _disposed; }
        }
    }
}
