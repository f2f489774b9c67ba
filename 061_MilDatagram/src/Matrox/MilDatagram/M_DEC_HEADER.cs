/*
 * Reads the fixed fields of a datagram header and keeps the parameter counts and the opcode; the
 * reserved value, system id and status are accepted but not stored. For old formats, the opcode is
 * passed through MilFunctions.ConvertOpcode before it is stored.
 */
namespace Matrox.MilDatagram
{
    public class M_DEC_HEADER
    {
        public readonly int DatagramMilVersion;
        public readonly short NbParams;
        public readonly short NbHiddenParams; 
        public readonly int Opcode;
        public readonly short NbRegisteredParams;
        public readonly int NbPublicParams;
        public M_DEC_HEADER(
           int version,
           short nbParams,
           short nbRegisteredParams,
           short nbHiddenParams,
           short reserved, //Keep here for a possible increase in the number of parameters
           long systemId,
           int opcode,
           int status,
           int compatibilityVersion)
        {
            // Only the low 16 bits count as the version, so 0x00020424 becomes 0x0424, which is
            // 1060.
            DatagramMilVersion = version & 0xffff;
            NbParams = nbParams;
            NbRegisteredParams = nbRegisteredParams;
            NbHiddenParams = nbHiddenParams;
            // Computed in int from the two shorts, so 10 parameters with 3 hidden gives 7 public
            // ones.
            NbPublicParams = NbParams - NbHiddenParams;
            Opcode = opcode;

            // The opcode is converted only when compatibilityVersion is 0 and the masked version
            // is below 1060; every other combination keeps the raw opcode.
            if (compatibilityVersion == 0)
            {
                if (DatagramMilVersion < 1060)
                    Opcode = MilFunctions.ConvertOpcode(Opcode); //The conversion is needed for older Datagram formats
            }
        }
    }

}
