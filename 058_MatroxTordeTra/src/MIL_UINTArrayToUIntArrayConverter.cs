/*
 * Mirrors a MIL_UINT array as UInt64 values in IntArray; CopyBack writes IntArray back into the
 * caller's array, element for element.
 */
using System;

namespace Matrox.TordeTra
   {
   internal class MIL_UINTArrayToUIntArrayConverter
      {
      private MIL_UINT[] mil_intArray;
      public readonly UInt64[] IntArray;

      public MIL_UINTArrayToUIntArrayConverter(MIL_UINT[] array)
         {
         mil_intArray = array;
         if (mil_intArray != null)
            {
            IntArray = new UInt64[mil_intArray.Length];

            for (int i = 0; i < mil_intArray.Length; ++i)
               IntArray[i] = mil_intArray[i];
            }
         }

      public void CopyBack()
         {
         if (mil_intArray != null)
            {
            for (int i = 0; i < mil_intArray.Length; ++i)
               mil_intArray[i] = (MIL_UINT)IntArray[i];
            }
         }
      }
   }
