using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Matrox.TordeTra
   {
   /// <summary>
   /// MIL <para/>
   /// The MIL class provides the functions to access the MIL library. <para/>
   /// All methods in this class are static.
   /// </summary>
   ///<include file="DocIntro.xml" path="doc/MbufGetLine/*"/>
   public partial class MIL
     {
      /// <include file="DocRef.xml" path="doc/MbufGetLine/MbufGetLineBuffer/*"/>
      /// <returns>An array containing the values of the pixels read from the specified line.</returns>
      public static void MbufGetLine(MIL_ID ImageBufId, MIL_INT StartX, MIL_INT StartY, MIL_INT EndX, MIL_INT EndY, long Mode, IntPtr NbPixelsPtr, out IList<sbyte> UserArrayPtr)
        {
         // Adaptation for multiple platform
         AutoResizeMbufGetLine(ImageBufId, StartX, StartY, EndX, EndY, Mode, NbPixelsPtr, out UserArrayPtr, MbufGetLine);
        }

      /// <include file="DocRef.xml" path="doc/MbufGetLine/MbufGetLineBuffer/*"/>
      /// <returns>An array containing the values of the pixels read from the specified line.</returns>
      public static void MbufGetLine(MIL_ID ImageBufId, MIL_INT StartX, MIL_INT StartY, MIL_INT EndX, MIL_INT EndY, long Mode, ref MIL_INT NbPixelsPtr, out IList<sbyte> UserArrayPtr)
        {
         // Adaptation for multiple platform
         AutoResizeMbufGetLine(ImageBufId, StartX, StartY, EndX, EndY, Mode, ref NbPixelsPtr, out UserArrayPtr, MbufGetLine);
        }

      /// <include file="DocRef.xml" path="doc/MbufGetLine/MbufGetLineBuffer/*"/>
      /// <returns>An array containing the values of the pixels read from the specified line.</returns>
      public static void MbufGetLine(MIL_ID ImageBufId, MIL_INT StartX, MIL_INT StartY, MIL_INT EndX, MIL_INT EndY, long Mode, IntPtr NbPixelsPtr, out IList<short> UserArrayPtr)
        {
         // Adaptation for multiple platform
         AutoResizeMbufGetLine(ImageBufId, StartX, StartY, EndX, EndY, Mode, NbPixelsPtr, out UserArrayPtr, MbufGetLine);
        }

      /// <include file="DocRef.xml" path="doc/MbufGetLine/MbufGetLineBuffer/*"/>
      /// <returns>An array containing the values of the pixels read from the specified line.</returns>
      public static void MbufGetLine(MIL_ID ImageBufId, MIL_INT StartX, MIL_INT StartY, MIL_INT EndX, MIL_INT EndY, long Mode, ref MIL_INT NbPixelsPtr, out IList<short> UserArrayPtr)
        {
         // Adaptation for multiple platform
         AutoResizeMbufGetLine(ImageBufId, StartX, StartY, EndX, EndY, Mode, ref NbPixelsPtr, out UserArrayPtr, MbufGetLine);
        }

      /// <include file="DocRef.xml" path="doc/MbufGetLine/MbufGetLineBuffer/*"/>
      /// <returns>An array containing the values of the pixels read from the specified line.</returns>
      public static void MbufGetLine(MIL_ID ImageBufId, MIL_INT StartX, MIL_INT StartY, MIL_INT EndX, MIL_INT EndY, long Mode, IntPtr NbPixelsPtr, out IList<uint> UserArrayPtr)
        {
         // Adaptation for multiple platform
         AutoResizeMbufGetLine(ImageBufId, StartX, StartY, EndX, EndY, Mode, NbPixelsPtr, out UserArrayPtr, MbufGetLine);
        }

      /// <include file="DocRef.xml" path="doc/MbufGetLine/MbufGetLineBuffer/*"/>
      /// <returns>An array containing the values of the pixels read from the specified line.</returns>
      public static void MbufGetLine(MIL_ID ImageBufId, MIL_INT StartX, MIL_INT StartY, MIL_INT EndX, MIL_INT EndY, long Mode, ref MIL_INT NbPixelsPtr, out IList<uint> UserArrayPtr)
        {
         // Adaptation for multiple platform
         AutoResizeMbufGetLine(ImageBufId, StartX, StartY, EndX, EndY, Mode, ref NbPixelsPtr, out UserArrayPtr, MbufGetLine);
        }

      /// <include file="DocRef.xml" path="doc/MbufGetLine/MbufGetLineBuffer/*"/>
      /// <returns>An array containing the values of the pixels read from the specified line.</returns>
      public static void MbufGetLine(MIL_ID ImageBufId, MIL_INT StartX, MIL_INT StartY, MIL_INT EndX, MIL_INT EndY, long Mode, IntPtr NbPixelsPtr, out IList<ushort> UserArrayPtr)
        {
         // Adaptation for multiple platform
         AutoResizeMbufGetLine(ImageBufId, StartX, StartY, EndX, EndY, Mode, NbPixelsPtr, out UserArrayPtr, MbufGetLine);
        }

      /// <include file="DocRef.xml" path="doc/MbufGetLine/MbufGetLineBuffer/*"/>
      /// <returns>An array containing the values of the pixels read from the specified line.</returns>
      public static void MbufGetLine(MIL_ID ImageBufId, MIL_INT StartX, MIL_INT StartY, MIL_INT EndX, MIL_INT EndY, long Mode, ref MIL_INT NbPixelsPtr, out IList<ushort> UserArrayPtr)
        {
         // Adaptation for multiple platform
         AutoResizeMbufGetLine(ImageBufId, StartX, StartY, EndX, EndY, Mode, ref NbPixelsPtr, out UserArrayPtr, MbufGetLine);
        }

      /// <summary>
      /// Generic wrapper method to dynamically resize IList arrays.
      /// </summary>
      /// <typeparam name="UserType">Type of the array to resize.</typeparam>
      /// <param name="NbPixelsPtr">Number of pixels in a line.</param>
      /// <param name="UserArrayPtr">Pointer to the destination buffer that can be accessed by indexing.</param>
      /// <param name="MbufGetLineDelegate">Delegate method called for the MbufGetLine.</param>
      private static void AutoResizeMbufGetLine<UserType>(MIL_ID ImageBufId, MIL_INT StartX, MIL_INT StartY
                                                        , MIL_INT EndX, MIL_INT EndY, long Mode, ref MIL_INT NbPixelsPtr
                                                        , out IList<UserType> UserArrayPtr, MbufGetLine_Tarray<UserType> MbufGetLineDelegate)
        {
         UserType[]  UserArray;
         MIL_INT NbPixelPtr_LocalUserArray = 0;

         // First call to the method to get the line size
         MbufGetLine(ImageBufId, StartX, StartY, EndX, EndY, Mode, ref NbPixelPtr_LocalUserArray, M_NULL);

         // For this mode only, the count from the first call is adjusted from the result of the
         // inquiry with code 1008 before the array is sized; any other Mode sizes the array
         // straight from that count.
         if (Mode == 0x10000000L)
           {
            MIL_INT CompressionMode = 0;
            MbufInquire(ImageBufId, 1008L, ref CompressionMode);

            // A zero result ends the call early with a one-element array, and the read call is
            // never made, so the caller gets one default value rather than an empty list.
            if (CompressionMode == 0)
              {
               // No input image or another unknwon error happened...
               UserArrayPtr = new UserType[1];
               return;
              }
            else if (CompressionMode == 1)
              {
               // Rounds the count up to whole groups of eight with integer division: 13 gives (13
               // + 7) / 8 = 2, 16 gives 23 / 8 = 2, and 0 stays 0.
               NbPixelPtr_LocalUserArray += 7;
               NbPixelPtr_LocalUserArray /= 8;
              }
            else
              { /* m_data representation safe, do nothing */ }
           }

         // The array length is the adjusted count, not the raw one, so for the rounded case 13
         // pixels give a two-element array.
         UserArray      = new UserType[NbPixelPtr_LocalUserArray];
         // A zero count skips the second call and returns an empty array, so the delegate is never
         // handed a zero-length buffer.
         if(NbPixelPtr_LocalUserArray > 0)
           {
            // Second call to the method to read the line
            MbufGetLineDelegate(ImageBufId, StartX, StartY, EndX, EndY, Mode, ref NbPixelsPtr, UserArray);
           }
         // Assigned only after the optional read, so the caller always receives the same array the
         // delegate filled.
         UserArrayPtr = UserArray;
        }

      /// <summary>
      /// Generic wrapper method to dynamically resize IList arrays.
      /// </summary>
      /// <typeparam name="UserType">Type of the array to resize.</typeparam>
      /// <param name="NbPixelsPtr">Number of pixels in a line.</param>
      /// <param name="UserArrayPtr">Pointer to the destination buffer that can be accessed by indexing.</param>
      /// <param name="MbufGetLineDelegate">Delegate method called for the MbufGetLine.</param>
      private static void AutoResizeMbufGetLine<UserType>(MIL_ID ImageBufId, MIL_INT StartX, MIL_INT StartY
                                                        , MIL_INT EndX, MIL_INT EndY, long Mode, IntPtr NbPixelsPtr
                                                        , out IList<UserType> UserArrayPtr, MbufGetLineNoSize_Tarray<UserType> MbufGetLineDelegate)
        {
         UserType[]  UserArray;
         MIL_INT NbPixelPtr_LocalUserArray = 0;

         // First call to the method to get the line size
         MbufGetLine(ImageBufId, StartX, StartY, EndX, EndY, Mode, ref NbPixelPtr_LocalUserArray, M_NULL);

         // Same sizing rule as the overload that takes the count by reference; the two must change
         // together or the two overload families will size arrays differently.
         if (Mode == 0x10000000L)
           {
            MIL_INT CompressionMode = 0;
            MbufInquire(ImageBufId, 1008L, ref CompressionMode);

            // Ends early with a one-element array and no read, as in the other overload.
            if (CompressionMode == 0)
              {
               // No input image or another unknwon error happened...
               UserArrayPtr = new UserType[1];
               return;
              }
            else if (CompressionMode == 1)
              {
               // Rounds up to whole groups of eight: 9 gives 16 / 8 = 2.
               NbPixelPtr_LocalUserArray += 7;
               NbPixelPtr_LocalUserArray /= 8;
              }
            else
              { /* m_data representation safe, do nothing */ }
           }

         UserArray      = new UserType[NbPixelPtr_LocalUserArray];
         // With a zero count the delegate is skipped and the returned array is empty.
         if(NbPixelPtr_LocalUserArray > 0)
           {
            // Second call to the method to read the line
            MbufGetLineDelegate(ImageBufId, StartX, StartY, EndX, EndY, Mode, NbPixelsPtr, UserArray);
           }
         UserArrayPtr = UserArray;
        }
     }
   ///<include file="DocIntro.xml" path="doc/MbufGetList/*"/>
   public partial class MIL
     {
      /// <include file="DocRef.xml" path="doc/MbufGetList/MbufGetListBuffer/*"/>
      /// <returns>An IList containing pixel values. </returns>
      public static void MbufGetList(MIL_ID SrcBufId, MIL_INT NumPixels, IList<double> PixXArrayPtr, IList<double> PixYArrayPtr, long InterpolationMode, out IList<byte> UserArrayPtr)
        {
         // Adaptation for multiple platform
         AutoResizeMbufGetList(SrcBufId, NumPixels, PixXArrayPtr, PixYArrayPtr, InterpolationMode, out UserArrayPtr, MbufGetList);
        }

      /// <include file="DocRef.xml" path="doc/MbufGetList/MbufGetListBuffer/*"/>
      /// <returns>An IList containing pixel values. </returns>
      public static void MbufGetList(MIL_ID SrcBufId, MIL_INT NumPixels, IList<int> PixXArrayPtr, IList<int> PixYArrayPtr, long InterpolationMode, out IList<byte> UserArrayPtr)
        {
         // Adaptation for multiple platform
         AutoResizeMbufGetList(SrcBufId, NumPixels, PixXArrayPtr, PixYArrayPtr, InterpolationMode, out UserArrayPtr, MbufGetList);
        }

      /// <include file="DocRef.xml" path="doc/MbufGetList/MbufGetListBuffer/*"/>
      /// <returns>An IList containing pixel values. </returns>
      public static void MbufGetList(MIL_ID SrcBufId, MIL_INT NumPixels, IList<long> PixXArrayPtr, IList<long> PixYArrayPtr, long InterpolationMode, out IList<byte> UserArrayPtr)
        {
         // Adaptation for multiple platform
         AutoResizeMbufGetList(SrcBufId, NumPixels, PixXArrayPtr, PixYArrayPtr, InterpolationMode, out UserArrayPtr, MbufGetList);
        }

      /// <include file="DocRef.xml" path="doc/MbufGetList/MbufGetListBuffer/*"/>
      /// <returns>An IList containing pixel values. </returns>
      public static void MbufGetList(MIL_ID SrcBufId, MIL_INT NumPixels, IList<double> PixXArrayPtr, IList<double> PixYArrayPtr, long InterpolationMode, out IList<double> UserArrayPtr)
        {
         // Adaptation for multiple platform
         AutoResizeMbufGetList(SrcBufId, NumPixels, PixXArrayPtr, PixYArrayPtr, InterpolationMode, out UserArrayPtr, MbufGetList);
        }

      /// <include file="DocRef.xml" path="doc/MbufGetList/MbufGetListBuffer/*"/>
      /// <returns>An IList containing pixel values. </returns>
      public static void MbufGetList(MIL_ID SrcBufId, MIL_INT NumPixels, IList<int> PixXArrayPtr, IList<int> PixYArrayPtr, long InterpolationMode, out IList<double> UserArrayPtr)
        {
         // Adaptation for multiple platform
         AutoResizeMbufGetList(SrcBufId, NumPixels, PixXArrayPtr, PixYArrayPtr, InterpolationMode, out UserArrayPtr, MbufGetList);
        }

      /// <include file="DocRef.xml" path="doc/MbufGetList/MbufGetListBuffer/*"/>
      /// <returns>An IList containing pixel values. </returns>
      public static void MbufGetList(MIL_ID SrcBufId, MIL_INT NumPixels, IList<long> PixXArrayPtr, IList<long> PixYArrayPtr, long InterpolationMode, out IList<double> UserArrayPtr)
        {
         // Adaptation for multiple platform
         AutoResizeMbufGetList(SrcBufId, NumPixels, PixXArrayPtr, PixYArrayPtr, InterpolationMode, out UserArrayPtr, MbufGetList);
        }

      /// <include file="DocRef.xml" path="doc/MbufGetList/MbufGetListBuffer/*"/>
      /// <returns>An IList containing pixel values. </returns>
      public static void MbufGetList(MIL_ID SrcBufId, MIL_INT NumPixels, IList<double> PixXArrayPtr, IList<double> PixYArrayPtr, long InterpolationMode, out IList<float> UserArrayPtr)
        {
         // Adaptation for multiple platform
         AutoResizeMbufGetList(SrcBufId, NumPixels, PixXArrayPtr, PixYArrayPtr, InterpolationMode, out UserArrayPtr, MbufGetList);
        }

      /// <include file="DocRef.xml" path="doc/MbufGetList/MbufGetListBuffer/*"/>
      /// <returns>An IList containing pixel values. </returns>
      public static void MbufGetList(MIL_ID SrcBufId, MIL_INT NumPixels, IList<int> PixXArrayPtr, IList<int> PixYArrayPtr, long InterpolationMode, out IList<float> UserArrayPtr)
        {
         // Adaptation for multiple platform
         AutoResizeMbufGetList(SrcBufId, NumPixels, PixXArrayPtr, PixYArrayPtr, InterpolationMode, out UserArrayPtr, MbufGetList);
        }

      /// <include file="DocRef.xml" path="doc/MbufGetList/MbufGetListBuffer/*"/>
      /// <returns>An IList containing pixel values. </returns>
      public static void MbufGetList(MIL_ID SrcBufId, MIL_INT NumPixels, IList<long> PixXArrayPtr, IList<long> PixYArrayPtr, long InterpolationMode, out IList<float> UserArrayPtr)
        {
         // Adaptation for multiple platform
         AutoResizeMbufGetList(SrcBufId, NumPixels, PixXArrayPtr, PixYArrayPtr, InterpolationMode, out UserArrayPtr, MbufGetList);
        }

      /// <include file="DocRef.xml" path="doc/MbufGetList/MbufGetListBuffer/*"/>
      /// <returns>An IList containing pixel values. </returns>
      public static void MbufGetList(MIL_ID SrcBufId, MIL_INT NumPixels, IList<double> PixXArrayPtr, IList<double> PixYArrayPtr, long InterpolationMode, out IList<int> UserArrayPtr)
        {
         // Adaptation for multiple platform
         AutoResizeMbufGetList(SrcBufId, NumPixels, PixXArrayPtr, PixYArrayPtr, InterpolationMode, out UserArrayPtr, MbufGetList);
        }

      /// <include file="DocRef.xml" path="doc/MbufGetList/MbufGetListBuffer/*"/>
      /// <returns>An IList containing pixel values. </returns>
      public static void MbufGetList(MIL_ID SrcBufId, MIL_INT NumPixels, IList<int> PixXArrayPtr, IList<int> PixYArrayPtr, long InterpolationMode, out IList<int> UserArrayPtr)
        {
         // Adaptation for multiple platform
         AutoResizeMbufGetList(SrcBufId, NumPixels, PixXArrayPtr, PixYArrayPtr, InterpolationMode, out UserArrayPtr, MbufGetList);
        }

      /// <include file="DocRef.xml" path="doc/MbufGetList/MbufGetListBuffer/*"/>
      /// <returns>An IList containing pixel values. </returns>
      public static void MbufGetList(MIL_ID SrcBufId, MIL_INT NumPixels, IList<long> PixXArrayPtr, IList<long> PixYArrayPtr, long InterpolationMode, out IList<int> UserArrayPtr)
        {
         // Adaptation for multiple platform
         AutoResizeMbufGetList(SrcBufId, NumPixels, PixXArrayPtr, PixYArrayPtr, InterpolationMode, out UserArrayPtr, MbufGetList);
        }

      /// <include file="DocRef.xml" path="doc/MbufGetList/MbufGetListBuffer/*"/>
      /// <returns>An IList containing pixel values. </returns>
      public static void MbufGetList(MIL_ID SrcBufId, MIL_INT NumPixels, IList<double> PixXArrayPtr, IList<double> PixYArrayPtr, long InterpolationMode, out IList<sbyte> UserArrayPtr)
        {
         // Adaptation for multiple platform
         AutoResizeMbufGetList(SrcBufId, NumPixels, PixXArrayPtr, PixYArrayPtr, InterpolationMode, out UserArrayPtr, MbufGetList);
        }

      /// <include file="DocRef.xml" path="doc/MbufGetList/MbufGetListBuffer/*"/>
      /// <returns>An IList containing pixel values. </returns>
      public static void MbufGetList(MIL_ID SrcBufId, MIL_INT NumPixels, IList<int> PixXArrayPtr, IList<int> PixYArrayPtr, long InterpolationMode, out IList<sbyte> UserArrayPtr)
        {
         // Adaptation for multiple platform
         AutoResizeMbufGetList(SrcBufId, NumPixels, PixXArrayPtr, PixYArrayPtr, InterpolationMode, out UserArrayPtr, MbufGetList);
        }

      /// <include file="DocRef.xml" path="doc/MbufGetList/MbufGetListBuffer/*"/>
      /// <returns>An IList containing pixel values. </returns>
      public static void MbufGetList(MIL_ID SrcBufId, MIL_INT NumPixels, IList<long> PixXArrayPtr, IList<long> PixYArrayPtr, long InterpolationMode, out IList<sbyte> UserArrayPtr)
        {
         // Adaptation for multiple platform
         AutoResizeMbufGetList(SrcBufId, NumPixels, PixXArrayPtr, PixYArrayPtr, InterpolationMode, out UserArrayPtr, MbufGetList);
        }

      /// <include file="DocRef.xml" path="doc/MbufGetList/MbufGetListBuffer/*"/>
      /// <returns>An IList containing pixel values. </returns>
      public static void MbufGetList(MIL_ID SrcBufId, MIL_INT NumPixels, IList<double> PixXArrayPtr, IList<double> PixYArrayPtr, long InterpolationMode, out IList<short> UserArrayPtr)
        {
         // Adaptation for multiple platform
         AutoResizeMbufGetList(SrcBufId, NumPixels, PixXArrayPtr, PixYArrayPtr, InterpolationMode, out UserArrayPtr, MbufGetList);
        }

      /// <include file="DocRef.xml" path="doc/MbufGetList/MbufGetListBuffer/*"/>
      /// <returns>An IList containing pixel values. </returns>
      public static void MbufGetList(MIL_ID SrcBufId, MIL_INT NumPixels, IList<int> PixXArrayPtr, IList<int> PixYArrayPtr, long InterpolationMode, out IList<short> UserArrayPtr)
        {
         // Adaptation for multiple platform
         AutoResizeMbufGetList(SrcBufId, NumPixels, PixXArrayPtr, PixYArrayPtr, InterpolationMode, out UserArrayPtr, MbufGetList);
        }

      /// <include file="DocRef.xml" path="doc/MbufGetList/MbufGetListBuffer/*"/>
      /// <returns>An IList containing pixel values. </returns>
      public static void MbufGetList(MIL_ID SrcBufId, MIL_INT NumPixels, IList<long> PixXArrayPtr, IList<long> PixYArrayPtr, long InterpolationMode, out IList<short> UserArrayPtr)
        {
         // Adaptation for multiple platform
         AutoResizeMbufGetList(SrcBufId, NumPixels, PixXArrayPtr, PixYArrayPtr, InterpolationMode, out UserArrayPtr, MbufGetList);
        }

      /// <include file="DocRef.xml" path="doc/MbufGetList/MbufGetListBuffer/*"/>
      /// <returns>An IList containing pixel values. </returns>
      public static void MbufGetList(MIL_ID SrcBufId, MIL_INT NumPixels, IList<double> PixXArrayPtr, IList<double> PixYArrayPtr, long InterpolationMode, out IList<uint> UserArrayPtr)
        {
         // Adaptation for multiple platform
         AutoResizeMbufGetList(SrcBufId, NumPixels, PixXArrayPtr, PixYArrayPtr, InterpolationMode, out UserArrayPtr, MbufGetList);
        }

      /// <include file="DocRef.xml" path="doc/MbufGetList/MbufGetListBuffer/*"/>
      /// <returns>An IList containing pixel values. </returns>
      public static void MbufGetList(MIL_ID SrcBufId, MIL_INT NumPixels, IList<int> PixXArrayPtr, IList<int> PixYArrayPtr, long InterpolationMode, out IList<uint> UserArrayPtr)
        {
         // Adaptation for multiple platform
         AutoResizeMbufGetList(SrcBufId, NumPixels, PixXArrayPtr, PixYArrayPtr, InterpolationMode, out UserArrayPtr, MbufGetList);
        }

      /// <include file="DocRef.xml" path="doc/MbufGetList/MbufGetListBuffer/*"/>
      /// <returns>An IList containing pixel values. </returns>
      public static void MbufGetList(MIL_ID SrcBufId, MIL_INT NumPixels, IList<long> PixXArrayPtr, IList<long> PixYArrayPtr, long InterpolationMode, out IList<uint> UserArrayPtr)
        {
         // Adaptation for multiple platform
         AutoResizeMbufGetList(SrcBufId, NumPixels, PixXArrayPtr, PixYArrayPtr, InterpolationMode, out UserArrayPtr, MbufGetList);
        }

      /// <include file="DocRef.xml" path="doc/MbufGetList/MbufGetListBuffer/*"/>
      /// <returns>An IList containing pixel values. </returns>
      public static void MbufGetList(MIL_ID SrcBufId, MIL_INT NumPixels, IList<double> PixXArrayPtr, IList<double> PixYArrayPtr, long InterpolationMode, out IList<ushort> UserArrayPtr)
        {
         // Adaptation for multiple platform
         AutoResizeMbufGetList(SrcBufId, NumPixels, PixXArrayPtr, PixYArrayPtr, InterpolationMode, out UserArrayPtr, MbufGetList);
        }

      /// <include file="DocRef.xml" path="doc/MbufGetList/MbufGetListBuffer/*"/>
      /// <returns>An IList containing pixel values. </returns>
      public static void MbufGetList(MIL_ID SrcBufId, MIL_INT NumPixels, IList<int> PixXArrayPtr, IList<int> PixYArrayPtr, long InterpolationMode, out IList<ushort> UserArrayPtr)
        {
         // Adaptation for multiple platform
         AutoResizeMbufGetList(SrcBufId, NumPixels, PixXArrayPtr, PixYArrayPtr, InterpolationMode, out UserArrayPtr, MbufGetList);
        }

      /// <include file="DocRef.xml" path="doc/MbufGetList/MbufGetListBuffer/*"/>
      /// <returns>An IList containing pixel values. </returns>
      public static void MbufGetList(MIL_ID SrcBufId, MIL_INT NumPixels, IList<long> PixXArrayPtr, IList<long> PixYArrayPtr, long InterpolationMode, out IList<ushort> UserArrayPtr)
        {
         // Adaptation for multiple platform
         AutoResizeMbufGetList(SrcBufId, NumPixels, PixXArrayPtr, PixYArrayPtr, InterpolationMode, out UserArrayPtr, MbufGetList);
        }

      /// <summary>
      /// Generic wrapper method to dynamically resize IList arrays.
      /// </summary>
      /// <typeparam name="InputType">Type of the input arrays.</typeparam>
      /// <typeparam name="OutputType">Type of the output array to resize.</typeparam>
      /// <param name="PixXArrayPtr">Pointer containing the X coordinates of the pixels.</param>
      /// <param name="PixYArrayPtr">Pointer containing the Y coordinates of the pixels.</param>
      /// <param name="UserArrayPtr">Request an array for users to pass, for example, an array of grey levels.</param>
      /// <param name="MbufGetListDelegate">Delegate method called for the MbufGetList.</param>
      private static void AutoResizeMbufGetList<InputType, OutputType>(MIL_ID SrcBufId, MIL_INT NumPixels, IList<InputType> PixXArrayPtr, IList<InputType> PixYArrayPtr, long InterpolationMode, out IList<OutputType> UserArrayPtr, MbufGetList_Tarray<InputType, OutputType> MbufGetListDelegate)
        {
         OutputType[] UserArray;
         // Both coordinate lists are copied before NumPixels is clamped, so the full lists go to
         // the delegate even when fewer points are read; a null list throws here.
         InputType[] PixXArr = PixXArrayPtr.ToArray();
         InputType[] PixYArr = PixYArrayPtr.ToArray();

         // The value 0x10000000, or any request longer than the X list, is clamped to the X list's
         // length: asking for 5 points with 3 X values reads 3. Only the X list is checked, so a
         // shorter Y list is not caught here.
         if (NumPixels == 0x10000000 || NumPixels > PixXArrayPtr.Count)
           {
            // Max size of the list
            NumPixels = PixXArrayPtr.Count;
           }
         // Starts from the clamped point count; the two inquiries below scale it into an element
         // count for the output array.
         MIL_INT FuncTableSize = NumPixels;
         MIL_INT SizeBit = 0;
         // Each inquiry writes into a local that starts at zero, so a failed inquiry leaves zero
         // and falls into the early return below.
         MbufInquire(SrcBufId, 1005L, ref SizeBit);

         MIL_INT NbBand = 0;
         MbufInquire(SrcBufId, 1008L, ref NbBand);

         // Either inquiry returning zero ends the call with a one-element array and no read, the
         // same fallback as the line reader.
         if (NbBand == 0 || SizeBit == 0)
           {
            // No input image or another unknwon error happened...
            UserArrayPtr = new OutputType[1];
            return;
           }
         else if (NbBand == 1)
           {
            // Rounds up to whole groups of eight before scaling: 10 points give (10 + 7) / 8 = 2.
            FuncTableSize += 7;
            FuncTableSize /= 8;
           }
         else
           { /* m_data representation safe, do nothing */ }

         // Scales by the first inquiry's result. With 10 points, 1 from the second inquiry and 8
         // from the first, the array holds 2 * 8 = 16 elements; with 3 from the second inquiry it
         // holds 10 * 8 = 80.
         FuncTableSize = FuncTableSize * SizeBit;

         UserArray     = new OutputType[FuncTableSize];
         // The delegate also runs when NumPixels is zero, so an empty point list still reaches the
         // library with a zero-length array; a nonzero point count that sizes to zero skips it.
         if(FuncTableSize > 0 || NumPixels == 0)
           {
            MbufGetListDelegate(SrcBufId, NumPixels, PixXArr, PixYArr, InterpolationMode, UserArray);
           }
         UserArrayPtr  = UserArray;
        }
      }
   ///<include file="DocIntro.xml" path="doc/MbufImportSequence/*"/>
   public partial class MIL
     {
      /// <include file="DocRef.xml" path="doc/MbufImportSequence/MbufImportSequenceMilId/*"/>
      public static void MbufImportSequence(string FileName, long FileFormat, long Operation, MIL_ID SystemId, IList<MIL_ID> BufArrayPtr, MIL_INT StartImage, MIL_INT NumberOfImages, long ControlFlag)
        {
         // The value 0x10000000, or any count larger than the list, is clamped to the list's
         // length, so the library is never told to fill more entries than the array copy holds.
         if (NumberOfImages == 0x10000000 || NumberOfImages > BufArrayPtr.Count)
           {
            // Max size of the list
            NumberOfImages = BufArrayPtr.Count;
           }
         // The list is copied to an array for the call, and identifiers the library writes into
         // that array are copied back into the caller's list afterwards.
         MIL_ID[] BufArray = BufArrayPtr.ToArray();
         MbufImportSequence(FileName, FileFormat, Operation
                          , SystemId, BufArray, StartImage, NumberOfImages, ControlFlag);
         for (int i = 0; i < BufArray.Length; i++)
           {
            if (!BufArray[i].Equals(BufArrayPtr[i]))
              {
               BufArrayPtr[i] = BufArray[i];
              }
           }
        }
      }
   ///<include file="DocIntro.xml" path="doc/MbufInquire/*"/>
   public partial class MIL
     {
      /// <include file="DocRef.xml" path="doc/MbufInquire/MbufInquire/*"/>
      public static MIL_INT MbufInquire(MIL_ID BufId, long InquireType, StringBuilder UserVarPtr)
        {
         // Stays zero when the size query reports no characters, so an empty result returns 0 and
         // leaves the builder as it was.
         MIL_INT Return        = 0;
         // Call got get the number of character of the result of the inquiry.
         MIL_INT NbCharInquire = 0;
         // The first call adds the offset to the inquire type and reads back a character count,
         // which sizes the builder before the string call.
         MbufInquire(BufId, InquireType + 0x50000000000L, ref NbCharInquire);

         if (NbCharInquire > 0)
           {
            // The count is cast to int; capacity is only grown, never shrunk, so a larger builder
            // from the caller is kept.
            UserVarPtr.EnsureCapacity(((int)NbCharInquire));
            // The raw call is bracketed by registering the call and checking for an error named
            // after the function, so an error is reported under MbufInquire.
            MILExceptionHandler.RegisterMILCall();
            Return = (MIL_INT)MILRaw.MbufInquire(BufId.id, InquireType, UserVarPtr);
            MILExceptionHandler.CheckForMILError("MbufInquire");
           }
         return Return;
        }

      /// <summary>
      /// MbufInquireContainer
      /// </summary>
      /// <nogenmethoddoc/>
      public static MIL_INT MbufInquireContainer(MIL_ID ContainerBufId, long Component, long InquireType, StringBuilder UserVarPtr)
        {
         // Stays zero when the size query finds no characters, so the string call is skipped and 0
         // is returned.
         MIL_INT Return        = 0;
         // Call got get the number of character of the result of the inquiry.
         MIL_INT NbCharInquire = 0;
         // Same two-step pattern as the buffer inquiry: a size query with the offset inquire type
         // for the same component, then the string call.
         MbufInquireContainer(ContainerBufId, Component, InquireType + 0x50000000000L, ref NbCharInquire);

         if (NbCharInquire > 0)
           {
            // Sized from the first call; the component passed must match in both calls or the
            // capacity may not fit the string.
            UserVarPtr.EnsureCapacity(((int)NbCharInquire));
            MILExceptionHandler.RegisterMILCall();
            // Registration and error check wrap this call so a failure is reported under
            // MbufInquireContainer.
            Return = (MIL_INT)MILRaw.MbufInquireContainer(ContainerBufId.id, Component, InquireType, UserVarPtr);
            MILExceptionHandler.CheckForMILError("MbufInquireContainer");
           }
         return Return;
        }

      /// <include file="DocRef.xml" path="doc/MbufInquireContainer/MbufInquireContainerMilId/*"/>
      ///<inc-context category="common-exception-return"/>
      public static MIL_INT MbufInquireContainer(MIL_ID ContainerBufId, long Component, long InquireType, out IList<MIL_ID> UserVarPtr)
        {
         // Adaptation for multiple platform and typing
         return Utilities.InquireUtilities.AutoResizeInquire(ContainerBufId, Component, InquireType, out UserVarPtr
                                       , MbufInquireContainer
                                       , MbufInquireContainer
                                       , "MbufInquireContainer"
                                       , false
                                       );
        }

      /// <include file="DocRef.xml" path="doc/MbufInquireContainer/MbufInquireContainerMilId/*"/>
      ///<inc-context category="common-exception-return"/>
      public static MIL_INT MbufInquireContainer(MIL_ID ContainerBufId, long Component, long InquireType, out IList<long> UserVarPtr)
        {
         // Adaptation for multiple platform and typing
         return Utilities.InquireUtilities.AutoResizeInquire(ContainerBufId, Component, InquireType, out UserVarPtr
                                       , MbufInquireContainer
                                       , MbufInquireContainer
                                       , "MbufInquireContainer"
                                       , false
                                       );
        }

      /// <summary>
      /// MbufInquireFeature
      /// </summary>
      public static void MbufInquireFeature(MIL_ID BufId, long InquireType, string FeatureName, long UserVarType, StringBuilder UserVarPtr)
        {
         // Starts at zero so a failed size query leaves nothing to read and skips the string call.
         MIL_INT NbCharInquire = 0;
         // The size query always passes the fixed value 0x8000000000L as the value type, not the
         // caller's UserVarType, because the count is read into a MIL_INT; the caller's type is
         // used only for the string call.
         MbufInquireFeature(BufId, InquireType + 0x50000000000L, FeatureName, 0x8000000000L, ref NbCharInquire);

         if (NbCharInquire > 0)
           {
            // The builder is grown to the reported character count before the raw call writes into
            // it.
            UserVarPtr.EnsureCapacity(((int)NbCharInquire));
            MILExceptionHandler.RegisterMILCall();
            // Called with the caller's inquire type and value type, unlike the size query above.
            MILRaw.MbufInquireFeature(BufId.id, InquireType, FeatureName, UserVarType, UserVarPtr);
            MILExceptionHandler.CheckForMILError("MbufInquireFeature");
           }
        }

      /// <include file="DocRef.xml" path="doc/MbufInquireFeature/MbufInquireFeatureMilId/*"/>
      ///<inc-context category="common-exception-return"/>
      public static void MbufInquireFeature(MIL_ID BufId, long InquireType, string FeatureName, long UserVarType, out IList<byte> UserVarPtr)
        {
         // Adaptation for multiple platform and typing
         Utilities.InquireUtilities.AutoResizeInquireFeature(BufId, InquireType, FeatureName, UserVarType, out UserVarPtr
                                             , MbufInquireFeature
                                             , MbufInquireFeature
                                             , MbufInquireFeature
                                             , "MbufInquireFeature"
                                             );
        }

      /// <include file="DocRef.xml" path="doc/MbufInquireFeature/MbufInquireFeatureMilId/*"/>
      ///<inc-context category="common-exception-return"/>
      public static void MbufInquireFeature(MIL_ID BufId, long InquireType, string FeatureName, long UserVarType, out IList<MIL_INT> UserVarPtr)
        {
         // Adaptation for multiple platform and typing
         Utilities.InquireUtilities.AutoResizeInquireFeature(BufId, InquireType, FeatureName, UserVarType, out UserVarPtr
                                             , MbufInquireFeature
                                             , MbufInquireFeature
                                             , MbufInquireFeature
                                             , "MbufInquireFeature"
                                             );
        }

      /// <include file="DocRef.xml" path="doc/MbufInquireFeature/MbufInquireFeatureMilId/*"/>
      ///<inc-context category="common-exception-return"/>
      public static void MbufInquireFeature(MIL_ID BufId, long InquireType, string FeatureName, long UserVarType, out IList<long> UserVarPtr)
        {
         // Adaptation for multiple platform and typing
         Utilities.InquireUtilities.AutoResizeInquireFeature(BufId, InquireType, FeatureName, UserVarType, out UserVarPtr
                                             , MbufInquireFeature
                                             , MbufInquireFeature
                                             , MbufInquireFeature
                                             , "MbufInquireFeature"
                                             );
        }

      /// <include file="DocRef.xml" path="doc/MbufInquireFeature/MbufInquireFeatureMilId/*"/>
      ///<inc-context category="common-exception-return"/>
      public static void MbufInquireFeature(MIL_ID BufId, long InquireType, string FeatureName, long UserVarType, out IList<double> UserVarPtr)
        {
         // Adaptation for multiple platform and typing
         Utilities.InquireUtilities.AutoResizeInquireFeature(BufId, InquireType, FeatureName, UserVarType, out UserVarPtr
                                             , MbufInquireFeature
                                             , MbufInquireFeature
                                             , MbufInquireFeature
                                             , "MbufInquireFeature"
                                             );
        }

      /// <include file="DocRef.xml" path="doc/MbufInquireFeature/MbufInquireFeatureMilId/*"/>
      ///<inc-context category="common-exception-return"/>
      public static void MbufInquireFeature(MIL_ID BufId, long InquireType, string FeatureName, long UserVarType, out IList<bool> UserVarPtr)
        {
         // Adaptation for multiple platform and typing
         Utilities.InquireUtilities.AutoResizeInquireFeature(BufId, InquireType, FeatureName, UserVarType, out UserVarPtr
                                             , MbufInquireFeature
                                             , MbufInquireFeature
                                             , MbufInquireFeature
                                             , "MbufInquireFeature"
                                             );
        }
      }
   ///<include file="DocIntro.xml" path="doc/MbufPut/*"/>
   public partial class MIL
     {
      /// <include file="DocRef.xml" path="doc/MbufPut/MbufPutBuffer/*"/>
      public static void MbufPut(MIL_ID SrcBufId, IList<int> UserArrayPtr)
        {
         // Adaptation for multiple platform
         AutoResizeMbufPut(SrcBufId, UserArrayPtr, MbufPut);
        }

      /// <include file="DocRef.xml" path="doc/MbufPut/MbufPutBuffer/*"/>
      public static void MbufPut(MIL_ID SrcBufId, IList<byte> UserArrayPtr)
        {
         // Adaptation for multiple platform
         AutoResizeMbufPut(SrcBufId, UserArrayPtr, MbufPut);
        }

      /// <include file="DocRef.xml" path="doc/MbufPut/MbufPutBuffer/*"/>
      public static void MbufPut(MIL_ID SrcBufId, IList<float> UserArrayPtr)
        {
         // Adaptation for multiple platform
         AutoResizeMbufPut(SrcBufId, UserArrayPtr, MbufPut);
        }

      /// <include file="DocRef.xml" path="doc/MbufPut/MbufPutBuffer/*"/>
      public static void MbufPut(MIL_ID SrcBufId, IList<sbyte> UserArrayPtr)
        {
         // Adaptation for multiple platform
         AutoResizeMbufPut(SrcBufId, UserArrayPtr, MbufPut);
        }

      /// <include file="DocRef.xml" path="doc/MbufPut/MbufPutBuffer/*"/>
      public static void MbufPut(MIL_ID SrcBufId, IList<short> UserArrayPtr)
        {
         // Adaptation for multiple platform
         AutoResizeMbufPut(SrcBufId, UserArrayPtr, MbufPut);
        }

      /// <include file="DocRef.xml" path="doc/MbufPut/MbufPutBuffer/*"/>
      public static void MbufPut(MIL_ID SrcBufId, IList<ushort> UserArrayPtr)
        {
         // Adaptation for multiple platform
         AutoResizeMbufPut(SrcBufId, UserArrayPtr, MbufPut);
        }

      /// <include file="DocRef.xml" path="doc/MbufPut/MbufPutBuffer/*"/>
      public static void MbufPut(MIL_ID SrcBufId, IList<uint> UserArrayPtr)
        {
         // Adaptation for multiple platform
         AutoResizeMbufPut(SrcBufId, UserArrayPtr, MbufPut);
        }

      /// <summary>
      /// Generic wrapper method to dynamically resize IList arrays.
      /// </summary>
      /// <typeparam name="UserType">Type of the input array.</typeparam>
      /// <param name="UserArrayPtr">Pointer to the source array.</param>
      /// <param name="MbufPut">Delegate method called for the MbufPut.</param>
      private static void AutoResizeMbufPut<UserType>(MIL_ID SrcBufPut, IList<UserType> UserArrayPtr, MbufPut_Tarray<UserType> MbufPut)
        {
         // The list is copied to an array because the delegate takes an array; a null list throws
         // here, and an empty list is passed on as a zero-length array.
         UserType[] UserArray = UserArrayPtr.ToArray();
         MbufPut(SrcBufPut, UserArray);
        }
      }
   }
