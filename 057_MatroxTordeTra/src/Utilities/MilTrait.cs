using System;

namespace Matrox.TordeTra.Utilities
{
    /// <summary>
    /// Ties a C# element type to its MIL data-type flag and buffer-type flag. GetResultUtilities
    /// reads DataTypeFlag through InquireUtilities.TypeMap.
    /// </summary>
    internal struct MilTrait
    {
        internal MilTrait(Type csharpType, long dataTypeFlag, long bufferTypeFlag)
        {
            CSharpType = csharpType;
            DataTypeFlag = dataTypeFlag;
            BufferTypeFlag = bufferTypeFlag;
        }

        public Type CSharpType { get; private set; }

        public long DataTypeFlag { get; private set; }

        public long BufferTypeFlag { get; private set; }
    }
}
