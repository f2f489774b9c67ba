using System;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Matrox.MilTraceManager;

namespace milprofiler
{
    /// <summary>
    /// Window that turns tracing on for the chosen modules (with their categories) into the trace
    /// folder, and off again; the trace then written is handed back to be opened.
    /// </summary>
    class GenerateTraceWindow : Window
    {
        public delegate void GenerateCompleteDelegate(OpenedTraceInfo trace);

        /// <summary>
        /// Order matters: entry i is module number i + 1 and bit i of the module mask.
        /// </summary>
        private static readonly string[] s_ModuleNames = { "MIL", "Design Assistant", "iMIL", "Operating system" };

        private readonly ProfilerSettings m_Settings;
        /// <summary>
        /// Indexed by module number from 1 to 4, so it needs at least five entries. A null entry
        /// leaves that module's categories as they are.
        /// </summary>
        private readonly ulong?[] m_Categories;
        private readonly bool m_ShowBuffers;
        private readonly TraceManager m_TraceManager;
        private readonly GenerateCompleteDelegate m_Complete;
        private readonly CheckBox[] m_Modules = new CheckBox[s_ModuleNames.Length];
        private readonly Button m_StartButton = new Button { Content = "Start tracing", Margin = new Thickness(0, 0, 5, 0) };
        private readonly Button m_StopButton = new Button { Content = "Stop and open", IsEnabled = false };
        private bool m_Completed;

        public GenerateTraceWindow(ProfilerSettings settings, ulong?[] categories, bool showBuffers, TraceManager traceManager, GenerateCompleteDelegate complete)
        {
            m_Settings = settings;
            m_Categories = categories;
            m_ShowBuffers = showBuffers;
            m_TraceManager = traceManager;
            m_Complete = complete;

            Title = "Generate trace";
            SizeToContent = SizeToContent.WidthAndHeight;
            ResizeMode = ResizeMode.NoResize;
            ShowInTaskbar = false;

            StackPanel panel = new StackPanel { Margin = new Thickness(10) };
            panel.Children.Add(new TextBlock { Text = "Trace folder: " + settings.TraceDirectory, Margin = new Thickness(0, 0, 0, 8) });
            for (int i = 0; i < m_Modules.Length; i++)
            {
                // Only the first module (MIL) starts checked.
                m_Modules[i] = new CheckBox { Content = s_ModuleNames[i], IsChecked = i == 0 };
                panel.Children.Add(m_Modules[i]);
            }
            StackPanel buttons = new StackPanel { Orientation = Orientation.Horizontal, Margin = new Thickness(0, 10, 0, 0) };
            buttons.Children.Add(m_StartButton);
            buttons.Children.Add(m_StopButton);
            panel.Children.Add(buttons);
            Content = panel;

            m_StartButton.Click += StartButton_Click;
            m_StopButton.Click += StopButton_Click;
            // Closing without Stop reports null. Complete acts only once, so the Close after Stop
            // does not report a second time.
            Closed += (s, e) => Complete(null);
        }

        private void StartButton_Click(object sender, RoutedEventArgs e)
        {
            // Without a trace manager nothing starts, and Stop stays disabled.
            if (m_TraceManager == null)
                return;
            uint moduleBits = 0;
            m_TraceManager.SetTracers(Defines.TracerType.TRACER_BIN_FILE);
            for (int i = 0; i < m_Modules.Length; i++)
            {
                // Module numbers start at 1, while the mask bit starts at 0.
                byte module = (byte)(i + 1);
                if (m_Modules[i].IsChecked == true)
                {
                    // For example, MIL and Operating system checked give bits 0 and 3, a mask of
                    // 0x9.
                    moduleBits |= 1u << i;
                    if (m_Categories[module] != null)
                        m_TraceManager.SetTraceCategories(module, m_Categories[module].Value);
                }
            }
            m_TraceManager.SetTraceModules(moduleBits);
            m_StartButton.IsEnabled = false;
            m_StopButton.IsEnabled = true;
        }

        /// <summary>
        /// Turns tracing off and opens the newest trace of the trace folder.
        /// </summary>
        private void StopButton_Click(object sender, RoutedEventArgs e)
        {
            // Stop is enabled only by a Start that went through, so the trace manager is set here.
            m_TraceManager.UnsetAllSettings();
            OpenedTraceInfo trace = null;
            if (Directory.Exists(m_Settings.TraceDirectory))
            {
                // The file with the latest write time in the folder is the one opened. With no
                // matching file, null is reported.
                FileInfo newest = new DirectoryInfo(m_Settings.TraceDirectory).GetFiles("*" + Properties.Resources.Default_TraceFile_Extension)
                    .OrderByDescending(f => f.LastWriteTime).FirstOrDefault();
                if (newest != null)
                    trace = new OpenedTraceInfo(newest.DirectoryName, newest.FullName);
            }
            // Reported before Close, so the closing handler's null report is ignored.
            Complete(trace);
            Close();
        }

        private void Complete(OpenedTraceInfo trace)
        {
            // Guards against a second report from the Closed handler.
            if (m_Completed)
                return;
            m_Completed = true;
            if (m_Complete != null)
                m_Complete(trace);
        }
    }

    /// <summary>
    /// Window with the summary of the loaded trace.
    /// </summary>
    class TraceInformationWindow : Window
    {
        public readonly TextBox Details = new TextBox
        {
            IsReadOnly = true,
            FontFamily = new System.Windows.Media.FontFamily("Consolas"),
            VerticalScrollBarVisibility = ScrollBarVisibility.Auto,
            HorizontalScrollBarVisibility = ScrollBarVisibility.Auto
        };

        public TraceInformationWindow()
        {
            Title = "Trace information";
            Width = 700;
            Height = 450;
            ShowInTaskbar = false;
            Content = Details;
        }
    }

    public partial class MainWindow
    {
        /// <summary>
        /// End of the generate window: the overlay goes, and the trace generated (if any) opens.
        /// </summary>
        private void OnGenerateTraceComplete(OpenedTraceInfo trace)
        {
            // Also runs with null when the window is closed without generating a trace.
            WindowOverlay.Visibility = Visibility.Collapsed;
            if (trace != null)
                System.Windows.Input.ApplicationCommands.Open.Execute(trace, this);
        }
    }
}
