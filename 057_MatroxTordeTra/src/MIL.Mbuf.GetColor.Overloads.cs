// \File Matrox.TordeTra.cs
// \brief Partial class with custom functions for interfacing with MIL from .NET.

using System;
using System.Collections.Generic;
using System.Text;

namespace Matrox.TordeTra
{
   /// <summary>
   /// Interface to MIL.  
   /// </summary>
   public partial class MIL
   {
      /// <summary>
      /// Each public MbufGetArc overload forwards to the AutoResizeMbufGetArc helper whose
      /// signature matches, passing the raw MbufGetArc overload as the delegate that does the final
      /// read. The helper sizes the value array itself, so callers never allocate it. Overloads
      /// differ only in value element type, in whether the pixel count is a ref MIL_INT or a caller
      /// IntPtr, and in whether positions come back as managed lists or go to caller IntPtrs.
      /// </summary>
      public static MIL_INT  MbufGetArc(MIL_ID imageBufId, MIL_INT xCenter, MIL_INT yCenter, MIL_INT xRad, MIL_INT yRad, double startAngle, double endAngle, long      mode, ref MIL_INT nbPixelsPtr, out IList<short> valueArrayPtr, IntPtr posXArrayPtr, IntPtr posYArrayPtr){ return AutoResizeMbufGetArc(imageBufId, xCenter, yCenter, xRad, yRad, startAngle, endAngle, mode, ref nbPixelsPtr, out valueArrayPtr, posXArrayPtr, posYArrayPtr, MbufGetArc); }
      public static MIL_INT  MbufGetArc(MIL_ID imageBufId, MIL_INT xCenter, MIL_INT yCenter, MIL_INT xRad, MIL_INT yRad, double startAngle, double endAngle, long      mode,        IntPtr nbPixelsPtr, out IList<short> valueArrayPtr, out IList<MIL_INT> posXArrayPtr, out IList<MIL_INT> posYArrayPtr){ return AutoResizeMbufGetArc(imageBufId, xCenter, yCenter, xRad, yRad, startAngle, endAngle, mode,        nbPixelsPtr, out valueArrayPtr, out posXArrayPtr, out posYArrayPtr, MbufGetArc); }
      public static MIL_INT  MbufGetArc(MIL_ID imageBufId, MIL_INT xCenter, MIL_INT yCenter, MIL_INT xRad, MIL_INT yRad, double startAngle, double endAngle, long      mode,        IntPtr nbPixelsPtr, out IList<short> valueArrayPtr, IntPtr posXArrayPtr, IntPtr posYArrayPtr){ return AutoResizeMbufGetArc(imageBufId, xCenter, yCenter, xRad, yRad, startAngle, endAngle, mode,        nbPixelsPtr, out valueArrayPtr, posXArrayPtr, posYArrayPtr, MbufGetArc); }
      /// <summary>
      /// The UInt32 group repeats the same four combinations. In the ref count forms the caller
      /// sees the count written by the raw read, while the method's return value is the count from
      /// the helper's own sizing query.
      /// </summary>
      public static MIL_INT  MbufGetArc(MIL_ID imageBufId, MIL_INT xCenter, MIL_INT yCenter, MIL_INT xRad, MIL_INT yRad, double startAngle, double endAngle, long      mode, ref MIL_INT nbPixelsPtr, out IList<UInt32> valueArrayPtr, out IList<MIL_INT> posXArrayPtr, out IList<MIL_INT> posYArrayPtr){ return AutoResizeMbufGetArc(imageBufId, xCenter, yCenter, xRad, yRad, startAngle, endAngle, mode, ref nbPixelsPtr, out valueArrayPtr, out posXArrayPtr, out posYArrayPtr, MbufGetArc); }
      public static MIL_INT  MbufGetArc(MIL_ID imageBufId, MIL_INT xCenter, MIL_INT yCenter, MIL_INT xRad, MIL_INT yRad, double startAngle, double endAngle, long      mode, ref MIL_INT nbPixelsPtr, out IList<UInt32> valueArrayPtr, IntPtr posXArrayPtr, IntPtr posYArrayPtr){ return AutoResizeMbufGetArc(imageBufId, xCenter, yCenter, xRad, yRad, startAngle, endAngle, mode, ref nbPixelsPtr, out valueArrayPtr, posXArrayPtr, posYArrayPtr, MbufGetArc); }
      public static MIL_INT  MbufGetArc(MIL_ID imageBufId, MIL_INT xCenter, MIL_INT yCenter, MIL_INT xRad, MIL_INT yRad, double startAngle, double endAngle, long      mode,        IntPtr nbPixelsPtr, out IList<UInt32> valueArrayPtr, out IList<MIL_INT> posXArrayPtr, out IList<MIL_INT> posYArrayPtr){ return AutoResizeMbufGetArc(imageBufId, xCenter, yCenter, xRad, yRad, startAngle, endAngle, mode,        nbPixelsPtr, out valueArrayPtr, out posXArrayPtr, out posYArrayPtr, MbufGetArc); }
      public static MIL_INT  MbufGetArc(MIL_ID imageBufId, MIL_INT xCenter, MIL_INT yCenter, MIL_INT xRad, MIL_INT yRad, double startAngle, double endAngle, long      mode,        IntPtr nbPixelsPtr, out IList<UInt32> valueArrayPtr, IntPtr posXArrayPtr, IntPtr posYArrayPtr){ return AutoResizeMbufGetArc(imageBufId, xCenter, yCenter, xRad, yRad, startAngle, endAngle, mode,        nbPixelsPtr, out valueArrayPtr, posXArrayPtr, posYArrayPtr, MbufGetArc); }
      /// <summary>
      /// The UInt16 group follows the same pattern as the short and UInt32 groups above.
      /// </summary>
      public static MIL_INT  MbufGetArc(MIL_ID imageBufId, MIL_INT xCenter, MIL_INT yCenter, MIL_INT xRad, MIL_INT yRad, double startAngle, double endAngle, long      mode, ref MIL_INT nbPixelsPtr, out IList<UInt16> valueArrayPtr, out IList<MIL_INT> posXArrayPtr, out IList<MIL_INT> posYArrayPtr){ return AutoResizeMbufGetArc(imageBufId, xCenter, yCenter, xRad, yRad, startAngle, endAngle, mode, ref nbPixelsPtr, out valueArrayPtr, out posXArrayPtr, out posYArrayPtr, MbufGetArc); }
      public static MIL_INT  MbufGetArc(MIL_ID imageBufId, MIL_INT xCenter, MIL_INT yCenter, MIL_INT xRad, MIL_INT yRad, double startAngle, double endAngle, long      mode, ref MIL_INT nbPixelsPtr, out IList<UInt16> valueArrayPtr, IntPtr posXArrayPtr, IntPtr posYArrayPtr){ return AutoResizeMbufGetArc(imageBufId, xCenter, yCenter, xRad, yRad, startAngle, endAngle, mode, ref nbPixelsPtr, out valueArrayPtr, posXArrayPtr, posYArrayPtr, MbufGetArc); }
      public static MIL_INT  MbufGetArc(MIL_ID imageBufId, MIL_INT xCenter, MIL_INT yCenter, MIL_INT xRad, MIL_INT yRad, double startAngle, double endAngle, long      mode,        IntPtr nbPixelsPtr, out IList<UInt16> valueArrayPtr, out IList<MIL_INT> posXArrayPtr, out IList<MIL_INT> posYArrayPtr){ return AutoResizeMbufGetArc(imageBufId, xCenter, yCenter, xRad, yRad, startAngle, endAngle, mode,        nbPixelsPtr, out valueArrayPtr, out posXArrayPtr, out posYArrayPtr, MbufGetArc); }
      public static MIL_INT  MbufGetArc(MIL_ID imageBufId, MIL_INT xCenter, MIL_INT yCenter, MIL_INT xRad, MIL_INT yRad, double startAngle, double endAngle, long      mode,        IntPtr nbPixelsPtr, out IList<UInt16> valueArrayPtr, IntPtr posXArrayPtr, IntPtr posYArrayPtr){ return AutoResizeMbufGetArc(imageBufId, xCenter, yCenter, xRad, yRad, startAngle, endAngle, mode,        nbPixelsPtr, out valueArrayPtr, posXArrayPtr, posYArrayPtr, MbufGetArc); }
      
