/*
 * Expert dictionary adding expert function lookup, membership checks, board-to-XML-string
 * conversion and the define-value resolver.
 */
namespace Matrox.MilDictionary.Interfaces
{
	public interface IMilFunctionDictionaryExpert : IMilFunctionDictionary
	{
		IMilFunctionExpert GetFunction_Expert(string functionName);

		bool ContainsMilFunction(string functionName);

		bool IsMilFunction(string functionName);

		string GetXmlBoardString(Board board);

		IMilDefineValuesDict MilDefineValuesDictInstance { get; }
	}
}
