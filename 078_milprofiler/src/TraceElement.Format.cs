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
        /// <summary>
        /// Makes the context menu of the values shown in descriptions (copy).
        /// </summary>
        public static void InitializeContextMenus()
        {
            ValueContextMenu.Menu = new ContextMenu();
            ValueContextMenu.Menu.Items.Add(new MenuItem { Header = "Copy", Command = ApplicationCommands.Copy });
        }

        /// <summary>
        /// Whether the profiler runs in advanced mode. Kept out of FullString so that the text of
        /// an element can be made where no WPF application runs (the display assemblies are then
        /// needed only for the exception details of a crash element).
        /// </summary>
        private static bool AdvancedMode()
        {
            return ((milProfilerApp)System.Windows.Application.Current).AdvancedMode;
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
                run.ContextMenu = ValueContextMenu.Menu;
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
                run.ContextMenu = ValueContextMenu.Menu;
                return new Bold(run);
            }
            return run;
        }

        private static Inline FormatTimeStamp(double timeStamp, bool detailed)
        {
            Run run = new Run(MathHelper.TimeStampToString(timeStamp));
            if (detailed)
                run.ContextMenu = ValueContextMenu.Menu;
            return run;
        }
    }

    /// <summary>
    /// Holds the context menu of the values apart from TraceElement, so that reading a trace
    /// needs no display assembly.
    /// </summary>
    static class ValueContextMenu
    {
        public static ContextMenu Menu;
    }
}
