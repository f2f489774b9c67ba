/*
 * Hosts an image control inside a WPF UserControl and ties it, through a WpfDisplayController, to
 * the display named by DisplayId. Setting DisplayId attaches the controller, hands it the hosting
 * window handle, shows the controller's current image source and forces a resize; later source
 * changes arrive through ImageSourceChanged. Mouse, wheel, key and touch-manipulation events are
 * each turned into integer coordinates plus a CombinationKeys snapshot and passed to the
 * controller, whose return value becomes the event's Handled flag. After mouse events the cursor
 * is read again from the display and cached by cursor code. While the controller is not attached,
 * the input overrides do nothing beyond the base call.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Interop;
using System.Windows.Media;
using Matrox.TordeTra.WPF.Properties;
using Microsoft.Win32;

namespace Matrox.TordeTra.WPF
{
    /// <summary>
    /// Interaction logic for MILWPFDisplay.xaml
    /// </summary>
    public sealed partial class MILWPFDisplay : UserControl
    {
        // Dependency properties.
        public static readonly DependencyProperty DisplayIdProperty = DependencyProperty.Register("DisplayId", typeof(MIL_ID), typeof(MILWPFDisplay), new PropertyMetadata(MIL.M_NULL, DisplayIdPropertyChanged), null);

        /// <summary>
        /// Shared by every instance: it maps a display cursor code to its loaded WPF Cursor, so
        /// each code is loaded successfully at most once per process. Only successful loads are
        /// stored.
        /// </summary>
        private static Dictionary<int, Cursor> _cursors;

        private WpfDisplayController _controller;

        /// <summary>
        /// Part of the wheel delta that does not yet add up to a whole line, carried between
        /// OnMouseWheel calls; see GetNumberOfLines.
        /// </summary>
        private int _mouseWheelDelta = 0;
        /// <summary>
        /// Counts manipulation deltas whose scale falls outside the 0.999 to 1.001 band. It is
        /// reset to 0 when a gesture starts, when it completes and after each zoom step is sent.
        /// </summary>
        private int _scaleManipulationCount = 0;
        /// <summary>
        /// Ten out-of-band scale deltas make one zoom step; a lower value would send steps after
        /// fewer deltas and would react more to jitter from the touch device.
        /// </summary>
        private static readonly int _scaleManipulationThreshold = 10;
        /// <summary>
        /// A Scale.X below this counts as pinching in and one above _scaleUpThreshold as spreading
        /// out; anything in between counts as no scale change.
        /// </summary>
        private static readonly double _scaleDownThreshold = 0.999;
        private static readonly double _scaleUpThreshold = 1.001;
        /// <summary>
        /// Manipulation origin at the start of the gesture, in this control's coordinates; the
        /// cumulative translation is added to it to get the current drag position.
        /// </summary>
        private Point _manipulationOriginPoint;

        /// <summary>
        /// True once a synthetic left-button down has been sent for the current gesture, so that a
        /// matching left-button up is sent when the gesture completes.
        /// </summary>
        private bool _touchDown = false;

        static MILWPFDisplay()
        {
            _cursors = new Dictionary<int, Cursor>();
        }

        /// <summary>
        /// Each instance owns its own controller; DisplayId defaults to MIL.M_NULL, so nothing is
        /// attached until it is set.
        /// </summary>
        public MILWPFDisplay()
        {
            this.InitializeComponent();
            _controller = new WpfDisplayController(this);
        }

        /// <summary>
        /// Backed by a dependency property so it can be set or bound in XAML; a change of value
        /// runs DisplayIdPropertyChanged.
        /// </summary>
        public MIL_ID DisplayId
        {
            get
            {
                return (MIL_ID)this.GetValue(DisplayIdProperty);
            }

            set
            {
                this.SetValue(DisplayIdProperty, value);
            }
        }

        /// <summary>
        /// Static callback needed by the dependency property; it passes the old and new ids to the
        /// instance that owns them.
        /// </summary>
        private static void DisplayIdPropertyChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
        {
            MILWPFDisplay display = (MILWPFDisplay)obj;
            MIL_ID oldDisplayId = (MIL_ID)args.OldValue;
            MIL_ID newDisplayId = (MIL_ID)args.NewValue;

            display.ChangeDisplayId(oldDisplayId, newDisplayId);
        }

        /// <summary>
        /// Detaches only when an old id was set and the controller reports that it is attached, and
        /// unsubscribes before DetachFromDisplay. For a non-null new id it attaches first and
        /// subscribes afterwards. A change from one id to another runs both branches. The current
        /// Source is pushed here because the handler is subscribed only after AttachToDisplay, and
        /// ForceRefresh resizes even if the size has not changed.
        /// </summary>
        private void ChangeDisplayId(MIL_ID oldDiplayId, MIL_ID newDiplayId)
        {
            if (oldDiplayId != MIL.M_NULL && _controller.IsAttachedToDisplay)
            {
                //disconnect current source
                _controller.ImageSourceChanged -= HandleImageSourceChanged;
                _controller.DetachFromDisplay();
            }
            if (newDiplayId != MIL.M_NULL)
            {
                _controller.AttachToDisplay(newDiplayId);
                _controller.ImageSourceChanged += HandleImageSourceChanged;

                // The control may not be in a window yet, in which case no handle is sent;
                // HandleUserControlLoaded sends it later.
                this.SetWindowHandleFromVisual();
                this.ChangeImageSource(_controller.Source);
                this.ForceRefresh();
            }
        }

        /// <summary>
        /// Checked for null, so a source change that arrives while _imageControl is null is
        /// ignored.
        /// </summary>
        private void ChangeImageSource(ImageSource newSource)
        {
            if (_imageControl != null)
            {
                _imageControl.Source = newSource;
            }
        }

        /// <summary>
        /// sender is cast to WpfDisplayController, so this handler may only be attached to a
        /// controller's ImageSourceChanged.
        /// </summary>
        private void HandleImageSourceChanged(object sender, EventArgs e)
        {
            this.ChangeImageSource(((WpfDisplayController)sender).Source);
        }

        private void HandleUserControlLoaded(object sender, RoutedEventArgs e)
        {
            // Reads an optional machine-wide registry setting. A missing value, a non-integer
            // value or 0 all leave rendering unchanged, because the as-cast gives null and
            // GetValueOrDefault then gives 0.
            object regValue = Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Matrox\TordeTra\runtime\Controls\Display", "ForceSoftwareRenderingOnMILWPFDisplayControl", null);
            int? forceSoftwareRenderingRegValue = regValue as int?;

            if (forceSoftwareRenderingRegValue.GetValueOrDefault() != 0)
            {
                //Force software rendering, will degrade performance significantly.
                HwndSource source = (HwndSource)PresentationSource.FromVisual(this);
                // RenderMode belongs to the HwndTarget of the hosting window, so software
                // rendering applies to the whole window and not only to this control. Nothing
                // happens if the control is not yet in an HwndSource.
                if (source != null)
                {
                    HwndTarget hwndTarget = source.CompositionTarget;
                    if (hwndTarget.RenderMode != RenderMode.SoftwareOnly)
                    {
                        hwndTarget.RenderMode = RenderMode.SoftwareOnly;
                    }
                }
            }

            // Sizes the display to the laid-out control; ResizeDisplay ignores the call when
            // nothing is attached or a dimension is 0.
            this.ResizeDisplay((int)base.ActualWidth, (int)base.ActualHeight);

            // Covers a DisplayId that was set before the control was in a window, when
            // ChangeDisplayId could not find a window handle.
            if (DisplayId != MIL.M_NULL)
            {
                this.SetWindowHandleFromVisual();
            }
        }

        /// <summary>
        /// Passes the handle of the Win32 window that hosts the whole WPF tree, not a window of
        /// this control alone. Does nothing while the control has no presentation source.
        /// </summary>
        private void SetWindowHandleFromVisual()
        {
            HwndSource source = (HwndSource)PresentationSource.FromVisual(this);
            if (source != null)
            {
                IntPtr handle = source.Handle;
                _controller.SetWindowHandle(handle);
            }
        }

        /// <summary>
        /// Takes focus once XAML initialization ends, so key events can reach OnKeyDown and
        /// OnKeyUp.
        /// </summary>
        public override void EndInit()
        {
            base.EndInit();
            this.Focus();
        }

        /// <summary>
        /// Coordinates are relative to _imageControl and rounded by Convert.ToInt32, which rounds
        /// half to even: 10.5 becomes 10 and 11.5 becomes 12. CombinationKeys reads the live device
        /// state, so the button that raised this event already shows as Pressed. X buttons match no
        /// case and leave Handled unchanged, but the cursor is still refreshed.
        /// </summary>
        protected override void OnMouseDown(MouseButtonEventArgs e)
        {
            base.OnMouseDown(e);

            if (_controller.IsAttachedToDisplay)
            {
                // Any press while attached takes keyboard focus, so the key events that follow are
                // routed to this control.
                Keyboard.Focus(this);
                Point mousePos = e.GetPosition(_imageControl);
                MIL_INT x = Convert.ToInt32(mousePos.X);
                MIL_INT y = Convert.ToInt32(mousePos.Y);
                CombinationKeys combinationKeys = new CombinationKeys(Keyboard.Modifiers, Mouse.LeftButton, Mouse.MiddleButton, Mouse.RightButton);
                switch (e.ChangedButton)
                {
                    case MouseButton.Left:
                        {
                            e.Handled = _controller.HandleMouseLeftButtonDown(x, y, combinationKeys);
                            break;
                        }
                    case MouseButton.Middle:
                        {
                            e.Handled = _controller.HandleMouseMiddleButtonDown(x, y, combinationKeys);
                            break;
                        }
                    case MouseButton.Right:
                        {
                            e.Handled = _controller.HandleMouseRightButtonDown(x, y, combinationKeys);
                            break;
                        }
                }
                this.ChangeCursor();
            }
        }

        /// <summary>
        /// Mirrors OnMouseDown: same coordinate rounding and button dispatch, but the controller's
        /// button-up methods are called.
        /// </summary>
        protected override void OnMouseUp(MouseButtonEventArgs e)
        {
            base.OnMouseUp(e);

            if (_controller.IsAttachedToDisplay)
            {
                Point mousePos = e.GetPosition(_imageControl);
                MIL_INT x = Convert.ToInt32(mousePos.X);
                MIL_INT y = Convert.ToInt32(mousePos.Y);

                CombinationKeys combinationKeys = new CombinationKeys(Keyboard.Modifiers, Mouse.LeftButton, Mouse.MiddleButton, Mouse.RightButton);
                switch (e.ChangedButton)
                {
                    case MouseButton.Left:
                        {
                            e.Handled = _controller.HandleMouseLeftButtonUp(x, y, combinationKeys);
                            break;
                        }
                    case MouseButton.Middle:
                        {
                            e.Handled = _controller.HandleMouseMiddleButtonUp(x, y, combinationKeys);
                            break;
                        }
                    case MouseButton.Right:
                        {
                            e.Handled = _controller.HandleMouseRightButtonUp(x, y, combinationKeys);
                            break;
                        }
                }
                this.ChangeCursor();
            }
        }

        /// <summary>
        /// Only left double-clicks are passed to the controller; other buttons reach the default
        /// case but still refresh the cursor.
        /// </summary>
        protected override void OnMouseDoubleClick(MouseButtonEventArgs e)
        {
            base.OnMouseDoubleClick(e);

            if (_controller.IsAttachedToDisplay)
            {
                Point mousePos = e.GetPosition(_imageControl);
                MIL_INT x = Convert.ToInt32(mousePos.X);
                MIL_INT y = Convert.ToInt32(mousePos.Y);

                CombinationKeys combinationKeys = new CombinationKeys(Keyboard.Modifiers, Mouse.LeftButton, Mouse.MiddleButton, Mouse.RightButton);
                switch (e.ChangedButton)
                {
                    case MouseButton.Left:
                        {
                            e.Handled = _controller.HandleMouseLeftDoubleClick(x, y, combinationKeys);
                            break;
                        }
                    default:
                        break;
                }
                this.ChangeCursor();
            }
        }

        /// <summary>
        /// The pointer has already left the control, so the position can lie outside _imageControl
        /// and give negative or out-of-range coordinates.
        /// </summary>
        protected override void OnMouseLeave(MouseEventArgs e)
        {
            base.OnMouseLeave(e);
            if (_controller.IsAttachedToDisplay)
            {
                Point mousePos = e.GetPosition(_imageControl);
                MIL_INT x = Convert.ToInt32(mousePos.X);
                MIL_INT y = Convert.ToInt32(mousePos.Y);

                CombinationKeys combinationKeys = new CombinationKeys(Keyboard.Modifiers, Mouse.LeftButton, Mouse.MiddleButton, Mouse.RightButton);
                e.Handled = _controller.HandleMouseLeave(x, y, combinationKeys);

                this.ChangeCursor();
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (_controller.IsAttachedToDisplay)
            {
                Point mousePos = e.GetPosition(_imageControl);
                MIL_INT x = Convert.ToInt32(mousePos.X);
                MIL_INT y = Convert.ToInt32(mousePos.Y);

                CombinationKeys combinationKeys = new CombinationKeys(Keyboard.Modifiers, Mouse.LeftButton, Mouse.MiddleButton, Mouse.RightButton);
                e.Handled = _controller.HandleMouseMove(x, y, combinationKeys);
                this.ChangeCursor();
            }
        }

        /// <summary>
        /// Wheel deltas are turned into whole lines before they are passed on, so the small deltas
        /// of a fine-grained wheel give 0 until they add up; 0 is still passed to the controller.
        /// </summary>
        protected override void OnMouseWheel(MouseWheelEventArgs e)
        {
            base.OnMouseWheel(e);

            if (_controller.IsAttachedToDisplay)
            {
                Point mousePos = e.GetPosition(_imageControl);
                MIL_INT x = Convert.ToInt32(mousePos.X);
                MIL_INT y = Convert.ToInt32(mousePos.Y);

                CombinationKeys combinationKeys = new CombinationKeys(Keyboard.Modifiers, Mouse.LeftButton, Mouse.MiddleButton, Mouse.RightButton);
                int numOfMouseWheelClicks = GetNumberOfLines(e.Delta);
                e.Handled = _controller.HandleMouseWheel(x, y, numOfMouseWheelClicks, combinationKeys);
                this.ChangeCursor();
            }
        }

        /// <summary>
        /// Adds the delta to the carried remainder and splits off whole lines with C# integer
        /// division, which truncates toward zero and keeps the sign of the remainder. With 120 per
        /// line: 60 gives 0 (remainder 60), and another 60 gives 1 (remainder 0). A delta of -180
        /// gives -1 (remainder -60). After a remainder of 60, -120 gives 0 (remainder -60).
        /// </summary>
        private int GetNumberOfLines(int delta)
        {
            _mouseWheelDelta += delta;
            int retval = _mouseWheelDelta / Mouse.MouseWheelDeltaForOneLine;
            _mouseWheelDelta %= Mouse.MouseWheelDeltaForOneLine;
            return retval;
        }

        protected override void OnManipulationStarting(ManipulationStartingEventArgs e)
        {
            base.OnManipulationStarting(e);

            if (_controller.IsAttachedToDisplay)
            {
                // Making this control the container puts ManipulationOrigin and translations in
                // this control's coordinates, whereas the mouse handlers use _imageControl's
                // coordinates.
                e.ManipulationContainer = this;
            }
        }

        protected override void OnManipulationStarted(ManipulationStartedEventArgs e)
        {
            base.OnManipulationStarted(e);
            if (_controller.IsAttachedToDisplay)
            {
                // Resets the state kept for one gesture: the zoom counter, the synthetic
                // button-down flag and the drag start point.
                _scaleManipulationCount = 0;
                _touchDown = false;
                _manipulationOriginPoint = e.ManipulationOrigin;
            }
        }

        protected override void OnManipulationDelta(ManipulationDeltaEventArgs e)
        {
            base.OnManipulationDelta(e);
            if (_controller.IsAttachedToDisplay)
            {


                // Scaling/zooming
                if (e.DeltaManipulation.Scale.X < _scaleDownThreshold || e.DeltaManipulation.Scale.X > _scaleUpThreshold)
                {
                    // Only the X scale factor is checked. Deltas inside the band leave the count
                    // unchanged, so counted deltas need not be consecutive or in one direction;
                    // the step direction comes from the delta that reaches the threshold. Example:
                    // ten deltas with Scale.X 1.01 send one HandleMouseWheel call with +1 on the
                    // tenth.
                    _scaleManipulationCount++;

                    // The threshold is used to prevent jittering because of scale variations caused by the user touch device or mouse.
                    if (_scaleManipulationCount >= _scaleManipulationThreshold)
                    {
                        // The zoom step is centred on the current manipulation origin and is sent
                        // as if it were one wheel line at that point.
                        Point imageOrigin = e.ManipulationOrigin;
                        MIL_INT x = Convert.ToInt32(imageOrigin.X);
                        MIL_INT y = Convert.ToInt32(imageOrigin.Y);
                        CombinationKeys combinationKeys = new CombinationKeys(Keyboard.Modifiers, Mouse.LeftButton, Mouse.MiddleButton, Mouse.RightButton);
                        int delta = e.DeltaManipulation.Scale.X > _scaleUpThreshold ? 1 : (e.DeltaManipulation.Scale.X < _scaleDownThreshold ? -1 : 0);
                        e.Handled = _controller.HandleMouseWheel(x, y, delta, combinationKeys);
                        this.ChangeCursor();
                        _scaleManipulationCount = 0;
                    }
                }

                // Panning/Dragging
                if (e.DeltaManipulation.Translation.X != 0 || e.DeltaManipulation.Translation.Y != 0)
                {
                    //In 'Objects' Interaction Mode, in MILDisplay Examples, we need to send a left mouse button down event first before sending the translation event to the controller
                    Point mousePos = e.ManipulationOrigin;
                    MIL_INT x = Convert.ToInt32(mousePos.X);
                    MIL_INT y = Convert.ToInt32(mousePos.Y);
                    CombinationKeys combinationKeys = new CombinationKeys(Keyboard.Modifiers, Mouse.LeftButton, Mouse.MiddleButton, Mouse.RightButton);
                    // The first nonzero translation of a gesture sends a left-button down at the
                    // current origin before any translation, so the controller sees a press, then
                    // drags, then a release at completion.
                    if (!_touchDown)
                    {
                        e.Handled = _controller.HandleMouseLeftButtonDown(x, y, combinationKeys);
                        _touchDown = true;
                    }

                    Vector delta = e.CumulativeManipulation.Translation;

                    // The position is the start origin plus the cumulative translation, not the
                    // change since the last delta: origin (100, 50) with cumulative (20, -5) sends
                    // (120, 45). When one delta has both scaling and translation, Handled keeps
                    // the translation result.
                    x = Convert.ToInt32(_manipulationOriginPoint.X + delta.X);
                    y = Convert.ToInt32(_manipulationOriginPoint.Y + delta.Y);
                    e.Handled = _controller.HandleTouchTranslation(x, y, combinationKeys);
                }
            }
        }

        protected override void OnManipulationCompleted(ManipulationCompletedEventArgs e)
        {
            base.OnManipulationCompleted(e);
            if (_controller.IsAttachedToDisplay)
            {
                // Ends the gesture. If a synthetic button down was sent, a left-button up at the
                // final origin closes it and clears the flag.
                _scaleManipulationCount = 0;
                //In 'Objects' Interaction Mode, in MILDisplay Examples, we need to send a left mouse button up event
                if (_touchDown)
                {
                    Point mousePos = e.ManipulationOrigin;
                    MIL_INT x = Convert.ToInt32(mousePos.X);
                    MIL_INT y = Convert.ToInt32(mousePos.Y);

                    CombinationKeys combinationKeys = new CombinationKeys(Keyboard.Modifiers, Mouse.LeftButton, Mouse.MiddleButton, Mouse.RightButton);
                    e.Handled = _controller.HandleMouseLeftButtonUp(x, y, combinationKeys);
                    _touchDown = false;
                }
            }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (_controller.IsAttachedToDisplay)
            {
                // Key events carry no position, so the current pointer position over _imageControl
                // is used.
                Point mousePos = Mouse.GetPosition(_imageControl);
                MIL_INT x = Convert.ToInt32(mousePos.X);
                MIL_INT y = Convert.ToInt32(mousePos.Y);

                CombinationKeys combinationKeys = new CombinationKeys(Keyboard.Modifiers, Mouse.LeftButton, Mouse.MiddleButton, Mouse.RightButton);
                // With Alt held, or for F10, WPF reports Key.System and puts the actual key in
                // SystemKey; for Alt+A the controller receives Key.A.
                e.Handled = _controller.HandleKeyDown((e.Key == Key.System ? e.SystemKey : e.Key), x, y, combinationKeys);
            }
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);
            if (_controller.IsAttachedToDisplay)
            {
                Point mousePos = Mouse.GetPosition(_imageControl);
                MIL_INT x = Convert.ToInt32(mousePos.X);
                MIL_INT y = Convert.ToInt32(mousePos.Y);

                CombinationKeys combinationKeys = new CombinationKeys(Keyboard.Modifiers, Mouse.LeftButton, Mouse.MiddleButton, Mouse.RightButton);
                e.Handled = _controller.HandleKeyUp((e.Key == Key.System ? e.SystemKey : e.Key), x, y, combinationKeys);
            }
        }

        /// <summary>
        /// Passes forceResize as true, unlike a resize from a size change.
        /// </summary>
        public void ForceRefresh()
        {
            this.ResizeDisplay((int)base.ActualWidth, (int)base.ActualHeight, true);
        }

        private void HandleSizeChanged(object sender, SizeChangedEventArgs e)
        {
            // Uses ActualWidth and ActualHeight rather than e.NewSize; the cast truncates, so
            // 200.7 becomes 200.
            this.ResizeDisplay((int)base.ActualWidth, (int)base.ActualHeight);
        }

        private void ResizeDisplay(int width, int height, bool forceResize = false)
        {
            // Zero or negative sizes, such as those before layout, are skipped, as are all calls
            // made while the controller is detached.
            if (_controller.IsAttachedToDisplay && width > 0 && height > 0)
            {
                _controller.Resize(width, height, forceResize);
            }
        }

        /// <summary>
        /// When set, ChangeCursor uses this cursor and does not query the display.
        /// </summary>
        internal Cursor OverrideCursor
        {
            get;
            set;
        }

        private void ChangeCursor()
        {
            if (OverrideCursor != null)
            {
                this.Cursor = OverrideCursor;
            }
            else
            {
                // Cursor code used when the display type matches neither flag or when the inquiry
                // throws.
                MIL_INT cursorToUse = 1;
                if (_controller.IsAttachedToDisplay)
                {
                    try
                    {
                        // The display object type picks the 2D or the 3D inquiry; when both flag
                        // bits are set, the 2D inquiry is used.
                        if ((_controller.DisplayObjectType & DisplayController.twoDTypeFlag) == DisplayController.twoDTypeFlag)
                        {
                            MIL.MdispInquire(this.DisplayId, (int)DisplayController.inquireType.M_WINDOW_CURSOR, ref cursorToUse);
                        }
                        else if ((_controller.DisplayObjectType & DisplayController.threeDTypeFlag) == DisplayController.threeDTypeFlag)
                        {
                            MIL.M3ddispInquire(this.DisplayId, (int)DisplayController.inquireType.M_WINDOW_CURSOR, ref cursorToUse);
                        }
                    }
                    catch (MILException ex)
                    {
                        string errorMessage = string.Empty;
                        if ((_controller.DisplayObjectType & DisplayController.twoDTypeFlag) == DisplayController.twoDTypeFlag)
                        {
                            errorMessage = "MdispInquire";
                        }
                        else if ((_controller.DisplayObjectType & DisplayController.threeDTypeFlag) == DisplayController.threeDTypeFlag)
                        {
                            errorMessage = "M3ddispInquire";
                        }
                        _ = string.Format("ChangeCursor() : {0}(M_WINDOW_CURSOR) has failed\nUnexpected exception in {0}: {1}", errorMessage, ex.Message);
                        // A failed inquiry does not propagate; the cursor falls back to code 1.
                        cursorToUse = 1;
                    }

                    //Check if we already store the cursor.
                    if (!_cursors.ContainsKey((int)cursorToUse))
                    {
                        //Load the cursor.
                        bool success;
                        // A failed load is not cached, so the same code is tried again on the next
                        // call, and the current cursor stays unchanged until then.
                        Cursor cursor = this.LoadCursor((int)cursorToUse, out success);

                        //If the cursor is successfully loaded, we store it in the dictionary
                        if (success)
                        {
                            _cursors.Add((int)cursorToUse, cursor);
                        }
                    }

                    //Set the Cursor for the display UserControl
                    if (_cursors.ContainsKey((int)cursorToUse))
                    {
                        //Set the Cursor for the display UserControl
                        this.Cursor = _cursors[(int)cursorToUse];
                    }
                }
            }
        }

        /// <summary>
        /// Maps a cursor code either to a built-in WPF cursor or to a custom one built from
        /// resource bytes. An unknown code matches no case and returns Arrow with success true, so
        /// ChangeCursor caches Arrow under that code. Any exception sets success to false and
        /// returns Arrow, which the caller then ignores.
        /// </summary>
        private Cursor LoadCursor(int cursorToUse, out bool success)
        {
            success = true;

            Cursor cursor = Cursors.Arrow;

            // Load the cursor resource.
            try
            {
                //Assign custom cursor
                switch (cursorToUse)
                {
                    //Built-in cursors
                    case (int)DisplayController.mousePrepareValues.M_NONE:
                        {
                            cursor = Cursors.None;
                            break;
                        }
                    // Both codes give the Arrow cursor, each cached under its own key.
                    case (int)DisplayController.mousePrepareValues.M_DEFAULT:
                    case (int)DisplayController.mousePrepareValues.M_ARROW:
                        {
                            cursor = Cursors.Arrow;
                            break;
                        }
                    case (int)DisplayController.mousePrepareValues.M_I_BEAM:
                        {
                            cursor = Cursors.IBeam;
                            break;
                        }
                    case (int)DisplayController.mousePrepareValues.M_WAIT:
                        {
                            cursor = Cursors.Wait;
                            break;
                        }
                    case (int)DisplayController.mousePrepareValues.M_CROSS:
                        {
                            cursor = Cursors.Cross;
                            break;
                        }
                    case (int)DisplayController.mousePrepareValues.M_UPARROW:
                        {
                            cursor = Cursors.UpArrow;
                            break;
                        }
                    case (int)DisplayController.mousePrepareValues.M_SIZE_NW_SE:
                        {
                            cursor = Cursors.SizeNWSE;
                            break;
                        }
                    case (int)DisplayController.mousePrepareValues.M_SIZE_NE_SW:
                        {
                            cursor = Cursors.SizeNESW;
                            break;
                        }
                    case (int)DisplayController.mousePrepareValues.M_SIZE_WE:
                        {
                            cursor = Cursors.SizeWE;
                            break;
                        }
                    case (int)DisplayController.mousePrepareValues.M_SIZE_NS:
                        {
                            cursor = Cursors.SizeNS;
                            break;
                        }
                    case (int)DisplayController.mousePrepareValues.M_SIZE_ALL:
                        {
                            cursor = Cursors.SizeAll;
                            break;
                        }
                    case (int)DisplayController.mousePrepareValues.M_NO:
                        {
                            cursor = Cursors.No;
                            break;
                        }
                    case (int)DisplayController.mousePrepareValues.M_APP_STARTING:
                        {
                            cursor = Cursors.AppStarting;
                            break;
                        }
                    case (int)DisplayController.mousePrepareValues.M_HELP:
                        {
                            cursor = Cursors.Help;
                            break;
                        }
                    case (int)DisplayController.mousePrepareValues.M_HAND:
                        {
                            cursor = Cursors.Hand;
                            break;
                        }

                    //Custom Cursors
                    case (int)DisplayController.mousePrepareValues.M_HAND_L:
                        {
                            // Each custom cursor is read from a new MemoryStream over resource
                            // bytes; ChangeCursor caches the result, so this runs at most once per
                            // code that loads successfully.
                            cursor = new Cursor(new MemoryStream(Properties.Resources.openHand));
                            break;
                        }
                    case (int)DisplayController.mousePrepareValues.M_CLOSE_HAND_L:
                        {
                            cursor = new Cursor(new MemoryStream(Properties.Resources.closedHand));
                            break;
                        }
                    case (int)DisplayController.mousePrepareValues.M_GRA_SIZE_NW_SE:
                        {
                            cursor = new Cursor(new MemoryStream(Properties.Resources.GraSizeNWSE));
                            break;
                        }
                    case (int)DisplayController.mousePrepareValues.M_GRA_SIZE_NE_SW:
                        {
                            cursor = new Cursor(new MemoryStream(Properties.Resources.GraSizeNESW));
                            break;
                        }
                    case (int)DisplayController.mousePrepareValues.M_GRA_SIZE_WE:
                        {
                            cursor = new Cursor(new MemoryStream(Properties.Resources.GraSizeWE));
                            break;
                        }
                    case (int)DisplayController.mousePrepareValues.M_GRA_SIZE_NS:
                        {
                            cursor = new Cursor(new MemoryStream(Properties.Resources.GraSizeNS));
                            break;
                        }
                    case (int)DisplayController.mousePrepareValues.M_GRA_M_SIZE_ALL:
                        {
                            cursor = new Cursor(new MemoryStream(Properties.Resources.GraSizeALL));
                            break;
                        }
                    case (int)DisplayController.mousePrepareValues.M_GRA_CROSS:
                        {
                            cursor = new Cursor(new MemoryStream(Properties.Resources.GraSizeALLPointer));
                            break;
                        }
                    case (int)DisplayController.mousePrepareValues.M_GRA_INTERDICTION:
                        {
                            cursor = new Cursor(new MemoryStream(Properties.Resources.GraInterdiction));
                            break;
                        }
                    case (int)DisplayController.mousePrepareValues.M_GRA_ROTATE:
                        {
                            cursor = new Cursor(new MemoryStream(Properties.Resources.GraRotate));
                            break;
                        }
                    case (int)DisplayController.mousePrepareValues.M_GRA_IN_ROTATION:
                        {
                            cursor = new Cursor(new MemoryStream(Properties.Resources.GraInRotation));
                            break;
                        }
                    case (int)DisplayController.mousePrepareValues.M_GRA_POINTING_HAND:
                        {
                            cursor = new Cursor(new MemoryStream(Properties.Resources.GraPointingHand));
                            break;
                        }
                    case (int)DisplayController.mousePrepareValues.M_GRA_COLOR_PICKER:
                        {
                            cursor = new Cursor(new MemoryStream(Properties.Resources.ColorPickerCursor));
                            break;
                        }

                }
            }
            catch (Exception)
            {
                success = false;
            }

            return cursor;
        }
    }
}
