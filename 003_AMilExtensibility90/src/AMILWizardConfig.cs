using System;
using System.Collections;
using System.Windows.Forms;

namespace AMilExtensibility90
{

  // ArrayList containing the Main Config File.
  public class AMILWizardConfig : ArrayList
  {
    #region TreeEntry Class
    // private

    // WizardEntry Class that represent one supported codegenerator
    // This entry might contain an ArrayList of Strings, designating
    // a serie of supported language.
    public class WizardEntry
    {
      private ArrayList     ArrayContainer;

      //Value held by the Class.
      private string       strName = "";
      private string       strDescription = "";
      private string       strFileName = "";
      private string       strTreePath = "";
      private string       strNeededInstall = "";

      public  WizardEntry()
      {
        ArrayContainer     = new ArrayList();
      }

      // ACCESOR/MUTATORS
      public string Name
      {
        get { return strName; }
        set { strName = value; }
      }

      public ArrayList ContainerArray
      {
        get { return ArrayContainer; }
      }
      public string Description
      {
        get { return strDescription; }
        set { strDescription = value; }
      }

      public string FileName
      {
        get { return strFileName; }
        set { strFileName = value; }
      }

      public string TreePath
      {
        get { return strTreePath; }
        set { strTreePath = value; }
      }

      public string NeededInstall
      {
        get { return strNeededInstall; }
        set { strNeededInstall = value; }
      }
    }
    #endregion

    // Standard methods to parse extended parents
    // PUBLIC:
    public override int Add(object value)
    {
      //Accept only WizardEntry
      if (value.GetType() == Type.GetType("AMilExtensibility90.AMILWizardConfig+WizardEntry"))
      {
        return base.Add(value);
      }
      else
      {
        MessageBox.Show("Error, AMILWizardConfig class only accept objects of type equal to " +
                        "\"AMilExtensibility90.AMILWizardConfig+WizardEntry\"");
        return -1;
      }
    }

    /// <summary>
    /// Linear search by Name: the first match wins, and null means not found.
    /// </summary>
    public object this[string strName]
    {
      get
      {
        foreach (Object Item in this)
        {
          if (((WizardEntry)Item).Name == strName)
          {
            return Item;
          }
        }

        return null;
      }
    }

    public override object this[int index]
    {
      get
      {
        //returns the value as a WizardEntry
        return (AMILWizardConfig.WizardEntry)base[index];
      }
      set
      {
        //Accept only WizardEntry
        if (value.GetType() == Type.GetType("AMilExtensibility90.AMILWizardConfig+WizardEntry"))
        {
          base[index] =  value;
        }
        else
        {
          MessageBox.Show("Error, AMILWizardConfig class only accept objects of type equal to " +
                          "\"AMilExtensibility90.AMILWizardConfig+WizardEntry\"");
        }
      }
    }
    // END PUBLIC
  }

}
