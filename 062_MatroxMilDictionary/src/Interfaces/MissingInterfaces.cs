namespace Matrox.MilDictionary.Interfaces
{
	/// <summary>
	/// Name, owning function name and owning function of a dictionary element.
	/// </summary>
	public interface IBaseFuncComponent
	{
		string Name { get; }

		string MilFunctionName { get; }

		MilFunction MilFunction { get; }
	}

	/// <summary>
	/// One dimension of an array parameter; its size comes from the size reference.
	/// </summary>
	public interface IDimension : IFuncComponent, IArraySizeValueReference
	{
		IArrayObject ArrayObject { get; }
	}

	/// <summary>
	/// A value or combination whose data is a string.
	/// </summary>
	public interface IString : IFuncComponent
	{
	}

	/// <summary>
	/// Implemented by the shared helpers of the dictionary.
	/// </summary>
	public interface ICommon
	{
	}

	/// <summary>
	/// A named variable of a formula.
	/// </summary>
	public interface IZFormulaVariable : IFuncComponent
	{
	}

	/// <summary>
	/// An array dimension seen as a formula variable.
	/// </summary>
	public interface IZFormulaArrayVariable : IZFormulaVariable
	{
	}

	/// <summary>
	/// A restriction (on a parameter or on a MIL object) that owns verification calls.
	/// </summary>
	public interface IRestriction
	{
	}

	/// <summary>
	/// A user value that carries a file location.
	/// </summary>
	public interface ILocationUserValue : ILocationUser
	{
	}
}

namespace Matrox.MilDictionary.Common
{
}

namespace Matrox.MilDictionary.Legacy
{
}
