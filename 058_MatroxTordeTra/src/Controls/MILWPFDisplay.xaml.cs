using System;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Interop;
using System.Windows.Media;
using MouseButtonEventArgs = System.Windows.Input.MouseButtonEventArgs;
using MouseEventArgs = System.Windows.Input.MouseEventArgs;
using MouseWheelEventArgs = System.Windows.Input.MouseWheelEventArgs;
using SizeChangedEventArgs = System.Windows.SizeChangedEventArgs;


#pragma warning disable 1591
namespace Matrox.TordeTra.Controls
{
   /// <summary>
   /// MIL WPF display.
   /// </summary>
   public sealed partial class MILWPFDisplay
   {
      /// <summary>
      /// Identifer of the display.
      /// </summary>
      public static readonly DependencyProperty DisplayIdProperty =
         DependencyProperty.Register("DisplayId", typeof(MIL_ID), typeof(MILWPFDisplay), new PropertyMetadata(MIL.M_NULL, DisplayIdPropertyChanged));

      /// <summary>
      /// Current value of the mous wheel.
      /// </summary>
      /// <seealso cref="System.Windows.Input.MouseWheelEventArgs"/>
      /// <seealso cref="OnMouseWheel"/>
      private int _mouseWheelDelta;

      /// <summary>
      /// Create a new instance of <see cref="MILWPFDisplay"/>.
      /// </summary>
      public MILWPFDisplay()
      {
         InitializeComponent();
      }

      /// <summary>
      /// MIL identifier of the display.
      /// </summary>
      /// <seealso cref="DisplayIdProperty"/>
      public MIL_ID DisplayId
      {
         get
         {
            return (MIL_ID)GetValue(DisplayIdProperty);
         }
         set
         {
            SetValue(DisplayIdProperty, value);
         }
      }

      /// <summary>
      /// Callback handler that is called when <see cref="DisplayIdProperty"/> change its value.
      /// </summary>
      /// <param name="obj">The <see cref="DependencyObject"/> on which the property has changed value.</param>
      /// <param name="args">Event data that is issued by any event that tracks changes to the effective value of this property.</param>
      private static void DisplayIdPropertyChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
      {
         // Called by WPF on every change of DisplayId's effective value, including changes to or
         // from M_NULL. The old value lets the previous controller be detached.
         var owner = (MILWPFDisplay)obj;
         var oldDisplayId = (MIL_ID)args.OldValue;
         var newDiplayId = (MIL_ID)args.NewValue;
         owner.ChangeDisplayId(oldDisplayId, newDiplayId);
      }

      /// <summary>
      /// Change MIL dispaly identifier and release old resources.
      /// </summary>
      /// <param name="oldDiplayId">Old display ID.</param>
      /// <param name="newDiplayId">New display ID.</param>
      private void ChangeDisplayId(MIL_ID oldDiplayId, MIL_ID newDiplayId)
      {
         // Release old resources.
         if (oldDiplayId != MIL.M_NULL)
         {
            // Detach from the old controller first, so its image-source changes can no longer
            // replace the image of the new display.
            var oldDisplayController = WpfDisplayController.FromDisplayId(oldDiplayId);
            if (oldDisplayController != null)
            {
               oldDisplayController.ImageSourceChanged -= HandleImageSourceChanged;
            }
         }

         // Setup the control to use the new identifier.
         if (newDiplayId != MIL.M_NULL)
         {
            var newDisplayController = WpfDisplayController.FromDisplayId(newDiplayId);
            if (newDisplayController != null)
            {
               newDisplayController.ImageSourceChanged += HandleImageSourceChanged;

               // There is no HwndSource until the control is placed in a window. In that case the
               // handle is set later, in HandleUserControlLoaded.
               var presentationSource = (HwndSource)PresentationSource.FromVisual(this);
               if (presentationSource != null)
               {
                  var displayControlHandle = presentationSource.Handle;
                  newDisplayController.SetWindowHandle(displayControlHandle);
               }

               // Show the new controller's current source now rather than waiting for its next
               // ImageSourceChanged.
               ChangeImageSource(newDisplayController.Source);
            }
         }
      }

      /// <summary>
      /// Change control <see cref="System.Windows.Controls.Image.Source"/> image source for the specified image source.
      /// </summary>
      ///<param name="newSource">New value for <see cref="System.Windows.Controls.Image.Source"/> property.</param>
      private void ChangeImageSource(ImageSource newSource)
      {
         // The named Image is only assigned by InitializeComponent; before that, the source is not
         // applied.
         if (_imageControl != null)
         {
            _imageControl.Source = newSource;
         }
      }

