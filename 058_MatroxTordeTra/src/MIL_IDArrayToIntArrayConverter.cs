/*
 * Mirrors a MIL_ID array as Int64 values in IntArray; CopyBack writes IntArray back into the
 * caller's array, element for element.
 */
using System;

namespace Matrox.TordeTra
   {
   internal class MIL_IDArrayToIntArrayConverter
      {
      private MIL_ID[] mil_idArray;
      public readonly Int64[] IntArray;

      public MIL_IDArrayToIntArrayConverter(MIL_ID[] array)
         {
         mil_idArray = array;
         // With a null input, IntArray stays null and CopyBack does nothing.
         if (mil_idArray != null)
            {
            IntArray = new Int64[mil_idArray.Length];

            for (int i = 0; i < mil_idArray.Length; ++i)
               IntArray[i] = (Int64)mil_idArray[i];
            }
         }

      public void CopyBack()
         {
         if (mil_idArray != null)
            {
            for (int i = 0; i < mil_idArray.Length; ++i)
               mil_idArray[i] = (MIL_ID)IntArray[i];
            }
         }
      }
   }
