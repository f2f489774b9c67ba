using System;


namespace Matrox.TordeTra.Controls
{
   /// <summary>
   /// Arguments of the BufferModified event.
   /// </summary>
   internal class BufferModifiedEventArgs : EventArgs
   {
      /// <summary>
      /// Identifier of the buffer that has been modified.
      /// </summary>
      private readonly MIL_ID _bufferId;

      /// <summary>
      /// Returns true if the buffer has been moved.
      /// </summary>
      private readonly bool _moved;

      /// <summary>
      /// Offset X of the modified buffer region.
      /// </summary>
      private readonly int _regionOffsetX;

      /// <summary>
      /// Offset Y of the modified buffer region.
      /// </summary>
      private readonly int _regionOffsetY;

      /// <summary>
      /// Size X of the modified buffer region.
      /// </summary>
      private readonly int _regionSizeX;

      /// <summary>
      /// Size Y of the modified buffer region.
      /// </summary>
      private readonly int _regionSizeY;

      /// <summary>
      /// Return true if the buffer has been resized.
      /// </summary>
      private readonly bool _resized;

      /// <summary>
      /// Create <see cref="BufferModifiedEventArgs"/> from a MIL buffer modified hook event identifier.
      /// </summary>
      /// <param name="eventId">MIL buffer hook event identifier.</param>
      /// <returns>An instance of <see cref="BufferModifiedEventArgs "/>.</returns>
      public static BufferModifiedEventArgs FromEventId(MIL_ID eventId)
      {
         // Each value is read from the hook event by its own MbufGetHookInfo call into a local
         // that starts at M_NULL.
         var modifiedBufferId = MIL.M_NULL;
         MIL.MbufGetHookInfo(eventId, 0x40160000L, ref modifiedBufferId);

         // The moved and resized flags are read as integers, and only an exact 1 becomes true; any
         // other value gives false.
         var modifiedMoved = (MIL_INT)MIL.M_NULL;
         MIL.MbufGetHookInfo(eventId, 0x401F0000L, ref modifiedMoved);

         // Region offsets and sizes come back as MIL_INT and are narrowed to int when the args are
         // built below.
         var modifiedRegionOffsetX = (MIL_INT)MIL.M_NULL;
         MIL.MbufGetHookInfo(eventId, 0x40410000L, ref modifiedRegionOffsetX);

         var modifiedRegionOffsetY = (MIL_INT)MIL.M_NULL;
         MIL.MbufGetHookInfo(eventId, 0x40420000L, ref modifiedRegionOffsetY);

         var modifiedRegionSizeX = (MIL_INT)MIL.M_NULL;
         MIL.MbufGetHookInfo(eventId, 0x40430000L, ref modifiedRegionSizeX);

         var modifiedRegionSizeY = (MIL_INT)MIL.M_NULL;
         MIL.MbufGetHookInfo(eventId, 0x40440000L, ref modifiedRegionSizeY);

         var modifiedResized = (MIL_INT)MIL.M_NULL;
         MIL.MbufGetHookInfo(eventId, 0x40000002L, ref modifiedResized);

         // The offsets, sizes and flags are stored as plain values, so they can still be read
         // after the hook callback has returned.
         return new BufferModifiedEventArgs(
            modifiedBufferId,
            modifiedMoved == 1,
            Convert.ToInt32(modifiedRegionOffsetX),
            Convert.ToInt32(modifiedRegionOffsetY),
            Convert.ToInt32(modifiedRegionSizeX),
            Convert.ToInt32(modifiedRegionSizeY),
            modifiedResized == 1);
      }

      /// <summary>
      /// Create a new instance of <see cref="BufferModifiedEventArgs"/>.
      /// </summary>
      /// <param name="bufferId">Identifier of the buffer that has been modified.</param>
      /// <param name="moved">Return true if the buffer has been moved.</param>
      /// <param name="regionOffsetX">Offset X of the modified buffer region.</param>
      /// <param name="regionOffsetY">Offset Y of the modified buffer region.</param>
      /// <param name="regionSizeX">Size X of the modified buffer region.</param>
      /// <param name="regionSizeY">Size Y of the modified buffer region.</param>
      /// <param name="resized">Return true if the buffer has been resized.</param>
      public BufferModifiedEventArgs(
         MIL_ID bufferId,
         bool moved,
         int regionOffsetX,
         int regionOffsetY,
         int regionSizeX,
         int regionSizeY,
         bool resized)
      {
         // No checks are made: every value is stored as given, and since all fields are readonly
         // the args never change after construction.
         _bufferId = bufferId;
         _moved = moved;
         _regionOffsetX = regionOffsetX;
         _regionOffsetY = regionOffsetY;
         _regionSizeX = regionSizeX;
         _regionSizeY = regionSizeY;
         _resized = resized;
      }

      /// <summary>
      /// Identifier of the buffer that has been modified.
      /// </summary>
      public MIL_ID BufferId
      {
         get
         {
            return _bufferId;
         }
      }

      /// <summary>
      /// Returns true if the buffer has been moved.
      /// </summary>
      public bool Moved
      {
         get
         {
            return _moved;
         }
      }

      /// <summary>
      /// Offset X of the modified buffer region.
      /// </summary>
      public int RegionOffsetX
      {
         get
         {
            return _regionOffsetX;
         }
      }

      /// <summary>
      /// Offset Y of the modified buffer region.
      /// </summary>
      public int RegionOffsetY
      {
         get
         {
            return _regionOffsetY;
         }
      }

      /// <summary>
      /// Size X of the modified buffer region.
      /// </summary>
      public int RegionSizeX
      {
         get
         {
            return _regionSizeX;
         }
      }

      /// <summary>
      /// Size Y of the modified buffer region.
      /// </summary>
      public int RegionSizeY
      {
         get
         {
            return _regionSizeY;
         }
      }

      /// <summary>
      /// Return true if the buffer has been resized.
      /// </summary>
      public bool Resized
      {
         get
         {
            return _resized;
         }
      }
   }
}
