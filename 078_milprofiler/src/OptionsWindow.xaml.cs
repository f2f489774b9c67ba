/*
 * Edits a ProfilerSettings object in a dialog. The constructor copies the parameter-dictionary
 * flag and trace directory into the controls, OK writes them back, and Reset restores defaults
 * after confirmation. The browse button picks a folder and puts it in the text box only if it is
 * writable. Closing by the close command leaves the settings untouched unless Reset already ran.
 */
using Microsoft.Win32;
using System.Windows;
using System.Windows.Input;

namespace milprofiler
{
    /// <summary>
    /// Interaction logic for OptionsWindow.xaml
    /// </summary>
    public partial class OptionsWindow : Window
    {
        #region Constructor
        private ProfilerSettings m_Settings;

        /// <summary>
        /// The settings object is kept by reference and changed in place, so the caller sees what
        /// OK and Reset write.
        /// </summary>
        public OptionsWindow(ProfilerSettings TheSettings)
        {
            m_Settings = TheSettings;
            InitializeComponent();

            // Without XML dictionary support the checkbox is disabled and unchecked, so the stored
            // flag is not shown.
            if(!MilIdHelperSingletonFactory.Instance.IsXMLDictionarySupported)
            {
                UseParamDictCheckbox.IsEnabled = false;
                UseParamDictCheckbox.IsChecked = false;
            }
            else
            {
                UseParamDictCheckbox.IsChecked = m_Settings.UseParamDictionary;
            }

            TracePath.Text = m_Settings.TraceDirectory;
        }
        #endregion

        #region Events
        private void WindowClose_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            Close();
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            // Same support check as in the constructor, so a disabled checkbox never overwrites
            // the stored flag.
            if(MilIdHelperSingletonFactory.Instance.IsXMLDictionarySupported)
            {
                // IsChecked is a nullable bool; comparing to true turns null into false.
                m_Settings.UseParamDictionary = UseParamDictCheckbox.IsChecked == true;
            }
            m_Settings.TraceDirectory = TracePath.Text;
            Close();
        }

        private void ResetButton_Click(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show(milprofiler.Properties.Resources.QuestionMessage_ResetSettings,
                          milprofiler.Properties.Resources.QuestionMessageBox_Title,
                          MessageBoxButton.YesNo,
                          MessageBoxImage.Question) == MessageBoxResult.Yes)
            {
                // Reset changes the settings at once, even if the window is later closed without
                // OK.
                m_Settings.Reset();
                UseParamDictCheckbox.IsChecked = m_Settings.UseParamDictionary;
                TracePath.Text = m_Settings.TraceDirectory;
            }
        }
        #endregion

        #region Methods
        private string SelectFolder(string defaultPath = "", string description = "")
        {
            Wpf.Behaviours.FolderSelectDialog TheFolderDialog = new Wpf.Behaviours.FolderSelectDialog();

            // With no default path, the dialog opens at the stored trace directory, not the text
            // box value.
            if (!string.IsNullOrEmpty(defaultPath))
                TheFolderDialog.InitialDirectory = defaultPath;
            else
                TheFolderDialog.InitialDirectory = m_Settings.TraceDirectory;

            if (!string.IsNullOrEmpty(description))
                TheFolderDialog.Title = description;

            // Enable to create a new folder for saving
            TheFolderDialog.ShowNewFolderButton = true;

            // If the user clicks 'select', return the result
            if (TheFolderDialog.ShowDialog())
                return TheFolderDialog.FileName;
            else
                return string.Empty;
        }
        #endregion

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            string TheFolder = SelectFolder();
            // SelectFolder returns an empty string on cancel, which leaves the text box unchanged.
            if (!string.IsNullOrWhiteSpace(TheFolder))
            {
                // An unwritable folder is rejected and the previous path stays in the text box.
                if (CommonUtilities.CheckWriteAccess.HasWritePermissionOnDir(TheFolder))
                {
                    TracePath.Text = TheFolder;
                }
                else
                {
                    MessageBox.Show("Unable to write traces to this location", "Write Error", MessageBoxButton.OK, MessageBoxImage.Error);
                }
            }
        }
    }
}
