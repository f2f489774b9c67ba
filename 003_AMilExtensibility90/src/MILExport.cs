using System.Runtime.InteropServices;

namespace AMilExtensibility90
{
  /// <summary>
  /// The imaging library's application calls (mil.dll), in the form the solution manager calls
  /// them: default application, no application identifier on inquire/control.
  /// </summary>
  public class MILExport
  {
    [DllImport("mil.dll")]
    public static extern int MappAlloc(int InitFlag, ref int ApplicationId);

    [DllImport("mil.dll")]
    public static extern void MappFree(int ApplicationId);

    [DllImport("mil.dll")]
    public static extern void MappControl(int ControlType, int ControlValue);

    [DllImport("mil.dll")]
    public static extern int MappInquire(int InquireType, ref double UserVar);

    [DllImport("mil.dll")]
    public static extern int MappInquire(int InquireType, ref int UserVar);
  }
}