      /// <summary>
      /// Handle <see cref="WpfDisplayController.ImageSourceChanged"/>.
      /// </summary>
      /// <param name="sender">Event sender.</param>
      /// <param name="e">Event data.</param>
      private void HandleImageSourceChanged(object sender, EventArgs e)
      {
         // The sender is cast without a check, so this handler must only be attached to
         // WpfDisplayController events.
         ChangeImageSource(((WpfDisplayController)sender).Source);
      }

      /// <summary>
      /// Handle user-control load.
      /// </summary>
      /// <param name="sender">Event sender.</param>
      /// <param name="e">Event data.</param>
      private void HandleUserControlLoaded(object sender, RoutedEventArgs e)
      {
         // Resize corresponding surface in MIL to fit control's size.
         // Note : ActualWidth and ActualHeight are not exactly the real dimensions of the control,
         // ActualWith*DPIX and ActualHeight*DPIY represent the real size of the control in pixels.
         ResizeDisplay((int)ActualWidth, (int)ActualHeight);

         // Hook display control handle to DisplayId.
         if (DisplayId != MIL.M_NULL)
         {
            // ChangeDisplayId only sets the handle when the control is already in a window. This
            // covers a DisplayId that was set before loading.
            var displayController = WpfDisplayController.FromDisplayId(DisplayId);
            if (displayController != null)
            {
               var presentationSource = (HwndSource)PresentationSource.FromVisual(this);
               if (presentationSource != null)
               {
                  var wpfControlHandle = presentationSource.Handle;
                  displayController.SetWindowHandle(wpfControlHandle);
               }
            }
         }
      }

      /// <summary>
      /// Occurs when the System.Windows.Markup.XamlReader is finished parsing the XAML file associated with this class.
      /// </summary>
      public override void EndInit()
      {
         base.EndInit();

         // Always take the focus by default.
         Focus();
      }

      /// <summary>
      /// Every mouse handler follows one pattern. Call the base first and do nothing without a
      /// controller. Map the position to Image coordinates, forward the input, then refresh the
      /// cursor.
      /// </summary>
      protected override void OnMouseDown(MouseButtonEventArgs e)
      {
         // Raise base event.
         base.OnMouseDown(e);

         // Get display controller from MIL display identifier.
         var displayController = WpfDisplayController.FromDisplayId(DisplayId);
         if (displayController == null)
         {
            return;
         }

         // The mouse is pressed, give the focus to the instance.
         Keyboard.Focus(this);

         // Create mouse and keyboard state flags
         var position = e.GetPosition(_imageControl);
         // Positions are relative to the Image, not the user control. Convert.ToInt32 rounds to
         // nearest with halves to even: 10.5 gives 10 and 11.5 gives 12.
         var x = Convert.ToInt32(position.X);
         var y = Convert.ToInt32(position.Y);

         var keyBoardModifiers = Keyboard.Modifiers;
         MouseButtonState mouseLeftState = Mouse.LeftButton;
         MouseButtonState mouseRightState = Mouse.RightButton;
         MouseButtonState mouseMiddleState = Mouse.MiddleButton;
         var combinationKeys = new CombinationKeys(keyBoardModifiers, mouseLeftState, mouseMiddleState, mouseRightState);

         // Only left, middle and right are forwarded. Other buttons leave Handled unchanged but
         // still refresh the cursor.
         switch (e.ChangedButton)
         {
            case MouseButton.Left:
               e.Handled = displayController.HandleMouseLeftButtonDown(x, y, combinationKeys);
               break;
            case MouseButton.Middle:
               e.Handled = displayController.HandleMouseMiddleButtonDown(x, y, combinationKeys);
               break;
            case MouseButton.Right:
               e.Handled = displayController.HandleMouseRightButtonDown(x, y, combinationKeys);
               break;
         }

         // Refresh after forwarding so the cursor reflects the state the display has just set.
         ChangeCursor();
      }

