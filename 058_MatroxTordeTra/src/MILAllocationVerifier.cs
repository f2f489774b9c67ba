/*
 * Tracks MIL identifiers that are still allocated, keeping the call stack captured at each
 * allocation so leftovers can be traced to where they came from. While Enabled is true, Add stores
 * a StackTrace per identifier in a dictionary guarded by syncObject, and Remove drops it.
 * VerifyAllMILResourcesAllFreed throws UnallocatedMILResourcesException listing every trace still
 * held. Enabled must be set before the allocations it should cover.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Text;

namespace Matrox.TordeTra
{
   /// <summary>Exception that is thrown when all MIL interactive resources are not free at exit.</summary>   
   public class UnallocatedMILResourcesException : Exception
      {
      #region Constructors
      internal UnallocatedMILResourcesException()
         : base()
         { 
         }

      internal UnallocatedMILResourcesException(string message)
      : base(message)
         {
         }

      internal UnallocatedMILResourcesException(string message, Exception inner)
      : base(message, inner)
         {
         }
      #endregion    
      }

   public static class MILAllocationVerifier
      {
      static private bool enabled = false;
      public static bool Enabled
         {
         get { return enabled; }
         set { enabled = value; }
         }

      static private object syncObject = new object();

      static private Dictionary<MIL_ID, StackTrace> allocatedMILResources = new Dictionary<MIL_ID, StackTrace>();

      internal static void Add(MIL_ID id)
         {
         if (enabled)
            {
            lock (syncObject)
               {
               // Dictionary.Add throws ArgumentException if the same identifier is added twice
               // without a Remove in between.
               allocatedMILResources.Add(id, new StackTrace());
               }
            }
         }

      internal static void Add(MIL_ID[] ids)
         {
         if (enabled)
            {
            lock (syncObject)
               {
               for (int i = 0; i < ids.Length; ++i)
                  {
                  // Entries equal to MIL.M_NULL are skipped, so only the non-null identifiers in
                  // the array are recorded.
                  if (ids[i] != MIL.M_NULL)
                     allocatedMILResources.Add(ids[i], new StackTrace());
                  }
               }
            }
         }

      internal static void Remove(MIL_ID id)
         {
         if (enabled)
            {
            lock (syncObject)
               {
               // Removing an identifier that was never recorded, for example one added while
               // Enabled was false, does nothing.
               allocatedMILResources.Remove(id);
               }
            }
         }

      internal static void VerifyAllMILResourcesAllFreed()
         {
         // This check does not look at Enabled, so with an empty dictionary nothing is thrown.
         if (allocatedMILResources.Count > 0)
            {
            StringBuilder builder = new StringBuilder();
            foreach (StackTrace trace in allocatedMILResources.Values)
               {
               builder.AppendLine("UNALLOCATED MIL RESOURCE (this trace will help you determine the allocation origin) :");
               builder.AppendLine(trace.ToString());
               }

            throw new UnallocatedMILResourcesException(builder.ToString());
            }
         }
      }
}
