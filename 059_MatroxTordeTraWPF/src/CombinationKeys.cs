/*
 * Takes a snapshot of the keyboard modifiers and the three mouse button states, and packs them
 * into one MIL_INT bit set that the display controller methods receive along with the event
 * coordinates.
 */
using System.Windows.Input;

namespace Matrox.TordeTra.WPF
{
    internal struct CombinationKeys
    {
        public CombinationKeys(ModifierKeys keyboardModifiers, MouseButtonState mouseLeftButton, MouseButtonState mouseMiddleButton, MouseButtonState mouseRightButton)
        {
            this.KeyboardModifiers = keyboardModifiers;
            this.MouseLeftButton = mouseLeftButton;
            this.MouseMiddleButton = mouseMiddleButton;
            this.MouseRightButton = mouseRightButton;
        }

        public ModifierKeys KeyboardModifiers
        {
            get;
        }

        public MouseButtonState MouseLeftButton
        {
            get;
        }

        public MouseButtonState MouseMiddleButton
        {
            get;
        }
        public MouseButtonState MouseRightButton
        {
            get;
        }

        /// <summary>
        /// Starts from MIL.M_NULL and ORs in one mousePrepareModifierValues flag for each pressed
        /// button or held modifier, so the order of the checks does not change the result. For
        /// example, a pressed left button with Ctrl held gives M_MOUSE_LEFT_BUTTON_PRESSED |
        /// M_MOUSE_CONTROL_KEY_PRESSED.
        /// </summary>
        public MIL_INT ToMilInt()
        {
            MIL_INT res = MIL.M_NULL;

            if (this.MouseLeftButton == MouseButtonState.Pressed)
                res |= (MIL_INT)DisplayController.mousePrepareModifierValues.M_MOUSE_LEFT_BUTTON_PRESSED;

            if (this.MouseRightButton == MouseButtonState.Pressed)
                res |= (MIL_INT)DisplayController.mousePrepareModifierValues.M_MOUSE_RIGHT_BUTTON_PRESSED;

            if (this.MouseMiddleButton == MouseButtonState.Pressed)
                res |= (MIL_INT)DisplayController.mousePrepareModifierValues.M_MOUSE_MIDDLE_BUTTON_PRESSED;

            // Only Alt, Control and Shift are mapped; other ModifierKeys bits, such as Windows,
            // add nothing to the result.
            if ((this.KeyboardModifiers & ModifierKeys.Alt) > 0)
                res |= (MIL_INT)DisplayController.mousePrepareModifierValues.M_MOUSE_ALT_KEY_PRESSED;

            if ((this.KeyboardModifiers & ModifierKeys.Control) > 0)
                res |= (MIL_INT)DisplayController.mousePrepareModifierValues.M_MOUSE_CONTROL_KEY_PRESSED;

            if ((this.KeyboardModifiers & ModifierKeys.Shift) > 0)
                res |= (MIL_INT)DisplayController.mousePrepareModifierValues.M_MOUSE_SHIFT_KEY_PRESSED;

            return res;
        }
    }
}
