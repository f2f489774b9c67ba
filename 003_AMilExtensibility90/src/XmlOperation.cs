using System.Collections;

namespace AMilExtensibility90
{
  /// <summary>
  /// One OPERATION of a wizard step: the CodeOperation class to run (CLASS_NAME) and its
  /// XmlAttribute list.
  /// </summary>
  public class XmlOperation
  {
    private string    strClassName = "";
    private ArrayList arrayAttributes = new ArrayList();

    public string ClassName
    {
      get { return strClassName; }
      set { strClassName = value; }
    }

    public ArrayList Attributes
    {
      get { return arrayAttributes; }
      set { arrayAttributes = value; }
    }
  }
}
