using System;


namespace Matrox.TordeTra.Attributes
{
   /// <summary>
   /// Marks an element as deprecated since a given version.
   /// </summary>
   internal class DeprecatedVersionAttribute : Attribute
   {
      /// <summary>
      /// Version number from which the element is deprecated.
      /// </summary>
      private int _versionNumber;

      /// <summary>
      /// Create a new instance of <see cref="DeprecatedVersionAttribute"/>.
      /// </summary>
      /// <param name="version">Version number from which the element is deprecated.</param>
      public DeprecatedVersionAttribute(int version)
      {
         // Stored as given, with no range check. No AttributeUsage is declared, so the attribute
         // can mark any kind of element, once each, and is inherited.
         _versionNumber = version;
      }

      /// <summary>
      /// Version number from which the element is deprecated.
      /// </summary>
      public int VersionNumber
      {
         get
         {
            return _versionNumber;
         }
      }
   }
}
