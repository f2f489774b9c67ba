using System;


namespace Matrox.TordeTra.Controls
{
   /// <summary>
   /// Display surface that can be displayed in WPF.
   /// </summary>
   internal class DisplaySurface : IDisposable
   {
      /// <summary>
      /// Boolean to indicate if the surface has been disposed or not.
      /// </summary>
      private bool _disposed;

      /// <summary>
      /// Maximum X size of the surface.
      /// </summary>
      private readonly int _maximumSizeX;

      /// <summary>
      /// Maximum Y size of the surface.
      /// </summary>
      private readonly int _maximumSizeY;

      /// <summary>
      /// Identifier of the parent buffer.
      /// </summary>
      private MIL_ID _parentBufferId;

      /// <summary>
      /// Identifier of the child buffer that represents the surface.
      /// </summary>
      private MIL_ID _childBufferId;

      /// <summary>
      /// Buffer modified hook handler.
      /// </summary>
      private BufferModifiedHookHandler _bufferModifiedHookHandler;

      /// <summary>
      /// Create a new instance of <see cref="DisplaySurface"/> with an initial size. The allocated buffer maximum size
      /// is equal to the initial size specified.
      /// </summary>
      /// <param name="ownerSystem">Identifier of the MIL system.</param>
      /// <param name="sizeX">Initial X size of the surface.</param>
      /// <param name="sizeY">Initial Y size of the surface.</param>
      /// <see cref="DisplaySurface(MIL_ID,int,int,int,int)"/>
      public DisplaySurface(MIL_ID ownerSystem, int sizeX, int sizeY)
         : this(ownerSystem, sizeX, sizeY, sizeX, sizeY)
      {         
      }

      /// <summary>
      /// Create a new instance of <see cref="DisplaySurface"/> with an initial size and a maximum size.
      /// </summary>
      /// <param name="ownerSystem">Identifier of the MIL system.</param>
      /// <param name="sizeX">Initial X size of the surface.</param>
      /// <param name="sizeY">Initial Y size of the surface.</param>
      /// <param name="maximumSizeX">Maximum X size of the surface. Used as allocation size for surface creation.</param>
      /// <param name="maximumSizeY">Maximum Y size of the surface. Used as allocation size for surface creation.</param>
      /// <exception cref="ArgumentException">Thrown if ownerSystem is equal to MIL.M_NULL.</exception>
      /// <exception cref="ArgumentException">Thrown if maximumSizeX is less or equal to zero.</exception>
      /// <exception cref="ArgumentException">Thrown if maximumSizeY is less or equal to zero.</exception>
      /// <exception cref="ArgumentException">Thrown if sizeX is greater to maximumSizeX.</exception>
      /// <exception cref="ArgumentException">Thrown if sizeY is greater to maximumSizeY.</exception>
      public DisplaySurface(MIL_ID ownerSystem, int sizeX, int sizeY, int maximumSizeX, int maximumSizeY)
      {
         // Check parameters
         if (ownerSystem == MIL.M_NULL)
         {
            throw new ArgumentException("displayId can not be M_NULL.");
         }

         // All checks run before any MIL allocation, so a rejected argument leaves nothing to
         // free.
         if (maximumSizeX <= 0)
         {
            throw new ArgumentException("maximumSizeX must be greater than 0.");
         }

         if (maximumSizeY <= 0)
         {
            throw new ArgumentException("maximumSizeY must be greater than 0.");
         }

         if(sizeX > maximumSizeX)
         {
            throw new ArgumentException("sizeX must be less or equal to maximumSizeX.");
         }

         if (sizeY > maximumSizeY)
         {
            throw new ArgumentException("sizeY must be less or equal to maximumSizeY");
         }

         // Allocate the parent buffer.
         _parentBufferId = MIL.MbufAllocColor(ownerSystem, 3, maximumSizeX, maximumSizeY, 8, 0x200021124L, MIL.M_NULL);
         // The parent is allocated once at the maximum size. Later resizes only move the child
         // inside it, so the maximum cannot grow without a new surface.
         MIL.MobjControl(_parentBufferId, 47L, "WPF Display Surface parent buffer.");

         // Allocate the child buffer with a size equals to the requested size.
         _childBufferId = MIL.MbufChild2d(_parentBufferId, 0, 0, sizeX, sizeY, MIL.M_NULL);
         // The child starts at the parent's top-left corner. SurfaceId, the size queries, Lock,
         // Unlock and the hook all use it.
         MIL.MobjControl(_childBufferId, 47L, "WPF Display Surface child buffer.");

         _maximumSizeX = maximumSizeX;
         _maximumSizeY = maximumSizeY;

         // Hook child buffer to buffer modified
         _bufferModifiedHookHandler = new BufferModifiedHookHandler(_childBufferId);
         // The child is hooked, not the parent, so Modified reports changes to the child region.
         // HandleModifiedBuffer forwards the args unchanged, with this surface as sender.
         _bufferModifiedHookHandler.ModifiedBuffer += HandleModifiedBuffer;
      }

      /// <summary>
      /// Lock the surface in order to be able to write directly inside.
      /// </summary>
      public void Lock()
      {
         // Pair every Lock with Unlock. Direct writes through HostAddress belong between the two
         // calls.
         MIL.MbufControl(_childBufferId, 0x5000L, MIL.M_DEFAULT);
      }

