/*
 * Provides the 12-parameter MbufGetArc overloads, which add an Int64 mode and return the values as
 * IList<T>, with X and Y positions either returned as lists or written to pointers the caller
 * provides. No overload does any work itself: each passes its arguments in order to the generic
 * AutoResizeMbufGetArc<T>, along with a delegate built from the MbufGetArc method group, and
 * returns the helper's result. The delegate type changes with the argument kinds:
 * MbufGetArc_MIL_INT pairs a ref count with out lists, MbufGetArc_MIL_INT_IntPtr a ref count with
 * pointer positions, MbufGetArc_IntPtr_MIL_INT a pointer count with out lists, and
 * MbufGetArc_IntPtr_IntPtr pointers for both. C# binds the method group to the MbufGetArc overload
 * whose signature matches that delegate. Byte, Single, Int32, Int64, MIL_INT and SByte each have
 * all four combinations, and Int16 has one.
 */
namespace Matrox.TordeTra
{
    using System;
    using System.Collections;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Security.Permissions;
    using Matrox.TordeTra.Attributes;

    public partial class MIL
    {
        /// <summary>
        /// Byte values with the count by ref and positions as lists. The three lists are forwarded
        /// as out, so C#'s definite-assignment rule makes the helper responsible for assigning them
        /// on every normal return; this method never touches them.
        /// </summary>
        public static MIL_INT MbufGetArc(MIL_ID imageBufId, MIL_INT xCenter, MIL_INT yCenter, MIL_INT xRad, MIL_INT yRad, Double startAngle, Double endAngle, Int64 mode, ref MIL_INT nbPixelsPtr, out IList<Byte> valueArrayPtr, out IList<MIL_INT> posXArrayPtr, out IList<MIL_INT> posYArrayPtr)
        {
            // The type argument Byte has to agree with IList<Byte> and with the delegate's type
            // argument, or the call fails to compile. Unlike the obsolete forms, the MIL_ID and
            // MIL_INT wrappers are forwarded still wrapped, and no MILExceptionHandler call is
            // made at this level.
            return AutoResizeMbufGetArc<Byte>(
                imageBufId,
                xCenter,
                yCenter,
                xRad,
                yRad,
                startAngle,
                endAngle,
                mode,
                ref nbPixelsPtr,
                out valueArrayPtr,
                out posXArrayPtr,
                out posYArrayPtr,
                new MbufGetArc_MIL_INT<Byte>(MbufGetArc));
        }

        /// <summary>
        /// Positions go to pointers the caller provides instead of lists, so only the value list is
        /// an out parameter. Both pointers pass by value, and the memory behind them belongs to the
        /// caller.
        /// </summary>
        public static MIL_INT MbufGetArc(MIL_ID imageBufId, MIL_INT xCenter, MIL_INT yCenter, MIL_INT xRad, MIL_INT yRad, Double startAngle, Double endAngle, Int64 mode, ref MIL_INT nbPixelsPtr, out IList<Byte> valueArrayPtr, IntPtr posXArrayPtr, IntPtr posYArrayPtr)
        {
            // posXArrayPtr and posYArrayPtr are passed without out, so this call resolves to a
            // different AutoResizeMbufGetArc overload than the list-returning one above. That is
            // why the delegate changes to MbufGetArc_MIL_INT_IntPtr here.
            return AutoResizeMbufGetArc<Byte>(
                imageBufId,
                xCenter,
                yCenter,
                xRad,
                yRad,
                startAngle,
                endAngle,
                mode,
                ref nbPixelsPtr,
                out valueArrayPtr,
                posXArrayPtr,
                posYArrayPtr,
                new MbufGetArc_MIL_INT_IntPtr<Byte>(MbufGetArc));
        }

