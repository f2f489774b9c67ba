using System.Collections.Generic;

namespace Matrox.MilDictionary.Interfaces
{
	/// <summary>
	/// Generic implementation of a base function (MacroFunction and MilFunction)
	/// </summary>
	public interface IGenericBaseFunction : IFuncComponent
	{
		/// <summary>
		/// Parameters are listed in argument order.
		/// </summary>
		List<IParam> Parameters { get; }

		IParam GetParameter(int i);
	}
}
