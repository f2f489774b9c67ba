/*
 * Resolves MIL define names and expressions to numbers: each GetVal method returns whether it
 * succeeded and writes the value into its ref argument, with Int64 and double overloads.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.Xml.Linq;

namespace Matrox.MilDictionary.Interfaces
{
	public interface IMilDefineValuesDict
	{
		bool IsDefineWithStringValue(string defineName);
		bool GetValFromDefineConstantName(string PotentialValStr, ref double TotalDefineValue);
		bool GetValFromSingleDefineName(string DefineName, ref Int64 DefineValue);
		bool GetValFromSingleDefineName(string DefineName, ref double DefineValue);
		/// <summary>
		/// Takes the macro value boxed as ValueType, writes text into the given StringBuilder, and
		/// passes the remainder back by ref.
		/// </summary>
		bool GetValueFromMacro(string MacroName, System.ValueType MacroValue, StringBuilder oBuffer, ref Int64 remainder);
		bool GetValFromDefineName(string PotentialValStr, ref Int64 TotalDefineValue, bool isCombo);
		bool GetValFromDefineName(string PotentialValStr, ref double TotalDefineValue, bool isCombo);
		string ResolveDefineExpression(string strExp);
		/// <summary>
		/// Returns nothing, so any result can only show up in the given XElement list or its
		/// elements.
		/// </summary>
		void ExpandDefinesInList(List<XElement> DefinesList);
	}
}
