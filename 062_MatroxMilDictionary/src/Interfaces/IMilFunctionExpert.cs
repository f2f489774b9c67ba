/*
 * Expert function view with expert parameters by index or list, an expert root parameter, an
 * association flag, a return value description and its XmlMilFunction object.
 */
using System.Collections.Generic;

namespace Matrox.MilDictionary.Interfaces
{
	public interface IMilFunctionExpert : IMilFunction, IGenericBaseFunction, IFuncComponent, IFuncComponentExpert
	{
		IMilParamExpert GetParameter_Expert(int i);

		List<IMilParamExpert> Parameters_Expert {get;}

		IMilParamExpert RootParameter_Expert {get;}

		bool IsAssociated { get; }

		string ReturnValueDescription { get; }

		XmlMilFunction XmlMilFunctionObject {get;}

	}
}