        /// <summary>
        /// The count is an IntPtr passed with no ref, so the helper gets the pointer value itself.
        /// Any count stored through it goes to the memory it addresses, not to a managed variable
        /// of the caller.
        /// </summary>
        public static MIL_INT MbufGetArc(MIL_ID imageBufId, MIL_INT xCenter, MIL_INT yCenter, MIL_INT xRad, MIL_INT yRad, Double startAngle, Double endAngle, Int64 mode, IntPtr nbPixelsPtr, out IList<Byte> valueArrayPtr, out IList<MIL_INT> posXArrayPtr, out IList<MIL_INT> posYArrayPtr)
        {
            // Because the count is a pointer and the positions are lists,
            // MbufGetArc_IntPtr_MIL_INT is used. The order of the words in the delegate name
            // follows count first, then positions.
            return AutoResizeMbufGetArc<Byte>(
                imageBufId,
                xCenter,
                yCenter,
                xRad,
                yRad,
                startAngle,
                endAngle,
                mode,
                nbPixelsPtr,
                out valueArrayPtr,
                out posXArrayPtr,
                out posYArrayPtr,
                new MbufGetArc_IntPtr_MIL_INT<Byte>(MbufGetArc));
        }

        /// <summary>
        /// Both the count and the positions are raw pointers, so the value list is the only managed
        /// output and the caller manages every other buffer.
        /// </summary>
        public static MIL_INT MbufGetArc(MIL_ID imageBufId, MIL_INT xCenter, MIL_INT yCenter, MIL_INT xRad, MIL_INT yRad, Double startAngle, Double endAngle, Int64 mode, IntPtr nbPixelsPtr, out IList<Byte> valueArrayPtr, IntPtr posXArrayPtr, IntPtr posYArrayPtr)
        {
            // The fourth delegate kind, MbufGetArc_IntPtr_IntPtr, completes the Byte set. Any new
            // element type needs this same group of four delegate forms to match the four
            // combinations.
            return AutoResizeMbufGetArc<Byte>(
                imageBufId,
                xCenter,
                yCenter,
                xRad,
                yRad,
                startAngle,
                endAngle,
                mode,
                nbPixelsPtr,
                out valueArrayPtr,
                posXArrayPtr,
                posYArrayPtr,
                new MbufGetArc_IntPtr_IntPtr<Byte>(MbufGetArc));
        }

        /// <summary>
        /// Single counterpart of the first Byte overload. The only change is T, which flows into
        /// IList&lt;Single&gt;, the helper's type argument and the delegate's type argument at
        /// once.
        /// </summary>
        public static MIL_INT MbufGetArc(MIL_ID imageBufId, MIL_INT xCenter, MIL_INT yCenter, MIL_INT xRad, MIL_INT yRad, Double startAngle, Double endAngle, Int64 mode, ref MIL_INT nbPixelsPtr, out IList<Single> valueArrayPtr, out IList<MIL_INT> posXArrayPtr, out IList<MIL_INT> posYArrayPtr)
        {
            return AutoResizeMbufGetArc<Single>(
                imageBufId,
                xCenter,
                yCenter,
                xRad,
                yRad,
                startAngle,
                endAngle,
                mode,
                ref nbPixelsPtr,
                out valueArrayPtr,
                out posXArrayPtr,
                out posYArrayPtr,
                new MbufGetArc_MIL_INT<Single>(MbufGetArc));
        }

        /// <summary>
        /// Single values with a ref count and positions written to caller pointers.
        /// </summary>
        public static MIL_INT MbufGetArc(MIL_ID imageBufId, MIL_INT xCenter, MIL_INT yCenter, MIL_INT xRad, MIL_INT yRad, Double startAngle, Double endAngle, Int64 mode, ref MIL_INT nbPixelsPtr, out IList<Single> valueArrayPtr, IntPtr posXArrayPtr, IntPtr posYArrayPtr)
        {
            return AutoResizeMbufGetArc<Single>(
                imageBufId,
                xCenter,
                yCenter,
                xRad,
                yRad,
                startAngle,
                endAngle,
                mode,
                ref nbPixelsPtr,
                out valueArrayPtr,
                posXArrayPtr,
                posYArrayPtr,
                new MbufGetArc_MIL_INT_IntPtr<Single>(MbufGetArc));
        }

        /// <summary>
        /// Single values with a pointer count and positions returned as lists.
        /// </summary>
        public static MIL_INT MbufGetArc(MIL_ID imageBufId, MIL_INT xCenter, MIL_INT yCenter, MIL_INT xRad, MIL_INT yRad, Double startAngle, Double endAngle, Int64 mode, IntPtr nbPixelsPtr, out IList<Single> valueArrayPtr, out IList<MIL_INT> posXArrayPtr, out IList<MIL_INT> posYArrayPtr)
        {
            return AutoResizeMbufGetArc<Single>(
                imageBufId,
                xCenter,
                yCenter,
                xRad,
                yRad,
                startAngle,
                endAngle,
                mode,
                nbPixelsPtr,
                out valueArrayPtr,
                out posXArrayPtr,
                out posYArrayPtr,
                new MbufGetArc_IntPtr_MIL_INT<Single>(MbufGetArc));
        }

