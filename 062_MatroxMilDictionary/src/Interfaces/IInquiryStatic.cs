/*
 * Inquiry data: a nullable offset and whether the return value is used.
 */
namespace Matrox.MilDictionary.Interfaces
{
	public interface IInquiryStatic
	{
		int? Offset { get; }

		bool UseReturnValue { get; }
	}
}
