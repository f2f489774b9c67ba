/*
 * Verifies the installed MIL runtime against the version this assembly expects, and manages early
 * access expiry notices; both tasks read and write registry values. Check compares the registry
 * Revision with a fixed major version. CheckEarlyAccessVersion reports expiry status to the native
 * library through Tools.MfuncControl, shows reminder dialogs and records the user's answer so
 * later calls can skip them. Two internal helpers copy MIL_ID and MIL_INT arrays into int arrays
 * and write them back on request.
 */
using System;
using Microsoft.Win32;

namespace Matrox.TordeTra
   {
   public class MILVersion
      {
      public static void Check()
         {
         const double milAssemblyMajorMinorVersion = 0x09;

         RegistryKey uSOFTWAREKey = Registry.LocalMachine.OpenSubKey("Software\\Matrox\\TordeTra\\");

         if(uSOFTWAREKey != null)
            {
            string strRegistryVersion = (string) (uSOFTWAREKey.GetValue(@"Revision", "0.0"));

            // A missing Revision value yields the "0.0" default, which skips the comparison
            // entirely; only an absent key raises the not-installed error.
            if(strRegistryVersion.CompareTo("0.0") != 0)
               {
               System.Globalization.NumberFormatInfo numberFormatInfo = new System.Globalization.NumberFormatInfo();
               numberFormatInfo.NumberDecimalSeparator = ".";

               // Drops everything from the last dot on and parses the rest with a fixed "."
               // separator, so the current culture cannot change the result; "9.0" leaves "9",
               // which parses to 9 and passes, while "9.1.5" leaves 9.1 and throws.
               double floatRegistryVersion =  Convert.ToDouble(strRegistryVersion.Substring(0, strRegistryVersion.LastIndexOf('.')),
                                                               numberFormatInfo);;

               if(floatRegistryVersion != milAssemblyMajorMinorVersion)
                  throw new Exception (string.Format("{0}{1:#.##}{2}{3:#.##}", "Wrong version of mil installed\nThis assembly was designed to run with MIL ", milAssemblyMajorMinorVersion, "\nThe current version installed is MIL ", floatRegistryVersion));
               }
            }
         else
            throw new Exception (string.Format("{0}{1:#.##}{2}", "MIL ", milAssemblyMajorMinorVersion, " is not properly installed."));
         }

      public static void CheckEarlyAccessVersion()
         {
         // ExpireDate is treated as seconds since 1970, since it is compared with
         // GetElapsedTimeSince1970 and converted to ticks below; zero marks a build with no
         // expiry.
         if (MIL.ExpireDate != 0L)   // this is an early access build
            {
            // Records the expiry under Update01 on every call; the non-expiring branch deletes
            // this same value.
            Registry.SetValue("HKEY_CURRENT_USER\\Software\\Matrox\\TordeTra\\Runtime\\ExpirationDates", "Update01", (int)MIL.ExpireDate, RegistryValueKind.DWord);
            
            if(Tools.GetElapsedTimeSince1970() > MIL.ExpireDate)        // expired
               {
               Tools.MfuncControl((int)MIL.M_NULL, 42, 16.0);
               Tools.MessageBox(IntPtr.Zero, "This Early Access version of MIL has expired. Please contact your Matrox representative to obtain an updated version.", "MIL Early Access Build", 16u);
               throw new Exception("This early access build is expired");
               }
            else
               {
               // Whole days left, truncated: 90,000 seconds remaining gives 1 day. The native call
               // then receives 1000 plus this count.
               int expiredDays = (int) ((MIL.ExpireDate - Tools.GetElapsedTimeSince1970()) / (24 * 3600));
               Tools.MfuncControl((int)MIL.M_NULL, 42, 1000 + expiredDays);
               // Within the last 60 days a countdown dialog is used; otherwise the full expiry
               // date is shown until the user's answer is stored.
               if (expiredDays < 60)
                  {
                  // Defaults to 60 when nothing is stored, so the first countdown below 60 days is
                  // always shown.
                  int alreadyDisplayedInLastDays = 60;
                  
                  RegistryKey EARegistryKEy = Registry.CurrentUser.OpenSubKey ("Software\\Matrox\\TordeTra\\Runtime\\MIL.NET");

                  if(EARegistryKEy != null)
                     alreadyDisplayedInLastDays = (int)EARegistryKEy.GetValue ("EALastNbDaysLeft", 60); 

                  // Shows the countdown only when the day count has dropped below the last stored
                  // value, so storing today's count suppresses the dialog until at least one more
                  // day passes.
                  if(expiredDays < alreadyDisplayedInLastDays)
                     {
                     int returnValue = Tools.MessageBox(IntPtr.Zero, expiredDays + " day(s) remaining until this Early Access version of MIL expires. \nDo you want to be reminded today?", "MIL Early Access Build", 68u);
                     // Only a return of 7 stores the count; any other answer leaves it unchanged,
                     // and the dialog reappears on the next call.
                     if (returnValue == 7)
                        {
                        Registry.SetValue("HKEY_CURRENT_USER\\Software\\Matrox\\TordeTra\\Runtime\\MIL.NET", "EALastNbDaysLeft", expiredDays, RegistryValueKind.DWord);
                        }
                     }
                  }
               else
                  {
                  int ExpirationLicensePopup = 0;

                  RegistryKey EARegistryKEy = Registry.CurrentUser.OpenSubKey ("Software\\Matrox\\TordeTra\\Runtime\\Licenses");

                  if(EARegistryKEy != null)
                     ExpirationLicensePopup = (int) (Registry.GetValue ("HKEY_CURRENT_USER\\Software\\Matrox\\TordeTra\\Runtime\\Licenses", "EAPopup", 0));

                  // Any nonzero EAPopup suppresses this dialog, not only a value equal to the
                  // current expiry date.
                  if (ExpirationLicensePopup == 0)
                     {
                     DateTime convertedDate = new DateTime(1970, 1, 1, 0, 0, 0);
                     // Seconds become ticks at 10,000,000 per second; added to the 1970 epoch, the
                     // result is converted to local time for display.
                     TimeSpan baseDays = new TimeSpan(MIL.ExpireDate * 10000000);
                     DateTime expirationDate = convertedDate.Add(baseDays);

                     int returnValue = Tools.MessageBox(IntPtr.Zero, "This Early Access version of MIL will expire on\n" + expirationDate.ToLocalTime().ToString("ddd MMM dd HH:mm:ss yyyy.") + "\nDo you want to be reminded today?", "MIL Early Access Build", 68u);

                     if (returnValue == 7)
                        {
                        Registry.SetValue("HKEY_CURRENT_USER\\Software\\Matrox\\TordeTra\\Runtime\\Licenses", "EAPopup", (int) MIL.ExpireDate, RegistryValueKind.DWord);
                        }                  
                     }
                  }
               }
            }
         else
            {
            Tools.MfuncControl((int)MIL.M_NULL, 42, 17.0);     // not an early access build
            // Opened writable so the stale Update01 value can be removed; passing false makes
            // deletion a no-op when the value is absent.
            RegistryKey UpdateKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software\\Matrox\\TordeTra\\Runtime\\ExpirationDates", true); // get write permissions
            if (UpdateKey != null)
                {
                UpdateKey.DeleteValue("Update01", false);
                UpdateKey.Close();
                }
            }
         }
      }

 
   // Helper class to convert an array of mil_id to an array of int. After you are
   // done using the array of int, you must copy back the value to the passed array
   // if you want to keep the changes you made to the data.
   internal class MIL_IDArrayToIntArrayConverter
      {
      /// <summary>
      /// The caller's array, kept so CopyBack writes into the same instance.
      /// </summary>
      private MIL_ID[] mil_idArray;
      /// <summary>
      /// Null when the source array is null; otherwise a converted copy of the same length taken at
      /// construction, so later changes to the source are not seen.
      /// </summary>
      public readonly int[] IntArray;

      public MIL_IDArrayToIntArrayConverter(MIL_ID[] array)
         {
         this.mil_idArray = array;
         if (this.mil_idArray != null)
            {
            this.IntArray = new int[mil_idArray.Length];

            for(int i = 0; i < mil_idArray.Length; i++)
               {
               this.IntArray[i] = (int)mil_idArray[i];
               }
            }
         }

      /// <summary>
      /// Overwrites every source element with the int values; call it after modifying IntArray, or
      /// the changes are lost. Does nothing when the source was null.
      /// </summary>
      public void CopyBack()
         {
         if (mil_idArray != null)
            {
            for(int i = 0; i < mil_idArray.Length; i++)
               {
               mil_idArray[i] = (MIL_ID)IntArray[i];
               }
            }
         }
      }
      
   // Helper class to convert an array of mil_int to an array of int. After you are
   // done using the array of int, you must copy back the value to the passed array
   // if you want to keep the changes you made to the data.
   internal class MIL_INTArrayToIntArrayConverter
      {
      /// <summary>
      /// The caller's array, kept so CopyBack writes into the same instance.
      /// </summary>
      private MIL_INT[] mil_intArray;
      /// <summary>
      /// Null when the source is null; otherwise a same-length snapshot taken at construction.
      /// </summary>
      public readonly int[] IntArray;

      public MIL_INTArrayToIntArrayConverter(MIL_INT[] array)
         {
         this.mil_intArray = array;
         if (this.mil_intArray != null)
            {
            this.IntArray = new int[mil_intArray.Length];

            for(int i = 0; i < mil_intArray.Length; i++)
               {
               this.IntArray[i] = (int)mil_intArray[i];
               }
            }
         }


      /// <summary>
      /// Writes each int back into the caller's MIL_INT array; without this call, edits to IntArray
      /// are lost.
      /// </summary>
      public void CopyBack()
         {
         if (mil_intArray != null)
            {
            for(int i = 0; i < mil_intArray.Length; i++)
               {
               mil_intArray[i] = (MIL_INT)IntArray[i];
               }
            }
         }
      }   
   }
