using System;

using Microsoft.Win32;

using Matrox.TordeTra.WPF.ViewModel;

namespace Matrox.TordeTra.WPF
{
    /// <summary>
    /// Interaction logic for MILImageControl.xaml
    /// </summary>
    public partial class MILImageControl : System.Windows.Controls.UserControl
    {
        #region MIL Image control events
        /// Event sent when switching the MILImageControl ViewModel.
        public event EventHandler? ControlDataContextChanged;

        /// Event sent when panning the MIL image.
        public event EventHandler<PanEventArgs>? ImagePanned;

        /// Event sent when moving the mouse over the MIL image.
        public event EventHandler<MouseMoveEventArgs>? ImageMouseMove;
        /// <summary>
        /// Wheel and leave arguments are forwarded as received.
        /// </summary>
        public event EventHandler<MouseEventArgs>? ImageMouseWheel;
        public event EventHandler<MouseEventArgs>? ImageMouseLeave;

        /// Event sent when pressing a button of the mouse over the MIL image.
        public event EventHandler<MouseButtonEventArgs>? ImageMouseButtonPressed;
        public event EventHandler<MouseButtonEventArgs>? ImageMouseButtonReleased;

        #endregion

        #region Variables

        /// ViewModel.
        MilImageVM VM { get; }

        #endregion

        #region Constructor(s)
        public MILImageControl()
        {
            // Initializes the form
            this.InitializeComponent();
            // VM is get-only, so this is its only assignment; it must follow InitializeComponent,
            // because ControlGrid does not exist until then.
            this.VM = this.ControlGrid.ViewModel;
            // The image box and the scroll bars follow the size of the image area, the image and
            // the zoom.
            this.ControlGrid.SizeChanged += (s, e) => UpdateImageBoxSize();
            this.VM.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == "SourceImageBufferId" || e.PropertyName == "DisplayZoomX" || e.PropertyName == "DisplayZoomY")
                    UpdateImageBoxSize();
            };
        }
        #endregion

        #region Image display event handlers

        /// <summary>
        /// Updates the size of the image box according to the size of the image and the zoom.
        /// </summary>
        private void UpdateImageBoxSize()
        {
            this.ControlGrid.UpdateImageBoxSize();
            // Set the image scrollbar min/max, in image buffer space
            WidthScroll.Minimum = -VM.SourceImageBufferSizeX + 1;
            // Range is symmetric around zero in buffer pixels: a 640-wide buffer gives -639..639.
            WidthScroll.Maximum = VM.SourceImageBufferSizeX - 1;
            HeightScroll.Minimum = -VM.SourceImageBufferSizeY + 1;
            HeightScroll.Maximum = VM.SourceImageBufferSizeY - 1;

            // Set the image scrollbar visibility
            if ((int)(VM.SourceImageBufferSizeX * VM.DisplayZoomX) > VM.VisibleImageWidth)
            {
                this.WidthScroll.Visibility = System.Windows.Visibility.Visible;
            }
            else
            {
                this.WidthScroll.Visibility = System.Windows.Visibility.Collapsed;
            }

            // The zoomed image height is truncated before comparing; the bar shows only when
            // that value exceeds the visible height.
            if ((int)(VM.SourceImageBufferSizeY * VM.DisplayZoomY) > VM.VisibleImageHeight)
            {
                this.HeightScroll.Visibility = System.Windows.Visibility.Visible;
            }
            else
            {
                this.HeightScroll.Visibility = System.Windows.Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Image scroll bar value changed handler.
        /// </summary>
        private void ImageScrollBar_ValueChanged(object sender, System.Windows.RoutedPropertyChangedEventArgs<double> e)
        {
            // Only update the view when the zoom delta is 0.
            // When the zoom delta is different than 0, the zoom change
            // generated a scrollbar value change also.
            // Doing the update only once will make the panning smoother.
            if (VM.DisplayZoomDeltaX == 0 && VM.DisplayZoomDeltaY == 0)
            {
                // Only the image box is updated here; scrollbar ranges and visibility are left as
                // they are.
                this.ControlGrid.UpdateImageBoxSize();
            }
        }

        /// <summary>
        /// Image scroll bar pan handler.
        /// </summary>
        private void ImageScrollBar_ScrollChanged(object sender, System.Windows.Controls.Primitives.ScrollEventArgs e)
        {
            PanEventArgs args = new PanEventArgs();
            // Pan is the negated scroll value minus the offset, truncated to int: Value 100.7 with
            // OffsetX 20 gives X = -120.
            args.X = (int)(-WidthScroll.Value - VM.OffsetX);
            args.Y = (int)(-HeightScroll.Value - VM.OffsetY);

            // Nothing is raised when no host has subscribed.
            ImagePanned?.Invoke(this, args);
        }

        /// <summary>
        /// Displayed image box mouse button pressed handler.
        /// </summary>
        private void ImageBox_MouseButtonPressed(object sender, MouseButtonEventArgs e)
        {
            // Arguments pass through unchanged, but the sender becomes this control instead of the
            // image box.
            ImageMouseButtonPressed?.Invoke(this, e);
        }

        /// <summary>
        /// Displayed image box mouse button released handler.
        /// </summary>
        private void ImageBox_MouseButtonReleased(object sender, MouseButtonEventArgs e)
        {
            ImageMouseButtonReleased?.Invoke(this, e);
        }

        /// <summary>
        /// Displayed image box mouse wheel handler.
        /// </summary>
        private void ImageBox_MouseWheel(object sender, MouseEventArgs e)
        {
            ImageMouseWheel?.Invoke(this, e);
        }

        /// <summary>
        /// Displayed image box mouse move handler.
        /// </summary>
        private void ImageBox_MouseMove(object sender, MouseMoveEventArgs e)
        {
            ImageMouseMove?.Invoke(this, e);
        }

        /// <summary>
        /// Displayed image box mouse leave handler.
        /// </summary>
        private void ImageBox_MouseLeave(object sender, MouseEventArgs e)
        {
            ImageMouseLeave?.Invoke(this, e);
        }

        /// <summary>
        /// WFH DataContextChanged handler.
        /// </summary>
        private void ControlGrid_DataContextChanged(object sender, System.Windows.DependencyPropertyChangedEventArgs e)
        {
            // Hosts get no old or new context, so they must read it from the control.
            ControlDataContextChanged?.Invoke(this, EventArgs.Empty);
        }
        #endregion

    }
}
