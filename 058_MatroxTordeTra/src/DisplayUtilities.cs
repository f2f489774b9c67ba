/*
 * Both helpers give MIL the same code, 133L, for a display: one passes the pointer widened to
 * Int64 to MfuncControl, the other a by-reference IntPtr starting at IntPtr.Zero to MfuncInquire.
 */
using System;
using System.Windows.Forms;
using Matrox.TordeTra;

namespace Matrox.TordeTra
  {
  internal static class DisplayUtilities
    {
    public static void ControlDotNetInfoPtr(MIL_ID displayId, IntPtr infoPtr)
      {
      MIL.MfuncControl(displayId, 133L, infoPtr.ToInt64());
      }


    public static IntPtr InquireDotNetInfoPtr(MIL_ID displayId)
      {
      IntPtr objectInfoPtr = IntPtr.Zero;
      MIL.MfuncInquire(displayId, 133L, ref objectInfoPtr);

      return objectInfoPtr;
      }
    }
  }