      /// <summary>
      /// Reads the arc into managed arrays in two passes. A first MbufGetArc call with null arrays
      /// only measures the arc, then the delegate fills arrays sized from that count. On an empty
      /// arc the out lists are growable List instances. Otherwise they are fixed-size arrays seen
      /// through IList, on which Add or Remove throw NotSupportedException.
      /// </summary>
      private static MIL_INT AutoResizeMbufGetArc<UserType>(MIL_ID imageBufId, MIL_INT xCenter, MIL_INT yCenter, MIL_INT xRad, MIL_INT yRad, double startAngle, double endAngle, long mode, ref MIL_INT nbPixelsPtr, out IList<UserType> valueArrayPtr, out IList<MIL_INT> posXArrayPtr, out IList<MIL_INT> posYArrayPtr, MbufGetArc_MIL_INT<UserType> mbufGetArcRawDelegate)
      {
         // get nb pixels and resize if requested
         MIL_INT buffNbPixels = 0;
         // This is the sizing query: with all three array arguments null, only buffNbPixels is
         // written and no pixel data is copied. It uses a local counter, so the caller's
         // nbPixelsPtr is not touched by this pass.
         MbufGetArc(imageBufId, xCenter, yCenter, xRad, yRad, startAngle, endAngle, mode, ref buffNbPixels, (IntPtr)M_NULL, (IntPtr)M_NULL, (IntPtr)M_NULL);
         
         // An empty arc returns before MbufInquire and before the raw read, so nbPixelsPtr keeps
         // whatever value the caller passed in.
         if (buffNbPixels == 0)
         {
            // no valid pixels to get, return empty list
            valueArrayPtr = new List<UserType>();
            posXArrayPtr = new List<MIL_INT>();
            posYArrayPtr = new List<MIL_INT>();
            return 0;
         }
         

         // Values and positions are sized separately because packed 1-bit data needs fewer value
         // elements than there are pixels, while each pixel still has its own X and Y.
         MIL_INT userBufferNbElements = buffNbPixels;
         
         // inquire buffer type and divide by 8 for 1 bit buffers
         MIL_INT buffType = 0;
         MbufInquire(imageBufId, M_TYPE, ref buffType);
         // Only this exact type value triggers packing; every other type keeps one value element
         // per pixel.
         if (buffType == M_UNSIGNED + 1)
         {
            // This rounds up to whole groups of 8 pixels: for 21 pixels, (21 + 7) / 8 gives 3
            // elements, and for 16 pixels it gives exactly 2.
            userBufferNbElements += (MIL_INT)7;
            userBufferNbElements /= (MIL_INT)8;
         }
         
         // create userBuffer to get data in
         UserType[] userBufferPtr = new UserType[userBufferNbElements];

         // create user arrays of approriate size to get positions
         MIL_INT[] userPosXArray = new MIL_INT[buffNbPixels];
         // The position arrays keep the full pixel count even for 1-bit buffers. With 21 pixels
         // they hold 21 entries each, while the value array holds 3.
         MIL_INT[] userPosYArray = new MIL_INT[buffNbPixels];
         
         if (buffNbPixels > 0)
         {
            // The second read goes through the delegate, so the raw overload matching UserType is
            // used. The caller's nbPixelsPtr receives the count from this pass.
            mbufGetArcRawDelegate(imageBufId, xCenter, yCenter, xRad, yRad, startAngle, endAngle, mode, ref nbPixelsPtr, userBufferPtr, userPosXArray, userPosYArray);
         }

         // copy values to out varaiable
         valueArrayPtr = userBufferPtr;
         // The arrays are handed out directly, without copying, and belong to the caller after
         // return.
         posXArrayPtr = userPosXArray;
         posYArrayPtr = userPosYArray;
         // The returned count is the one from the sizing pass, even if the raw read wrote a
         // different count through nbPixelsPtr.
         return buffNbPixels;
      }

