using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Reflection;
using System.CodeDom.Compiler;
using Microsoft.CSharp;
using Microsoft.VisualBasic;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

/// <summary>
/// Holds one user script: its source path, the entry function name and reference list, plus the
/// compiled assembly and the cached entry method once Execute has located it.
/// </summary>
public class DotNetScript : IDisposable
{
    public enum ScriptType
    {
        CsharpScript = 0,
        VBNetScript = 1
    } // enum
    public enum ScriptStatus
    {
        ExecutionSuccess = 0,
        FunctionNotFound = 1,
        IncorrectFunctionPrototype = 2,
        ProgramClassMissing = 3,
        OtherError = 4
    } // enum
    //
    public Assembly TheCompiledAssembly;
    public MethodInfo TheMethod;
    public ConstructorInfo MilIdCreationMethod;
    public DateTime ScriptTime;
    public bool IsWorking;
    private string _ScriptPath;
    private string _FunctionName;
    private string _DebugPath;
    private List<string> _References;
    private bool _GenerateDebugInfo;
    private ScriptType _TheType;
    public string DebugPath
    {
        set
        {
            _DebugPath = value;
        }
    }
    public bool GenerateDebugInfo
    {
        [param: MarshalAs(UnmanagedType.U1)]
        set
        {
            _GenerateDebugInfo = value;
        }
    }
    /// <summary>
    /// Nothing is compiled or read here; RefList is kept by reference and is cleared by Free, so
    /// the caller's list is emptied too.
    /// </summary>
    public DotNetScript(ScriptType theType, string ScriptPath, string FunctionName, List<string> RefList)
    {
        IsWorking = false;
        _ScriptPath = ScriptPath;
        _FunctionName = FunctionName;
        _References = RefList;
        TheCompiledAssembly = null;
        MilIdCreationMethod = null;
        TheMethod = null;
        _DebugPath = null;
        _GenerateDebugInfo = false;
        _TheType = theType;
    } // DotNetScript()
    //
    // Helper routines
    // 
    private void OnFinalize()
    {
        Free();
    }
    private void OnDispose()
    {
        Free();
    }
    /// <summary>
    /// Clears the caller's reference list as well as dropping the cached assembly and method;
    /// Compile and Execute cannot be used afterwards because _References and TheCompiledAssembly
    /// are null.
    /// </summary>
    public void Free()
    {
        if (_References != null) _References.Clear();
        _References = null;
        TheCompiledAssembly = null;
        TheMethod = null;
        MilIdCreationMethod = null;
    } // Free
    //
    public CompilationResult Compile()
    {
        CodeDomProvider TheProvider = null;
        string Ext = null;
        switch (_TheType)
        {
            case ScriptType.CsharpScript:
                TheProvider = new CSharpCodeProvider();
                Ext = ".cs";
                break;
            case ScriptType.VBNetScript:
                TheProvider = new VBCodeProvider();
                Ext = ".vb";
                break;
            default:
                throw new NotSupportedException("Not supported language");
        } // switch _TheType

        CompilationResult TheResult = new CompilationResult();
        CompilerResults TheCompilerResults;
        CompilerParameters TheParams = new CompilerParameters();
        TheParams.GenerateExecutable = false;
        //
        string OutputPath;
        // Debug output goes to _DebugPath only when both the flag is set and a path was given;
        // otherwise the system temp folder is used.
        if (_GenerateDebugInfo && !string.IsNullOrEmpty(_DebugPath))
        {
            // When debugging, set it to the debug folder, so that the intermediate files are all in there
            OutputPath = _DebugPath;
        } // if debug
        else
        {
            // If not debugging, use the temporary path
            OutputPath = Path.GetTempPath();
        } // if not debug
        // Setup the temporary directory for all the intermediate files
        string TemporaryDirPath;
        TemporaryDirPath = OutputPath;
        // keepFiles is false, so the compiler's intermediate files are removed when the collection
        // is cleaned up.
        TheParams.TempFiles = new TempFileCollection(OutputPath, false);
        //
        bool IsMsCorLibLoaded = false;
        // Throws on _References being null, so Compile must not run after Free.
        foreach (string TheReference in _References)
        {
            string RefAssembly = TheReference;
            // Make sure we did not add it before
            if (TheParams.ReferencedAssemblies.Contains(RefAssembly) == true) continue;
            // A substring match, so any reference path containing "mscorlib" suppresses the
            // default mscorlib.dll added below.
            if (RefAssembly.Contains("mscorlib") == true) IsMsCorLibLoaded = true;
            // Check if the file exists
            if (File.Exists(RefAssembly) == false) throw new FileNotFoundException("Could not find reference assembly " + RefAssembly);
            TheParams.ReferencedAssemblies.Add(RefAssembly);
        } // foreach reference
        if (IsMsCorLibLoaded == false) TheParams.ReferencedAssemblies.Add("mscorlib.dll");
        //
        if (Environment.Is64BitProcess == true)
        {
            // The platform must match the host process bitness so the assembly can load in it; X64
            // lets scripts use #if X64.
            TheParams.CompilerOptions += "/platform:x64 -define:X64";
        } // if 64-bit process
        else
        {
            TheParams.CompilerOptions += "/platform:x86";
        } // if 32-bit process
        //
        DateTime CurTime = File.GetLastWriteTime(_ScriptPath);
        ScriptTime = CurTime;
        //
        // Could sometimes fail, so re-try
        string ScriptSource = null;
        FileStream TheStream = null;
        StreamReader TheReader = null;
        int NumTries = 0;
        // The loop exits on the first non-empty read. An empty file reads as "" every time, so it
        // is retried 10 times and then passes the null check below as empty source.
        while (string.IsNullOrEmpty(ScriptSource))
        {
            if (NumTries >= 10) break;
            NumTries++;
            try
            {
                // FileShare.ReadWrite allows reading while an editor still has the file open for
                // writing; transient IOExceptions are retried.
                TheStream = new FileStream(_ScriptPath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                TheReader = new StreamReader(TheStream);
                ScriptSource = TheReader.ReadToEnd();
                TheReader.Close();
            } // try
            catch (IOException)
            {
                ScriptSource = null;
            } // catch
            finally
            {
                if (TheReader != null)
                {
                    TheReader.Close();
                    TheReader.Dispose();
                } // if TheReader close
                if (TheStream != null) TheStream.Dispose();
            } // finally
        } // while no ScriptSource
        if (ScriptSource == null) throw new FileLoadException("Could not access the source file " + _ScriptPath);
        //
        string[] sourceStrings = new string[1];
        if (_GenerateDebugInfo == true)
        {
            TheParams.IncludeDebugInformation = true;
            //
            // For debugging, we need to use temporary file
            // Generate a random filename that we will use as a source
            string CsPath;
            NumTries = 0;
            do
            {
                // CompileAssemblyFromFile needs a real file, and the debugger maps line info to
                // it, so the source is written to a uniquely named file in the output folder.
                CsPath = Path.Combine(TemporaryDirPath, Path.GetRandomFileName() + Ext);
                if (File.Exists(CsPath) == false) break;
                NumTries += 1;
            } while (NumTries < 10);
            // Only reached if 10 random names in a row already existed.
            if (NumTries >= 10) throw new FileNotFoundException("Could not create temporary source file in the output folder");
            File.WriteAllText(CsPath, ScriptSource);
            // Generate a random filename that we will use as a destination
            string AssemblyPath;
            NumTries = 0;
            do
            {
                AssemblyPath = Path.Combine(TemporaryDirPath, Path.GetRandomFileName());
                if (File.Exists(AssemblyPath) == false) break;
                NumTries += 1;
            } while (NumTries < 10);
            if (NumTries >= 10) throw new FileNotFoundException("Could not create temporary destination file in the output folder");
            // Creates the empty file now to reserve the name before the compiler writes the
            // assembly there.
            File.WriteAllText(AssemblyPath, "");
            TheParams.OutputAssembly = AssemblyPath;
            //
            TheParams.GenerateInMemory = false;
            sourceStrings[0] = CsPath;
            TheCompilerResults = TheProvider.CompileAssemblyFromFile(TheParams, sourceStrings);
        } // if generate debug info
        else
        {
            sourceStrings[0] = ScriptSource;
            TheParams.IncludeDebugInformation = false;
            // Do the speed optimizations
            TheParams.CompilerOptions += " /optimize";
            TheParams.GenerateInMemory = true;
            TheCompilerResults = TheProvider.CompileAssemblyFromSource(TheParams, sourceStrings);
        } // if do not generate debug info
        //
        if (TheCompilerResults.Errors.HasErrors)
        {
            TheResult.Status = CompilationResult.CompilationStatus.CompilationError;
            TheCompiledAssembly = null;
            List<string> ErrorList = new List<string>();
            // Compile the error text
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("Compilation errors");
            // Warnings are listed alongside the errors; identical messages are listed once.
            foreach (CompilerError TheError in TheCompilerResults.Errors)
            {
                string Mesg = string.Format("({0}, {1}) : {2} : {3}", TheError.Line, TheError.Column, TheError.IsWarning == true ? "Warning" : "Error", TheError.ErrorText);
                if (ErrorList.Contains(Mesg) == true) continue; // Avoid redundant error
                sb.AppendLine(Mesg);
                ErrorList.Add(Mesg);
            } // foreach TheError
            sb.AppendLine(" ");
            sb.AppendFormat("In script: {0}", _ScriptPath);
            sb.AppendLine(" ");
            TheResult.ErrorMessage = sb.ToString();
        } // if compiled with errors
        else
        {
            TheResult.Status = CompilationResult.CompilationStatus.CompilationSuccess;
            TheCompiledAssembly = TheCompilerResults.CompiledAssembly;
            IsWorking = false;
            TheMethod = null;
            MilIdCreationMethod = null;
        } // if compiled without errors
        //
        GC.KeepAlive(this);
        return TheResult;
    } // Compile
    //
    // Execute helper routine
    //
    public ScriptStatus Execute(long FuncID) // Call this function (FromID function)
    {
        if (IsWorking == false)
        {
            bool ClassFound = false;
            bool FunctionFound = false;
            bool PrototypeFound = false;
            foreach (Type TypeName in TheCompiledAssembly.GetTypes())
            {
                // Only the first type named Program is searched; the break below stops at it
                // whether or not the function matched.
                if (TypeName.Name != "Program") continue;
                ClassFound = true;
                foreach (MethodInfo TheFunctionName in TypeName.GetMethods())
                {
                    if (TheFunctionName.Name != _FunctionName) continue;
                    FunctionFound = true;
                    ParameterInfo[] FuncParams = TheFunctionName.GetParameters();
                    // Overloads with other signatures are skipped, so the first overload taking a
                    // single MIL_ID wins.
                    if (FuncParams.Length != 1) continue; // Should have a single parameter for the ID
                    Type TypeOfParam = FuncParams[0].ParameterType;
                    if (TypeOfParam.Name != "MIL_ID") continue; // should be an MIL_ID
                    PrototypeFound = true;
                    ConstructorInfo[] TheConstructor = TypeOfParam.GetConstructors(BindingFlags.NonPublic | BindingFlags.Instance); // Get the constructor for the MilID
                    if (TheConstructor.Length <= 0) continue; // No private constructor, try the next one
                    if (TheConstructor[0] == null) continue; // No constructor, try the next one
                    // If reached here, good and found
                    MilIdCreationMethod = (ConstructorInfo)TheConstructor[0];
                    TheMethod = TheFunctionName;
                    IsWorking = true;
                    break; //Found the function that we need
                } // foreach method
                break;
            } // foreach class / type
            if (IsWorking == false)
            {
                if (ClassFound == false) return ScriptStatus.ProgramClassMissing;
                if (FunctionFound == false) return ScriptStatus.FunctionNotFound;
                if (PrototypeFound == false) return ScriptStatus.IncorrectFunctionPrototype;
                return ScriptStatus.OtherError;
            } // if could not identify the function
        } // if not working
        object[] Params = new object[1];
        Params[0] = FuncID;
        // The non-public constructor is invoked with the boxed long FuncID, so it must accept a
        // long.
        object UserIdType = MilIdCreationMethod.Invoke(Params); // Create the MIL_ID from the raw data
        Params[0] = UserIdType; // Send the MIL_ID to the userscript
        // A null target means the script function must be static.
        TheMethod.Invoke(null, Params);
        //
        GC.KeepAlive(this);
        return ScriptStatus.ExecutionSuccess;
    } // Execute
    //
    // Standard IDispose stuff
    //
    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        if (disposing)
        {
            // IDisposable
            OnDispose();
        }
        else
        {
            // Finalizer
            OnFinalize();
        }
    }
    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
        GC.KeepAlive(this);
    }
    // IDispose
} // class DotNetScript
