using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace Matrox.TordeTra.Controls
{
    /// <summary>
    /// Provides WPF display functionality to embed a MIL display into a <see cref="System.Windows.Controls.Image"/>.
    /// </summary>
    /// <remarks>For implicit resizes, and coordinates conversion, this class
    /// assumes that image source passed to the controller is present only in a
    /// <see cref="System.Windows.Controls.Image"/>, and this should also be the only
    /// content of that <see cref="System.Windows.Controls.Image"/> control.</remarks>
    internal class WpfDisplayController : IDisposable
    {
        /// <summary>
        /// Initial bitmap and surface size, used until the first Resize.
        /// </summary>
        private const int DefaultDisplayWidth = 256;
        private const int DefaultDisplayHeight = 256;

        /// <summary>
        /// Raised whenever a new image source is produced.
        /// </summary>
        /// <remarks>A new image source might be produced for the following reasons:
        /// <list type="table">
        /// <item>The controller is releasing the hook functions bound to the MIL display
        /// (because the MIL display or MIL system it was associated with will be freed).
        /// The controller will always produce a blank image in such cases. You will not
        /// need to release the controller because the controller releases itself.
        /// Whenever this event is raised for such reasons, you can check the controller's
        /// <see cref="WpfDisplayController.IsDisposed"/> property, and stop using the
        /// original <see cref="WpfDisplayController"/> instance because it is now disposed,
        /// and it won't receive any more images.</item>
        /// <item>The Image width or height is changed using the <see cref="WpfDisplayController.Resize"/> method.
        /// In such cases the controller must create a new <see cref="System.Windows.Media.Imaging.WriteableBitmap"/>
        /// with the new width and height, so the newly produced <see cref="System.Windows.Media.Imaging.WriteableBitmap"/>
        /// cannot be the same as the previous one.</item>
        /// </list></remarks>
        public event EventHandler ImageSourceChanged;

        /// <summary>
        /// Serializes resizes against surface-modified copies; copies that find it taken are
        /// dropped rather than waiting.
        /// </summary>
        private object _surfaceChange = new object();

        private bool _disposed;
        private MIL_ID _ownerSystem;
        private MIL_ID _displayId;
        private WriteableBitmap _writeableBitmap;
        private DisplaySurface _displaySurface;
        private ObjectFreedHookHandler _displayFreedHookHandler;

        /// <summary>
        /// Creates a new instance of the wrapper class and associates it with the specified display Id.
        /// </summary>
        /// <remarks>When using this method, you must make sure you don't create a
        /// controller wrapper to a display that is already using another controller and vice versa. A display
        /// can only have one associated controller, this controller will be persistent during display lifetime and
        /// this is necessary for consistent state.
        /// Although you may need to get a controller through <see cref="WpfDisplayController.FromDisplayId(MIL_ID)"/> to handle actions
        /// similar to mouse actions.</remarks>
        /// <param name="displayId">The Id of the display to be wrapped in the controller.</param>
        public static void CreateAndAssociateWithDisplay(MIL_ID displayId)
        {
            if (displayId == MIL.M_NULL)
            {
                throw new ArgumentException("The specified Id cannot be M_NULL");
            }

            MIL_INT displayType = MIL.MdispInquire(displayId, MIL.M_DISPLAY_TYPE, (IntPtr)MIL.M_NULL);
            if (displayType != MIL.M_WPF)
            {
                throw new ArgumentException("The specified display Id is not a M_WPF display.");
            }

            var controller = new WpfDisplayController(displayId);
            
            // The handle keeps the controller reachable through the display alone, since no
            // managed reference is returned. It is freed only in Dispose, so a controller that is
            // never disposed stays alive.
            var controllerHandle = GCHandle.Alloc(controller);

            // Stores the handle in the display so FromDisplayId can recover the controller later;
            // a second call for the same display would overwrite it and leave the first handle
            // allocated.
            DisplayUtilities.ControlDotNetInfoPtr(displayId, GCHandle.ToIntPtr(controllerHandle));
        }

        /// <summary>
        /// Returns the associated WPF display controller for the specified WPF display.
        /// </summary>
        /// <remarks>A display can only have one associated controller, 
        /// this controller will be persistent during display lifetime. You will associate
        /// a controller to a display using the method <see cref="WpfDisplayController.CreateAndAssociateWithDisplay(MIL_ID)"/>.</remarks>
        /// <returns>The WPF display controller associated with the specified WPF display.</returns>
        /// <param name="displayId">The Id of the WPF display for which to return the controller.</param>
        public static WpfDisplayController FromDisplayId(MIL_ID displayId)
        {
            if (displayId == MIL.M_NULL)
            {
                return null;
            }

            // Zero means no controller was ever associated, or the last one was disposed and
            // cleared the pointer.
            IntPtr pointer = DisplayUtilities.InquireDotNetInfoPtr(displayId);
            if (pointer == IntPtr.Zero)
            {
                return null;
            }

            var handle = GCHandle.FromIntPtr(pointer);

            if (handle.Target == null)
            {
                return null;
            }

            return (WpfDisplayController)handle.Target;
        }

       
        private WpfDisplayController(MIL_ID displayId)
        {
            _displayId = displayId;
            // Hooked first so that freeing the display, or its system, disposes this controller
            // and releases the surface and handle.
            _displayFreedHookHandler = new ObjectFreedHookHandler(displayId);
            _displayFreedHookHandler.ObjectFreed += HandleDisplayFree;

            _writeableBitmap = new WriteableBitmap(
                DefaultDisplayWidth,
                DefaultDisplayHeight,
                96,
                96,
                PixelFormats.Bgr32, 
                null);

            // The surface must belong to the same system as the display, otherwise the display
            // could not select it.
            _ownerSystem = (MIL_ID)MIL.MdispInquire(_displayId, MIL.M_OWNER_SYSTEM, (IntPtr)MIL.M_NULL);

            _displaySurface = new DisplaySurface(_ownerSystem, DefaultDisplayWidth, DefaultDisplayHeight);
            // After this call the display renders into the surface, and the Modified event drives
            // every copy into the bitmap.
            MIL.MdispControl(_displayId, MIL.M_DISP_SELECT_SURFACE, (long)_displaySurface.SurfaceId);
            _displaySurface.Modified += HandleSurfaceModified;
        }

        /// <summary>
        /// Gets the image source representing the image managed by this controller.
        /// This property returns a <see cref="System.Windows.Media.Imaging.WriteableBitmap"/>.
        /// </summary>
        /// <remarks>An associated controller is returned when <see cref="WpfDisplayController.FromDisplayId(MIL_ID)"/> method call is used.
        /// This property value might change if the image width or height is changed. You must
        /// subscribe to <see cref="WpfDisplayController.ImageSourceChanged"/> event to be notified whenever the image source
        /// is changed.
        /// If the controller is disposed for any reason, but the controller's object instance is still usable,
        /// it will contain a new image source, the <see cref="ImageSourceChanged"/> will be raised just before
        /// the controller is disposed.</remarks>
        public ImageSource Source
        {
            get
            {
                return _writeableBitmap;
            }
        }

        /// <summary>
        /// Resizes the image managed by this controller to the specified dimensions.
        /// </summary>
        /// <param name="width">The width of the image to resize to. This value must
        /// be greater than 0.</param>
        /// <param name="height">The height of the image to resize to. This value must
        /// be greater than 0.</param>
        /// <param name="forceResize">Indicates whether the controller should resize
        /// the image to the specified dimensions, whether they are equal to the current
        /// dimensions or not.</param>
        /// <remarks>When resizing the image, the controller tries to resize the MIL System's
        /// Display Surface
        /// to current width and height if possible. This means that no reallocation of
        /// the Display Surface will be performed, saving resources if such a
        /// resize is performed regularly. If the new specified dimensions are larger than the
        /// Display Surface's maximum width or height, the Display Surface is then reallocated to
        /// the specified width or height with additional space for later resizes. Whenever a resize
        /// occurs, the <see cref="WpfDisplayController.ImageSourceChanged"/> event is raised, so you can use that to keep
        /// track of the current image and subscribe to corresponding event handlers for the image source.</remarks>
        /// <example>The following code resizes the controller's image to a width of 300 pixels
        /// and a height of 300 pixels.
        /// <code>myWpfDisplayController.Resize(300, 300);</code></example>
        public void Resize(int width, int height, bool forceResize = false)
        {
            if (width <= 0)
            {
                throw new ArgumentOutOfRangeException("width", string.Format("'{0}' must be greater than 0, but it was '{1}'", "width", width));
            }

            if (height <= 0)
            {
                throw new ArgumentOutOfRangeException("height", string.Format("'{0}' must be greater than 0, but it was '{1}'", "height", height));
            }

            // Arguments are validated even on a disposed controller, so bad sizes always throw.
            if (IsDisposed)
            {
                return;
            }
            
            // Resize only if dimensions are different from the current ones.
            if (IsResizeRequired(width, height) || forceResize)
            {
                // Held for the whole sequence so a concurrent Modified handler cannot copy between
                // the new bitmap being created and the surface matching its size.
                Monitor.Enter(_surfaceChange);
                try
                {
                    // Detached from the current surface; if that surface is replaced, resuming
                    // attaches to the new one, and the old one is disposed without a handler.
                    SuspendSurfaceModifiedNotifications();
                    {
                        // The bitmap is replaced before the surface, and subscribers are notified
                        // while the old surface is still selected; copies made in between are
                        // skipped by the size check.
                        ResizeImageSource(width, height);

                        if (CanResizeDisplaySurface(width, height))
                        {
                            ResizeDisplaySurface(width, height);
                        }
                        else
                        {
                            ReplaceDisplaySurface(width, height);
                        }

                        // Full copy so the new bitmap is not left blank until the next
                        // modification.
                        CopySurfaceToImageSource();

                    }
                    // Not reached if a step above throws, leaving notifications off for the
                    // current surface.
                    ResumeSurfaceModifiedNotifications();
                }
                finally
                {
                    Monitor.Exit(_surfaceChange);
                }
            }
        }

        private void ResizeImageSource(int width, int height)
        {
            _writeableBitmap = new WriteableBitmap(
           width,
           height,
           96,
           96,
           PixelFormats.Bgr32,
           null);

            RaiseImageSourceChanged();
        }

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

        private void ReplaceDisplaySurface(int width, int height)
        {
            DisplaySurface oldSurface = _displaySurface;

            // Grows only the dimensions that overflow, with a 100-pixel margin: from max 256x256,
            // a request of 300x200 gives max 400x256.
            int newMaximumWidth = width > oldSurface.MaximumSizeX ? width + 100 : oldSurface.MaximumSizeX;
            int newMaximumHeight = height > oldSurface.MaximumSizeY ? height + 100 : oldSurface.MaximumSizeY;

            _displaySurface = new DisplaySurface(_ownerSystem, width, height, newMaximumWidth, newMaximumHeight);
            // The new surface is selected before the old one is disposed, so the display never
            // points at a freed surface.
            MIL.MdispControl(_displayId, MIL.M_DISP_SELECT_SURFACE, (long)_displaySurface.SurfaceId);               
            
            oldSurface.Dispose();
        }

        private void RaiseImageSourceChanged()
        {
            var eventLocal = ImageSourceChanged;
            if (eventLocal != null)
            {
                eventLocal(this, EventArgs.Empty);
            }
        }

        private void SuspendSurfaceModifiedNotifications()
        {
            _displaySurface.Modified -= HandleSurfaceModified;
        }

        private void ResumeSurfaceModifiedNotifications()
        {
            _displaySurface.Modified += HandleSurfaceModified;
        }

        internal void SetWindowHandle(IntPtr handle)
        {
            MIL.MdispControl(_displayId, MIL.M_DISP_WINDOW_HANDLE, (long)handle);
        }

        private void HandleSurfaceModified(object sender, BufferModifiedEventArgs e)
        {

            // TryEnter rather than Enter avoids blocking the library's notification thread while a
            // resize holds the lock; the frame is lost and the full copy after resize covers it.
            if (Monitor.TryEnter(_surfaceChange))
            {
                try
                {
                    // Uses the sender rather than the field, since the field may already point to
                    // a replacement surface.
                    var sourceSurface = (DisplaySurface)sender;
                    var sourceRegion = new Int32Rect(e.RegionOffsetX, e.RegionOffsetY, e.RegionSizeX, e.RegionSizeY);

                    CopySurfaceToImageSource(sourceSurface, sourceRegion, _writeableBitmap);

                }
                finally
                {
                    Monitor.Exit(_surfaceChange);
                }
            }
            else
            {
                Trace.TraceInformation("Skipped HandleSurfaceModified because a lock could not be acquired.");
            }
        }

        private void CopySurfaceToImageSource()
        {
            CopySurfaceToImageSource(_displaySurface, new Int32Rect(0, 0, _displaySurface.SizeX, _displaySurface.SizeY), _writeableBitmap);
        }

        private static void CopySurfaceToImageSource(DisplaySurface sourceSurface, Int32Rect sourceRegion, WriteableBitmap destBitmap)
        {
            // Check if this thread has access to the destBitmap object,
            // if not, dispatch execution of CopySurfaceToImageSource on
            // the bitmap's thread.
            if (destBitmap != null && !destBitmap.CheckAccess())
            {
                // Runs later on the bitmap's thread, outside the lock, so the surface may have
                // been disposed or resized by then; both cases are checked below.
                destBitmap.Dispatcher.BeginInvoke(new Action<DisplaySurface, Int32Rect, WriteableBitmap>(CopySurfaceToImageSource),
                                                  sourceSurface,
                                                  sourceRegion,
                                                  destBitmap);
            }
            else
            {
                if (!sourceSurface.IsDisposed)
                {
                    // Bitmap and surface sizes differ during a resize; writing with the wrong
                    // pitch or size would read past the surface memory.
                    if (destBitmap.PixelWidth == sourceSurface.SizeX && destBitmap.PixelHeight == sourceSurface.SizeY)
                    {
                        // The buffer size is the whole surface, pitch times rows; the region is
                        // written at its own offset in the bitmap.
                        destBitmap.WritePixels(sourceRegion, sourceSurface.HostAddress, sourceSurface.PitchByte * sourceSurface.SizeY, sourceSurface.PitchByte, sourceRegion.X, sourceRegion.Y);
                    }
                    else
                    {
                        Trace.TraceInformation("Skipped frame because the surface size does not match ImageSource size.");
                    }
                }
            }
        }

        private void HandleDisplayFree(object sender, ObjectFreedEventArgs e)
        {
            // Runs from the library's free hook, so the controller releases itself before the
            // display is gone; no ImageSourceChanged is raised here.
            Dispose();
        }

        internal bool HandleMouseLeftButtonDown(MIL_INT positionX, MIL_INT positionY, CombinationKeys combinationKeys)
        {
            return HandleMouseEvent(MIL.M_MOUSE_LEFT_BUTTON_DOWN, positionX, positionY, MIL.M_NULL, combinationKeys);
        }

        internal bool HandleMouseMiddleButtonDown(MIL_INT positionX, MIL_INT positionY, CombinationKeys combinationKeys)
        {
            return HandleMouseEvent(MIL.M_MOUSE_MIDDLE_BUTTON_DOWN, positionX, positionY, MIL.M_NULL, combinationKeys);
        }

        internal bool HandleMouseRightButtonDown(MIL_INT positionX, MIL_INT positionY, CombinationKeys combinationKeys)
        {
            return HandleMouseEvent(MIL.M_MOUSE_RIGHT_BUTTON_DOWN, positionX, positionY, MIL.M_NULL, combinationKeys);
        }

        internal bool HandleMouseLeftButtonUp(MIL_INT positionX, MIL_INT positionY, CombinationKeys combinationKeys)
        {
            return HandleMouseEvent(MIL.M_MOUSE_LEFT_BUTTON_UP, positionX, positionY, MIL.M_NULL, combinationKeys);
        }

        internal bool HandleMouseMiddleButtonUp(MIL_INT positionX, MIL_INT positionY, CombinationKeys combinationKeys)
        {
            return HandleMouseEvent(MIL.M_MOUSE_MIDDLE_BUTTON_UP, positionX, positionY, MIL.M_NULL, combinationKeys);
        }

        internal bool HandleMouseRightButtonUp(MIL_INT positionX, MIL_INT positionY, CombinationKeys combinationKeys)
        {
            return HandleMouseEvent(MIL.M_MOUSE_RIGHT_BUTTON_UP, positionX, positionY, MIL.M_NULL, combinationKeys);
        }

        internal bool HandleMouseLeftDoubleClick(MIL_INT positionX, MIL_INT positionY, CombinationKeys combinationKeys)
        {
            return HandleMouseEvent(MIL.M_MOUSE_LEFT_BUTTON_DOUBLE_CLICK, positionX, positionY, MIL.M_NULL, combinationKeys);
        }

        internal bool HandleMouseLeave(MIL_INT positionX, MIL_INT positionY, CombinationKeys combinationKeys)
        {
            return HandleMouseEvent(MIL.M_MOUSE_LEAVE, positionX, positionY, MIL.M_NULL, combinationKeys);
        }

        internal bool HandleMouseMove(MIL_INT positionX, MIL_INT positionY, CombinationKeys combinationKeys)
        {
            return HandleMouseEvent(MIL.M_MOUSE_MOVE, positionX, positionY, MIL.M_NULL, combinationKeys);
        }

        internal bool HandleMouseWheel(MIL_INT positionX, MIL_INT positionY, MIL_INT numberOfLines, CombinationKeys combinationKeys)
        {
            if (IsDisposed)
            {
                return false;
            }

            // This will happen whenever a non-standard mouse wheel has an
            // incremental value, read http://msdn.microsoft.com/en-us/library/ms596950.aspx
            if (numberOfLines == 0)
            {
                return false;
            }

            return HandleMouseEvent(MIL.M_MOUSE_WHEEL, positionX, positionY, numberOfLines, combinationKeys);
        }

        private bool HandleMouseEvent(MIL_INT eventType, MIL_INT positionX, MIL_INT positionY, MIL_INT eventValue, CombinationKeys combinationKeys)
        {
            if (IsDisposed)
            {
                return false;
            }

            MIL.MdispMessage(_displayId,
                             eventType,
                             positionX,
                             positionY,
                             eventValue,
                             combinationKeys.ToMilInt(),
                             0);

            // Always false; input is never reported as handled, so the caller's own handling still
            // runs.
            return false;
        }

        internal bool HandleKeyDown(Key key, MIL_INT positionX, MIL_INT positionY, CombinationKeys combinationKeys)
        {
            return HandleKeyboardEvent(MIL.M_KEY_DOWN, key, positionX, positionY, combinationKeys);
        }

        internal bool HandleKeyUp(Key key, MIL_INT positionX, MIL_INT positionY, CombinationKeys combinationKeys)
        {
            return HandleKeyboardEvent(MIL.M_KEY_UP, key, positionX, positionY, combinationKeys);
        }

        private bool HandleKeyboardEvent(MIL_INT keyboardEvent, Key key, MIL_INT positionX, MIL_INT positionY, CombinationKeys combinationKeys)
        {
            if (IsDisposed)
            {
                return false;
            }

            MIL.MdispMessage(_displayId,
                             keyboardEvent,
                             positionX,
                             positionY,
                             KeyInterop.VirtualKeyFromKey(key),
                             combinationKeys.ToMilInt(),
                             0);

            return false;
        }

        /// <summary>
        /// Releases the resources used by this object.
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

            _disposed = true;

            if (disposing)
            {
                // Clearing the lock object makes any later Resize fail on Monitor.Enter with a
                // null argument, but Resize checks IsDisposed first.
                _surfaceChange = null;
                // Image's source.
                _writeableBitmap = null;

                // Display Surface.
                _displaySurface.Modified -= HandleSurfaceModified;
                // Unsubscribed before disposal so a late notification cannot reach a controller
                // that is being torn down.
                _displaySurface.Dispose();
                _displaySurface = null;

                _displayFreedHookHandler.ObjectFreed -= HandleDisplayFree;
                _displayFreedHookHandler.Dispose();
                _displayFreedHookHandler = null;

                // The handle is read back from the display rather than kept in a field; it is the
                // one allocated in CreateAndAssociateWithDisplay.
                IntPtr pointer = DisplayUtilities.InquireDotNetInfoPtr(_displayId);
                if (pointer != IntPtr.Zero)
                {
                    var handle = GCHandle.FromIntPtr(pointer);
                    if (handle.IsAllocated)
                    {
                        handle.Free();
                    }
                }
                // Cleared so FromDisplayId returns null instead of resolving a freed handle.
                DisplayUtilities.ControlDotNetInfoPtr(_displayId, IntPtr.Zero);

                _displayId = MIL.M_NULL;
            }
        }

        /// <summary>
        /// Gets whether this controller is already disposed. If so, no
        /// method can be called on this instance, and you must request a new
        /// instance through <see cref="WpfDisplayController.FromDisplayId(MIL_ID)"/> method.
        /// </summary>
        public bool IsDisposed
        {
            get
            {
                return _disposed;
            }
        }
    }
}
