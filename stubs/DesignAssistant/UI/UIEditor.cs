// Stand-in for the Design Assistant host's UI: the base of a step's configuration editor (the panel
// the host shows for the step named by its [UIEditor] attribute). The host sets ConfigurableObject,
// then the editor binds its controls in InitializeUIElements.
using System.Windows.Forms;
using Matrox.DesignAssistant.Core.Steps;

namespace Matrox.DesignAssistant.UI.Configuration
{
    public class UIEditor : UserControl
    {
        private ConfigurableObject _configurableObject;

        /// <summary>The step (or object) the editor configures.</summary>
        public ConfigurableObject ConfigurableObject
        {
            get { return _configurableObject; }
            set
            {
                _configurableObject = value;
                InitializeUIElements();
            }
        }

        protected virtual void InitializeUIElements()
        {
        }
    }
}
