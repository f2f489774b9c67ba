using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Media.Animation;
using System.Reflection;

namespace milprofiler
{
    /// <summary>
    /// A small window showing infomration about this program version and credit tothe programmers
    /// </summary>
    public partial class AboutWindow : Window
    {
        // Constructor
        public AboutWindow()
        {
            InitializeComponent();

            // get and display version numbers and copyright line
            Span newLine = new Span();
            
            // The following code comes from http://msdn.microsoft.com/en-us/library/dd387036.aspx
            Assembly assembly = Assembly.GetEntryAssembly();

            // The name supplies both the fallback title and the version numbers formatted below.
            AssemblyName assemblyName = assembly.GetName();

            object[] attributes;
            string text;

            attributes = assembly.GetCustomAttributes(
                typeof(AssemblyCopyrightAttribute), false);

            string copyright = "";
            if (attributes.Length > 0)
            {
                copyright = ((AssemblyCopyrightAttribute)attributes[0]).Copyright;

                if (copyright.EndsWith("\0"))
                    copyright = copyright.Substring(0, copyright.LastIndexOf("\0"));
            }

            attributes = assembly.GetCustomAttributes(
                typeof(AssemblyTitleAttribute), false);

            // The simple assembly name is kept unless a title attribute exists; a title attribute
            // that is present but empty still replaces it.
            text = assemblyName.Name; // using the application name as a default

            if (attributes.Length > 0)
            {
                text = ((AssemblyTitleAttribute)attributes[0]).Title;
            }

            newLine.Inlines.Add(text);
            newLine.Inlines.Add(new LineBreak());
            newLine.Inlines.Add(new LineBreak());

            newLine.Inlines.Add(milprofiler.Properties.Resources.Window_AboutWindow_Version + " ");
            newLine.Inlines.Add(assemblyName.Version.Major.ToString() + "." +
                                assemblyName.Version.Minor.ToString("00") + "." +
                                assemblyName.Version.Build.ToString("0000"));
            newLine.Inlines.Add(new LineBreak());
            newLine.Inlines.Add(copyright);

            AboutInfo.Inlines.Add(newLine);
            
            // add patents
            Span patent = new Span();
            patent.Inlines.Add(milprofiler.Properties.Resources.Windows_AboutWindow_Patents_Line1);
            patent.Inlines.Add(new LineBreak());
            patent.Inlines.Add(milprofiler.Properties.Resources.Windows_AboutWindow_Patents_Line2);
            SuggestionTextBlock.Inlines.Add(patent);
        }

        /// <summary>
        /// Handler for closing the window
        /// </summary>
        private void AboutWindow_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.Hide();
            // Cancelling after hiding keeps the window object usable, so the owner can show the
            // same instance again instead of creating a new one.
            e.Cancel = true;
        }

        /// <summary>
        /// Handler for closing the windo
        /// </summary>
        private void AbortCommand_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // If the closing handler above is attached, this close ends as a hide rather than
            // destroying the window.
            this.Close();
        }

        private void Image_MouseRightButtonUp(object sender, MouseButtonEventArgs e)
        {
            // A right-button release with a click count of two while Shift is held opens the
            // credits; any other release does nothing.
            if (e.ClickCount == 2 && (Keyboard.Modifiers & ModifierKeys.Shift) > 0)
            {
                Window EmptyWindow = new Window();
                EmptyWindow.SizeToContent = SizeToContent.WidthAndHeight;
                EmptyWindow.Title = "Credits";
                EmptyWindow.WindowStartupLocation = WindowStartupLocation.CenterScreen;

                DockPanel dPanel = new DockPanel();
                dPanel.LastChildFill = true;

                Button okButton = new Button();
                okButton.Content = "Close";
                okButton.HorizontalAlignment = HorizontalAlignment.Right;
                okButton.Width = 75;
                okButton.Height = 23;
                okButton.Margin = new Thickness(5);
                // The lambda captures the new credits window, so the button closes only that
                // window and not the about box.
                okButton.Click += (o, ev) => { EmptyWindow.Close(); };
                DockPanel.SetDock(okButton, Dock.Bottom);

                 // The button is added first and docked to the bottom, so the image, as the last
                 // child, fills the remaining space.
                 dPanel.Children.Add(okButton);

                BitmapImage Logo = new BitmapImage(new Uri(@"pack://application:,,,/Resources/credits.jpg"));
                Image Credits = new Image();
                Credits.Source = Logo;
                Credits.Stretch = Stretch.Uniform;
                // Sizing the image to its pixel dimensions lets SizeToContent fit the window to
                // the picture plus its margins.
                Credits.Width = Logo.PixelWidth;
                Credits.Height = Logo.PixelHeight;
                Credits.Margin = new Thickness(10);
            
                 dPanel.Children.Add(Credits);

                 EmptyWindow.Content = dPanel;

                // Show is non-modal, so each qualifying gesture opens another credits window.
                EmptyWindow.Show();
            }
        }
    }
}
