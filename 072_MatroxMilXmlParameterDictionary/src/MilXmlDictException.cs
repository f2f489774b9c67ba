/*
 * An exception type whose three constructors pass their arguments straight to System.Exception
 * and, being protected internal, can be called only from this assembly or from derived classes.
 */
using System;
using System.Diagnostics.CodeAnalysis;
#pragma warning disable CS1591

namespace Matrox.MilXmlParameterDictionary
{
   /// <summary>
   /// .NET specific version of dictionary exception class.
   /// </summary>
   [ExcludeFromCodeCoverage]
   public class MilXmlDictException : Exception
   {
      protected internal MilXmlDictException()
      {
      }
      protected internal MilXmlDictException(string message)
         : base(message)
      {
      }
      /// <summary>
      /// Keeps the inner exception so the underlying cause stays attached when this error is
      /// raised.
      /// </summary>
      protected internal MilXmlDictException(string message, Exception inner)
         : base(message, inner) 
      {
      }
   }
}
