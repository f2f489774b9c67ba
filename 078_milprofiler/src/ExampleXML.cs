using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace milprofiler
{
    /// <summary>
    /// Writes, beside a trace, an example XML that names the traced process, the MIL functions it
    /// called and the license packages it used (the -examplexml argument).
    /// </summary>
    public static class ExampleXML
    {
        public static void GenerateExampleXMLFile(string traceFile, string processName, IEnumerable<string> functions, IEnumerable<string> licensePackages)
        {
            string xmlFile = Path.ChangeExtension(traceFile, ".xml");
            XmlWriterSettings settings = new XmlWriterSettings { Indent = true };
            using (XmlWriter writer = XmlWriter.Create(xmlFile, settings))
            {
                writer.WriteStartElement("Example");
                writer.WriteAttributeString("Process", processName ?? "");
                writer.WriteStartElement("Functions");
                foreach (string function in functions)
                    writer.WriteElementString("Function", function);
                writer.WriteEndElement();
                writer.WriteStartElement("LicensePackages");
                if (licensePackages != null)
                {
                    foreach (string package in licensePackages)
                        writer.WriteElementString("Package", package);
                }
                writer.WriteEndElement();
                writer.WriteEndElement();
            }
        }
    }
}
