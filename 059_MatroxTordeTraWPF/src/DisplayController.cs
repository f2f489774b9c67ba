namespace Matrox.TordeTra.WPF
{
    /// <summary>
    /// Values that the MIL WPF display exchanges with a MIL display: the mouse pointers the
    /// display asks for, the key and button bits of the mouse events it is sent, the inquiry of
    /// its pointer, and the object-type bits of 2D and 3D displays.
    /// </summary>
    internal static class DisplayController
    {
        public const long twoDTypeFlag = 2097152L;
        public const long threeDTypeFlag = 550292684801L;

        public static class inquireType
        {
            public const int M_WINDOW_CURSOR = 10199;
        }

        public static class mousePrepareModifierValues
        {
            public const int M_MOUSE_SHIFT_KEY_PRESSED = 65536;
            public const int M_MOUSE_CONTROL_KEY_PRESSED = 131072;
            public const int M_MOUSE_ALT_KEY_PRESSED = 262144;
            public const int M_MOUSE_LEFT_BUTTON_PRESSED = 524288;
            public const int M_MOUSE_MIDDLE_BUTTON_PRESSED = 1048576;
            public const int M_MOUSE_RIGHT_BUTTON_PRESSED = 2097152;
        }

        public static class mousePrepareValues
        {
            public const int M_NONE = 0;
            public const int M_DEFAULT = 1;
            public const int M_ARROW = 2;
            public const int M_I_BEAM = 3;
            public const int M_WAIT = 4;
            public const int M_CROSS = 5;
            public const int M_UPARROW = 6;
            public const int M_SIZE_NW_SE = 7;
            public const int M_SIZE_NE_SW = 8;
            public const int M_SIZE_WE = 9;
            public const int M_SIZE_NS = 10;
            public const int M_SIZE_ALL = 11;
            public const int M_NO = 12;
            public const int M_HAND = 13;
            public const int M_APP_STARTING = 14;
            public const int M_HELP = 15;
            public const int M_HAND_L = 16;
            public const int M_CLOSE_HAND_L = 17;
            public const int M_GRA_SIZE_NW_SE = 18;
            public const int M_GRA_SIZE_NE_SW = 19;
            public const int M_GRA_SIZE_WE = 20;
            public const int M_GRA_SIZE_NS = 21;
            public const int M_GRA_M_SIZE_ALL = 22;
            public const int M_GRA_CROSS = 23;
            public const int M_GRA_INTERDICTION = 24;
            public const int M_GRA_ROTATE = 25;
            public const int M_GRA_IN_ROTATION = 26;
            public const int M_GRA_POINTING_HAND = 27;
            public const int M_GRA_COLOR_PICKER = 28;
        }
    }
}
