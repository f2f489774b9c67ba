using System;
using System.Collections;
using System.IO;
using System.Windows.Forms;

namespace AMilExtensibility90
{
  /// <summary>
  /// Error log of the add-in: application and XML errors are appended to two log files in the
  /// add-in folder and kept until ShowErrorMessageIfNeeded reports them to the user once.
  /// </summary>
  public class ErrorUtility
  {
    private string    strApplicationLogFile;
    private string    strXMLLogFile;
    private ArrayList PendingErrors = new ArrayList();

    public ErrorUtility(string strLogPath)
    {
      strApplicationLogFile = strLogPath + "AMilApplicationError.log";
      strXMLLogFile         = strLogPath + "AMilXMLError.log";
    }

    public void LogApplicationError(string strError)
    {
      Log(strApplicationLogFile, strError);
    }

    public void LogXMLError(string strError)
    {
      Log(strXMLLogFile, strError);
    }

    /// <summary>
    /// Shows the errors logged since the last call, if any, and forgets them.
    /// </summary>
    public void ShowErrorMessageIfNeeded()
    {
      if (PendingErrors.Count == 0)
      {
        return;
      }

      string strMessage = "The ActiveMIL add-in met the following error(s):\n";
      foreach (string strError in PendingErrors)
      {
        strMessage += strError + "\n";
      }
      strMessage += "\nSee the log files " + strApplicationLogFile + " and " + strXMLLogFile + ".";
      PendingErrors.Clear();

      MessageBox.Show(strMessage, "ActiveMIL Add-in", MessageBoxButtons.OK, MessageBoxIcon.Warning);
    }

    private void Log(string strFile, string strError)
    {
      PendingErrors.Add(strError);
      try
      {
        File.AppendAllText(strFile, strError + Environment.NewLine);
      }
      catch (Exception)
      {
        // The log is called from error paths: a log file that can't be written must not add a
        // second error; the message is still shown by ShowErrorMessageIfNeeded.
      }
    }
  }
}
