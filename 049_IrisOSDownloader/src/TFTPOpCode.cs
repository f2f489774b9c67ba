namespace IrisOSDownloader
{
    /// <summary>
    /// Standard TFTP opcodes; the numbers are sent on the wire and must not change.
    /// </summary>
    public enum TFTPOpCode
    {
        /// <summary>
        /// Read Request
        /// </summary>
        RRQ = 1,

        /// <summary>
        /// Write request
        /// </summary>
        WRQ = 2,

        /// <summary>
        /// Data
        /// </summary>
        DATA = 3,

        /// <summary>
        /// Acknowledgement
        /// </summary>
        ACK = 4,

        /// <summary>
        /// Error
        /// </summary>
        ERROR = 5
    }
}
