// Stand-in for the Design Assistant host SDK: the MIL application and system that the host
// allocated, as steps see them (Context.MILApplication.DefaultSystem.Id).
using Matrox.DesignAssistant.Core.Steps.TordeTraWrappers;
using Matrox.TordeTra;

namespace Matrox.DesignAssistant.Core
{
    public partial class FlowchartContext
    {
        public FlowchartContext(string projectDir, MIL_ID applicationId, MIL_ID systemId)
            : this(projectDir)
        {
            MILApplication = new MILApplication(applicationId, new MILSystem(systemId));
        }

        public MILApplication MILApplication { get; private set; }
    }
}

namespace Matrox.DesignAssistant.Core.Steps.TordeTraWrappers
{
    public class MILApplication
    {
        public MILApplication(MIL_ID id, MILSystem defaultSystem)
        {
            Id = id;
            DefaultSystem = defaultSystem;
        }

        public MIL_ID Id { get; private set; }

        public MILSystem DefaultSystem { get; private set; }
    }

    public class MILSystem
    {
        public MILSystem(MIL_ID id)
        {
            Id = id;
        }

        public MIL_ID Id { get; private set; }
    }
}
