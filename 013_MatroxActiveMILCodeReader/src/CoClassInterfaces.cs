namespace Matrox.ActiveMIL.CodeReader
{
    using System.Runtime.InteropServices;

    // The coclass interfaces: each names its coclass, so "new X()" creates XClass, and carries the
    // GUID that the coclass file gives.

    [ComImport, Guid("C7FD5AC8-6B6D-46D7-BE2F-3696304FDE29"), CoClass(typeof(CodeReaderResultClass))]
    public interface CodeReaderResult : ICodeReaderResult
    {
    }

    [ComImport, Guid("7881CA53-7DEF-4A89-99FD-F964E633869F"), CoClass(typeof(CodeReaderResultVerification2DCodewordsClass))]
    public interface CodeReaderResultVerification2DCodewords : ICodeReaderResultVerification2DCodewords
    {
    }

    [ComImport, Guid("94C19F99-E918-460D-823E-2DF91739F4AB"), CoClass(typeof(CodeReaderCodeModelsClass))]
    public interface CodeReaderCodeModels : ICodeReaderCodeModels
    {
    }

    [ComImport, Guid("7C8759CD-A963-4D4C-966E-A590E1DDE6C5"), CoClass(typeof(CodeReaderResultsClass))]
    public interface CodeReaderResults : ICodeReaderResults
    {
    }

    [ComImport, Guid("B02C243D-7107-4475-BAC0-873AD3921311"), CoClass(typeof(CodeReaderResultVerificationLinearScanProfileClass))]
    public interface CodeReaderResultVerificationLinearScanProfile : ICodeReaderResultVerificationLinearScanProfile
    {
    }

    [ComImport, Guid("D2419F9F-A690-4D23-94BE-76C16BE631D6"), CoClass(typeof(CodeReaderResultVerification2DScanProfileClass))]
    public interface CodeReaderResultVerification2DScanProfile : ICodeReaderResultVerification2DScanProfile
    {
    }

    [ComImport, Guid("EC9ACDA8-5B92-469C-9F23-B87C37DBAB16"), CoClass(typeof(CodeReaderResultVerification2DRowsClass))]
    public interface CodeReaderResultVerification2DRows : ICodeReaderResultVerification2DRows
    {
    }

    [ComImport, Guid("E80DDA27-753F-4584-B9E4-74FFDFAEF94C"), CoClass(typeof(CodeReaderResultVerification2DScanProfilesClass))]
    public interface CodeReaderResultVerification2DScanProfiles : ICodeReaderResultVerification2DScanProfiles
    {
    }

    [ComImport, Guid("871EAFE8-193E-4F52-83FD-09F9CC7C4411"), CoClass(typeof(CodeReaderResultVerificationLinearScanProfilesClass))]
    public interface CodeReaderResultVerificationLinearScanProfiles : ICodeReaderResultVerificationLinearScanProfiles
    {
    }

    [ComImport, Guid("E019669C-B814-4C1A-A890-E311116EAB0F"), CoClass(typeof(MCodeReaderClass))]
    public interface MCodeReader : ICodeReaderControl, ICodeReaderEvents_Event
    {
    }

    [ComImport, Guid("0180BA60-BB21-4EB6-9AC9-031A67D5B5AB"), CoClass(typeof(CodeReaderCodeModelClass))]
    public interface CodeReaderCodeModel : ICodeReaderCodeModel
    {
    }

    // Objects that the server returns and that no file of the first commit reaches into; no file
    // gives their GUIDs.
    public interface CodeReaderAperture
    {
    }

    public interface CodeReaderResultVerification2DRow
    {
    }

    public interface CodeReaderResultVerification2DCodeword
    {
    }
}
