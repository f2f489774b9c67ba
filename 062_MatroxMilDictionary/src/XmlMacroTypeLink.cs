/*
 * Type link for a mil object that is described by a macro element. It exposes the macro name, and
 * the macro-parameter and macro-parameter-value texts as two separate lists. The constructor runs
 * CheckTags, which checks that the element has only macro and independent-parameter children and
 * that the macro has only macro-name, macro-parameter and macro-parameter-value children. Each
 * list keeps document order, but the lists are not paired, so which values follow which parameter
 * is not recorded here.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;




namespace Matrox.MilDictionary
{
    public class XmlMacroTypeLink : XmlBaseTypeLink
    {
        public XmlMacroTypeLink(XElement objectElement)
            : base(objectElement)
        {
            CheckTags();
        }

        /**
         * <macro-name>MappingAllocate</macro-name> 
         */
        public string MacroName
        {
            get
            {
                // Takes only the first macro-name found under any direct macro child, and null
                // when there is none.
                return (string)_elem.Elements("macro").Elements("macro-name").ToList().Select(g => g).FirstOrDefault();
            }
        }

        /**
         * Returns a list of Macro parameter names i.e. "M_DEFAULT" and "M_SYSTEM_HOST + M_OMIT_ERROR_CHECK"
         */
        public List<string> MacroParameters
        {
            get
            {
                // Collects the text of every macro-parameter under every direct macro child, in
                // document order. For the sample in the CheckTags comment this gives
                // M_INSTRUMENT_PROT_ERROR and M_INSTRUMENT_USER_FUNCTION_PTR.
                return _elem.Elements("macro").Elements("macro-parameter").Select(g => (string)g).ToList();
            }
        }

        /** macro parameter Values */
        public List<string> MacroParameterValues
        {
            get
            {
                // Gathered separately from MacroParameters. For the sample in the CheckTags
                // comment it gives M_DEFAULT and M_NULL, with no marker of which parameter they
                // follow.
                return _elem.Elements("macro").Elements("macro-parameter-value").Select(g => (string)g).ToList();
            }
        }

        /**
         * Returns the DOM for <macro> element.
         */
        private XElement MacroElement
        {
            get
            {
                return _elem.Element("macro");
            }
        }

        /* 
         * A mil object can have two child elements.
         * 1) <macro> <macro-name>InstrumentHook</macro-name>
         *            <macro-parameter>M_INSTRUMENT_PROT_ERROR</macro-parameter>
         *            <macro-parameter-value>M_DEFAULT</macro-parameter-value>
         *            <macro-parameter-value>M_NULL</macro-parameter-value>
         *            <macro-parameter>M_INSTRUMENT_USER_FUNCTION_PTR</macro-parameter>
         *    </macro>
         * 2) <independent-parameter parameter-name="PCIBus"/>
         */
        internal bool CheckTags()
        {
            int childCount = _elem.Elements().Count();
            List<XElement> childeren = _elem.Elements().ToList();

            {//Block to check only Macro or independent-parameter are the only childeren.
                // Returns false at the first direct child with any other name; child.Name is
                // compared against names that carry no namespace.
                foreach (XElement child in childeren)
                {
                    if (child.Name != "macro" && child.Name != "independent-parameter")
                    {
                        return false;
                    }
                }
            }
            {//Block to check the childeren of the Macro element.
                // MacroElement is the first macro child only. Later macro children pass the name
                // check above, but their contents are not inspected.
                if (MacroElement != null)
                {

                    List<XElement> macroElementChilderen = MacroElement.Elements().ToList();
                    foreach (XElement child in macroElementChilderen)
                    {
                        bool bSucces = CheckMacroElementChildrenNames(child.Name.LocalName);
                        if (!bSucces)
                        {
                            return bSucces;
                        }
                    }
                }
            }
            return true;
        }

        internal bool CheckMacroElementChildrenNames(string childName)
        {
            // True only for the three allowed local names; any other child name, for example a
            // description element, makes CheckTags return false.
            if (childName != "macro-name" && childName != "macro-parameter" && childName != "macro-parameter-value")
            {
                return false;
            }
            return true;
        }
        
    }
}
