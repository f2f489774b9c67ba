using System;
using Matrox.TordeTra.Controls;

namespace Matrox.TordeTra
{
    // internal class containing utility methods realated to Display in MIL.
    internal static class DisplayUtilities
    {
        /// <summary>
        /// Stores a pointer on the display through MfuncControl; InquireDotNetInfoPtr reads it back
        /// with the same control value 133.
        /// </summary>
        public static void ControlDotNetInfoPtr(MIL_ID displayId, nint infoPtr)
        {
            MIL.MfuncControl(displayId, 133L, (long)infoPtr);
        }

        public static nint InquireDotNetInfoPtr(MIL_ID displayId)
        {
            // Starts at zero, so zero comes back if the inquire leaves the value unchanged.
            nint infoPtr = IntPtr.Zero;
            MIL.MfuncInquire(displayId, 133L, ref infoPtr);
            return infoPtr;
        }

        internal static DisplaySurface CreateDisplaySurface(MIL_ID displayId)
        {
            return new DisplaySurface(displayId);
        }

        /// <summary>
        /// The new surface is built before the old one is disposed, so the display always has a
        /// surface attached while the replacement is made.
        /// </summary>
        internal static DisplaySurface CreateDisplaySurface(MIL_ID displayId, int sizeX, int sizeY, int maximumSizeX, int maximumSizeY)
        {
            var displaySurface = DisplaySurface.FromDisplayId(displayId);

            var newDisplaySurface = new DisplaySurface(displayId, sizeX, sizeY, maximumSizeX, maximumSizeY);

            if (displaySurface != null)
                displaySurface.Dispose();

            return newDisplaySurface;
        }
    }
}
