using System;
using milprofiler.Properties;

namespace milprofiler
{
    /// <summary>
    /// Class that determines the type of MilTracer we are currently dealing with
    /// </summary>
    public partial class TracerType
    {
        /// <summary>
        /// MilTracerType...Based on a mapping in MilTracer.h
        /// </summary>
        private UInt32 Type;

        /// <summary>
        /// MilTracerMemType...Based on a mapping in MilTracer.h
        /// </summary>
        private UInt32 BufferType;

        /// <summary>
        /// Initializes a new instance of the <see cref="TracerType" /> class.
        /// </summary>
        /// <param name="type">The type.</param>
        public TracerType(UInt32 type)
        {
            Type = type;
            // A buffer type of zero only matters for type 0x040, where it yields the shared memory
            // description.
            BufferType = 0;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TracerType" /> class.
        /// </summary>
        /// <param name="type">The type.</param>
        /// <param name="bufferType">Type of the buffer.</param>
        public TracerType(UInt32 type, UInt32 bufferType)
        {
            Type = type;
            BufferType = bufferType;
        }

        /// <summary>
        /// Determines whether this instance is the specified type.
        /// </summary>
        /// <param name="type">The type.</param>
        /// <returns>
        ///   <c>true</c> if the specified type; otherwise, <c>false</c>.
        /// </returns>
        public bool IsType(UInt32 type)
        {
            return Type == type;
        }


        /// <summary>
        /// Determines whether [is buffer type] [the specified mem type].
        /// </summary>
        /// <param name="memType">Type of the mem.</param>
        /// <returns>Returns true if the buffer type is the one specified</returns>
        public bool IsBufferType(UInt32 memType)
        {
            return BufferType == memType;
        }

        /// <summary>
        /// Returns a <see cref="string" /> that represents this instance.
        /// </summary>
        /// <returns>
        /// A <see cref="string" /> that represents this instance.
        /// </returns>
        public override string ToString()
        {
            switch (Type)
            {
                // Each recognised type is a single bit, and a combined value such as 0x006 matches
                // no case and reads as unknown.
                case 0x002:
                    return Resources.TracerType_Description_Binary;
                case 0x004:
                    return Resources.TracerType_Description_Text;
                case 0x008:
                    return Resources.TracerType_Description_Console;
                case 0x010:
                    return Resources.TracerType_Description_Pipe;
                case 0x020:
                    return Resources.TracerType_Description_SysLog;
                case 0x040:
                    // A buffer type of 2 and any unrecognised buffer type both describe shared
                    // memory, so only a buffer type of 1 selects the non-paged description.
                    if (BufferType == 2)
                        return Resources.TracerType_Description_SharedMem;
                    else if (BufferType == 1)
                        return Resources.TracerType_Description_NonPaged;
                    else
                        return Resources.TracerType_Description_SharedMem;
                // Zero and every unlisted value fall through to the unknown description, so an
                // unmapped type never throws.
                case 0:
                    return Resources.TracerType_Description_Unknown;
                default:
                    return Resources.TracerType_Description_Unknown;
            }
        }
    }
}
