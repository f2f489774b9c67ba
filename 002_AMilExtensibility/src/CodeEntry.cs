/*
 * Holds one code snippet as three strings (language, format and CDATA text), each starting as an
 * empty string. Clone returns a shallow member-wise copy that shares the same string instances.
 */
using System;

namespace AMilExtensibility90
{
	/// <summary>
	/// Summary description for CodeEntry.
	/// </summary>
	public class CodeEntry : System.ICloneable
	{
		private String			strLanguage				= "";
		private String			strFormat				= "";
		private String			strCDATA				= "";



		public CodeEntry()
		{
		}



		public object Clone()
		{
			CodeEntry codeEntry;

			codeEntry = (CodeEntry)this.MemberwiseClone();
			return codeEntry;
		}



		public String Language
		{
			get { return strLanguage; }
			set { strLanguage=value;}
		}



		public String Format
		{
			get { return strFormat; }
			set { strFormat=value;}
		}



		public String CDATA
		{
			get { return strCDATA; }
			set { strCDATA=value;}
		}
	}
}
