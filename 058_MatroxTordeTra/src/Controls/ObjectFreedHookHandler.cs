using System;

namespace Matrox.TordeTra.Controls
{
    /// <summary>
    /// Allows to hook a function that is called whenever a MIL object is about to be freed.
    /// </summary>
    internal class ObjectFreedHookHandler : IDisposable
    {
        private bool _diposed;
        private MIL_ID _objectId;
        private MIL_OBJ_HOOK_FUNCTION_PTR _objectFreedHookHandlerPtr;

        /// <summary>
        /// Returns a new ObjectFreedHookHandler. 
        /// </summary>
        /// <param name="objectId">The Id of the MIL object to be hooked.</param>
        public ObjectFreedHookHandler(MIL_ID objectId)
        {
            _objectId = objectId;

            // The delegate is kept in a field so it stays alive while native code holds the hook;
            // a delegate referenced only as a call argument could be collected and the native
            // callback would then call into freed memory.
            _objectFreedHookHandlerPtr = OnObjectFreed;

            // No user data is passed; the handler finds its object through its own field instead.
            MIL.MobjHookFunction(_objectId, MIL.M_FREE_OBJECT, _objectFreedHookHandlerPtr, (IntPtr)MIL.M_NULL);
        }

        /// <summary>
        /// Gets the MIL Id of the object associated with this handler.
        /// </summary>
        public MIL_ID ObjectId
        {
            get
            {
                return _objectId;
            }
        }

        /// <summary>
        /// Occurs when the specified MIL object is about to be freed.
        /// </summary>
        public event EventHandler<ObjectFreedEventArgs> ObjectFreed;

        private void RaiseObjectFreed()
        {
            var eventRaiser = ObjectFreed;
            if (eventRaiser != null)
            {
                // Reports the Id stored at construction rather than the one in the hook event, so
                // handlers see the same Id that was hooked.
                eventRaiser(this, new ObjectFreedEventArgs(ObjectId));
            }
        }

        private MIL_INT OnObjectFreed(MIL_INT hookType, MIL_ID eventId, IntPtr userDataPtr)
        {
            RaiseObjectFreed();

            // The return value is ignored by the caller of the hook; M_NULL keeps the signature
            // satisfied.
            return (MIL_INT)MIL.M_NULL;
        }

        /// <summary>
        /// Releases the hook function associated with the specified MIL object Id.
        /// </summary>
        /// <remarks>After a call to this method, the hook function will be released.
        /// If you need to restore it, you must create a new instance of <see cref="ObjectFreedHookHandler"/>.</remarks>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        private void Dispose(bool disposing)
        {
            if (_diposed)
            {
                return;
            }

            // Set before unhooking so a second Dispose, even one raised from inside the hook,
            // returns at once.
            _diposed = true;
            
            if (disposing)
            {
                // Unhooking needs the same delegate instance that was hooked, so the field is
                // cleared only after this call.
                MIL.MobjHookFunction(_objectId, MIL.M_FREE_OBJECT + MIL.M_UNHOOK, _objectFreedHookHandlerPtr, (IntPtr)MIL.M_NULL);

                _objectFreedHookHandlerPtr = null;
                _objectId = MIL.M_NULL;
            }
        }
    }

}
