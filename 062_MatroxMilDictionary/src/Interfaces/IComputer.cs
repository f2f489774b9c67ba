/*
 * Identifies a computer by pass key, port, name, and IPv4 and IPv6 texts, each carrying its own
 * enforcement setting.
 */
namespace Matrox.MilDictionary.Interfaces
{
	public interface IComputer
	{
		PassKeyType PassKey { get; }

		PortType Port{ get; }

		IEnforcedText Name { get; }

		IEnforcedText IpV4 { get; }

		IEnforcedText IpV6 { get; }
	}
}
