// Stand-in for the ActiveX control wrappers AxMatrox.ActiveMIL.* (AxHost controls of parts 004-011,
// 016, 028, 033, 038, 041, which are not built yet). The add-in library only creates them through a
// designer host and places them on a form; these plain controls carry the few properties it sets.
using System.Windows.Forms;

namespace AxMatrox.ActiveMIL
{
    public class AxMSystem : Control
    {
        public int NumberOfDigitizers { get; set; }
        public int NumberOfDisplays { get; set; }
    }

    public class AxMImage : Control
    {
        public bool CanGrab { get; set; }
        public bool CanDisplay { get; set; }
    }

    public class AxMGraphicContext : Control
    {
        public string ImageName { get; set; }
    }

    public class AxMDisplay : Control
    {
        public string ImageName { get; set; }
    }

    public class AxMDigitizer : Control
    {
        public string ImageName { get; set; }
    }
}

namespace AxMatrox.ActiveMIL.BlobAnalysis { public class AxMBlobAnalysis : Control { } }
namespace AxMatrox.ActiveMIL.Calibration { public class AxMCalibration : Control { } }
namespace AxMatrox.ActiveMIL.CharacterRecognition { public class AxMCharacterRecognition : Control { } }
namespace AxMatrox.ActiveMIL.EdgeFinder { public class AxMEdgeFinder : Control { } }
namespace AxMatrox.ActiveMIL.Measurement { public class AxMMeasurement : Control { } }
namespace AxMatrox.ActiveMIL.ModelFinder { public class AxMModelFinder : Control { } }
namespace AxMatrox.ActiveMIL.PatternMatching { public class AxMPatternMatching : Control { } }