        /// <summary>
        /// Single values with every output except the value list going through caller pointers.
        /// </summary>
        public static MIL_INT MbufGetArc(MIL_ID imageBufId, MIL_INT xCenter, MIL_INT yCenter, MIL_INT xRad, MIL_INT yRad, Double startAngle, Double endAngle, Int64 mode, IntPtr nbPixelsPtr, out IList<Single> valueArrayPtr, IntPtr posXArrayPtr, IntPtr posYArrayPtr)
        {
            return AutoResizeMbufGetArc<Single>(
                imageBufId,
                xCenter,
                yCenter,
                xRad,
                yRad,
                startAngle,
                endAngle,
                mode,
                nbPixelsPtr,
                out valueArrayPtr,
                posXArrayPtr,
                posYArrayPtr,
                new MbufGetArc_IntPtr_IntPtr<Single>(MbufGetArc));
        }

        /// <summary>
        /// Int32 set, in the same four-way order as the Byte and Single sets: ref count with lists,
        /// ref count with pointers, pointer count with lists, pointer count with pointers.
        /// </summary>
        public static MIL_INT MbufGetArc(MIL_ID imageBufId, MIL_INT xCenter, MIL_INT yCenter, MIL_INT xRad, MIL_INT yRad, Double startAngle, Double endAngle, Int64 mode, ref MIL_INT nbPixelsPtr, out IList<Int32> valueArrayPtr, out IList<MIL_INT> posXArrayPtr, out IList<MIL_INT> posYArrayPtr)
        {
            return AutoResizeMbufGetArc<Int32>(
                imageBufId,
                xCenter,
                yCenter,
                xRad,
                yRad,
                startAngle,
                endAngle,
                mode,
                ref nbPixelsPtr,
                out valueArrayPtr,
                out posXArrayPtr,
                out posYArrayPtr,
                new MbufGetArc_MIL_INT<Int32>(MbufGetArc));
        }

        public static MIL_INT MbufGetArc(MIL_ID imageBufId, MIL_INT xCenter, MIL_INT yCenter, MIL_INT xRad, MIL_INT yRad, Double startAngle, Double endAngle, Int64 mode, ref MIL_INT nbPixelsPtr, out IList<Int32> valueArrayPtr, IntPtr posXArrayPtr, IntPtr posYArrayPtr)
        {
            return AutoResizeMbufGetArc<Int32>(
                imageBufId,
                xCenter,
                yCenter,
                xRad,
                yRad,
                startAngle,
                endAngle,
                mode,
                ref nbPixelsPtr,
                out valueArrayPtr,
                posXArrayPtr,
                posYArrayPtr,
                new MbufGetArc_MIL_INT_IntPtr<Int32>(MbufGetArc));
        }

        public static MIL_INT MbufGetArc(MIL_ID imageBufId, MIL_INT xCenter, MIL_INT yCenter, MIL_INT xRad, MIL_INT yRad, Double startAngle, Double endAngle, Int64 mode, IntPtr nbPixelsPtr, out IList<Int32> valueArrayPtr, out IList<MIL_INT> posXArrayPtr, out IList<MIL_INT> posYArrayPtr)
        {
            return AutoResizeMbufGetArc<Int32>(
                imageBufId,
                xCenter,
                yCenter,
                xRad,
                yRad,
                startAngle,
                endAngle,
                mode,
                nbPixelsPtr,
                out valueArrayPtr,
                out posXArrayPtr,
                out posYArrayPtr,
                new MbufGetArc_IntPtr_MIL_INT<Int32>(MbufGetArc));
        }

