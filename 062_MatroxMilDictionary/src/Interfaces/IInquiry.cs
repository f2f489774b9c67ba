/*
 * An inquiry: static offset data, component info, possible values, and a text form.
 */
namespace Matrox.MilDictionary.Interfaces
{
	public interface IInquiry : IInquiryStatic, IFuncComponent, IPossibleValuesUser
	{
		string InquiryAsString { get; }
	}
}
