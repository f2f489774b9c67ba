using System.Runtime.InteropServices;

namespace AMilExtensibility90
{
  /// <summary>
  /// The imaging library's application calls (mil.dll) in the form the solution manager makes
  /// them: the 9.0 form, without application identifier (the current application). They are
  /// passed on to mil.dll's calls on the default application, as the wrapper does for its 9.0
  /// calls (MappAlloc with the "M_DEFAULT" server).
  /// </summary>
  public class MILExport
  {
    private const long M_DEFAULT = 0x10000000L;

    public static int MappAlloc(int InitFlag, ref int ApplicationId)
    {
      long Id = ApplicationId;
      long Result = MappAlloc("M_DEFAULT", InitFlag, ref Id);
      ApplicationId = (int)Id;
      return (int)Result;
    }

    public static void MappFree(int ApplicationId)
    {
      MappFree((long)ApplicationId);
    }

    public static void MappControl(int ControlType, int ControlValue)
    {
      MappControl(M_DEFAULT, ControlType, ControlValue);
    }

    public static int MappInquire(int InquireType, ref double UserVar)
    {
      return (int)MappInquire(M_DEFAULT, InquireType, ref UserVar);
    }

    public static int MappInquire(int InquireType, ref int UserVar)
    {
      long Value = UserVar;
      long Result = MappInquire(M_DEFAULT, InquireType, ref Value);
      UserVar = (int)Value;
      return (int)Result;
    }

    [DllImport("mil.dll", EntryPoint = "MappAlloc")]
    private static extern long MappAlloc(string ServerDescription, long InitFlag, ref long ContextAppId);

    [DllImport("mil.dll", EntryPoint = "MappFree")]
    private static extern void MappFree(long ContextAppId);

    [DllImport("mil.dll", EntryPoint = "MappControl")]
    private static extern void MappControl(long ContextAppId, long ControlType, long ControlValue);

    [DllImport("mil.dll", EntryPoint = "MappInquire")]
    private static extern long MappInquire(long ContextAppId, long InquireType, ref double UserVar);

    [DllImport("mil.dll", EntryPoint = "MappInquire")]
    private static extern long MappInquire(long ContextAppId, long InquireType, ref long UserVar);
  }
}
