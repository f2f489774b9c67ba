/*
 * A verification call held as data: a bit-encoded flag, references, parameter mappings, implied
 * one-to-one mapping offsets, the request-type mapping with its destination function, offset and
 * constant, inquiry and return types, source and destination parameters, and where info is
 * returned.
 */
using System.Collections.Generic;

namespace Matrox.MilDictionary.Interfaces
{
	public interface IVerificationCall : IInquiryStatic, IFuncComponent
	{
		bool BitEncoded { get; }

		List<IZReference> ZReferences { get; }

		List<IParameterMapping> ParameterMappings { get; }

		List<int> ImpliedOneToOneParameterMappingOffsets { get; }

		IParameterMapping ParameterMappingForRequestType { get; }

		string VerificationCallAsString { get; }

		InquiryType InquiryType { get; }

		ReturnType ReturnType { get; }

		string DestinationFunctionNameForRequestType { get; }

		int? DestinationParameterOffsetForRequestType { get; }

		string ConstantNameForRequestType { get; }

		string InquiryFunctionName { get; }

		IZReference DestinationFunctionParameter { get; }

		ISourceFunctionParameter SourceFunctionParameter { get; }

		IWhereInfoReturned WhereInfoReturnedObject { get; }

		/// <summary>
		/// Sets the call by hand from a value and a parameter name, treating the value as a
		/// combination constant unless told otherwise.
		/// </summary>
		void SetManualVerificationCall(string manualValue, string parameterName, bool isCombinationConstant = true);
	}
}