      /// <summary>
      /// Unlock the surface.
      /// </summary>
      public void Unlock()
      {
         MIL.MbufControl(_childBufferId, 0x6000L, MIL.M_DEFAULT);
      }

      /// <summary>
      /// Identifier of the surface.
      /// </summary>
      public MIL_ID SurfaceId
      {
         get
         {
            return _childBufferId;
         }
      }

      /// <summary>
      /// Pointer to the surface buffer.
      /// </summary>
      public IntPtr HostAddress
      {
         get
         {
            return (IntPtr)MIL.MbufInquire(_childBufferId, 0x10000L, MIL.M_NULL);
         }
      }

      /// <summary>
      /// Surface pitch byte.
      /// </summary>
      public int PitchByte
      {
         get
         {
            // Step from one row to the next by PitchByte. Row length in bytes should come from
            // this value, not from SizeX.
            return Convert.ToInt32(MIL.MbufInquire(_childBufferId, 0x8000000L, MIL.M_NULL));
         }
      }

      /// <summary>
      /// Size X of the surface.
      /// </summary>
      public int SizeX
      {
         get
         {
            // Read from the child on every call, so it follows Resize, while MaximumSizeX stays
            // fixed.
            return Convert.ToInt32(MIL.MbufInquire(_childBufferId, 1536L, MIL.M_NULL));
         }
      }

      /// <summary>
      /// Size Y of the surface.
      /// </summary>
      public int SizeY
      {
         get
         {
            return Convert.ToInt32(MIL.MbufInquire(_childBufferId, 1537L, MIL.M_NULL));
         }
      }

      /// <summary>
      /// Maximum X size of the surface.
      /// </summary>
      public int MaximumSizeX
      {
         get
         {
            return _maximumSizeX;
         }
      }

      /// <summary>
      /// Maximum Y size of the surface.
      /// </summary>
      public int MaximumSizeY
      {
         get
         {
            return _maximumSizeY;
         }
      }

      /// <summary>
      /// Resize the surface.
      /// </summary>
      /// <param name="sizeX">New X size of the surface.</param>
      /// <param name="sizeY">New Y size of the surface.</param>
      /// <exception cref="ArgumentException">Thrown if sizeX is greater to MaximumSizeX.</exception>
      /// <exception cref="ArgumentException">Thrown if sizeY is greater to MaximumSizeY.</exception>
      public void Resize(int sizeX, int sizeY)
      {
         if(sizeX > MaximumSizeX)
         {
            throw new ArgumentException("sizeX must must les or equal to MaximumSizeX.");
         }

         if(sizeY > MaximumSizeY)
         {
            throw new ArgumentException("sizeY must must les or equal to MaximumSizeY.");
         }

         // Offset 0,0 keeps the child anchored at the parent's top-left. Only the child moves
         // inside the fixed parent, which is why sizes above the maximum are refused.
         MIL.MbufChildMove(_childBufferId, 0, 0, sizeX, sizeY, MIL.M_DEFAULT);
      }

      /// <summary>
      /// Event raised when the surface has been modified.
      /// </summary>
      public event EventHandler<BufferModifiedEventArgs> Modified;

      /// <summary>
      /// Raise the event <see cref="Modified"/>.
      /// </summary>
      /// <param name="e">Event args of <see cref="Modified"/>.</param>
      private void RaiseModified(BufferModifiedEventArgs e)
      {
         var handler = Modified;
         if(handler != null)
         {
            handler(this, e);
         }
      }

      /// <summary>
      /// Handle buffer modified hook event.
      /// </summary>
      /// <param name="sender">Event sender.</param>
      /// <param name="e">Event args.</param>
      private void HandleModifiedBuffer(object sender, BufferModifiedEventArgs e)
      {
         RaiseModified(e);
      }

      /// <summary>
      /// Free buffer and resources.
      /// </summary>
      public void Dispose()
      {
         // Code added to correctly implement the disposable pattern.
         Dispose(true);
         GC.SuppressFinalize(this);
      }

      /// <summary>
      /// Implementation of Dispose Pattern.
      /// </summary>
      /// <param name="disposing">Is true if called from <see cref="Dispose()"/>.</param>
      private void Dispose(bool disposing)
      {
         if (_disposed)
         {
            return;
         }

         // Set first so repeated Dispose calls return at once.
         _disposed = true;

         if (disposing)
         {
            // Free child surface
            _bufferModifiedHookHandler.ModifiedBuffer -= HandleModifiedBuffer;
            // Unhook before the child is freed, so no hook remains on a freed buffer.
            _bufferModifiedHookHandler.Dispose();
            _bufferModifiedHookHandler = null;

            // The child lies inside the parent, so it is freed first. Afterwards the ids are
            // M_NULL, and SurfaceId and the size properties pass M_NULL to MIL.
            MIL.MbufFree(_childBufferId);
            _childBufferId = MIL.M_NULL;

            // Free parent surface
            MIL.MbufFree(_parentBufferId);
            _parentBufferId = MIL.M_NULL;
         }
      }

      /// <summary>
      /// Indicate if the current instance has been disposed.
      /// </summary>
      public bool IsDisposed
      {
         get
         {
            return _disposed;
         }
      }
   }
}
