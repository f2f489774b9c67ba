using System;
using System.Windows.Input;
using Matrox.TordeTra;

namespace Matrox.TordeTra.Controls
{
    /// <summary>
    /// Internal struct used to represent combination of keyboard modifiers and 
    /// mouse buttons state.
    /// </summary>
    internal struct CombinationKeys
    {
        /// <summary>
        /// Each flag is a distinct single bit (65536 is 1 &lt;&lt; 16, up to 2097152 at 1 &lt;&lt;
        /// 21), so OR-ing them never lets one button or key mask another.
        /// </summary>
        private const int ShiftKeyFlag = 65536;
        private const int ControlKeyFlag = 131072;
        private const int AltKeyFlag = 262144;
        private const int MouseLeftButtonFlag = 524288;
        private const int MouseMiddleButtonFlag = 1048576;
        private const int MouseRightButtonFlag = 2097152;

        private ModifierKeys _keyboardModifiers;
        private MouseButtonState _mouseLeftButton;
        private MouseButtonState _mouseMiddleButton;
        private MouseButtonState _mouseRightButton;

        /// <summary>
        /// Create combination of the specified modifier and mouse buttons state.
        /// </summary>
        /// <param name="keyboardModifiers">Keyboard modifiers state.</param>
        /// <param name="mouseLeftButton">Mouse left button state.</param>
        /// <param name="mouseMiddleButton">Mouse middle button state.</param>
        /// <param name="mouseRightButton">Mouse right button state.</param>
        public CombinationKeys(
            ModifierKeys keyboardModifiers,
            MouseButtonState mouseLeftButton,
            MouseButtonState mouseMiddleButton,
            MouseButtonState mouseRightButton)
        {
            _keyboardModifiers = keyboardModifiers;
            _mouseLeftButton = mouseLeftButton;
            _mouseMiddleButton = mouseMiddleButton;
            _mouseRightButton = mouseRightButton;
        }

        /// <summary>
        /// Keyboard modifier keys.
        /// </summary>
        public ModifierKeys KeyboardModifiers 
        { 
            get { return _keyboardModifiers; } 
        }

        /// <summary>
        /// Mouse left button state.
        /// </summary>
        public MouseButtonState MouseLeftButton
        {
            get { return _mouseLeftButton; }
        }

        /// <summary>
        /// Mouse middle button state.
        /// </summary>
        public MouseButtonState MouseMiddleButton
        {
            get { return _mouseMiddleButton; }
        }

        /// <summary>
        /// Mouse right button state.
        /// </summary>
        public MouseButtonState MouseRightButton
        {
            get { return _mouseRightButton; }
        }

        /// <summary>
        /// Convert combination to a corresponding MIL_INT value.
        /// </summary>
        /// <returns>MIL_INT combination of keyboard modifier and mouse button flags.</returns>
        public MIL_INT ToMilInt()
        {
            // Starts with no bits set; with nothing pressed the result stays at that empty value.
            MIL_INT combination = (MIL_INT)MIL.M_NULL;
            if (MouseLeftButton == MouseButtonState.Pressed)
            {
                combination |= (MIL_INT)MouseLeftButtonFlag;
            }

            if (MouseRightButton == MouseButtonState.Pressed)
            {
                combination |= (MIL_INT)MouseRightButtonFlag;
            }

            if (MouseMiddleButton == MouseButtonState.Pressed)
            {
                combination |= (MIL_INT)MouseMiddleButtonFlag;
            }

            // A modifier counts if its bit is present, whatever other modifiers are held, so
            // Control+Shift yields ControlKeyFlag | ShiftKeyFlag.
            if ((KeyboardModifiers & ModifierKeys.Control) > 0)
            {
                combination |= (MIL_INT)ControlKeyFlag;
            }

            if ((KeyboardModifiers & ModifierKeys.Shift) > 0)
            {
                combination |= (MIL_INT)ShiftKeyFlag;
            }

            if ((KeyboardModifiers & ModifierKeys.Alt) > 0)
            {
                combination |= (MIL_INT)AltKeyFlag;
            }

            // Left button held with Shift gives 524288 | 65536 = 589824.
            return combination;
        }
    }
}
