using System;
using System.Windows.Forms;

namespace AMilExtensibility90
{
  public class bool_Attribute : CodeAttribute
  {
    bool realValue;
    string xmlValue;

    /// <summary>
    /// Accepts "true" or "false" in any case; any other text, or a null xmlValue, leads to the
    /// error text.
    /// </summary>
    public override string Validate()
    {
      try
      {
        if(xmlValue.ToUpper() == "TRUE")
        {
          realValue = true;
        }
        else if(xmlValue.ToUpper() == "FALSE")
        {
          realValue = false;
        }
        else
        {
          return "Error: Value must be a boolean. " + ErrorMessage;
        }

        return "";
      }
      catch (Exception)
      {
        return "Error: Value must be a boolean. " + ErrorMessage;
      }
    }

    public override object Value
    {
      get
      {
        return realValue;
      }
      set
      {
        // A value that is not a string is stored as null, so Validate then reports an error.
        xmlValue = value as string;
      }
    }

  }
}