        public static MIL_INT MbufGetArc(MIL_ID imageBufId, MIL_INT xCenter, MIL_INT yCenter, MIL_INT xRad, MIL_INT yRad, Double startAngle, Double endAngle, Int64 mode, IntPtr nbPixelsPtr, out IList<Int32> valueArrayPtr, IntPtr posXArrayPtr, IntPtr posYArrayPtr)
        {
            return AutoResizeMbufGetArc<Int32>(
                imageBufId,
                xCenter,
                yCenter,
                xRad,
                yRad,
                startAngle,
                endAngle,
                mode,
                nbPixelsPtr,
                out valueArrayPtr,
                posXArrayPtr,
                posYArrayPtr,
                new MbufGetArc_IntPtr_IntPtr<Int32>(MbufGetArc));
        }

        /// <summary>
        /// Int64 plays two unrelated roles in this signature: mode is an Int64 scalar passed
        /// through unchanged, and Int64 is also the value element type. Changing one does not
        /// affect the other.
        /// </summary>
        public static MIL_INT MbufGetArc(MIL_ID imageBufId, MIL_INT xCenter, MIL_INT yCenter, MIL_INT xRad, MIL_INT yRad, Double startAngle, Double endAngle, Int64 mode, ref MIL_INT nbPixelsPtr, out IList<Int64> valueArrayPtr, out IList<MIL_INT> posXArrayPtr, out IList<MIL_INT> posYArrayPtr)
        {
            return AutoResizeMbufGetArc<Int64>(
                imageBufId,
                xCenter,
                yCenter,
                xRad,
                yRad,
                startAngle,
                endAngle,
                mode,
                ref nbPixelsPtr,
                out valueArrayPtr,
                out posXArrayPtr,
                out posYArrayPtr,
                new MbufGetArc_MIL_INT<Int64>(MbufGetArc));
        }

        public static MIL_INT MbufGetArc(MIL_ID imageBufId, MIL_INT xCenter, MIL_INT yCenter, MIL_INT xRad, MIL_INT yRad, Double startAngle, Double endAngle, Int64 mode, ref MIL_INT nbPixelsPtr, out IList<Int64> valueArrayPtr, IntPtr posXArrayPtr, IntPtr posYArrayPtr)
        {
            return AutoResizeMbufGetArc<Int64>(
                imageBufId,
                xCenter,
                yCenter,
                xRad,
                yRad,
                startAngle,
                endAngle,
                mode,
                ref nbPixelsPtr,
                out valueArrayPtr,
                posXArrayPtr,
                posYArrayPtr,
                new MbufGetArc_MIL_INT_IntPtr<Int64>(MbufGetArc));
        }

        public static MIL_INT MbufGetArc(MIL_ID imageBufId, MIL_INT xCenter, MIL_INT yCenter, MIL_INT xRad, MIL_INT yRad, Double startAngle, Double endAngle, Int64 mode, IntPtr nbPixelsPtr, out IList<Int64> valueArrayPtr, out IList<MIL_INT> posXArrayPtr, out IList<MIL_INT> posYArrayPtr)
        {
            return AutoResizeMbufGetArc<Int64>(
                imageBufId,
                xCenter,
                yCenter,
                xRad,
                yRad,
                startAngle,
                endAngle,
                mode,
                nbPixelsPtr,
                out valueArrayPtr,
                out posXArrayPtr,
                out posYArrayPtr,
                new MbufGetArc_IntPtr_MIL_INT<Int64>(MbufGetArc));
        }

        /// <summary>
        /// The last Int64 form routes the count and both positions through pointers and returns
        /// only IList&lt;Int64&gt;.
        /// </summary>
        public static MIL_INT MbufGetArc(MIL_ID imageBufId, MIL_INT xCenter, MIL_INT yCenter, MIL_INT xRad, MIL_INT yRad, Double startAngle, Double endAngle, Int64 mode, IntPtr nbPixelsPtr, out IList<Int64> valueArrayPtr, IntPtr posXArrayPtr, IntPtr posYArrayPtr)
        {
            return AutoResizeMbufGetArc<Int64>(
                imageBufId,
                xCenter,
                yCenter,
                xRad,
                yRad,
                startAngle,
                endAngle,
                mode,
                nbPixelsPtr,
                out valueArrayPtr,
                posXArrayPtr,
                posYArrayPtr,
                new MbufGetArc_IntPtr_IntPtr<Int64>(MbufGetArc));
        }

