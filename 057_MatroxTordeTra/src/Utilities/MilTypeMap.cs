/*
 * Builds a fixed table from each supported .NET element type to its MilTrait. InquireUtilities
 * reads it to add the data type flag that matches a caller's array element type.
 */
using System;
using System.Collections.Generic;
namespace Matrox.TordeTra.Utilities
{
    /// <summary>
    /// Maps from .NET C# type to <see cref="MilTrait"/>.
    /// </summary>
    internal class MilTypeMap
    {
        /// <summary>
        /// Populated once in the constructor and never changed afterwards.
        /// </summary>
        private Dictionary<Type, MilTrait> _typeMap;

        public MilTypeMap()
        {
            // Eleven types are mapped. Int64 and MIL_INT carry identical flag pairs, and Int16 and
            // UInt16 share a source flag. The indexer reads the dictionary directly, so an
            // unmapped type throws KeyNotFoundException.
            _typeMap = new Dictionary<Type, MilTrait>()
            {
                { typeof(SByte), new MilTrait(typeof(SByte), 68719476736, 268435456) },
                { typeof(Byte), new MilTrait(typeof(Byte), 687194767360, 8) },
                { typeof(UInt16), new MilTrait(typeof(UInt16), 137438953472, 16) },
                { typeof(Int16), new MilTrait(typeof(Int16), 137438953472, 268435456) },
                { typeof(Int32), new MilTrait(typeof(Int32), 206158430208, 268435456) },
                { typeof(Int64), new MilTrait(typeof(Int64), 549755813888, 268435456) },
                { typeof(Single), new MilTrait(typeof(Single), 274877906944, 1207959584) },
                { typeof(Double), new MilTrait(typeof(Double), 343597383680, 1207959616) },
                { typeof(MIL_INT), new MilTrait(typeof(MIL_INT), 549755813888, 268435456) },
                { typeof(MIL_ID), new MilTrait(typeof(MIL_ID), 412316860416, 268435456) },
                { typeof(MIL_UUID), new MilTrait(typeof(MIL_UUID), 755914244096, 268435456) }
            };
        }

        /// <summary>
        /// Gets the relations trait of a .NET type.
        /// </summary>
        public MilTrait this[Type csharpType] => _typeMap[csharpType];
    }
}
