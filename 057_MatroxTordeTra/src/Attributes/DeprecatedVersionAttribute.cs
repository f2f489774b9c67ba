using System;

namespace Matrox.TordeTra.Attributes
{
    /// <summary>
    /// Marks the MIL version in which an item was deprecated.
    /// </summary>
    internal class DeprecatedVersionAttribute : Attribute
    {
        /// <summary>
        /// Holds the version exactly as passed, such as 900 on the hook delegates. No range is
        /// checked.
        /// </summary>
        int _versionNumber;

        public DeprecatedVersionAttribute(int version)
        {
            _versionNumber = version;
        }

        public DeprecatedVersionAttribute(long version) : this((int)version)
        {
        }

        public int VersionNumber
        {
            get
            {
                return _versionNumber;
            }
        }
    }
}