      /// <summary>
      /// Unlike OnMouseDown, this does not take keyboard focus.
      /// </summary>
      protected override void OnMouseUp(MouseButtonEventArgs e)
      {   
         // Raise base event.
         base.OnMouseUp(e);

         // Get display controller from MIL display identifier.
         var displayController = WpfDisplayController.FromDisplayId(DisplayId);
         if (displayController == null)
         {
            return;
         }

         // Create mouse and keyboard state flags
         var position = e.GetPosition(_imageControl);
         var x = Convert.ToInt32(position.X);
         var y = Convert.ToInt32(position.Y);

         var keyBoardModifiers = Keyboard.Modifiers;
         MouseButtonState mouseLeftState = Mouse.LeftButton;
         MouseButtonState mouseRightState = Mouse.RightButton;
         MouseButtonState mouseMiddleState = Mouse.MiddleButton;
         var combinationKeys = new CombinationKeys(keyBoardModifiers, mouseLeftState, mouseMiddleState, mouseRightState);

         switch (e.ChangedButton)
         {
            case MouseButton.Left:
               e.Handled = displayController.HandleMouseLeftButtonUp(x, y, combinationKeys);
               break;
            case MouseButton.Middle:
               e.Handled = displayController.HandleMouseMiddleButtonUp(x, y, combinationKeys);
               break;
            case MouseButton.Right:
               e.Handled = displayController.HandleMouseRightButtonUp(x, y, combinationKeys);
               break;
         }

         ChangeCursor();
      }

      protected override void OnMouseDoubleClick(MouseButtonEventArgs e)
      {
         base.OnMouseDoubleClick(e);
         
         // Get display controller from MIL display identifier.
         var displayController = WpfDisplayController.FromDisplayId(DisplayId);
         if (displayController == null)
         {
            return;
         }

         var position = e.GetPosition(_imageControl);
         var x = Convert.ToInt32(position.X);
         var y = Convert.ToInt32(position.Y);

         var keyBoardModifiers = Keyboard.Modifiers;
         MouseButtonState mouseLeftState = Mouse.LeftButton;
         MouseButtonState mouseRightState = Mouse.RightButton;
         MouseButtonState mouseMiddleState = Mouse.MiddleButton;
         var combinationKeys = new CombinationKeys(keyBoardModifiers, mouseLeftState, mouseMiddleState, mouseRightState);

         // Only a left double-click is forwarded; double-clicks of other buttons are ignored here.
         switch (e.ChangedButton)
         {
            case MouseButton.Left:
               e.Handled = displayController.HandleMouseLeftDoubleClick(x, y, combinationKeys);
               break;
         }

         ChangeCursor();
      }

      protected override void OnMouseLeave(MouseEventArgs e)
      {
         base.OnMouseLeave(e);

         // Get display controller from MIL display identifier.
         var displayController = WpfDisplayController.FromDisplayId(DisplayId);
         if (displayController == null)
         {
            return;
         }

         // The position can lie outside the Image when leaving, so x and y may be negative or
         // beyond the image size.
         var position = e.GetPosition(_imageControl);
         var x = Convert.ToInt32(position.X);
         var y = Convert.ToInt32(position.Y);

         var keyBoardModifiers = Keyboard.Modifiers;
         MouseButtonState mouseLeftState = Mouse.LeftButton;
         MouseButtonState mouseRightState = Mouse.RightButton;
         MouseButtonState mouseMiddleState = Mouse.MiddleButton;
         var combinationKeys = new CombinationKeys(keyBoardModifiers, mouseLeftState, mouseMiddleState, mouseRightState);
         e.Handled = displayController.HandleMouseLeave(x, y, combinationKeys);

         ChangeCursor();
      }

      protected override void OnMouseMove(MouseEventArgs e)
      {
         base.OnMouseMove(e);

         // Get display controller from MIL display identifier.
         var displayController = WpfDisplayController.FromDisplayId(DisplayId);
         if (displayController == null)
         {
            return;
         }

         var position = e.GetPosition(_imageControl);
         var x = Convert.ToInt32(position.X);
         var y = Convert.ToInt32(position.Y);

         var keyBoardModifiers = Keyboard.Modifiers;
         MouseButtonState mouseLeftState = Mouse.LeftButton;
         MouseButtonState mouseRightState = Mouse.RightButton;
         MouseButtonState mouseMiddleState = Mouse.MiddleButton;
         var combinationKeys = new CombinationKeys(keyBoardModifiers, mouseLeftState, mouseMiddleState, mouseRightState);
         e.Handled = displayController.HandleMouseMove(x, y, combinationKeys);

         ChangeCursor();
      }

