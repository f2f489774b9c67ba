/*
 * Exception type with three constructors, each passing its arguments to the base Exception
 * unchanged; it adds no members of its own.
 */
using System;
using Microsoft.Win32; 

namespace Matrox.TordeTra
   {
   public class UnallocatedMILResourcesException : Exception
      {
      public UnallocatedMILResourcesException() 
         {
         }

      public UnallocatedMILResourcesException (string message) : base (message) 
         {
         }

      public UnallocatedMILResourcesException (string message, Exception inner) : base (message, inner) 
         {
         }
      }
   }
