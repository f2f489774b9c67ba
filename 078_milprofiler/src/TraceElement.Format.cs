using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using Matrox.MilDatagram;

namespace milprofiler
{
    /// <summary>
    /// Pieces of the display description of an element.
    /// </summary>
    public partial class TraceElement
    {
        private static ContextMenu s_ValueContextMenu;

        /// <summary>
        /// Makes the context menu of the values shown in descriptions (copy).
        /// </summary>
        public static void InitializeContextMenus()
        {
            s_ValueContextMenu = new ContextMenu();
            s_ValueContextMenu.Items.Add(new MenuItem { Header = "Copy", Command = ApplicationCommands.Copy });
        }

        /// <summary>
        /// A parameter value; the detailed form tells its type in a tool tip.
        /// </summary>
        private static Inline FormatParameter(M_PARAM parameter, string value, bool detailed)
        {
            Run run = new Run(value);
            if (detailed)
            {
                run.ToolTip = parameter.TypeString;
                run.ContextMenu = s_ValueContextMenu;
            }
            return run;
        }

        /// <summary>
        /// A MIL id, in bold in the detailed form.
        /// </summary>
        private static Inline FormatMilId(string id, bool detailed)
        {
            Run run = new Run(id);
            if (detailed)
            {
                run.ContextMenu = s_ValueContextMenu;
                return new Bold(run);
            }
            return run;
        }

        private static Inline FormatTimeStamp(double timeStamp, bool detailed)
        {
            Run run = new Run(MathHelper.TimeStampToString(timeStamp));
            if (detailed)
                run.ContextMenu = s_ValueContextMenu;
            return run;
        }
    }
}