      protected override void OnMouseWheel(MouseWheelEventArgs e)
      {
         base.OnMouseWheel(e);

         // Get display controller from MIL display identifier.
         var displayController = WpfDisplayController.FromDisplayId(DisplayId);
         if (displayController == null)
         {
            return;
         }

         var position = e.GetPosition(_imageControl);
         var x = Convert.ToInt32(position.X);
         var y = Convert.ToInt32(position.Y);

         var keyBoardModifiers = Keyboard.Modifiers;
         MouseButtonState mouseLeftState = Mouse.LeftButton;
         MouseButtonState mouseRightState = Mouse.RightButton;
         MouseButtonState mouseMiddleState = Mouse.MiddleButton;
         var combinationKeys = new CombinationKeys(keyBoardModifiers, mouseLeftState, mouseMiddleState, mouseRightState);

         // The wheel delta becomes whole lines, with the remainder carried to the next event.
         var numberOfLines = GetNumberOfLines(e.Delta);
         e.Handled = displayController.HandleMouseWheel(x, y, numberOfLines, combinationKeys);

         ChangeCursor();
      }

      /// <summary>
      /// Get the number of line scrolled by the mouse wheel.
      /// </summary>
      /// <param name="delta">
      /// The distance the mouse wheel is rotated, in multiples or fractions of the system's Windows Mouse
      /// Wheel Click Scrolling setting
      /// </param>
      /// <returns>Number of lines scrolled by the mouse wheel.</returns>
      /// <seealso cref="System.Windows.Input.MouseWheelEventArgs"/>
      /// <seealso cref="OnMouseWheel"/>
      private int GetNumberOfLines(int delta)
      {
         // Fractions of a notch accumulate across events, so two deltas of 60 give 0 lines, then
         // 1. Division truncates toward zero and the remainder keeps its sign. So -200 gives -1
         // line and leaves -80 pending, and a later +80 gives 0 lines and clears it.
         _mouseWheelDelta += delta;
         int defaultMouseWheelDelta = 120; /*WHEEL_DELTA from windows.h*/
         int numberOfLines = _mouseWheelDelta / defaultMouseWheelDelta;
         _mouseWheelDelta = _mouseWheelDelta % defaultMouseWheelDelta;
         return numberOfLines;
      }

      protected override void OnKeyDown(KeyEventArgs e)
      {
         base.OnKeyDown(e);

         // Get display controller from MIL display identifier.
         var displayController = WpfDisplayController.FromDisplayId(DisplayId);
         if (displayController == null)
         {
            return;
         }

         // Key events carry no position, so the current mouse position relative to the Image is
         // sent with the key.
         var position = Mouse.GetPosition(_imageControl);
         var x = Convert.ToInt32(position.X);
         var y = Convert.ToInt32(position.Y);

         var keyBoardModifiers = Keyboard.Modifiers;
         MouseButtonState mouseLeftState = Mouse.LeftButton;
         MouseButtonState mouseRightState = Mouse.RightButton;
         MouseButtonState mouseMiddleState = Mouse.MiddleButton;
         var combinationKeys = new CombinationKeys(keyBoardModifiers, mouseLeftState, mouseMiddleState, mouseRightState);
         // Handled comes from the controller, so keys it does not handle keep routing. Key
         // handlers do not refresh the cursor.
         e.Handled = displayController.HandleKeyDown(e.Key, x, y, combinationKeys);
      }

      protected override void OnKeyUp(KeyEventArgs e)
      {
         base.OnKeyUp(e);

         // Get display controller from MIL display identifier.
         var displayController = WpfDisplayController.FromDisplayId(DisplayId);
         if (displayController == null)
         {
            return;
         }

         var position = Mouse.GetPosition(_imageControl);
         var x = Convert.ToInt32(position.X);
         var y = Convert.ToInt32(position.Y);

         var keyBoardModifiers = Keyboard.Modifiers;
         MouseButtonState mouseLeftState = Mouse.LeftButton;
         MouseButtonState mouseRightState = Mouse.RightButton;
         MouseButtonState mouseMiddleState = Mouse.MiddleButton;
         var combinationKeys = new CombinationKeys(keyBoardModifiers, mouseLeftState, mouseMiddleState, mouseRightState);
         e.Handled = displayController.HandleKeyUp(e.Key, x, y, combinationKeys);
      }

      /// <summary>
      /// Force the resize of the MIL display. 
      /// </summary>
      /// <remarks>This function should be use when the host of the display has been changed.</remarks>
      public void ForceRefresh()
      {
         // Passing true asks the controller to resize even when the size has not changed.
         ResizeDisplay((int)ActualWidth, (int)ActualHeight, true);
      }

