using System;
using System.Collections;
using EnvDTE80;

namespace AMilExtensibility90
{
  /// <summary>
  /// Holds the steps of a running wizard with their code operations (the CodeOperation classes
  /// named in the wizard file, with their attributes set from the XML values), validates them as
  /// they are added, and runs them in step order to generate the project.
  /// </summary>
  public class CodeManager
  {
    private SolutionManager MySolutionManager;
    private string          strLang;
    private XmlStep[]       ArrayStep;
    private ArrayList[]     ArrayOperation;

    public CodeManager(DTE2 applicationObject, string StrLang)
    {
      strLang           = StrLang;
      MySolutionManager = SolutionManager.getSolutionManagerInstance();
      // The wizard may run without the add-in loaded: the solution manager is bound to the host
      // here (once; later calls keep the first binding).
      MySolutionManager.AutoGenerate(applicationObject);
      Init(0);
    }

    /// <summary>
    /// Makes room for the steps 1 to StepCount and forgets the ones held.
    /// </summary>
    public void Init(int StepCount)
    {
      ArrayStep      = new XmlStep[StepCount];
      ArrayOperation = new ArrayList[StepCount];
    }

    public void ClearAll()
    {
      Init(ArrayStep.Length);
    }

    public bool StepExists(int stepNumber)
    {
      return ArrayStep[stepNumber - 1] != null;
    }

    public XmlStep GetStep(int stepNumber)
    {
      return ArrayStep[stepNumber - 1];
    }

    /// <summary>
    /// Builds the operations of the step with its current attribute values and validates them.
    /// Returns the validation errors (empty when valid; the step is then kept), or null when an
    /// operation or attribute class can't be built (logged).
    /// </summary>
    public ArrayList AddStep(XmlStep Step, int stepNumber)
    {
      ArrayList Errors = new ArrayList();
      ArrayList Operations = new ArrayList();

      try
      {
        foreach (XmlOperation Operation in Step.Operations)
        {
          CodeOperation LOperation = (CodeOperation)Activator.CreateInstance(
                                        GetLibraryType(Operation.ClassName),
                                        new object[] { MySolutionManager, strLang });

          foreach (XmlAttribute Attrib in Operation.Attributes)
          {
            int ID = int.Parse(Attrib.ID);
            CodeAttribute LAttribute = (CodeAttribute)Activator.CreateInstance(GetLibraryType(Attrib.ClassName));

            LOperation.AddAttribute(LAttribute, Attrib.XmlDataType, Attrib.ErrorMessage, ID);
            LOperation.UpdateAttribute(Attrib.XmlDataType.Value, ID);
          }

          Errors.AddRange(LOperation.ValidateAttributes());
          Operations.Add(LOperation);
        }

        if (Errors.Count == 0)
        {
          ArrayStep[stepNumber - 1]      = Step;
          ArrayOperation[stepNumber - 1] = Operations;
        }
        return Errors;
      }
      catch (Exception e)
      {
        MySolutionManager.MyErrorUtility.LogApplicationError(DateTime.Now.ToString() +
                                                            ": CodeManager.AddStep Error -- " +
                                                            e.Message);
        return null;
      }
    }

    /// <summary>
    /// Creates the solution (exclusive mode) and the project when bCreateProject is set, then runs
    /// every held operation in step order on the new project.
    /// </summary>
    public bool Execute(string strProjPath, string strSolnName, string strProjName,
                        string StrLang, bool bFExclusive, bool bCreateProject)
    {
      try
      {
        if (bCreateProject)
        {
          if (bFExclusive)
          {
            MySolutionManager.CreateSolution(strProjPath, strSolnName);
          }
          if (!MySolutionManager.CreateProject(strProjPath, strProjName, StrLang, bFExclusive))
          {
            throw new Exception("The project " + strProjName + " couldn't be created.");
          }
          MySolutionManager.ActiveProject = MySolutionManager.GetProjectByName(strProjName);
        }

        MySolutionManager.ResetControlPosition();
        MySolutionManager.Clear_AMILCtrlArray();

        for (int i = 0; i < ArrayOperation.Length; i++)
        {
          if (ArrayOperation[i] == null)
          {
            continue;
          }
          foreach (CodeOperation LOperation in ArrayOperation[i])
          {
            LOperation.Execute();
          }
        }
        return true;
      }
      catch (Exception e)
      {
        MySolutionManager.MyErrorUtility.LogApplicationError(DateTime.Now.ToString() +
                                                            ": CodeManager.Execute Error -- " +
                                                            e.Message);
        return false;
      }
    }

    // The XML names the classes of this library without their namespace.
    private Type GetLibraryType(string strClassName)
    {
      Type LType = typeof(CodeManager).Assembly.GetType("AMilExtensibility90." + strClassName, false, true);
      if (LType == null)
      {
        throw new Exception("The class " + strClassName + " doesn't exist.");
      }
      return LType;
    }
  }
}
