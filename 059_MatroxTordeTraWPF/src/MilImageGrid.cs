/*
 * Hosts a MIL WPF display pinned to the top-left of a clipping grid and drives it from a view
 * model created with the grid. Changes to the view model's DisplayId are passed on to the display.
 * Each mouse press, release, wheel, move and leave on the display is turned into a view-model
 * event argument holding image coordinates, then raised from the grid. UpdateImageBoxSize sizes
 * the display from the source image size and zoom, and stores the visible area back in the view
 * model.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Matrox.TordeTra.WPF.ViewModel;

namespace Matrox.TordeTra.WPF
{
    /// <summary>
    /// The image area of a MIL image control: a MIL WPF display sized to the zoomed image, and
    /// the mouse events on it given in image pixels.
    /// </summary>
    public class MilImageGrid : Grid
    {
        private readonly MILWPFDisplay m_Display = new MILWPFDisplay();

        public event EventHandler<ViewModel.MouseButtonEventArgs> ImageMouseButtonPressed;
        public event EventHandler<ViewModel.MouseButtonEventArgs> ImageMouseButtonReleased;
        public event EventHandler<ViewModel.MouseEventArgs> ImageMouseWheel;
        public event EventHandler<MouseMoveEventArgs> ImageMouseMove;
        public event EventHandler<ViewModel.MouseEventArgs> ImageMouseLeave;

        public MilImageGrid()
        {
            ViewModel = new MilImageVM();
            ClipToBounds = true;
            m_Display.HorizontalAlignment = HorizontalAlignment.Left;
            m_Display.VerticalAlignment = VerticalAlignment.Top;
            Children.Add(m_Display);

            // Only DisplayId is forwarded. The view model is new, so the display gets an id only
            // when that property is later set.
            ViewModel.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == "DisplayId")
                    m_Display.DisplayId = ViewModel.DisplayId;
            };
            m_Display.MouseDown += (s, e) => Raise(ImageMouseButtonPressed, ButtonArgs(e));
            m_Display.MouseUp += (s, e) => Raise(ImageMouseButtonReleased, ButtonArgs(e));
            // The wheel args carry the WPF delta as well as the image position, so a handler can
            // both zoom and locate the pointer.
            m_Display.MouseWheel += (s, e) =>
            {
                var args = ImageArgs<ViewModel.MouseEventArgs>(e);
                args.Delta = e.Delta;
                Raise(ImageMouseWheel, args);
            };
            m_Display.MouseMove += (s, e) => Raise(ImageMouseMove, ImageArgs<MouseMoveEventArgs>(e));
            m_Display.MouseLeave += (s, e) => Raise(ImageMouseLeave, ImageArgs<ViewModel.MouseEventArgs>(e));
        }

        public MilImageVM ViewModel { get; private set; }

        /// <summary>
        /// Sizes the display to the zoomed image (or to the control, when smaller) and records
        /// the visible size in the view model.
        /// </summary>
        public void UpdateImageBoxSize()
        {
            double width = ViewModel.SourceImageBufferSizeX * ViewModel.DisplayZoomX;
            double height = ViewModel.SourceImageBufferSizeY * ViewModel.DisplayZoomY;
            // The display is capped at the control's size and never negative. A 640-pixel-wide
            // image at zoom 1.5 gives 960, so a control 800 wide shows an 800-wide display. Before
            // layout ActualWidth is 0, so the display stays 0 wide until this runs again.
            m_Display.Width = Math.Max(0, Math.Min(width, ActualWidth));
            m_Display.Height = Math.Max(0, Math.Min(height, ActualHeight));
            // The visible size is the control's size, not the capped display size, and the zoom
            // deltas are reset to 0 with each resize.
            ViewModel.VisibleImageWidth = (int)ActualWidth;
            ViewModel.VisibleImageHeight = (int)ActualHeight;
            ViewModel.DisplayZoomDeltaX = 0;
            ViewModel.DisplayZoomDeltaY = 0;
        }

        private T ImageArgs<T>(System.Windows.Input.MouseEventArgs e) where T : ViewModel.MouseEventArgs, new()
        {
            // The position is taken relative to the display, not the grid, before the view model
            // maps control pixels to image pixels.
            Point point = e.GetPosition(m_Display);
            double x, y;
            ViewModel.ControlToImage(point.X, point.Y, out x, out y);
            return new T { X = x, Y = y };
        }

        private ViewModel.MouseButtonEventArgs ButtonArgs(System.Windows.Input.MouseButtonEventArgs e)
        {
            var args = ImageArgs<ViewModel.MouseButtonEventArgs>(e);
            args.Button = e.ChangedButton;
            return args;
        }

        private void Raise<T>(EventHandler<T> handler, T args)
        {
            // Events without subscribers are skipped, so mouse activity is harmless before any
            // handler is attached.
            if (handler != null)
                handler(this, args);
        }
    }
}