      /// <summary>
      /// Same two-pass flow, but positions go to caller-supplied IntPtr targets. Only the value
      /// array is allocated here. The memory behind the two position IntPtrs is whatever the caller
      /// provided, and it is passed to the raw read unchanged.
      /// </summary>
      private static MIL_INT AutoResizeMbufGetArc<UserType>(MIL_ID imageBufId, MIL_INT xCenter, MIL_INT yCenter, MIL_INT xRad, MIL_INT yRad, double startAngle, double endAngle, long mode, ref MIL_INT nbPixelsPtr, out IList<UserType> valueArrayPtr, IntPtr posXArrayPtr, IntPtr posYArrayPtr, MbufGetArc_MIL_INT_IntPtr<UserType> mbufGetArcRawDelegate)
      {
         // get nb pixels and resize if requested
         MIL_INT buffNbPixels = 0;
         // The sizing pass still uses null for all three arrays, so the caller's position pointers
         // are not used until the second read.
         MbufGetArc(imageBufId, xCenter, yCenter, xRad, yRad, startAngle, endAngle, mode, ref buffNbPixels, (IntPtr)M_NULL, (IntPtr)M_NULL, (IntPtr)M_NULL);
         
         if (buffNbPixels == 0)
         {
            // no valid pixels to get, return empty list
            valueArrayPtr = new List<UserType>();
            // On the empty path only valueArrayPtr is set, and the position IntPtrs never reach
            // the raw read.
            return 0;
         }
         

         MIL_INT userBufferNbElements = buffNbPixels;
         
         // inquire buffer type and divide by 8 for 1 bit buffers
         MIL_INT buffType = 0;
         MbufInquire(imageBufId, M_TYPE, ref buffType);
         if (buffType == M_UNSIGNED + 1)
         {
            userBufferNbElements += (MIL_INT)7;
            userBufferNbElements /= (MIL_INT)8;
         }
         
         // create userBuffer to get data in
         UserType[] userBufferPtr = new UserType[userBufferNbElements];

         if (buffNbPixels > 0)
         {
            // This is the only point where the caller's position IntPtrs and ref count reach the
            // raw read.
            mbufGetArcRawDelegate(imageBufId, xCenter, yCenter, xRad, yRad, startAngle, endAngle, mode, ref nbPixelsPtr, userBufferPtr, posXArrayPtr, posYArrayPtr);
         }

         // copy values to out varaiable
         valueArrayPtr = userBufferPtr;
         return buffNbPixels;
      }

