using System;

namespace GigeAssistant
{
    /// <summary>
    /// One GigE system (board) as AddSystem records it.
    /// </summary>
    internal class sSystemInfo
    {
        public MtxBoardType SystemType = MtxBoardType.eUnknown;
        public UInt32 SystemNum;
        public String DisplayName = "";
    }
}
