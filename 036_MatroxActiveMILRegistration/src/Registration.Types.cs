namespace Matrox.ActiveMIL.Registration
{
    using System.Runtime.InteropServices;

    // The enums that the registration interfaces name; enum values no file gives are left out.

    public enum RegPropertyPagesConstants
    {
        // 0xFFFFFF: every page, the mask the wrapper's parameterless ShowPropertyPages passes.
        regAllPropertyPages = 16777215
    }

    public enum RegInquireAndControlConstants
    {
    }

    public enum RegStreamTypeConstants
    {
    }

    public enum RegResultTypeConstants
    {
    }

    public enum RegDrawResultsOperationConstants
    {
    }

    public enum RegDrawResultOperationConstants
    {
    }

    public enum RegTransformationTypeConstants
    {
    }

    public enum RegScoreTypeConstants
    {
    }

    public enum RegRegistrationTypeConstants
    {
    }

    public enum RegAccuracyConstants
    {
    }

    // The coclass interfaces: each names its coclass and carries the GUID that the coclass gives.

    [ComImport, Guid("5fc43145-560e-11da-9bc5-00123f70602d"), CoClass(typeof(RegistrationElementTargetClass))]
    public interface RegistrationElementTarget : IRegistrationElementTarget
    {
    }

    [ComImport, Guid("5fc4314b-560e-11da-9bc5-00123f70602d"), CoClass(typeof(RegistrationElementTargetWarpParametersClass))]
    public interface RegistrationElementTargetWarpParameters : IRegistrationElementTargetWarpParameters
    {
    }

    [ComImport, Guid("5fc43141-560e-11da-9bc5-00123f70602d"), CoClass(typeof(RegistrationElementsClass))]
    public interface RegistrationElements : IRegistrationElements
    {
    }

    [ComImport, Guid("5fc43151-560e-11da-9bc5-00123f70602d"), CoClass(typeof(RegistrationResultClass))]
    public interface RegistrationResult : IRegistrationResult
    {
    }

    [ComImport, Guid("5fc4313b-560e-11da-9bc5-00123f70602d"), CoClass(typeof(RegistrationResultsClass))]
    public interface RegistrationResults : IRegistrationResults
    {
    }

    // Objects that have an interface of their own but no coclass file: they carry its GUID.
    [ComImport, Guid("5FC43142-560E-11DA-9BC5-00123F70602D")]
    public interface RegistrationElement : IRegistrationElement
    {
    }

}
