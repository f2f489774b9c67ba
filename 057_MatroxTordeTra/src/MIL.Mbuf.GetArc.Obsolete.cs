/*
 * Offers nine-argument MbufGetArc overloads that hand an image buffer identifier, an arc center,
 * two radii and start and end angles straight to MILRaw.MbufGetArc, along with a destination the
 * caller owns (a two-dimensional managed array of one of several element types, or a raw pointer)
 * and a place for the count. Every overload runs the same three steps: register the call with
 * MILExceptionHandler, make the raw call with each wrapper unwrapped to its id or value field,
 * then check for an error under the name "MbufGetArc" and return the raw result unchanged. The
 * overloads differ only in the element type and in whether the count travels as a ref MIL_INT or
 * as an IntPtr. Nothing is stored between calls, and each overload is marked obsolete and hidden
 * from editor completion lists.
 */
namespace Matrox.TordeTra
{
    using System;
    using System.ComponentModel;
    using Matrox.TordeTra.Attributes;

    public partial class MIL
    {
        /// <summary>
        /// Obsolete makes every call site compile with a warning that points to the 12-parameter
        /// form, and EditorBrowsable Never hides the overload from completion lists while leaving
        /// it callable. This Byte form takes the count only as an IntPtr, which is passed through
        /// as a plain value, so any count stored through it lands in memory the caller supplied and
        /// must keep valid for the call.
        /// </summary>
        [DeprecatedVersion(1030)]
        [Obsolete("Use MbufGetArc with 12 parameters instead.")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static MIL_INT MbufGetArc(MIL_ID ImageBufId, MIL_INT XCenter, MIL_INT YCenter, MIL_INT XRad, MIL_INT YRad, Double StartAngle, Double EndAngle, Byte[,] ValueArrayPtr, IntPtr NbPixelsPtr)
        {

           // Registration sits directly before the raw call and the error check directly after it,
           // so the pair brackets exactly one MILRaw invocation; code inserted between them would
           // fall inside the checked span.
           MILExceptionHandler.RegisterMILCall();
           // MILRaw takes the underlying fields, so ImageBufId is unwrapped to id and each MIL_INT
           // to value, while both angles are already Double and pass as they are. The array
           // reference is handed over with no copy and no size check here.
           MIL_INT returnValue = MILRaw.MbufGetArc(ImageBufId.id, XCenter.value, YCenter.value, XRad.value, YRad.value, StartAngle, EndAngle, ValueArrayPtr, NbPixelsPtr);
           // The handler gets the literal name rather than anything tied to the overload, so
           // errors from every overload in this group are reported under the same name.
           MILExceptionHandler.CheckForMILError("MbufGetArc");
           // The raw return value goes back untouched; nothing on this path translates or
           // validates it.
           return returnValue;
        }
    
        /// <summary>
        /// Single form with the count taken by ref, unlike the Byte form above.
        /// </summary>
        [DeprecatedVersion(1030)]
        [Obsolete("Use MbufGetArc with 12 parameters instead.")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static MIL_INT MbufGetArc(MIL_ID ImageBufId, MIL_INT XCenter, MIL_INT YCenter, MIL_INT XRad, MIL_INT YRad, Double StartAngle, Double EndAngle, Single[,] ValueArrayPtr, ref MIL_INT NbPixelsPtr)
        {

           MILExceptionHandler.RegisterMILCall();
           // Passing ref NbPixelsPtr.value aliases the field inside the caller's MIL_INT, so a
           // count written by the raw call is already in the caller's variable when this returns,
           // with no copy-back step.
           MIL_INT returnValue = MILRaw.MbufGetArc(ImageBufId.id, XCenter.value, YCenter.value, XRad.value, YRad.value, StartAngle, EndAngle, ValueArrayPtr, ref NbPixelsPtr.value);
           MILExceptionHandler.CheckForMILError("MbufGetArc");
           return returnValue;
        }
    
        /// <summary>
        /// Matches the previous Single overload except that the count is a raw IntPtr, suited to a
        /// count held in unmanaged memory that the caller allocates and frees.
        /// </summary>
        [DeprecatedVersion(1030)]
        [Obsolete("Use MbufGetArc with 12 parameters instead.")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static MIL_INT MbufGetArc(MIL_ID ImageBufId, MIL_INT XCenter, MIL_INT YCenter, MIL_INT XRad, MIL_INT YRad, Double StartAngle, Double EndAngle, Single[,] ValueArrayPtr, IntPtr NbPixelsPtr)
        {

           MILExceptionHandler.RegisterMILCall();
           MIL_INT returnValue = MILRaw.MbufGetArc(ImageBufId.id, XCenter.value, YCenter.value, XRad.value, YRad.value, StartAngle, EndAngle, ValueArrayPtr, NbPixelsPtr);
           MILExceptionHandler.CheckForMILError("MbufGetArc");
           return returnValue;
        }
    
        /// <summary>
        /// Int32 pair: this one takes the count by ref, and the next one takes it as a pointer. The
        /// bodies differ only in that argument.
        /// </summary>
        [DeprecatedVersion(1030)]
        [Obsolete("Use MbufGetArc with 12 parameters instead.")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static MIL_INT MbufGetArc(MIL_ID ImageBufId, MIL_INT XCenter, MIL_INT YCenter, MIL_INT XRad, MIL_INT YRad, Double StartAngle, Double EndAngle, Int32[,] ValueArrayPtr, ref MIL_INT NbPixelsPtr)
        {

           MILExceptionHandler.RegisterMILCall();
           MIL_INT returnValue = MILRaw.MbufGetArc(ImageBufId.id, XCenter.value, YCenter.value, XRad.value, YRad.value, StartAngle, EndAngle, ValueArrayPtr, ref NbPixelsPtr.value);
           MILExceptionHandler.CheckForMILError("MbufGetArc");
           return returnValue;
        }
    
        [DeprecatedVersion(1030)]
        [Obsolete("Use MbufGetArc with 12 parameters instead.")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static MIL_INT MbufGetArc(MIL_ID ImageBufId, MIL_INT XCenter, MIL_INT YCenter, MIL_INT XRad, MIL_INT YRad, Double StartAngle, Double EndAngle, Int32[,] ValueArrayPtr, IntPtr NbPixelsPtr)
        {

           MILExceptionHandler.RegisterMILCall();
           MIL_INT returnValue = MILRaw.MbufGetArc(ImageBufId.id, XCenter.value, YCenter.value, XRad.value, YRad.value, StartAngle, EndAngle, ValueArrayPtr, NbPixelsPtr);
           MILExceptionHandler.CheckForMILError("MbufGetArc");
           return returnValue;
        }
    
        /// <summary>
        /// SByte and Int16 pairs follow the same ref-versus-pointer pattern, and only the array
        /// element type changes which MILRaw overload is chosen.
        /// </summary>
        [DeprecatedVersion(1030)]
        [Obsolete("Use MbufGetArc with 12 parameters instead.")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static MIL_INT MbufGetArc(MIL_ID ImageBufId, MIL_INT XCenter, MIL_INT YCenter, MIL_INT XRad, MIL_INT YRad, Double StartAngle, Double EndAngle, SByte[,] ValueArrayPtr, ref MIL_INT NbPixelsPtr)
        {

           MILExceptionHandler.RegisterMILCall();
           MIL_INT returnValue = MILRaw.MbufGetArc(ImageBufId.id, XCenter.value, YCenter.value, XRad.value, YRad.value, StartAngle, EndAngle, ValueArrayPtr, ref NbPixelsPtr.value);
           MILExceptionHandler.CheckForMILError("MbufGetArc");
           return returnValue;
        }
    
        [DeprecatedVersion(1030)]
        [Obsolete("Use MbufGetArc with 12 parameters instead.")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static MIL_INT MbufGetArc(MIL_ID ImageBufId, MIL_INT XCenter, MIL_INT YCenter, MIL_INT XRad, MIL_INT YRad, Double StartAngle, Double EndAngle, SByte[,] ValueArrayPtr, IntPtr NbPixelsPtr)
        {

           MILExceptionHandler.RegisterMILCall();
           MIL_INT returnValue = MILRaw.MbufGetArc(ImageBufId.id, XCenter.value, YCenter.value, XRad.value, YRad.value, StartAngle, EndAngle, ValueArrayPtr, NbPixelsPtr);
           MILExceptionHandler.CheckForMILError("MbufGetArc");
           return returnValue;
        }
    
        [DeprecatedVersion(1030)]
        [Obsolete("Use MbufGetArc with 12 parameters instead.")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static MIL_INT MbufGetArc(MIL_ID ImageBufId, MIL_INT XCenter, MIL_INT YCenter, MIL_INT XRad, MIL_INT YRad, Double StartAngle, Double EndAngle, Int16[,] ValueArrayPtr, ref MIL_INT NbPixelsPtr)
        {

           MILExceptionHandler.RegisterMILCall();
           MIL_INT returnValue = MILRaw.MbufGetArc(ImageBufId.id, XCenter.value, YCenter.value, XRad.value, YRad.value, StartAngle, EndAngle, ValueArrayPtr, ref NbPixelsPtr.value);
           MILExceptionHandler.CheckForMILError("MbufGetArc");
           return returnValue;
        }
    
        [DeprecatedVersion(1030)]
        [Obsolete("Use MbufGetArc with 12 parameters instead.")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static MIL_INT MbufGetArc(MIL_ID ImageBufId, MIL_INT XCenter, MIL_INT YCenter, MIL_INT XRad, MIL_INT YRad, Double StartAngle, Double EndAngle, Int16[,] ValueArrayPtr, IntPtr NbPixelsPtr)
        {

           MILExceptionHandler.RegisterMILCall();
           MIL_INT returnValue = MILRaw.MbufGetArc(ImageBufId.id, XCenter.value, YCenter.value, XRad.value, YRad.value, StartAngle, EndAngle, ValueArrayPtr, NbPixelsPtr);
           MILExceptionHandler.CheckForMILError("MbufGetArc");
           return returnValue;
        }
    
        /// <summary>
        /// UInt32 and UInt16 pairs round out the unsigned element types with the same two count
        /// forms.
        /// </summary>
        [DeprecatedVersion(1030)]
        [Obsolete("Use MbufGetArc with 12 parameters instead.")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static MIL_INT MbufGetArc(MIL_ID ImageBufId, MIL_INT XCenter, MIL_INT YCenter, MIL_INT XRad, MIL_INT YRad, Double StartAngle, Double EndAngle, UInt32[,] ValueArrayPtr, ref MIL_INT NbPixelsPtr)
        {

           MILExceptionHandler.RegisterMILCall();
           MIL_INT returnValue = MILRaw.MbufGetArc(ImageBufId.id, XCenter.value, YCenter.value, XRad.value, YRad.value, StartAngle, EndAngle, ValueArrayPtr, ref NbPixelsPtr.value);
           MILExceptionHandler.CheckForMILError("MbufGetArc");
           return returnValue;
        }
    
        [DeprecatedVersion(1030)]
        [Obsolete("Use MbufGetArc with 12 parameters instead.")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static MIL_INT MbufGetArc(MIL_ID ImageBufId, MIL_INT XCenter, MIL_INT YCenter, MIL_INT XRad, MIL_INT YRad, Double StartAngle, Double EndAngle, UInt32[,] ValueArrayPtr, IntPtr NbPixelsPtr)
        {

           MILExceptionHandler.RegisterMILCall();
           MIL_INT returnValue = MILRaw.MbufGetArc(ImageBufId.id, XCenter.value, YCenter.value, XRad.value, YRad.value, StartAngle, EndAngle, ValueArrayPtr, NbPixelsPtr);
           MILExceptionHandler.CheckForMILError("MbufGetArc");
           return returnValue;
        }
    
        [DeprecatedVersion(1030)]
        [Obsolete("Use MbufGetArc with 12 parameters instead.")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static MIL_INT MbufGetArc(MIL_ID ImageBufId, MIL_INT XCenter, MIL_INT YCenter, MIL_INT XRad, MIL_INT YRad, Double StartAngle, Double EndAngle, UInt16[,] ValueArrayPtr, ref MIL_INT NbPixelsPtr)
        {

           MILExceptionHandler.RegisterMILCall();
           MIL_INT returnValue = MILRaw.MbufGetArc(ImageBufId.id, XCenter.value, YCenter.value, XRad.value, YRad.value, StartAngle, EndAngle, ValueArrayPtr, ref NbPixelsPtr.value);
           MILExceptionHandler.CheckForMILError("MbufGetArc");
           return returnValue;
        }
    
        [DeprecatedVersion(1030)]
        [Obsolete("Use MbufGetArc with 12 parameters instead.")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static MIL_INT MbufGetArc(MIL_ID ImageBufId, MIL_INT XCenter, MIL_INT YCenter, MIL_INT XRad, MIL_INT YRad, Double StartAngle, Double EndAngle, UInt16[,] ValueArrayPtr, IntPtr NbPixelsPtr)
        {

           MILExceptionHandler.RegisterMILCall();
           MIL_INT returnValue = MILRaw.MbufGetArc(ImageBufId.id, XCenter.value, YCenter.value, XRad.value, YRad.value, StartAngle, EndAngle, ValueArrayPtr, NbPixelsPtr);
           MILExceptionHandler.CheckForMILError("MbufGetArc");
           return returnValue;
        }
    
        /// <summary>
        /// Here the destination itself is a raw IntPtr, so the values go into unmanaged memory that
        /// the caller allocates, sizes and keeps alive across the call; nothing here checks that
        /// pointer.
        /// </summary>
        [DeprecatedVersion(1030)]
        [Obsolete("Use MbufGetArc with 12 parameters instead.")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static MIL_INT MbufGetArc(MIL_ID ImageBufId, MIL_INT XCenter, MIL_INT YCenter, MIL_INT XRad, MIL_INT YRad, Double StartAngle, Double EndAngle, IntPtr ValueArrayPtr, ref MIL_INT NbPixelsPtr)
        {

           MILExceptionHandler.RegisterMILCall();
           // The count still goes by ref into the caller's MIL_INT even though the values go
           // through a pointer.
           MIL_INT returnValue = MILRaw.MbufGetArc(ImageBufId.id, XCenter.value, YCenter.value, XRad.value, YRad.value, StartAngle, EndAngle, ValueArrayPtr, ref NbPixelsPtr.value);
           MILExceptionHandler.CheckForMILError("MbufGetArc");
           return returnValue;
        }
    
    }
}
