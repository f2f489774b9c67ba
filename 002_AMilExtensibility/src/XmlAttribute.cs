/*
 * Describes one attribute as a set of string fields plus an XmlDataType. The fields cover its ID,
 * the label texts, the class and control type, whether user entry is needed, an error message and
 * a relative path. All strings start empty, and every member is a plain get/set property with no
 * validation.
 */
using System;

namespace AMilExtensibility90
{
	/// <summary>
	/// Summary description for XmlAttribute.
	/// </summary>
	public class XmlAttribute
	{
		private XmlDataType			xmlDataType;
		private String				strID							= "";
		private String				strNeedUserEntry					= "";
		private String				strClassName						= "";
		private String				strLabelName						= "";
		private String				strLabelDescription				= "";
		private String				strLabelDataDescription			= "";
		private String				strCtrlType						= "";
		private String				strErrorMessage					= "";
		private String				strRelativePath					= "";
		


		public XmlAttribute()
		{
			// The constructor creates a fresh XmlDataType, so the XmlDataType property returns a
			// non-null object unless a caller assigns null through the setter.
			xmlDataType=new XmlDataType();
		}


		public String ID
		{
			get { return strID; }
			set { strID=value;}
		}


		public XmlDataType XmlDataType
		{
			get { return xmlDataType; }
			set { xmlDataType=value;}
		}


		public String NeedUserEntry
		{
			get { return strNeedUserEntry; }
			set { strNeedUserEntry=value;}
		}


		public String ClassName
		{
			get { return strClassName; }
			set { strClassName=value;}
		}


		public String LabelName
		{
			get { return strLabelName; }
			set { strLabelName=value;}
		}


		public String LabelDescription
		{
			get { return strLabelDescription; }
			set { strLabelDescription=value;}
		}


		public String LabelDataDescription
		{
			get { return strLabelDataDescription; }
			set { strLabelDataDescription=value;}
		}


		public String CtrlType
		{
			get { return strCtrlType; }
			set { strCtrlType=value;}
		}


		public string ErrorMessage
		{
			get { return strErrorMessage; }
			set { strErrorMessage=value;}
		}


		public string RelativePath
		{
			get { return strRelativePath; }
			set { strRelativePath=value;}
		}


	}
}
