/*
 * Hooks a managed callback onto the free of one MIL object and raises ObjectFreed when it fires;
 * DisplaySurface uses it to learn that its display has been freed.
 */
using System;

namespace Matrox.TordeTra.Controls
{
    internal class ObjectFreedHookHandler : IDisposable
    {
        private const long _freedHook = 65536L;
        private const long _unhookFlag = 67108864L;

        private bool _disposed;

        /// <summary>
        /// Held in a field so it stays reachable while registered and can be passed again to
        /// unhook.
        /// </summary>
        private MIL_OBJ_HOOK_FUNCTION_PTR _objectFreedHookHandlerPtr;

        public ObjectFreedHookHandler(MIL_ID objectId)
        {
            ObjectId = objectId;

            _objectFreedHookHandlerPtr = OnObjectFreed;

            MIL.MobjHookFunction(ObjectId, (MIL_INT)_freedHook, _objectFreedHookHandlerPtr, (IntPtr)MIL.M_NULL);
        }

        public MIL_ID ObjectId { get; private set; }

        public event EventHandler<ObjectFreedEventArgs> ObjectFreed;

        private void RaiseObjectFreed()
        {
            // The event reports the identifier captured at construction; the hook's event id is
            // not consulted.
            ObjectFreed?.Invoke(this, new ObjectFreedEventArgs(ObjectId));
        }

        private MIL_INT OnObjectFreed(MIL_INT hookType, MIL_ID eventId, IntPtr userDataPtr)
        {
            RaiseObjectFreed();
            return (MIL_INT)MIL.M_NULL;
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        private void Dispose(bool disposing)
        {
            if (_disposed)
                return;

            _disposed = true;

            if (disposing)
            {
                // Removal uses the hook type plus the unhook flag and the original delegate.
                MIL.MobjHookFunction(ObjectId, (MIL_INT)(_freedHook + _unhookFlag), _objectFreedHookHandlerPtr, (IntPtr)MIL.M_NULL);
                _objectFreedHookHandlerPtr = null;
                ObjectId = MIL.M_NULL;
            }
        }
    }
}
