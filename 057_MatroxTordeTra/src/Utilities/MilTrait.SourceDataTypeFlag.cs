using System;

namespace Matrox.TordeTra.Utilities
{
    /// <summary>
    /// Encodes the relation between a C# type and its MIL data type flags.
    /// </summary>
    internal class MilTrait
    {
        /// <summary>
        /// Values are stored as given, with no checks. The inquire helpers read only DataTypeFlag
        /// and add it to a stripped inquire type.
        /// </summary>
        public MilTrait(Type csharpType, long sourceDataTypeFlag, long dataTypeFlag)
        {
            _csharp = csharpType;
            _sourceDataTypeFlag = sourceDataTypeFlag;
            _dataTypeFlag = dataTypeFlag;
        }

        /// <summary>
        /// The C# type.
        /// </summary>
        private Type _csharp;

        /// <summary>
        /// The flag used when the type is a source data type.
        /// </summary>
        private long _sourceDataTypeFlag;

        /// <summary>
        /// The flag used when the type is a data type.
        /// </summary>
        private long _dataTypeFlag;


        /// <summary>
        /// Gets the actual C# <see langword="typeof"/> from which <see cref="MilTrait"/> relations were built.
        /// </summary>
        public Type CsharpType => _csharp;

        /// <summary>
        /// Gets the data type flag.
        /// </summary>
        public long DataTypeFlag => _dataTypeFlag;
    }
}