        /// <summary>
        /// With MIL_INT values, all three out lists share the type IList&lt;MIL_INT&gt;, so
        /// swapping valueArrayPtr with posXArrayPtr in a call would still compile. The argument
        /// order is the only thing that tells them apart.
        /// </summary>
        public static MIL_INT MbufGetArc(MIL_ID imageBufId, MIL_INT xCenter, MIL_INT yCenter, MIL_INT xRad, MIL_INT yRad, Double startAngle, Double endAngle, Int64 mode, ref MIL_INT nbPixelsPtr, out IList<MIL_INT> valueArrayPtr, out IList<MIL_INT> posXArrayPtr, out IList<MIL_INT> posYArrayPtr)
        {
            return AutoResizeMbufGetArc<MIL_INT>(
                imageBufId,
                xCenter,
                yCenter,
                xRad,
                yRad,
                startAngle,
                endAngle,
                mode,
                ref nbPixelsPtr,
                out valueArrayPtr,
                out posXArrayPtr,
                out posYArrayPtr,
                new MbufGetArc_MIL_INT<MIL_INT>(MbufGetArc));
        }

        /// <summary>
        /// MIL_INT values with a ref count; positions go to pointers, so no two outputs share a
        /// type here.
        /// </summary>
        public static MIL_INT MbufGetArc(MIL_ID imageBufId, MIL_INT xCenter, MIL_INT yCenter, MIL_INT xRad, MIL_INT yRad, Double startAngle, Double endAngle, Int64 mode, ref MIL_INT nbPixelsPtr, out IList<MIL_INT> valueArrayPtr, IntPtr posXArrayPtr, IntPtr posYArrayPtr)
        {
            return AutoResizeMbufGetArc<MIL_INT>(
                imageBufId,
                xCenter,
                yCenter,
                xRad,
                yRad,
                startAngle,
                endAngle,
                mode,
                ref nbPixelsPtr,
                out valueArrayPtr,
                posXArrayPtr,
                posYArrayPtr,
                new MbufGetArc_MIL_INT_IntPtr<MIL_INT>(MbufGetArc));
        }

        /// <summary>
        /// MIL_INT values with a pointer count and three same-typed out lists, so the same care
        /// with argument order applies.
        /// </summary>
        public static MIL_INT MbufGetArc(MIL_ID imageBufId, MIL_INT xCenter, MIL_INT yCenter, MIL_INT xRad, MIL_INT yRad, Double startAngle, Double endAngle, Int64 mode, IntPtr nbPixelsPtr, out IList<MIL_INT> valueArrayPtr, out IList<MIL_INT> posXArrayPtr, out IList<MIL_INT> posYArrayPtr)
        {
            return AutoResizeMbufGetArc<MIL_INT>(
                imageBufId,
                xCenter,
                yCenter,
                xRad,
                yRad,
                startAngle,
                endAngle,
                mode,
                nbPixelsPtr,
                out valueArrayPtr,
                out posXArrayPtr,
                out posYArrayPtr,
                new MbufGetArc_IntPtr_MIL_INT<MIL_INT>(MbufGetArc));
        }

        /// <summary>
        /// MIL_INT values with only the value list managed.
        /// </summary>
        public static MIL_INT MbufGetArc(MIL_ID imageBufId, MIL_INT xCenter, MIL_INT yCenter, MIL_INT xRad, MIL_INT yRad, Double startAngle, Double endAngle, Int64 mode, IntPtr nbPixelsPtr, out IList<MIL_INT> valueArrayPtr, IntPtr posXArrayPtr, IntPtr posYArrayPtr)
        {
            return AutoResizeMbufGetArc<MIL_INT>(
                imageBufId,
                xCenter,
                yCenter,
                xRad,
                yRad,
                startAngle,
                endAngle,
                mode,
                nbPixelsPtr,
                out valueArrayPtr,
                posXArrayPtr,
                posYArrayPtr,
                new MbufGetArc_IntPtr_IntPtr<MIL_INT>(MbufGetArc));
        }

