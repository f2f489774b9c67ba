/***************************************************************************************
' 
' File name: CodeLiteral.cs
'
' Synopsis:  Class used to describe a code literal.
***************************************************************************************/

using System;

namespace AMilExtensibility90
{
	/// <summary>
	/// Class used to describe a code literal.
	/// </summary>
	public class CodeLiteral: ICloneable
	{
		#region private operation members
		string strToolTip		= "";
		/// <summary>
		/// Fields start as empty strings rather than null, so the getters never return null unless
		/// null is set.
		/// </summary>
		string strID			= "";
		string strDefaultValue	= "";
		#endregion

		#region public methods
		/// <summary>
		/// Creates a new empty CodeLiteral object.
		/// </summary>
		public CodeLiteral()
		{
		}// end CodeLiteral

		/// <summary>
		/// Clone the object CodeLiteral
		/// </summary>
		/// <returns>A cloned copy of the element that this method is called on.</returns>
		public object Clone ()
		{
			// Shallow copy; string fields can be shared because strings are immutable.
			return MemberwiseClone();
		}//end Clone

		#region properties

		/// <summary>
		/// Gets or sets the tool tip text pertaining to the code literal.
		/// </summary>
		public string ToolTip
		{
			get 
			{
				return strToolTip;
			}
			set 
			{
				strToolTip = value;
			}
		}//end ToolTip

		/// <summary>
		/// Gets or sets the ID for the CodeLiteral. The ID is a unique identifier 
		/// associated with each code literal.
		/// </summary>
		public string ID
		{
			get 
			{
				return strID;
			}
			set 
			{
				strID = value;
			}
		}//end ID

		/// <summary>
		/// Gets or sets the default value for the code literal. 
		/// It is updated in CodeGenerationWizard via the GUIS.XML
		/// by the user using the GUI.
		/// </summary>
		public string DefaultValue
		{
			get 
			{
				return strDefaultValue;
			}
			set 
			{
				// Values are stored as given, with no checking.
				strDefaultValue = value;
			}
		}//end DefaultValue

		#endregion //properties
		#endregion //public methods
	}
}
