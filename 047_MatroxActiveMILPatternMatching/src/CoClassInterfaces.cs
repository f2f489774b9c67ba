/*
 * Declares the pattern matching coclass interfaces. Each is ComImport with a CoClass attribute, so
 * C# lets new be applied to the interface and creates the named class: new PatternMatchingModel()
 * creates a PatternMatchingModelClass.
 */
namespace Matrox.ActiveMIL.PatternMatching
{
    using System.Runtime.InteropServices;

    // The coclass interfaces: each names its coclass and carries the GUID that the coclass gives.

    [ComImport, Guid("00EE1ECE-FBDF-11D1-AE25-0020AFD7E8FE"), CoClass(typeof(PatternMatchingResultClass))]
    public interface PatternMatchingResult : IPatternMatchingResult
    {
    }

    /// <summary>
    /// Of the interfaces here, only MPatternMatching also inherits the events interface, so
    /// ResultsModified handlers can be attached through a variable of this type.
    /// </summary>
    [ComImport, Guid("B1599D66-A7CA-11D1-9F0C-00608CC9F9FB"), CoClass(typeof(MPatternMatchingClass))]
    public interface MPatternMatching : IPatternMatchingControl, IPatternMatchingEvents_Event
    {
    }

    [ComImport, Guid("00EE1ECB-FBDF-11D1-AE25-0020AFD7E8FE"), CoClass(typeof(PatternMatchingResultsClass))]
    public interface PatternMatchingResults : IPatternMatchingResults
    {
    }

    [ComImport, Guid("00EE1ED1-FBDF-11D1-AE25-0020AFD7E8FE"), CoClass(typeof(PatternMatchingModelsClass))]
    public interface PatternMatchingModels : IPatternMatchingModels
    {
    }

    [ComImport, Guid("00EE1ED4-FBDF-11D1-AE25-0020AFD7E8FE"), CoClass(typeof(PatternMatchingModelClass))]
    public interface PatternMatchingModel : IPatternMatchingModel
    {
    }

    [ComImport, Guid("EE3B3BF9-FED3-11D1-AE26-0020AFD7E8FE"), CoClass(typeof(PatternMatchingSearchAlgorithmClass))]
    public interface PatternMatchingSearchAlgorithm : IPatternMatchingSearchAlgorithm
    {
    }

}
