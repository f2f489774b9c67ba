/*
 * One possible value, tagged by PossibleValueType, with fields for a verification call, range, MIL
 * object, number, parameter value, reference link, combination or string, plus its values user and
 * index.
 */
using System.Collections.Generic;

namespace Matrox.MilDictionary.Interfaces
{
	public interface IPossibleValue : IFuncComponent
	{
		PossibleValueType Type { get; }
		IVerificationCall VerificationCall { get; }
		
		IRange Range { get; }

		IMilObject MilObject { get; }

		double? NumericValue { get; }

		string ValueOfParameter { get; }

		IZReference ZReferenceLink { get; }

		List<IZReference> Combination { get; }

		string StringValue { get; }

		IPossibleValuesUser PossibleValuesUser {get;}

		int Index { get; }
	}
}