      /// <summary>
      /// In this variant the count target is a caller IntPtr instead of a ref MIL_INT. The helper
      /// does not read that pointer, so it measures through its own local counter and returns that
      /// value.
      /// </summary>
      private static MIL_INT AutoResizeMbufGetArc<UserType>(MIL_ID imageBufId, MIL_INT xCenter, MIL_INT yCenter, MIL_INT xRad, MIL_INT yRad, double startAngle, double endAngle, long mode, IntPtr nbPixelsPtr, out IList<UserType> valueArrayPtr, out IList<MIL_INT> posXArrayPtr, out IList<MIL_INT> posYArrayPtr, MbufGetArc_IntPtr_MIL_INT<UserType> mbufGetArcRawDelegate)
      {
         // get nb pixels and resize if requested
         MIL_INT buffNbPixels = 0;
         // The count query uses the ref form whatever way the caller supplied nbPixelsPtr.
         MbufGetArc(imageBufId, xCenter, yCenter, xRad, yRad, startAngle, endAngle, mode, ref buffNbPixels, (IntPtr)M_NULL, (IntPtr)M_NULL, (IntPtr)M_NULL);
         
         if (buffNbPixels == 0)
         {
            // no valid pixels to get, return empty list
            valueArrayPtr = new List<UserType>();
            posXArrayPtr = new List<MIL_INT>();
            posYArrayPtr = new List<MIL_INT>();
            return 0;
         }
         

         MIL_INT userBufferNbElements = buffNbPixels;
         
         // inquire buffer type and divide by 8 for 1 bit buffers
         MIL_INT buffType = 0;
         MbufInquire(imageBufId, M_TYPE, ref buffType);
         if (buffType == M_UNSIGNED + 1)
         {
            userBufferNbElements += (MIL_INT)7;
            userBufferNbElements /= (MIL_INT)8;
         }
         
         // create userBuffer to get data in
         UserType[] userBufferPtr = new UserType[userBufferNbElements];

         // create user arrays of approriate size to get positions
         MIL_INT[] userPosXArray = new MIL_INT[buffNbPixels];
         MIL_INT[] userPosYArray = new MIL_INT[buffNbPixels];
         
         if (buffNbPixels > 0)
         {
            // nbPixelsPtr is forwarded as an IntPtr, so the raw read writes the count wherever the
            // caller pointed it, and the helper never sees that value.
            mbufGetArcRawDelegate(imageBufId, xCenter, yCenter, xRad, yRad, startAngle, endAngle, mode, nbPixelsPtr, userBufferPtr, userPosXArray, userPosYArray);
         }

         // copy values to out varaiable
         valueArrayPtr = userBufferPtr;
         posXArrayPtr = userPosXArray;
         posYArrayPtr = userPosYArray;
         return buffNbPixels;
      }

      /// <summary>
      /// In this variant every output except the values is left to caller IntPtrs. It allocates and
      /// returns only the value array, sized as in the other variants, for example 3 elements for a
      /// 21-pixel 1-bit arc.
      /// </summary>
      private static MIL_INT AutoResizeMbufGetArc<UserType>(MIL_ID imageBufId, MIL_INT xCenter, MIL_INT yCenter, MIL_INT xRad, MIL_INT yRad, double startAngle, double endAngle, long mode, IntPtr nbPixelsPtr, out IList<UserType> valueArrayPtr, IntPtr posXArrayPtr, IntPtr posYArrayPtr, MbufGetArc_IntPtr_IntPtr<UserType> mbufGetArcRawDelegate)
      {
         // get nb pixels and resize if requested
         MIL_INT buffNbPixels = 0;
         MbufGetArc(imageBufId, xCenter, yCenter, xRad, yRad, startAngle, endAngle, mode, ref buffNbPixels, (IntPtr)M_NULL, (IntPtr)M_NULL, (IntPtr)M_NULL);
         
         if (buffNbPixels == 0)
         {
            // no valid pixels to get, return empty list
            valueArrayPtr = new List<UserType>();
            return 0;
         }
         

         MIL_INT userBufferNbElements = buffNbPixels;
         
         // inquire buffer type and divide by 8 for 1 bit buffers
         MIL_INT buffType = 0;
         MbufInquire(imageBufId, M_TYPE, ref buffType);
         if (buffType == M_UNSIGNED + 1)
         {
            userBufferNbElements += (MIL_INT)7;
            userBufferNbElements /= (MIL_INT)8;
         }
         
         // create userBuffer to get data in
         UserType[] userBufferPtr = new UserType[userBufferNbElements];

         if (buffNbPixels > 0)
         {
            // All three IntPtr arguments pass through unchanged to the delegate, so this is the
            // only place caller memory is written.
            mbufGetArcRawDelegate(imageBufId, xCenter, yCenter, xRad, yRad, startAngle, endAngle, mode, nbPixelsPtr, userBufferPtr, posXArrayPtr, posYArrayPtr);
         }

         // copy values to out varaiable
         valueArrayPtr = userBufferPtr;
         return buffNbPixels;
      }