      /// <summary>
      /// Handle resize event from the canvas that handle the position and the zoom factor. 
      /// </summary>
      /// <param name="sender">Event sender.</param>
      /// <param name="e">Event data.</param>
      private void HandleSizeChanged(object sender, SizeChangedEventArgs e)
      {
         // Resize corresponding surface in MIL to fit control's size.
         // Note : ActualWidth and ActualHeight are not exactly the real dimensions of the control,
         // ActualWith*DPIX and ActualHeight*DPIY represent the real size of the control in pixels.
         ResizeDisplay((int)ActualWidth, (int)ActualHeight);
      }

      /// <summary>
      /// Resize MIL display if needed.
      /// </summary>
      /// <param name="width">New width.</param>
      /// <param name="height">New height.</param>
      /// <param name="forceResize">Force the resize of the display.</param>
      private void ResizeDisplay(int width, int height, bool forceResize = false)
      {
         // Get display controller from MIL display identifier.
         var displayController = WpfDisplayController.FromDisplayId(DisplayId);

         // Only resize if the controller is not null and the size if not 0/0.
         if (displayController != null && width > 0 && height > 0)
         {
            // Sizes are truncated from device-independent units (300.7 gives 300). Anything that
            // truncates to zero, such as 0.6, is skipped, and so is a missing controller.
            displayController.Resize(width, height, forceResize);
         }
      }

      /// <summary>
      /// Changes <see cref="UserControl.Cursor"/> according to the display mouse cursor state.
      /// </summary>
      private void ChangeCursor()
      {
         // Starts at 1, which maps to Arrow, so the cursor becomes an arrow if the inquiry leaves
         // the value untouched.
         MIL_INT currentCursor = (MIL_INT)1;
         MIL.MdispInquire(DisplayId, 10199L, ref currentCursor);
         // Values 0 to 27 map to a cursor, with 1 and 2 both giving Arrow. Any other value leaves
         // the current Cursor unchanged.
         switch ((int)currentCursor)
         {
            case 0:
               Cursor = Cursors.None;
               break;
            case 1:
               Cursor = Cursors.Arrow;
               break;
            case 2:
               Cursor = Cursors.Arrow;
               break;
            case 3:
               Cursor = Cursors.IBeam;
               break;
            case 4:
               Cursor = Cursors.Wait;
               break;
            case 5:
               Cursor = Cursors.Cross;
               break;
            case 6:
               Cursor = Cursors.UpArrow;
               break;
            case 7:
               Cursor = Cursors.SizeNWSE;
               break;
            case 8:
               Cursor = Cursors.SizeNESW;
               break;
            case 9:
               Cursor = Cursors.SizeWE;
               break;
            case 10:
               Cursor = Cursors.SizeNS;
               break;
            case 11:
               Cursor = Cursors.SizeAll;
               break;
            case 12:
               Cursor = Cursors.No;
               break;
            case 13:
               Cursor = Cursors.Hand;
               break;
            case 14:
               Cursor = Cursors.AppStarting;
               break;
            case 15:
               Cursor = Cursors.Help;
               break;
            case 16:
               // Values 16 to 27 build a new Cursor from embedded resource bytes on every call,
               // including each mouse move.
               Cursor = new Cursor(new MemoryStream(Properties.Resources.openHand));
               break;
            case 17:
               Cursor = new Cursor(new MemoryStream(Properties.Resources.closedHand));
               break;
            case 18:
               Cursor = new Cursor(new MemoryStream(Properties.Resources.GraSizeNWSE));
               break;
            case 19:
               Cursor = new Cursor(new MemoryStream(Properties.Resources.GraSizeNESW));
               break;
            case 20:
               Cursor = new Cursor(new MemoryStream(Properties.Resources.GraSizeWE));
               break;
            case 21:
               Cursor = new Cursor(new MemoryStream(Properties.Resources.GraSizeNS));
               break;
            case 22:
               Cursor = new Cursor(new MemoryStream(Properties.Resources.GraSizeALL));
               break;
            case 23:
               Cursor = new Cursor(new MemoryStream(Properties.Resources.GraSizeALLPointer));
               break;
            case 24:
               Cursor = new Cursor(new MemoryStream(Properties.Resources.GraInterdiction));
               break;
            case 25:
               Cursor = new Cursor(new MemoryStream(Properties.Resources.GraRotate));
               break;
            case 26:
               Cursor = new Cursor(new MemoryStream(Properties.Resources.GraInRotation));
               break;
            case 27:
               Cursor = new Cursor(new MemoryStream(Properties.Resources.GraPointingHand));
               break;
         }
      }
   }
}
