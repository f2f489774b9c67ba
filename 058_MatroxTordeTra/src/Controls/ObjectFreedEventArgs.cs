using System;

namespace Matrox.TordeTra.Controls
{
    /// <summary>
    /// Provides data for the ObjectFreed event of <see cref="WpfDisplayController"/>.
    /// </summary>
    internal class ObjectFreedEventArgs : EventArgs
    {
        /// <summary>
        /// Holds the Id captured at construction; the args never query the library again, so the
        /// value stays readable after the object is freed.
        /// </summary>
        private readonly MIL_ID _objectId;

        /// <summary>
        /// Creates an <see cref="ObjectFreedEventArgs"/> instance using the specified hook event id.
        /// </summary>
        /// <param name="eventId">The Id of the hook event that notified an object was freed. </param>
        /// <returns>A new instance of <see cref="ObjectFreedEventArgs"/> describing the event detected by the specified eventId. </returns>
        public static ObjectFreedEventArgs FromEventId(MIL_ID eventId)
        {
            MIL_ID objectId = MIL.M_NULL;
            // The hook event only carries its own Id; the freed object's Id has to be asked for
            // separately. If the inquiry writes nothing, the args report M_NULL.
            MIL.MobjGetHookInfo(eventId, MIL.M_MODIFIED_OBJECT_ID, ref objectId);

            return new ObjectFreedEventArgs(objectId);
        }

        /// <summary>
        /// Initializes a new instance of <see cref="ObjectFreedEventArgs"/>.
        /// </summary> 
        /// <param name="objectId">The Id of the MIL object which is about to be freed. </param>
        public ObjectFreedEventArgs(MIL_ID objectId)
        {
            _objectId = objectId;
        }

        /// <summary>
        /// Gets the Id of the MIL object that is about to be freed.
        /// </summary>
        public MIL_ID ObjectId
        {
            get
            {
                return _objectId;
            }
        }
    }
}
