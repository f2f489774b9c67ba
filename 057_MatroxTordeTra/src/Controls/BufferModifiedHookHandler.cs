/*
 * Registers a managed callback on a buffer's modification hook and republishes each call as a
 * ModifiedBuffer event carrying a BufferModifiedEventArgs; Dispose removes the registration.
 */
using System;

namespace Matrox.TordeTra.Controls
{
    internal class BufferModifiedHookHandler : IDisposable
    {
        private const long _modifiedBufferHook = 1073741824L;
        private const long _unhookFlag = 67108864L;

        private MIL_ID _bufferId;
        private bool _disposed;

        /// <summary>
        /// Kept in a field so the delegate stays reachable while MIL holds its pointer, and so the
        /// same delegate can be passed again when unhooking.
        /// </summary>
        private MIL_BUF_HOOK_FUNCTION_PTR _bufferModifiedHookHandlerPtr;

        public BufferModifiedHookHandler(MIL_ID bufferId)
        {
            _bufferId = bufferId;
            _bufferModifiedHookHandlerPtr = OnModifiedBuffer;

            MIL.MbufHookFunction(_bufferId, (MIL_INT)_modifiedBufferHook, _bufferModifiedHookHandlerPtr, (IntPtr)MIL.M_NULL);
        }

        public event EventHandler<BufferModifiedEventArgs> ModifiedBuffer;
        private void RaiseModifiedBuffer(BufferModifiedEventArgs eventArgs)
        {
            ModifiedBuffer?.Invoke(this, eventArgs);
        }

        /// <summary>
        /// Returns M_NULL to MIL after the subscribers have run.
        /// </summary>
        private MIL_INT OnModifiedBuffer(MIL_INT hookType, MIL_ID eventId, IntPtr userDataPtr)
        {
            RaiseModifiedBuffer(BufferModifiedEventArgs.FromEventId(eventId));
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
                // Unhooking passes the hook type plus the unhook flag, with the same buffer and
                // delegate used at registration.
                MIL.MbufHookFunction(_bufferId, (MIL_INT)(_modifiedBufferHook + _unhookFlag), _bufferModifiedHookHandlerPtr, (IntPtr)MIL.M_NULL);
                _bufferModifiedHookHandlerPtr = null;
                _bufferId = MIL.M_NULL;
            }
        }
    }
}
