using System;
using System.Collections;

namespace AMilExtensibility90
{
  /// <summary>
  /// One snippet file: where it lies under the Snippets folder (NameAndRelPath, ':' between
  /// folders, e.g. "Sub:Loop.xml"), its folder depth (Level), its header and its code.
  /// </summary>
  public class CodeSnippet : ICloneable
  {
    private string            strNameAndRelPath = "";
    private int               iLevel;
    private CodeSnippetHeader MySnippetHeader;
    private CodeSnippetEntry  MySnippetEntry;

    public CodeSnippet()
    {
      MySnippetHeader = new CodeSnippetHeader();
      MySnippetEntry  = new CodeSnippetEntry();
    }

    public object Clone()
    {
      CodeSnippet MyObj   = (CodeSnippet)this.MemberwiseClone();
      MyObj.SnippetHeader = (CodeSnippetHeader)this.SnippetHeader.Clone();
      MyObj.SnippetEntry  = (CodeSnippetEntry)this.SnippetEntry.Clone();
      return MyObj;
    }

    public string NameAndRelPath
    {
      get { return strNameAndRelPath; }
      set { strNameAndRelPath = value; }
    }

    public int Level
    {
      get { return iLevel; }
      set { iLevel = value; }
    }

    public CodeSnippetHeader SnippetHeader
    {
      get { return MySnippetHeader; }
      set { MySnippetHeader = value; }
    }

    public CodeSnippetEntry SnippetEntry
    {
      get { return MySnippetEntry; }
      set { MySnippetEntry = value; }
    }
  }

  /// <summary>
  /// The Header element of a snippet file: title, shortcut, description and the snippet types
  /// (strings, "ActiveMILDefault" marks a default snippet).
  /// </summary>
  public class CodeSnippetHeader : ICloneable
  {
    private string    strTitle = "";
    private string    strShortcut = "";
    private string    strDescription = "";
    private ArrayList arraySnippetTypes = new ArrayList();

    public object Clone()
    {
      CodeSnippetHeader MyObj = (CodeSnippetHeader)this.MemberwiseClone();
      MyObj.SnippetTypes      = (ArrayList)this.SnippetTypes.Clone();
      return MyObj;
    }

    public string Title
    {
      get { return strTitle; }
      set { strTitle = value; }
    }

    public string Shortcut
    {
      get { return strShortcut; }
      set { strShortcut = value; }
    }

    public string Description
    {
      get { return strDescription; }
      set { strDescription = value; }
    }

    public ArrayList SnippetTypes
    {
      get { return arraySnippetTypes; }
      set { arraySnippetTypes = value; }
    }
  }
}
