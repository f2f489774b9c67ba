/*
 * Hosts an image whose source comes from the WpfDisplayController found through the DisplayId
 * dependency property. Setting DisplayId unsubscribes from the old controller, subscribes to the
 * new one's ImageSourceChanged and copies its current Source into the image. Loading passes the
 * controller the hosting window handle and initial size, and size changes pass the new size. Mouse
 * and keyboard events go to the controller with image-relative coordinates and a modifier/button
 * snapshot, and after each mouse event the cursor is reset from a display inquiry. Cursors are
 * cached in a static dictionary shared by all instances.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Interop;
using System.Windows.Media;

namespace Matrox.TordeTra.Controls
{
	/// <summary>
	/// Interaction logic for MILWPFDisplay.xaml
	/// </summary>
	public sealed partial class MILWPFDisplay : UserControl
   {
		/// <summary>
		/// Defaults to MIL.M_NULL, so every handler treats an unset control as having no
		/// controller. Any assignment, from code, XAML or a binding, goes through
		/// DisplayIdPropertyChanged and rewires the controller.
		/// </summary>
		public static readonly DependencyProperty DisplayIdProperty =
				DependencyProperty.Register("DisplayId", typeof(MIL_ID), typeof(MILWPFDisplay),
				new PropertyMetadata(MIL.M_NULL, DisplayIdPropertyChanged));

		/// <summary>
		/// Wheel delta left over from earlier events that has not yet added up to a whole line;
		/// GetNumberOfLines carries it from one wheel event to the next.
		/// </summary>
		private int _mouseWheelDelta;
		/// <summary>
		/// Keyed by the integer cursor code read in ChangeCursor. It holds only cursors that
		/// LoadCursor built without an exception.
		/// </summary>
		private static Dictionary<int, Cursor> _cursors;

		public MILWPFDisplay()
      {
         InitializeComponent();

			// The dictionary is static, so only the first instance creates it and later instances
			// reuse the same cache.
			if (_cursors == null)
			{
				_cursors = new Dictionary<int, Cursor>();
			}
		}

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
		/// Static callback required by the dependency property system; it only unpacks the old and
		/// new ids and hands them to the instance.
		/// </summary>
		private static void DisplayIdPropertyChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
		{
			var wpfDisplay = (MILWPFDisplay)obj;
			var oldDisplayId = (MIL_ID)args.OldValue;
			var newDisplayId = (MIL_ID)args.NewValue;
			wpfDisplay.ChangeDisplayId(oldDisplayId, newDisplayId);
		}

		/// <summary>
		/// The old controller is unsubscribed first so it stops pushing images into this control. A
		/// null lookup result on either side skips that side.
		/// </summary>
		private void ChangeDisplayId(MIL_ID oldDiplayId, MIL_ID newDiplayId)
		{
			if (oldDiplayId != MIL.M_NULL)
			{
				var oldDisplayController = WpfDisplayController.FromDisplayId(oldDiplayId);
				if (oldDisplayController != null)
				{
					oldDisplayController.ImageSourceChanged -= HandleImageSourceChanged;
				}
			}

			if (newDiplayId != MIL.M_NULL)
			{
				var newDisplayController = WpfDisplayController.FromDisplayId(newDiplayId);
				if (newDisplayController != null)
				{
					newDisplayController.ImageSourceChanged += HandleImageSourceChanged;
					// Before the control is in a window, FromVisual yields null and no handle is
					// passed; HandleUserControlLoaded passes it once the control is loaded.
					var windowHandle = (HwndSource)PresentationSource.FromVisual(this);
					if (windowHandle != null)
					{
						var windowId = windowHandle.Handle;
						newDisplayController.SetWindowHandle(windowId);
					}

					// Copies the controller's current image at once rather than waiting for its
					// next ImageSourceChanged.
					ChangeImageSource(newDisplayController.Source);
				}
			}
		}

		private void ChangeImageSource(ImageSource newSource)
		{
			// Skips the assignment while the image element from the XAML is still unassigned.
			if (_imageControl != null)
			{
				_imageControl.Source = newSource;
			}
		}

		private void HandleImageSourceChanged(object sender, EventArgs e)
		{
			ChangeImageSource(((WpfDisplayController)sender).Source);
		}

		/// <summary>
		/// Sends the initial size without forcing a resize, then passes the window handle that may
		/// not have existed when DisplayId was set.
		/// </summary>
		private void HandleUserControlLoaded(object sender, RoutedEventArgs e)
		{
			ResizeDisplay((int)ActualWidth, (int)ActualHeight, false);

			if (DisplayId != MIL.M_NULL)
			{
				WpfDisplayController wpfDisplayController = WpfDisplayController.FromDisplayId(DisplayId);
				if (wpfDisplayController != null)
				{
					var windowHandle = PresentationSource.FromVisual(this) as HwndSource;
					if (windowHandle != null)
					{
						IntPtr windowId = windowHandle.Handle;
						wpfDisplayController.SetWindowHandle(windowId);
					}
				}
			}
		}

		/// <summary>
		/// Takes focus once initialisation ends so key events can reach OnKeyDown and OnKeyUp
		/// without a click first.
		/// </summary>
		public override void EndInit()
		{
			base.EndInit();
			Focus();
		}

		protected override void OnMouseDown(MouseButtonEventArgs e)
		{
			base.OnMouseDown(e);
			// The controller is looked up on every event rather than stored. With no controller
			// the method returns early, the event stays unhandled and the cursor is left as it
			// was.
			var wpfDisplayController = WpfDisplayController.FromDisplayId(DisplayId);
			if (wpfDisplayController == null)
			{
				return;
			}

			// Clicking moves keyboard focus here so later key presses reach this control.
			Keyboard.Focus(this);

			var mousePosition = e.GetPosition(_imageControl);
			// Convert.ToInt32 rounds halves to even, so 10.5 gives 10 and 11.5 gives 12.
			var x = (MIL_INT)Convert.ToInt32(mousePosition.X);
			var y = (MIL_INT)Convert.ToInt32(mousePosition.Y);
			var buttonsCombination = new CombinationKeys(Keyboard.Modifiers, Mouse.LeftButton, Mouse.RightButton, Mouse.MiddleButton);

			// Other buttons, such as the extra side buttons, are not forwarded and leave Handled
			// unchanged, but the cursor is still refreshed below.
			switch (e.ChangedButton)
			{
				case MouseButton.Left:
					e.Handled = wpfDisplayController.HandleMouseLeftButtonDown(x, y, buttonsCombination);
					break;

				case MouseButton.Middle:
					e.Handled = wpfDisplayController.HandleMouseMiddleButtonDown(x, y, buttonsCombination);
					break;

				case MouseButton.Right:
					e.Handled = wpfDisplayController.HandleMouseRightButtonDown(x, y, buttonsCombination);
					break;
			}

			ChangeCursor();
		}

		protected override void OnMouseUp(MouseButtonEventArgs e)
		{
			base.OnMouseUp(e);
			var wpfDisplayController = WpfDisplayController.FromDisplayId(DisplayId);
			if (wpfDisplayController == null)
			{
				return;
			}

			var mousePosition = e.GetPosition(_imageControl);
			var x = (MIL_INT)Convert.ToInt32(mousePosition.X);
			var y = (MIL_INT)Convert.ToInt32(mousePosition.Y);
			var buttonsCombination = new CombinationKeys(Keyboard.Modifiers, Mouse.LeftButton, Mouse.RightButton, Mouse.MiddleButton);

			switch (e.ChangedButton)
			{
				case MouseButton.Left:
					e.Handled = wpfDisplayController.HandleMouseLeftButtonUp(x, y, buttonsCombination);
					break;

				case MouseButton.Middle:
					e.Handled = wpfDisplayController.HandleMouseMiddleButtonUp(x, y, buttonsCombination);
					break;

				case MouseButton.Right:
					e.Handled = wpfDisplayController.HandleMouseRightButtonUp(x, y, buttonsCombination);
					break;
			}

			ChangeCursor();
		}

		protected override void OnMouseDoubleClick(MouseButtonEventArgs e)
		{
			base.OnMouseDoubleClick(e);
			var wpfDisplayController = WpfDisplayController.FromDisplayId(DisplayId);
			if (wpfDisplayController == null)
			{
				return;
			}

			var mousePosition = e.GetPosition(_imageControl);
			var x = (MIL_INT)Convert.ToInt32(mousePosition.X);
			var y = (MIL_INT)Convert.ToInt32(mousePosition.Y);
			var buttonsCombination = new CombinationKeys(Keyboard.Modifiers, Mouse.LeftButton, Mouse.RightButton, Mouse.MiddleButton);

			// Only left-button double clicks are forwarded; the cursor is refreshed whatever the
			// button.
			switch (e.ChangedButton)
			{
				case MouseButton.Left:
					e.Handled = wpfDisplayController.HandleMouseLeftDoubleClick(x, y, buttonsCombination);
					break;
			}

			ChangeCursor();
		}

		protected override void OnMouseLeave(MouseEventArgs e)
		{
			base.OnMouseLeave(e);
			var wpfDisplayController = WpfDisplayController.FromDisplayId(DisplayId);
			if (wpfDisplayController == null)
			{
				return;
			}

			var mousePosition = e.GetPosition(_imageControl);
			var x = (MIL_INT)Convert.ToInt32(mousePosition.X);
			var y = (MIL_INT)Convert.ToInt32(mousePosition.Y);
			var buttonsCombination = new CombinationKeys(Keyboard.Modifiers, Mouse.LeftButton, Mouse.RightButton, Mouse.MiddleButton);
			e.Handled = wpfDisplayController.HandleMouseLeave(x, y, buttonsCombination);

			ChangeCursor();
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			base.OnMouseMove(e);
			var wpfDisplayController = WpfDisplayController.FromDisplayId(DisplayId);
			if (wpfDisplayController == null)
			{
				return;
			}

			var mousePosition = e.GetPosition(_imageControl);
			var x = (MIL_INT)Convert.ToInt32(mousePosition.X);
			var y = (MIL_INT)Convert.ToInt32(mousePosition.Y);
			var buttonsCombination = new CombinationKeys(Keyboard.Modifiers, Mouse.LeftButton, Mouse.RightButton, Mouse.MiddleButton);
			e.Handled = wpfDisplayController.HandleMouseMove(x, y, buttonsCombination);

			ChangeCursor();
		}

		protected override void OnMouseWheel(MouseWheelEventArgs e)
		{
			base.OnMouseWheel(e);
			var wpfDisplayController = WpfDisplayController.FromDisplayId(DisplayId);
			if (wpfDisplayController == null)
			{
				return;
			}

			var mousePosition = e.GetPosition(_imageControl);
			var x = (MIL_INT)Convert.ToInt32(mousePosition.X);
			var y = (MIL_INT)Convert.ToInt32(mousePosition.Y);
			var buttonsCombination = new CombinationKeys(Keyboard.Modifiers, Mouse.LeftButton, Mouse.RightButton, Mouse.MiddleButton);

			// Converts the raw delta into whole lines before calling the controller, which gets a
			// count that can be zero.
			var numberOfLines = GetNumberOfLines(e.Delta);

			e.Handled = wpfDisplayController.HandleMouseWheel(x, y, (MIL_INT)numberOfLines, buttonsCombination);

			ChangeCursor();
		}

		/// <summary>
		/// Adds the delta to the carried remainder and returns whole multiples of 120. Two events
		/// of 60 return 0 and then 1, leaving 0. A delta of -200 returns -1 and leaves -80.
		/// </summary>
		private int GetNumberOfLines(int delta)
		{
			_mouseWheelDelta += delta;
			var numberOfLines = _mouseWheelDelta / 120;
			// C# % keeps the sign of the dividend, so a remainder from downward scrolling stays
			// negative and cancels against later upward deltas.
			_mouseWheelDelta %= 120;
			return numberOfLines;
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			base.OnKeyDown(e);
			var wpfDisplayController = WpfDisplayController.FromDisplayId(DisplayId);
			if (wpfDisplayController == null)
			{
				return;
			}

			// Key events carry no pointer position, so the current pointer position relative to
			// the image is read directly.
			var mousePosition = Mouse.GetPosition(_imageControl);
			var x = (MIL_INT)Convert.ToInt32(mousePosition.X);
			var y = (MIL_INT)Convert.ToInt32(mousePosition.Y);
			var buttonsCombination = new CombinationKeys(Keyboard.Modifiers, Mouse.LeftButton, Mouse.RightButton, Mouse.MiddleButton);
			// When Alt is involved WPF reports Key.System and puts the real key in SystemKey, so
			// the controller always receives the actual key.
			e.Handled = wpfDisplayController.HandleKeyDown(e.Key == Key.System ? e.SystemKey : e.Key, x, y, buttonsCombination);
		}

		protected override void OnKeyUp(KeyEventArgs e)
		{
			base.OnKeyUp(e);
			var wpfDisplayController = WpfDisplayController.FromDisplayId(DisplayId);
			if (wpfDisplayController == null)
			{
				return;
			}

			var mousePosition = Mouse.GetPosition(_imageControl);
			var x = (MIL_INT)Convert.ToInt32(mousePosition.X);
			var y = (MIL_INT)Convert.ToInt32(mousePosition.Y);
			var buttonsCombination = new CombinationKeys(Keyboard.Modifiers, Mouse.LeftButton, Mouse.RightButton, Mouse.MiddleButton);
			e.Handled = wpfDisplayController.HandleKeyUp(e.Key == Key.System ? e.SystemKey : e.Key, x, y, buttonsCombination);
		}

		/// <summary>
		/// Same path as a size change, but forceResize is true, so the controller is told to resize
		/// even when the size is unchanged.
		/// </summary>
		public void ForceRefresh()
		{
			ResizeDisplay((int)ActualWidth, (int)ActualHeight, true);
		}

		private void HandleSizeChanged(object sender, SizeChangedEventArgs e)
		{
			ResizeDisplay((int)ActualWidth, (int)ActualHeight);
		}

		/// <summary>
		/// Casting ActualWidth and ActualHeight to int truncates them. A zero or negative size,
		/// such as before layout, or a missing controller skips the call.
		/// </summary>
		private void ResizeDisplay(int width, int height, bool forceResize = false)
		{
			WpfDisplayController wpfDisplayController = WpfDisplayController.FromDisplayId(DisplayId);
			if (wpfDisplayController != null && width > 0 && height > 0)
			{
				wpfDisplayController.Resize(width, height, forceResize);
			}
		}

		/// <summary>
		/// When set, ChangeCursor uses this cursor and skips both the display inquiry and the
		/// cache.
		/// </summary>
		internal Cursor OverrideCursor { get; set; }

		private void ChangeCursor()
		{
			if (OverrideCursor != null)
			{
				Cursor = OverrideCursor;
				return;
			}

			// Starts at 1, which LoadCursor maps to Arrow, so the value stays usable if the
			// inquiry leaves it unchanged.
			MIL_INT cursorToUse = (MIL_INT)1;

			MIL.MdispInquire(DisplayId, 10199L, ref cursorToUse);

			// A code whose load throws is not cached, so it is loaded again on every later mouse
			// event.
			if (!_cursors.ContainsKey((int)cursorToUse))
			{
				bool success;
				var cursor = LoadCursor((int)cursorToUse, out success);
				if (success)
				{
					_cursors.Add((int)cursorToUse, cursor);
				}
			}

			// If loading failed, the control keeps whatever cursor it had before.
			if (_cursors.ContainsKey((int)cursorToUse))
			{
				Cursor = _cursors[(int)cursorToUse];
			}
		}

		/// <summary>
		/// Maps a code to a cursor, with 1 and 2 both giving Arrow. Codes outside 0–27 give Arrow
		/// with success still true, so they are cached as Arrow. Codes 16–27 build cursors from
		/// embedded resource bytes. Any exception sets success to false and returns Arrow, which
		/// ChangeCursor then discards.
		/// </summary>
		private Cursor LoadCursor(int cursorToUse, out bool success)
		{
			success = true;
			var cursor = Cursors.Arrow;

			try
			{
				switch (cursorToUse)
				{
					case 0:
						cursor = Cursors.None;
						break;
					case 1:
					case 2:
						cursor = Cursors.Arrow;
						break;
					case 3:
						cursor = Cursors.IBeam;
						break;
					case 4:
						cursor = Cursors.Wait;
						break;
					case 5:
						cursor = Cursors.Cross;
						break;
					case 6:
						cursor = Cursors.UpArrow;
						break;
					case 7:
						cursor = Cursors.SizeNWSE;
						break;
					case 8:
						cursor = Cursors.SizeNESW;
						break;
					case 9:
						cursor = Cursors.SizeWE;
						break;
					case 10:
						cursor = Cursors.SizeNS;
						break;
					case 11:
						cursor = Cursors.SizeAll;
						break;
					case 12:
						cursor = Cursors.No;
						break;
					case 13:
						cursor = Cursors.Hand;
						break;
					case 14:
						cursor = Cursors.AppStarting;
						break;
					case 15:
						cursor = Cursors.Help;
						break;
					case 16:
						cursor = new Cursor(new System.IO.MemoryStream(Properties.Resources.openHand));
						break;
					case 17:
						cursor = new Cursor(new System.IO.MemoryStream(Properties.Resources.closedHand));
						break;
					case 18:
						cursor = new Cursor(new System.IO.MemoryStream(Properties.Resources.GraSizeNWSE));
						break;
					case 19:
						cursor = new Cursor(new System.IO.MemoryStream(Properties.Resources.GraSizeNESW));
						break;
					case 20:
						cursor = new Cursor(new System.IO.MemoryStream(Properties.Resources.GraSizeWE));
						break;
					case 21:
						cursor = new Cursor(new System.IO.MemoryStream(Properties.Resources.GraSizeNS));
						break;
					case 22:
						cursor = new Cursor(new System.IO.MemoryStream(Properties.Resources.GraSizeALL));
						break;
					case 23:
						cursor = new Cursor(new System.IO.MemoryStream(Properties.Resources.GraSizeALLPointer));
						break;
					case 24:
						cursor = new Cursor(new System.IO.MemoryStream(Properties.Resources.GraInterdiction));
						break;
					case 25:
						cursor = new Cursor(new System.IO.MemoryStream(Properties.Resources.GraRotate));
						break;
					case 26:
						cursor = new Cursor(new System.IO.MemoryStream(Properties.Resources.GraInRotation));
						break;
					case 27:
						cursor = new Cursor(new System.IO.MemoryStream(Properties.Resources.GraPointingHand));
						break;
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
