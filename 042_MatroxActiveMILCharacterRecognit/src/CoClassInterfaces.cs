namespace Matrox.ActiveMIL.CharacterRecognition
{
    using System.Runtime.InteropServices;

    // The coclass interfaces: each names its coclass and carries the GUID that the coclass gives.

    [ComImport, Guid("A0EEEC96-A7D2-11D1-9F0C-00608CC9F9FB"), CoClass(typeof(MCharacterRecognitionClass))]
    public interface MCharacterRecognition : ICharacterRecognitionControl, ICharacterRecognitionEvents_Event
    {
    }

}
