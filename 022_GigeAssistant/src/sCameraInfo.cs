/*
 * Holds one camera's identity, addresses, board placement and feature flags as taken from the GigE
 * service's reply. CopyInfo writes a fresh entry into an existing one, so references to that entry
 * stay valid.
 */
using System;

namespace GigeAssistant
{
    /// <summary>
    /// One camera from the service's reply. A class, so the listed entry is updated in place.
    /// </summary>
    internal class sCameraInfo
    {
        public UInt32 Idx;
        public Boolean IsPleora;
        public Boolean IsActive;
        // Addresses in the service's byte order.
        public UInt32 SrcIp;
        public UInt32 CamIp;
        public UInt32 Mask;
        public UInt32 Gateway;
        public MtxBoardType SystemType;
        /// <summary>
        /// SystemNum and DigNum are the two numbers Program prints after M_DEV for the camera.
        /// </summary>
        public UInt32 SystemNum;
        public UInt32 DigNum;
        /// <summary>
        /// MacHigh holds the top 16 bits of the 48-bit MAC and MacLow the lower 32; Program prints
        /// them as 4 and 8 hex digits.
        /// </summary>
        public UInt16 MacHigh;
        public UInt32 MacLow;
        public UInt32 PacketSize;
        /// <summary>
        /// The strings start empty, so any the reply leaves unset print as blank text rather than
        /// null.
        /// </summary>
        public String Manufacturer = "";
        public String Model = "";
        public String DeviceVersion = "";
        public String SpecInfo = "";
        public String Serial = "";
        public String UserName = "";
        public Boolean SupportUserName;
        public Boolean SupportSerial;
        public Boolean SupportEventData;
        public Boolean SupportEvent;
        public Boolean SupportResend;
        public Boolean SupportWriteMem;
        public Boolean SupportConcatenation;

        /// <summary>
        /// Copies every field one by one. Strings are shared by reference, which is harmless
        /// because .NET strings are immutable. A null Source throws NullReferenceException.
        /// </summary>
        public void CopyInfo(sCameraInfo Source)
        {
            Idx = Source.Idx;
            IsPleora = Source.IsPleora;
            IsActive = Source.IsActive;
            SrcIp = Source.SrcIp;
            CamIp = Source.CamIp;
            Mask = Source.Mask;
            Gateway = Source.Gateway;
            SystemType = Source.SystemType;
            SystemNum = Source.SystemNum;
            DigNum = Source.DigNum;
            MacHigh = Source.MacHigh;
            MacLow = Source.MacLow;
            PacketSize = Source.PacketSize;
            Manufacturer = Source.Manufacturer;
            Model = Source.Model;
            DeviceVersion = Source.DeviceVersion;
            SpecInfo = Source.SpecInfo;
            Serial = Source.Serial;
            UserName = Source.UserName;
            SupportUserName = Source.SupportUserName;
            SupportSerial = Source.SupportSerial;
            SupportEventData = Source.SupportEventData;
            SupportEvent = Source.SupportEvent;
            SupportResend = Source.SupportResend;
            SupportWriteMem = Source.SupportWriteMem;
            SupportConcatenation = Source.SupportConcatenation;
        }
    }
}