      /// <summary>
      /// Each MbufGetColor overload forwards to AutoResizeMbufGetColor with the raw MbufGetColor
      /// for its element type. The helper derives the array length from the whole buffer, so no
      /// offset or size is taken here.
      /// </summary>
      public static void  MbufGetColor(MIL_ID SrcBufId, long DataFormat, MIL_INT Band, out IList<int> UserArrayPtr){ AutoResizeMbufGetColor(SrcBufId, DataFormat, Band, out UserArrayPtr, MbufGetColor); }
      public static void  MbufGetColor(MIL_ID SrcBufId, long DataFormat, MIL_INT Band, out IList<byte> UserArrayPtr){ AutoResizeMbufGetColor(SrcBufId, DataFormat, Band, out UserArrayPtr, MbufGetColor); }
      public static void  MbufGetColor(MIL_ID SrcBufId, long DataFormat, MIL_INT Band, out IList<float> UserArrayPtr){ AutoResizeMbufGetColor(SrcBufId, DataFormat, Band, out UserArrayPtr, MbufGetColor); }
      public static void  MbufGetColor(MIL_ID SrcBufId, long DataFormat, MIL_INT Band, out IList<Int16> UserArrayPtr){ AutoResizeMbufGetColor(SrcBufId, DataFormat, Band, out UserArrayPtr, MbufGetColor); }
      public static void  MbufGetColor(MIL_ID SrcBufId, long DataFormat, MIL_INT Band, out IList<sbyte> UserArrayPtr){ AutoResizeMbufGetColor(SrcBufId, DataFormat, Band, out UserArrayPtr, MbufGetColor); }
      public static void  MbufGetColor(MIL_ID SrcBufId, long DataFormat, MIL_INT Band, out IList<UInt16> UserArrayPtr){ AutoResizeMbufGetColor(SrcBufId, DataFormat, Band, out UserArrayPtr, MbufGetColor); }
      public static void  MbufGetColor(MIL_ID SrcBufId, long DataFormat, MIL_INT Band, out IList<UInt32> UserArrayPtr){ AutoResizeMbufGetColor(SrcBufId, DataFormat, Band, out UserArrayPtr, MbufGetColor); }
      public static void  MbufGetColor(MIL_ID SrcBufId, long DataFormat, MIL_INT Band, out IList<double> UserArrayPtr){ AutoResizeMbufGetColor(SrcBufId, DataFormat, Band, out UserArrayPtr, MbufGetColor); }
      
      /// <summary>
      /// Sizes a managed array for the entire buffer, then fills it through the delegate. Inside
      /// this method the name MbufGetColor refers to the delegate parameter, which hides the public
      /// static overloads, so a call by that name never re-enters them. Every path assigns a
      /// non-null array to UserArrayPtr.
      /// </summary>
      private static void AutoResizeMbufGetColor<UserType>(MIL_ID SrcBufId, long DataFormat, MIL_INT Band, out IList<UserType> UserArrayPtr, MbufGetColor_Tarray<UserType> MbufGetColor)
      {
         // inquire buffer size in pixels
         MIL_INT buffSizeX = 0;
         MIL_INT buffSizeY = 0;
         // Both dimensions come from the buffer itself, so the element count covers the full
         // image.
         MbufInquire(SrcBufId, M_SIZE_X, ref buffSizeX);
         MbufInquire(SrcBufId, M_SIZE_Y, ref buffSizeY);

         // error handling (out buffer because nb pixels was 0)
         if (buffSizeX == 0 || buffSizeY == 0)
         {
            // A zero width or height gives a single default element rather than an empty array, so
            // the result length is 1 even though no pixel was read.
            UserArrayPtr = new UserType[1];
            return;
         }
         
         // calculate userBufferNbElements and create userBuffer
         UserType[] userBufferPtr;
         // For example, a 640 x 480 buffer starts at 307200 elements before the format and band
         // adjustments below.
         MIL_INT userBufferNbElements = buffSizeX * buffSizeY;
         // cases where buffer takes up more than one elements per pixels 
         switch (DataFormat)
         {
            // These two format codes take 2 elements per pixel, so 640 x 480 becomes 614400. In
            // the multiplier cases the type and band count are not inquired, so neither the 1-bit
            // rounding nor the Band argument affects the size.
            case 132608L:
            case 132864L:
               userBufferNbElements *= (MIL_INT)2;
               break;
            // These two codes take 3 elements per pixel, for example 921600 for 640 x 480.
            case 133120L:
            case 135168L:
               userBufferNbElements *= (MIL_INT)3;
               break;
            // This code takes 4 elements per pixel, for example 1228800 for 640 x 480.
            case 135424L:
               userBufferNbElements *= (MIL_INT)4;
               break;
            default:
            {
               // not packed or planar, only one element per pixel
               // except 1-bit where byte is one element for 8 pixels
               // inquire buffer type and divide by 8
               MIL_INT bufferType = 0;
               // The type is inquired only for formats outside the listed codes.
               MbufInquire(SrcBufId, M_TYPE, ref bufferType);

               // error handling
               if (bufferType == 0)
               {
                  // A type of 0 ends with a one-element default array and no read.
                  UserArrayPtr = new UserType[1];
                  return;
               }

               // 1 bit buffers have a byte element for every 8 pixels
               if (bufferType == M_UNSIGNED + 1)
               {
                  // Packing is applied to the per-band pixel count before the band multiply. A 10
                  // x 3 one-bit buffer gives 30 pixels, rounded to (30 + 7) / 8 = 4 elements.
                  userBufferNbElements += (MIL_INT)7;
                  userBufferNbElements /= (MIL_INT)8;
               }

               // number of channels
               MIL_INT nbBands = 0;
               // A band count of 0 is not checked here. With M_ALL_BANDS it makes the element
               // count 0, which yields an empty array and skips the read.
               MbufInquire(SrcBufId, M_SIZE_BAND, ref nbBands);

               // Any Band value other than M_ALL_BANDS counts as one band. A 3-band 640 x 480
               // buffer gives 921600 elements for M_ALL_BANDS and 307200 otherwise.
               nbBands = (Band == M_ALL_BANDS) ? nbBands : 1;

               // total number of elements in buffer to hold
               userBufferNbElements *= nbBands;
            }
            break;
         }

         // create userBuffer to get data in
         userBufferPtr = new UserType[userBufferNbElements];
         
         if (userBufferNbElements > 0)
         {
            // This calls the delegate parameter, not the public overload of the same name, and it
            // writes into userBufferPtr in place.
            MbufGetColor(SrcBufId, DataFormat, Band, userBufferPtr);
         }

         // copy values to out varaiable
         UserArrayPtr = userBufferPtr;
      }


