/*
 * Bundles a decoded header, its parameter array and the function naming record into one datagram
 * object, with read-only views derived from them. FunctionName and RealOpcode are resolved through
 * MilFunctions from the header's opcode, while IsFunc looks only at the stored function record.
 * M_DEC_PARAM_EXPERT reuses the same three references and adds one untyped slot that a caller can
 * fill with its own preprocessed data.
 */
namespace Matrox.MilDatagram
{
    public class M_DEC_PARAM
    {
        public const int M_NB_MAX_PARAMETER = 16;
        public readonly M_DEC_HEADER Header;
        public readonly M_PARAM[] Parameter;
        public readonly M_DEC_FUNCTION FunctionInformation;

        public M_DEC_PARAM(
            M_DEC_HEADER header,
            M_PARAM[] parameter,
            M_DEC_FUNCTION functionInfo)
        {
            Header = header;
            Parameter = parameter;
            FunctionInformation = functionInfo;       
        }

        [System.Reflection.Obfuscation(Exclude = true)]
        public bool IsFunc
        {
            // Only an exactly empty FunctionName gives false; a null FunctionInformation throws.
            get { return (FunctionInformation.FunctionName != "");}
        }
        [System.Reflection.Obfuscation(Exclude = true)]
        public string FunctionName
        {
            // The name comes from the opcode, which M_DEC_HEADER may already have converted, not
            // from FunctionInformation.FunctionName.
            get { return MilFunctions.GetName(Header.Opcode); }
        }
        [System.Reflection.Obfuscation(Exclude = true)]
        public int RealOpcode
        {
            get { return MilFunctions.RealOpcode(Header.Opcode); }
        }
    }

    /// <summary>
    /// This version of M_DEC_PARAM can be used to keep a pre processed object related to a datagram
    /// no initialization are made here leaving it to the caller
    /// </summary>
    public class M_DEC_PARAM_EXPERT : M_DEC_PARAM
    {
        private object _extraInfo;
        public M_DEC_PARAM_EXPERT(
            M_DEC_HEADER header,
            M_PARAM[] parameter,
            M_DEC_FUNCTION functionInfo) : base(header, parameter, functionInfo)
        {
            _extraInfo = null;
        }

        /// <summary>
        /// Copies references only, so the new object shares the same header, parameter array and
        /// function record with the source.
        /// </summary>
        public M_DEC_PARAM_EXPERT(M_DEC_PARAM datagram) : base( datagram.Header, datagram.Parameter, datagram.FunctionInformation)
        {
            _extraInfo = null;
        }

        /// <summary>
        /// Holds whatever the caller attaches and starts as null; this class never reads it.
        /// </summary>
        public object ExtraInfo
        {
            get { return _extraInfo; }
            set { _extraInfo = value; }
        }
    }
}
