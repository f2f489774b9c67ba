/*
 * Carries the identifier of a freed MIL object. FromEventId reads it from a hook event, while
 * ObjectFreedHookHandler builds one directly from the identifier it was given.
 */
using System;

namespace Matrox.TordeTra.Controls
{
    internal class ObjectFreedEventArgs : EventArgs
    {
        private const long _objectIdInfo = 1769472L;

        public static ObjectFreedEventArgs FromEventId(MIL_ID eventId)
        {
            MIL_ID objectId = MIL.M_NULL;
            MIL.MobjGetHookInfo(eventId, _objectIdInfo, ref objectId);

            return new ObjectFreedEventArgs(objectId);
        }

        public ObjectFreedEventArgs(MIL_ID objectId)
        {
            ObjectId = objectId;
        }

        public MIL_ID ObjectId { get; private set; }
    }
}
