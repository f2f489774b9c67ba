using System.Windows.Input;

namespace Matrox.TordeTra.Controls
{
   /// <summary>
   /// Class which stores combination of mouse and keyboard states.
   /// </summary>
   /// <seealso cref="System.Windows.Input.ModifierKeys"/>
   /// <seealso cref="System.Windows.Input.MouseButtonState"/> 
   internal struct CombinationKeys
   {
      /// <summary>
      /// State of keyboard modifiers (Alt, Ctrl, and Shift).
      /// </summary>
      private ModifierKeys _keyboardModifiers;

      /// <summary>
      /// State of the mouse left button.
      /// </summary>
      private MouseButtonState _mouseLeftButton;

      /// <summary>
      /// State of the mouse middle button.
      /// </summary>
      private MouseButtonState _mouseMiddleButton;

      /// <summary>
      /// State of the mouse right button.
      /// </summary>
      private MouseButtonState _mouseRightButton;

      /// <summary>
      /// Create an instance of a <see cref="CombinationKeys"/>.
      /// </summary>
      /// <param name="keyboardModifiers">State of keyboard modifiers (Alt, Ctrl, and Shift).</param>
      /// <param name="mouseLeftButton">State of the mouse left button.</param>
      /// <param name="mouseMiddleButton">State of the mouse middle button.</param>
      /// <param name="mouseRightButton">State of the mouse right button.</param>
      public CombinationKeys(ModifierKeys keyboardModifiers, MouseButtonState mouseLeftButton, MouseButtonState mouseMiddleButton, MouseButtonState mouseRightButton)
      {
         // Parameter order is left, middle, right. Callers read the right state before the middle
         // one, so pass them by position with care. default(CombinationKeys) means no modifiers
         // and every button Released.
         _keyboardModifiers = keyboardModifiers;
         _mouseLeftButton = mouseLeftButton;
         _mouseMiddleButton = mouseMiddleButton;
         _mouseRightButton = mouseRightButton;
      }

      /// <summary>
      /// State of keyboard modifiers (Alt, Ctrl, and Shift).
      /// </summary>
      public ModifierKeys KeyboardModifiers
      {
         get
         {
            return _keyboardModifiers;
         }
      }

      /// <summary>
      /// State of the mouse left button.
      /// </summary>
      public MouseButtonState MouseLeftButton
      {
         get
         {
            return _mouseLeftButton;
         }
      }

      /// <summary>
      /// State of the mouse middle button.
      /// </summary>
      public MouseButtonState MouseMiddleButton
      {
         get
         {
            return _mouseMiddleButton;
         }
      }

      /// <summary>
      /// State of the mouse right button.
      /// </summary>
      public MouseButtonState MouseRightButton
      {
         get
         {
            return _mouseRightButton;
         }
      }

      /// <summary>
      /// Gives a MIL_INT mask that represents Combination Keys state. This mask can be used when calling MdispInteract with M_KEY_STATE 
      /// as an argument.
      /// </summary>
      /// <returns>A mask of the Combination Key state.</returns>
      public MIL_INT ToMilInt()
      {
         // Default value
         var keyState = (MIL_INT)MIL.M_NULL;
         
         // Mouse
         if (MouseLeftButton == MouseButtonState.Pressed)
         {
            keyState |= (MIL_INT)0x80000;
         }

         if (MouseRightButton == MouseButtonState.Pressed)
         {
            keyState |= (MIL_INT)0x200000;
         }

         if (MouseMiddleButton == MouseButtonState.Pressed)
         {
            keyState |= (MIL_INT)0x100000;
         }

         // Keyboard
         if ((KeyboardModifiers & ModifierKeys.Alt) > 0)
         {
            keyState |= (MIL_INT)0x40000;
         }

         // ModifierKeys is a flags enum, so each modifier is tested by masking. The Windows key
         // has no bit here and is ignored.
         if ((KeyboardModifiers & ModifierKeys.Control) > 0)
         {
            keyState |= (MIL_INT)0x20000;
         }

         if ((KeyboardModifiers & ModifierKeys.Shift) > 0)
         {
            keyState |= (MIL_INT)0x10000;
         }

         // Each pressed button and held modifier sets a distinct bit, so they combine freely. Left
         // button with Ctrl and Shift gives 0x80000 | 0x20000 | 0x10000 = 0xB0000. Nothing pressed
         // returns the M_NULL start value.
         return keyState;
      }
   }
}
