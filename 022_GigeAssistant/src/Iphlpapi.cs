using System.Runtime.InteropServices;

namespace GigeAssistant
{
    /// <summary>
    /// The IP helper API of Windows (iphlpapi.dll; on Linux the stand-in stubs/native/iphlpapi.c).
    /// </summary>
    internal static class Iphlpapi
    {
        /// <summary>
        /// Fills the buffer with IP_ADAPTER_INFO entries linked by their Next pointers. With no
        /// buffer, or one too small, it returns 111 (ERROR_BUFFER_OVERFLOW) and the needed size.
        /// </summary>
        [DllImport("iphlpapi.dll")]
        public static extern int GetAdaptersInfo(byte[] pAdapterInfo, ref int pOutBufLen);
    }
}
