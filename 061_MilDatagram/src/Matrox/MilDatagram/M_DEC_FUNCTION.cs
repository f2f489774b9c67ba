/*
 * Plain holder for the module, function and work-function names of a decoded call. An empty
 * FunctionName makes M_DEC_PARAM.IsFunc return false.
 */
namespace Matrox.MilDatagram
{
    public class M_DEC_FUNCTION
    {
        public string ModuleName;
        public string FunctionName;
        public string WorkFunctionName;
        public M_DEC_FUNCTION(string moduleName, string functionName, string workFunctionName)
        {
            ModuleName = moduleName;
            FunctionName = functionName;
            WorkFunctionName = workFunctionName;
        }
    }
}
