/*
 * Joins each string reader interface to its coclass. The Guid attribute gives the interface IID
 * and CoClass names the class, so new StringReaderFont() creates a StringReaderFontClass.
 * MStringReader inherits both IStringReaderControl and IStringReaderEvents_Event, so one reference
 * exposes the members of both. The memberless interfaces at the end only name types; an object
 * typed as one of them has nothing to call until it is cast to another interface.
 */
namespace Matrox.ActiveMIL.StringReader
{
    using System.Runtime.InteropServices;

    // The coclass interfaces: each names its coclass and carries the GUID that the coclass gives.

    [ComImport, Guid("A34D7C39-1E12-11D9-A9DF-000E7F6DB861"), CoClass(typeof(StringReaderStringModelConstraintsClass))]
    public interface StringReaderStringModelConstraints : IStringReaderStringModelConstraints
    {
    }

    [ComImport, Guid("A34D7C29-1E12-11D9-A9DF-000E7F6DB861"), CoClass(typeof(StringReaderFontCharacterClass))]
    public interface StringReaderFontCharacter : IStringReaderFontCharacter
    {
    }

    [ComImport, Guid("A34D7C27-1E12-11D9-A9DF-000E7F6DB861"), CoClass(typeof(StringReaderFontCharactersClass))]
    public interface StringReaderFontCharacters : IStringReaderFontCharacters
    {
    }

    [ComImport, Guid("A34D7C25-1E12-11D9-A9DF-000E7F6DB861"), CoClass(typeof(StringReaderFontClass))]
    public interface StringReaderFont : IStringReaderFont
    {
    }

    [ComImport, Guid("94844CDB-B355-4029-B949-68C02186E7D8"), CoClass(typeof(StringReaderFontlessCharactersClass))]
    public interface StringReaderFontlessCharacters : IStringReaderFontlessCharacters
    {
    }

    /// <summary>
    /// StringReaderFonts is the type of the Fonts property of IStringReader, so that property's
    /// result can be used through IStringReaderFonts directly.
    /// </summary>
    [ComImport, Guid("A34D7C23-1E12-11D9-A9DF-000E7F6DB861"), CoClass(typeof(StringReaderFontsClass))]
    public interface StringReaderFonts : IStringReaderFonts
    {
    }

    [ComImport, Guid("A34D7C45-1E12-11D9-A9DF-000E7F6DB861"), CoClass(typeof(StringReaderResultCharactersClass))]
    public interface StringReaderResultCharacters : IStringReaderResultCharacters
    {
    }

    [ComImport, Guid("A34D7C4D-1E12-11D9-A9DF-000E7F6DB861"), CoClass(typeof(StringReaderResultStringClass))]
    public interface StringReaderResultString : IStringReaderResultString
    {
    }

    [ComImport, Guid("A34D7C47-1E12-11D9-A9DF-000E7F6DB861"), CoClass(typeof(StringReaderResultStringsClass))]
    public interface StringReaderResultStrings : IStringReaderResultStrings
    {
    }

    /// <summary>
    /// StringReaderResults is what the Results property of IStringReader returns.
    /// </summary>
    [ComImport, Guid("A34D7C2B-1E12-11D9-A9DF-000E7F6DB861"), CoClass(typeof(StringReaderResultsClass))]
    public interface StringReaderResults : IStringReaderResults
    {
    }

    /// <summary>
    /// StringReaderStringExpert is what the StringExpert property of IStringReader returns.
    /// </summary>
    [ComImport, Guid("A34D7C51-1E12-11D9-A9DF-000E7F6DB861"), CoClass(typeof(StringReaderStringExpertClass))]
    public interface StringReaderStringExpert : IStringReaderStringExpert
    {
    }

    [ComImport, Guid("A34D7C61-1E12-11D9-A9DF-000E7F6DB861"), CoClass(typeof(StringReaderStringExpertResultDetailsClass))]
    public interface StringReaderStringExpertResultDetails : IStringReaderStringExpertResultDetails
    {
    }

    [ComImport, Guid("A34D7C55-1E12-11D9-A9DF-000E7F6DB861"), CoClass(typeof(StringReaderStringExpertResultErrorsClass))]
    public interface StringReaderStringExpertResultErrors : IStringReaderStringExpertResultErrors
    {
    }

    /// <summary>
    /// StringReaderStringModels is what the StringModels property of IStringReader returns.
    /// </summary>
    [ComImport, Guid("A34D7C2F-1E12-11D9-A9DF-000E7F6DB861"), CoClass(typeof(StringReaderStringModelsClass))]
    public interface StringReaderStringModels : IStringReaderStringModels
    {
    }

    [ComImport, Guid("A34D7C57-1E12-11D9-A9DF-000E7F6DB861"), CoClass(typeof(StringReaderStringExpertResultWarningsClass))]
    public interface StringReaderStringExpertResultWarnings : IStringReaderStringExpertResultWarnings
    {
    }

    [ComImport, Guid("A34D7C31-1E12-11D9-A9DF-000E7F6DB861"), CoClass(typeof(StringReaderStringModelClass))]
    public interface StringReaderStringModel : IStringReaderStringModel
    {
    }

    /// <summary>
    /// Unlike the others, this coclass interface inherits two interfaces, so a single reference
    /// reaches both the control members and the event interface.
    /// </summary>
    [ComImport, Guid("9411783A-E2A4-46E3-82D2-C84AC83472AE"), CoClass(typeof(MStringReaderClass))]
    public interface MStringReader : IStringReaderControl, IStringReaderEvents_Event
    {
    }

    // Objects that the server returns and that no file of the first commit reaches into; no file
    // gives their GUIDs.
    public interface StringReaderStringModelConstraint
    {
    }

    /// <summary>
    /// Like the other memberless interfaces here, this one can only be held or passed back; nothing
    /// on it can be called.
    /// </summary>
    public interface StringReaderStringExpertResultWarning
    {
    }

    public interface StringReaderStringExpertResultError
    {
    }

    public interface StringReaderStringExpertResultDetail
    {
    }

    public interface StringReaderResultCharacter
    {
    }

    public interface StringReaderFontlessCharacter
    {
    }

    /// <summary>
    /// StringReaderFontless is the type returned by the Fontless property of IStringReader.
    /// </summary>
    public interface StringReaderFontless
    {
    }

}