        /// <summary>
        /// SByte, the signed 8-bit counterpart of the Byte set, differs from it only in T.
        /// </summary>
        public static MIL_INT MbufGetArc(MIL_ID imageBufId, MIL_INT xCenter, MIL_INT yCenter, MIL_INT xRad, MIL_INT yRad, Double startAngle, Double endAngle, Int64 mode, ref MIL_INT nbPixelsPtr, out IList<SByte> valueArrayPtr, out IList<MIL_INT> posXArrayPtr, out IList<MIL_INT> posYArrayPtr)
        {
            return AutoResizeMbufGetArc<SByte>(
                imageBufId,
                xCenter,
                yCenter,
                xRad,
                yRad,
                startAngle,
                endAngle,
                mode,
                ref nbPixelsPtr,
                out valueArrayPtr,
                out posXArrayPtr,
                out posYArrayPtr,
                new MbufGetArc_MIL_INT<SByte>(MbufGetArc));
        }

        public static MIL_INT MbufGetArc(MIL_ID imageBufId, MIL_INT xCenter, MIL_INT yCenter, MIL_INT xRad, MIL_INT yRad, Double startAngle, Double endAngle, Int64 mode, ref MIL_INT nbPixelsPtr, out IList<SByte> valueArrayPtr, IntPtr posXArrayPtr, IntPtr posYArrayPtr)
        {
            return AutoResizeMbufGetArc<SByte>(
                imageBufId,
                xCenter,
                yCenter,
                xRad,
                yRad,
                startAngle,
                endAngle,
                mode,
                ref nbPixelsPtr,
                out valueArrayPtr,
                posXArrayPtr,
                posYArrayPtr,
                new MbufGetArc_MIL_INT_IntPtr<SByte>(MbufGetArc));
        }

        /// <summary>
        /// SByte values with a pointer count and list positions, using
        /// MbufGetArc_IntPtr_MIL_INT&lt;SByte&gt;.
        /// </summary>
        public static MIL_INT MbufGetArc(MIL_ID imageBufId, MIL_INT xCenter, MIL_INT yCenter, MIL_INT xRad, MIL_INT yRad, Double startAngle, Double endAngle, Int64 mode, IntPtr nbPixelsPtr, out IList<SByte> valueArrayPtr, out IList<MIL_INT> posXArrayPtr, out IList<MIL_INT> posYArrayPtr)
        {
            return AutoResizeMbufGetArc<SByte>(
                imageBufId,
                xCenter,
                yCenter,
                xRad,
                yRad,
                startAngle,
                endAngle,
                mode,
                nbPixelsPtr,
                out valueArrayPtr,
                out posXArrayPtr,
                out posYArrayPtr,
                new MbufGetArc_IntPtr_MIL_INT<SByte>(MbufGetArc));
        }

        public static MIL_INT MbufGetArc(MIL_ID imageBufId, MIL_INT xCenter, MIL_INT yCenter, MIL_INT xRad, MIL_INT yRad, Double startAngle, Double endAngle, Int64 mode, IntPtr nbPixelsPtr, out IList<SByte> valueArrayPtr, IntPtr posXArrayPtr, IntPtr posYArrayPtr)
        {
            return AutoResizeMbufGetArc<SByte>(
                imageBufId,
                xCenter,
                yCenter,
                xRad,
                yRad,
                startAngle,
                endAngle,
                mode,
                nbPixelsPtr,
                out valueArrayPtr,
                posXArrayPtr,
                posYArrayPtr,
                new MbufGetArc_IntPtr_IntPtr<SByte>(MbufGetArc));
        }

        /// <summary>
        /// Int16 values with a ref count and list positions. It uses the same delegate type as the
        /// first Byte overload, closed over Int16 instead.
        /// </summary>
        public static MIL_INT MbufGetArc(MIL_ID imageBufId, MIL_INT xCenter, MIL_INT yCenter, MIL_INT xRad, MIL_INT yRad, Double startAngle, Double endAngle, Int64 mode, ref MIL_INT nbPixelsPtr, out IList<Int16> valueArrayPtr, out IList<MIL_INT> posXArrayPtr, out IList<MIL_INT> posYArrayPtr)
        {
            return AutoResizeMbufGetArc<Int16>(
                imageBufId,
                xCenter,
                yCenter,
                xRad,
                yRad,
                startAngle,
                endAngle,
                mode,
                ref nbPixelsPtr,
                out valueArrayPtr,
                out posXArrayPtr,
                out posYArrayPtr,
                new MbufGetArc_MIL_INT<Int16>(MbufGetArc));
        }
    }
}
