/*
 * An inquiry that also acts as a verification call and says where validation info is returned.
 */
namespace Matrox.MilDictionary.Interfaces
{
	public interface IValidationInquiry : IVerificationCall, IInquiryStatic, IFuncComponent, IInquiry
	{
		IWhereInfoReturnedWithValidation WhereInfoReturnedWithValidationObject { get; }
	}
}
