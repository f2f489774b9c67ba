using System;


namespace Matrox.TordeTra.Controls
{
   /// <summary>
   /// Class to handle the hook function that is called when a buffer has been modified.
   /// </summary>
   internal class BufferModifiedHookHandler : IDisposable
   {
      /// <summary>
      /// Boolean to indicate if the class has been disposed or not.
      /// </summary>
      private bool _diposed;

      /// <summary>
      /// Pointer to the buffer modified hook handler.
      /// </summary>
      private MIL_BUF_HOOK_FUNCTION_PTR _bufferModifiedHookHandlerPtr;

      /// <summary>
      /// Identifier of the buffer that will be hooked to the buffer modified hook function.
      /// </summary>
      private MIL_ID _bufferId;

      /// <summary>
      /// Create an instance of <see cref="BufferModifiedHookHandler"/>.
      /// </summary>
      /// <param name="bufferId">Identifier of the buffer that will be hooked to the buffer modified hook function.</param>
      /// <remarks>MbufHookFunction is called.</remarks>
      public BufferModifiedHookHandler(MIL_ID bufferId)
      {
         _bufferId = bufferId;
         // The delegate is kept in a field so the garbage collector cannot reclaim it while MIL
         // still holds it as a callback. The same instance must be passed again to unhook.
         _bufferModifiedHookHandlerPtr = OnModifiedBuffer;
         // Hooking happens here, so events can arrive as soon as the object exists. Dispose must
         // be called to unhook.
         MIL.MbufHookFunction(_bufferId, (MIL_INT)0x40000000, _bufferModifiedHookHandlerPtr, MIL.M_NULL);
      }

      /// <summary>
      /// Identifier of the buffer that is hooked to the buffer modified hook function.
      /// </summary>
      public MIL_ID BufferId
      {
         get
         {
            return _bufferId;
         }
      }

      /// <summary>
      /// Event raised when the buffer has been modified.
      /// </summary>
      public event EventHandler<BufferModifiedEventArgs> ModifiedBuffer;

      /// <summary>
      /// Raise ModifiedBuffer event.
      /// </summary>
      /// <param name="eventArgs">Event args of event ModifiedBuffer.</param>
      private void RaiseModifiedBuffer(BufferModifiedEventArgs eventArgs)
      {
         // Copy to a local so an unsubscribe between the null check and the call cannot cause a
         // null invocation.
         var handler = ModifiedBuffer;
         if (handler != null)
         {
            handler(this, eventArgs);
         }
      }

      /// <summary>
      /// Callback handler for MIL MbufHookFunction.
      /// </summary>
      /// <param name="hookType">Type of hook.</param>
      /// <param name="eventId">Identifier of the event that generated the hook.</param>
      /// <param name="userDataPtr">Pointer to user data.</param>
      /// <returns>MIL_INT</returns>
      private MIL_INT OnModifiedBuffer(MIL_INT hookType, MIL_ID eventId, IntPtr userDataPtr)
      {
         RaiseModifiedBuffer(BufferModifiedEventArgs.FromEventId(eventId));
         return (MIL_INT)MIL.M_NULL;
      }

      /// <summary>
      /// Free buffer modified hook function and release resources.
      /// </summary>
      public void Dispose()
      {
         // Code added to correctly implement the disposable pattern.
         Dispose(true);
         GC.SuppressFinalize(this);
      }

      /// <summary>
      /// Implementation of IDisposable pattern.
      /// </summary>
      /// <param name="disposing">Is true if called from <see cref="Dispose()"/>.</param>
      private void Dispose(bool disposing)
      {
         if(_diposed)
         {
            return;
         }

         // Set before unhooking so a second Dispose returns at once and does not unhook twice.
         _diposed = true;

         if(disposing)
         {
            // Deallocate managed resources.
            MIL.MbufHookFunction(_bufferId, (MIL_INT)0x44000000, _bufferModifiedHookHandlerPtr, MIL.M_NULL);

            _bufferModifiedHookHandlerPtr = null;

            // After disposal BufferId reads M_NULL.
            _bufferId = (MIL_ID)MIL.M_NULL;
         }
      }
   }
}
