using System.Xml.XPath;

namespace Matrox.MilDictionary
{
    /**
     * Abstract class XmlInquiry, base class for all inquiries
     */
    public abstract class XmlInquiry
    {
        /// <summary>
        /// Being protected, this constructor can only be called by derived classes.
        /// </summary>
        protected XmlInquiry()
        {

        }

    }

}
