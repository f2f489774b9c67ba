/*
 * Turns a buffer-modified hook event into a snapshot whose properties are read-only from outside.
 * FromEventId pulls the buffer identifier, a move flag, the child region's offset and size and a
 * parent-reallocation flag out of the event, and the constructor stores them.
 * BufferModifiedHookHandler builds one per hook call and passes it to its subscribers.
 */
using System;

namespace Matrox.TordeTra.Controls
{
    internal class BufferModifiedEventArgs : EventArgs
    {
        private const long _bufferIdInfo = 1075183616L;
        private const long _movedInfo = 1075773440L;
        private const long _regionOffsetXInfo = 1078001664L;
        private const long _regionOffsetYInfo = 1078067200L;
        private const long _regionSizeXInfo = 1078132736L;
        private const long _regionSizeYInfo = 1078198272L;
        private const long _parentReallocatedInfo = 1073741826L;

        /// <summary>
        /// Each value is read with its own MbufGetHookInfo call into a local preset to M_NULL. The
        /// flags count as set only when MIL returns exactly 1, so 0 or any other value yields
        /// false.
        /// </summary>
        public static BufferModifiedEventArgs FromEventId(MIL_ID eventId)
        {
            MIL_ID bufferId = MIL.M_NULL;
            MIL.MbufGetHookInfo(eventId, _bufferIdInfo, ref bufferId);

            MIL_INT regionOffsetXHasChangedFlag = (MIL_INT)(MIL.M_NULL);
            MIL.MbufGetHookInfo(eventId, _movedInfo, ref regionOffsetXHasChangedFlag);

            MIL_INT regionOffsetX = (MIL_INT)(MIL.M_NULL);
            MIL.MbufGetHookInfo(eventId, _regionOffsetXInfo, ref regionOffsetX);

            MIL_INT regionOffsetY = (MIL_INT)(MIL.M_NULL);
            MIL.MbufGetHookInfo(eventId, _regionOffsetYInfo, ref regionOffsetY);

            MIL_INT regionSizeX = (MIL_INT)(MIL.M_NULL);
            MIL.MbufGetHookInfo(eventId, _regionSizeXInfo, ref regionSizeX);

            MIL_INT regionSizeY = (MIL_INT)(MIL.M_NULL);
            MIL.MbufGetHookInfo(eventId, _regionSizeYInfo, ref regionSizeY);

            MIL_INT parentReallocatedFlag = (MIL_INT)(MIL.M_NULL);
            MIL.MbufGetHookInfo(eventId, _parentReallocatedInfo, ref parentReallocatedFlag);

            // Offsets and sizes pass through Int64 into Convert.ToInt32, which throws
            // OverflowException for values outside the int range instead of truncating them. The
            // value read under _movedInfo becomes Moved and the parent-reallocated flag becomes
            // Resized.
            return new BufferModifiedEventArgs(bufferId,
                regionOffsetXHasChangedFlag == (MIL_INT)1,
                Convert.ToInt32((Int64)regionOffsetX),
                Convert.ToInt32((Int64)regionOffsetY),
                Convert.ToInt32((Int64)regionSizeX),
                Convert.ToInt32((Int64)regionSizeY),
                parentReallocatedFlag == (MIL_INT)1
            );
        }

        public BufferModifiedEventArgs(MIL_ID bufferId, bool moved, int regionOffsetX, int regionOffsetY, int regionSizeX, int regionSizeY, bool resized)
        {
            BufferId = bufferId;
            Moved = moved;
            RegionOffsetX = regionOffsetX;
            RegionOffsetY = regionOffsetY;
            RegionSizeX = regionSizeX;
            RegionSizeY = regionSizeY;
            Resized = resized;
        }

        public MIL_ID BufferId { get; private set; }
        public bool Moved { get; private set; }
        public int RegionOffsetX { get; private set; }
        public int RegionOffsetY { get; private set; }
        public int RegionSizeX { get; private set; }
        public int RegionSizeY { get; private set; }
        public bool Resized { get; private set; }
    };
}
