/*
 * Attribute whose value is a string tied to an enumeration name taken from the XML type. Assigning
 * Value only stores a pending string. Validate copies it into the value that the getter returns,
 * so reading Value before Validate gives an empty string.
 */
using System;

namespace AMilExtensibility90
{
    public class enum_Attribute : CodeAttribute
    {
        private string realValue = "";
        private string xmlValue = "";
        private string strEnumName = "";

        /// <summary>
        /// Copies the pending value across and returns an empty string.
        /// </summary>
        public override string Validate()
        {
            try
            {
                realValue = this.xmlValue;
                return "";
            }
            catch(Exception)
            {
                return "Error: Value must be a member of the enumeration. " + this.ErrorMessage;
            }
               
        }

        public override void Init(XmlDataType xmlData, string ErrMessage)
        {
            base.Init(xmlData, ErrMessage);
            // The enumeration name comes from the XML data type's TypeName after the base
            // initialisation.
            strEnumName = xmlData.TypeName;
        }

        public override object Value
        {
            get { return realValue; }
            // A value that is not a string is stored as null by the "as" cast.
            set { xmlValue = value as string;}
        }

        public string EnumName
        {
            get { return strEnumName; }
            set { strEnumName = value; }
        }

    }
}