      /// <summary>
      /// Each MbufGetColor2d overload forwards the region offset and size to
      /// AutoResizeMbufGetColor2d, together with the raw MbufGetColor2d for its element type.
      /// </summary>
      public static void MbufGetColor2d(MIL_ID SrcBufId, long DataFormat, MIL_INT Band, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, out IList<int> UserArrayPtr){ AutoResizeMbufGetColor2d(SrcBufId, DataFormat, Band, OffX, OffY, SizeX, SizeY, out UserArrayPtr, MbufGetColor2d); }
      public static void MbufGetColor2d(MIL_ID SrcBufId, long DataFormat, MIL_INT Band, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, out IList<byte> UserArrayPtr){ AutoResizeMbufGetColor2d(SrcBufId, DataFormat, Band, OffX, OffY, SizeX, SizeY, out UserArrayPtr, MbufGetColor2d); }
      public static void MbufGetColor2d(MIL_ID SrcBufId, long DataFormat, MIL_INT Band, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, out IList<float> UserArrayPtr){ AutoResizeMbufGetColor2d(SrcBufId, DataFormat, Band, OffX, OffY, SizeX, SizeY, out UserArrayPtr, MbufGetColor2d); }
      public static void MbufGetColor2d(MIL_ID SrcBufId, long DataFormat, MIL_INT Band, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, out IList<double> UserArrayPtr){ AutoResizeMbufGetColor2d(SrcBufId, DataFormat, Band, OffX, OffY, SizeX, SizeY, out UserArrayPtr, MbufGetColor2d); }
      public static void MbufGetColor2d(MIL_ID SrcBufId, long DataFormat, MIL_INT Band, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, out IList<Int16> UserArrayPtr){ AutoResizeMbufGetColor2d(SrcBufId, DataFormat, Band, OffX, OffY, SizeX, SizeY, out UserArrayPtr, MbufGetColor2d); }
      public static void MbufGetColor2d(MIL_ID SrcBufId, long DataFormat, MIL_INT Band, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, out IList<sbyte> UserArrayPtr){ AutoResizeMbufGetColor2d(SrcBufId, DataFormat, Band, OffX, OffY, SizeX, SizeY, out UserArrayPtr, MbufGetColor2d); }
      public static void MbufGetColor2d(MIL_ID SrcBufId, long DataFormat, MIL_INT Band, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, out IList<UInt16> UserArrayPtr){ AutoResizeMbufGetColor2d(SrcBufId, DataFormat, Band, OffX, OffY, SizeX, SizeY, out UserArrayPtr, MbufGetColor2d); }
      public static void MbufGetColor2d(MIL_ID SrcBufId, long DataFormat, MIL_INT Band, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, out IList<UInt32> UserArrayPtr){ AutoResizeMbufGetColor2d(SrcBufId, DataFormat, Band, OffX, OffY, SizeX, SizeY, out UserArrayPtr, MbufGetColor2d); }

