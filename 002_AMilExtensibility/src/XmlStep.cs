/*
 * Holds one wizard step as read from XML: a string ID, a display name, a description, the name of
 * the panel class that shows it, and its operations. WizardManager parses the ID as a 1-based
 * integer and uses ID - 1 as an array slot. The operations list starts empty and holds objects
 * whose attributes decide whether the step gets a page.
 */
using System.Collections;


namespace AMilExtensibility90
{
    public class XmlStep
    {
        private string strID = "", strName = "", strDescription = "";
        private string strFormName = "";
        private ArrayList arrayOperation;

        public XmlStep()
        {
            // Starting with an empty list lets callers loop over Operations without a null check,
            // unless a setter assigns null.
            arrayOperation = new ArrayList();
        }

        public string ID
        {
            get { return this.strID; }
            set { this.strID = value; }
        }

        public string Name
        {
            get { return this.strName; }
            set { this.strName = value; }
        }

        public string Description
        {
            get { return this.strDescription; }
            set { this.strDescription = value; }
        }

        public string FormName
        {
            get { return this.strFormName; }
            set { this.strFormName = value; }
        }
        
        public ArrayList Operations
        {
            get { return this.arrayOperation; }
            set { this.arrayOperation = value; }
        }
    }
}
