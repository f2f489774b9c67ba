/*
 * Wraps an XmlComputer element and exposes a computer's pass key, port, name and IPv4 and IPv6
 * addresses through IComputer; the constructor only stores the element, and the properties can be
 * set only inside this class.
 */
using Matrox.MilDictionary.Interfaces;

namespace Matrox.MilDictionary
{
    public class Computer : IComputer
    {
        private XmlComputer _xmlComputer;

        public Computer(XmlComputer xmlComputer)
        {
            _xmlComputer = xmlComputer;
        }

        #region Implementation of IComputer

        public PassKeyType PassKey { get; private set; }
        public PortType Port { get; private set; }
        public IEnforcedText Name { get; private set; }
        public IEnforcedText IpV4 { get; private set; }
        public IEnforcedText IpV6 { get; private set; }

        #endregion Implementation of IComputer
    }
}
