/*
 * Mirrors a MIL_INT array as long values in IntArray; CopyBack writes IntArray back into the
 * caller's array, element for element.
 */
namespace Matrox.TordeTra
   {
   internal class MIL_INTArrayToIntArrayConverter
      {
      private MIL_INT[] mil_intArray;
      public readonly long[] IntArray;

      public MIL_INTArrayToIntArrayConverter(MIL_INT[] array)
         {
         mil_intArray = array;
         // With a null input, IntArray stays null and CopyBack does nothing.
         if (mil_intArray != null)
            {
            IntArray = new long[mil_intArray.Length];

            for (int i = 0; i < mil_intArray.Length; ++i)
               IntArray[i] = (long)mil_intArray[i];
            }
         }

      public void CopyBack()
         {
         if (mil_intArray != null)
            {
            for (int i = 0; i < mil_intArray.Length; ++i)
               mil_intArray[i] = (MIL_INT)IntArray[i];
            }
         }
      }
   }