      /// <summary>
      /// Sizes the managed array from the requested region (SizeX by SizeY), not from the buffer,
      /// so OffX and OffY play no part in sizing and are only passed on to the raw read. The
      /// delegate parameter hides the public MbufGetColor2d overloads by name inside this method.
      /// </summary>
      private static void AutoResizeMbufGetColor2d<UserType>(MIL_ID SrcBufId, long DataFormat, MIL_INT Band, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, out IList<UserType> UserArrayPtr, MbufGetColor2d_Tarray<UserType> MbufGetColor2d)
      {
         // not necessary to inquire buffer size, OfXY, SizeXY or equivalent,
         // because this version of the function uses the size of the buffer that has to be retrieved
         // and does not directly resize it
         
         // total buffer element to keep track of the user buffer size
         // start with size of region to retrieve
         MIL_INT buffElements = SizeX * SizeY;
         
         // cases where buffer takes up more than one elements per pixels 
         switch (DataFormat)
         {
            // These use the same per-pixel multipliers as AutoResizeMbufGetColor: a 100 x 50
            // region gives 5000 elements, and these two codes double it to 10000.
            case 132608L:
            case 132864L:
               buffElements *= (MIL_INT)2;
               break;
            case 133120L:
            case 135168L:
               buffElements *= (MIL_INT)3;
               break;
            case 135424L:
               buffElements *= (MIL_INT)4;
               break;
            default:
            {
               // not packed or planar, only one element per pixel
               // except 1-bit where byte is one element for 8 pixels
               // inquire buffer type and divide by 8
               MIL_INT bufferType = 0;
               MbufInquire(SrcBufId, M_TYPE, ref bufferType);

               // error handling
               if (bufferType == 0)
               {
                  // As in AutoResizeMbufGetColor, a type of 0 ends with a one-element default
                  // array and no read.
                  UserArrayPtr = new UserType[1];
                  return;
               }

               // 1 bit buffers have a byte element for every 8 pixels
               if (bufferType == M_UNSIGNED + 1)
               {
                  // For example, a 100 x 50 region of a 1-bit buffer is 5000 pixels, rounded up to
                  // 625 elements.
                  buffElements += (MIL_INT)7;
                  buffElements /= (MIL_INT)8;
               }

               // number of channels
               MIL_INT nbBands = 0;
               MbufInquire(SrcBufId, M_SIZE_BAND, ref nbBands);

               // error handling
               if (nbBands == 0)
               {
                  // Here a band count of 0 returns a one-element default array before the band
                  // multiply. AutoResizeMbufGetColor instead lets a zero band count produce an
                  // empty array.
                  UserArrayPtr = new UserType[1];
                  return;
               }

               // Any Band value other than M_ALL_BANDS counts as one band, so a 3-band buffer read
               // on one band keeps 5000 elements for a 100 x 50 region.
               nbBands = (Band == M_ALL_BANDS) ? nbBands : 1;

               // total number of elements in buffer to hold
               buffElements *= nbBands;
            }
            break;
         }

         // create userBuffer to get data in
         UserType[] userBufferPtr = new UserType[buffElements];

         // The read happens whenever the array has room, and also when SizeX or SizeY is 0. In
         // that case the array is empty, and the raw MbufGetColor2d still receives the zero-sized
         // region.
         if (buffElements > 0 || SizeX == 0 || SizeY == 0)
         {
            MbufGetColor2d(SrcBufId, DataFormat, Band, OffX, OffY, SizeX, SizeY, userBufferPtr);
         }

         // copy values to out variable
         UserArrayPtr = userBufferPtr;
      }
      


      /// <summary>
      /// Reads a string hook info into the caller's StringBuilder in two steps. A size query goes
      /// through the managed MbufGetHookInfo with a ref MIL_INT, then a raw read writes into the
      /// builder. UserVarPtr is only dereferenced when the reported size is positive.
      /// </summary>
      public static MIL_INT MbufGetHookInfo(MIL_ID EventId, long InfoType, StringBuilder UserVarPtr)
      {
         MIL_INT size = 0;
         MIL_INT result = 0;
         // This query asks for the string size of the requested InfoType.
         // That size is what capacity is reserved from.
         MbufGetHookInfo(EventId, InfoType + 5497558138880L, ref size);
         // A size of 0 or less skips the read and returns 0, leaving the builder untouched.
         if (size > 0)
         {
            // Capacity is raised to the reported size so that the raw call, which receives the
            // builder directly, has room for the whole string. EnsureCapacity never lowers a
            // capacity that is already larger.
            UserVarPtr.EnsureCapacity((int)size);
            // The raw call bypasses the managed wrappers, so it is bracketed here by
            // RegisterMILCall and CheckForMILError, with any error reported under the name
            // MbufGetHookInfo.
            MILExceptionHandler.RegisterMILCall();
            result = MILRaw.MbufGetHookInfo(EventId.id, InfoType, UserVarPtr);
            MILExceptionHandler.CheckForMILError("MbufGetHookInfo");
         }
         // The result is the raw call's return value, or 0 when no positive size was reported.
         return result;
      }

