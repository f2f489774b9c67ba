using System;
using System.Text;

namespace GigeAssistant
{
    /// <summary>
    /// A command to the GigE service on 127.0.0.1:13000, sent as a fixed 525-byte block:
    /// cmdId and paramA as 32-bit little-endian integers, then paramVar as ASCII text, zero-padded
    /// to 517 bytes (at most 516 characters are kept).
    /// </summary>
    internal class ServiceCommand
    {
        public const int Size = 525;
        private const int VarSize = Size - 8;

        public Int32 cmdId;
        public Int32 paramA;
        public String paramVar = "";

        public byte[] ConvertToByteArray()
        {
            byte[] Data = new byte[Size];
            BitConverter.GetBytes(cmdId).CopyTo(Data, 0);
            BitConverter.GetBytes(paramA).CopyTo(Data, 4);
            byte[] Text = Encoding.ASCII.GetBytes(paramVar ?? "");
            Array.Copy(Text, 0, Data, 8, Math.Min(Text.Length, VarSize - 1));
            return Data;
        }
    }
}
