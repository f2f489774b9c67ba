/*
 * Builds a list-type combo whose List property exposes the numeric values read from its XML
 * element. The constructor copies XmlValueList.NumericValues into a private list of strings once.
 * CreateInstance runs that constructor and then Instantiate.
 */
using System.Collections.Generic;
using Matrox.MilDictionary.Interfaces;
using System.Diagnostics.CodeAnalysis;

namespace Matrox.MilDictionary
{
	[ExcludeFromCodeCoverage]

	internal class ComboList : Combo, IMilList
	{

		#region Private member(s)
		List<string> _list;
		private XmlValueList _xmlValueList;
		#endregion
		#region Constructor
		protected ComboList(System.Xml.Linq.XElement comboElem, ParameterBase parameter, FuncComponent parentObj, Group group, int index)
			: base(comboElem, parameter, parentObj, group, index)
		{
			_classType = ClassType.ComboList;
			_xmlValueList = new XmlValueList(comboElem);

			_list = new List<string>();

			// The values are numeric in the XML but are held as strings, which matches TypeOfData
			// reporting String.
			_list.AddRange(_xmlValueList.NumericValues);
		}
		#endregion
		#region Protected method(s)
		protected internal static ComboList CreateInstance(System.Xml.Linq.XElement comboElem, ParameterBase parameter, FuncComponent parentObj, Group group, int index)
		{
			var instance = new ComboList(comboElem, parameter, parentObj, group, index);
			instance.Instantiate();
			return instance;
		}
		#endregion
		#region Public propert(ies)
		/// <summary>
		/// Returns the live list itself, so a caller that modifies it changes this combo's
		/// contents.
		/// </summary>
		public List<string> List
		{
			get
			{
				return _list;
			}
		}
		public override ValueDataType TypeOfData { get { return ValueDataType.String; } }
		#endregion
	}
}