      /// <summary>
      /// The MbufGetLine overloads come in pairs per element type: one takes the count as a caller
      /// IntPtr, the other as a ref MIL_INT. Each passes the raw MbufGetLine for that type to
      /// AutoResizeMbufGetLine, which sets UserArrayPtr.
      /// </summary>
      public static void MbufGetLine(MIL_ID ImageBufId, MIL_INT StartX, MIL_INT StartY, MIL_INT EndX, MIL_INT EndY, long Mode, IntPtr NbPixelsPtr, out IList<byte> UserArrayPtr) { AutoResizeMbufGetLine(ImageBufId, StartX, StartY, EndX, EndY, Mode, NbPixelsPtr, out UserArrayPtr, MbufGetLine); }
      public static void MbufGetLine(MIL_ID ImageBufId, MIL_INT StartX, MIL_INT StartY, MIL_INT EndX, MIL_INT EndY, long Mode, ref MIL_INT NbPixelsPtr, out IList<byte> UserArrayPtr) { AutoResizeMbufGetLine(ImageBufId, StartX, StartY, EndX, EndY, Mode, ref NbPixelsPtr, out UserArrayPtr, MbufGetLine); }
      public static void MbufGetLine(MIL_ID ImageBufId, MIL_INT StartX, MIL_INT StartY, MIL_INT EndX, MIL_INT EndY, long Mode, IntPtr NbPixelsPtr, out IList<float> UserArrayPtr) { AutoResizeMbufGetLine(ImageBufId, StartX, StartY, EndX, EndY, Mode, NbPixelsPtr, out UserArrayPtr, MbufGetLine); }
      public static void MbufGetLine(MIL_ID ImageBufId, MIL_INT StartX, MIL_INT StartY, MIL_INT EndX, MIL_INT EndY, long Mode, ref MIL_INT NbPixelsPtr, out IList<float> UserArrayPtr) { AutoResizeMbufGetLine(ImageBufId, StartX, StartY, EndX, EndY, Mode, ref NbPixelsPtr, out UserArrayPtr, MbufGetLine); }
      public static void MbufGetLine(MIL_ID ImageBufId, MIL_INT StartX, MIL_INT StartY, MIL_INT EndX, MIL_INT EndY, long Mode, IntPtr NbPixelsPtr, out IList<int> UserArrayPtr) { AutoResizeMbufGetLine(ImageBufId, StartX, StartY, EndX, EndY, Mode, NbPixelsPtr, out UserArrayPtr, MbufGetLine); }
      public static void MbufGetLine(MIL_ID ImageBufId, MIL_INT StartX, MIL_INT StartY, MIL_INT EndX, MIL_INT EndY, long Mode, ref MIL_INT NbPixelsPtr, out IList<int> UserArrayPtr) { AutoResizeMbufGetLine(ImageBufId, StartX, StartY, EndX, EndY, Mode, ref NbPixelsPtr, out UserArrayPtr, MbufGetLine); }
      /// <summary>
      /// The long and MIL_INT pairs follow the same pattern. These methods return nothing, so a
      /// pixel count reaches the caller only through NbPixelsPtr.
      /// </summary>
      public static void MbufGetLine(MIL_ID ImageBufId, MIL_INT StartX, MIL_INT StartY, MIL_INT EndX, MIL_INT EndY, long Mode, IntPtr NbPixelsPtr, out IList<long> UserArrayPtr) { AutoResizeMbufGetLine(ImageBufId, StartX, StartY, EndX, EndY, Mode, NbPixelsPtr, out UserArrayPtr, MbufGetLine); }
      public static void MbufGetLine(MIL_ID ImageBufId, MIL_INT StartX, MIL_INT StartY, MIL_INT EndX, MIL_INT EndY, long Mode, ref MIL_INT NbPixelsPtr, out IList<long> UserArrayPtr) { AutoResizeMbufGetLine(ImageBufId, StartX, StartY, EndX, EndY, Mode, ref NbPixelsPtr, out UserArrayPtr, MbufGetLine); }
      public static void MbufGetLine(MIL_ID ImageBufId, MIL_INT StartX, MIL_INT StartY, MIL_INT EndX, MIL_INT EndY, long Mode, IntPtr NbPixelsPtr, out IList<MIL_INT> UserArrayPtr) { AutoResizeMbufGetLine(ImageBufId, StartX, StartY, EndX, EndY, Mode, NbPixelsPtr, out UserArrayPtr, MbufGetLine); }
      public static void MbufGetLine(MIL_ID ImageBufId, MIL_INT StartX, MIL_INT StartY, MIL_INT EndX, MIL_INT EndY, long Mode, ref MIL_INT NbPixelsPtr, out IList<MIL_INT> UserArrayPtr) { AutoResizeMbufGetLine(ImageBufId, StartX, StartY, EndX, EndY, Mode, ref NbPixelsPtr, out UserArrayPtr, MbufGetLine); }

   }
}
