using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace milprofiler
{
    /// <summary>
    /// Interaction logic for QuestionDialogWindow.xaml
    /// </summary>
    public partial class QuestionDialogWindow : Window
    {
        public QuestionDialogWindow(QuestionDialog.QuestionDialogData TheData)
        {
            // The data object becomes the binding source for the XAML, so the Remember checkbox
            // binds to DialogResult.RememberMyChoice through it, one way, to show the initial
            // choice.
            DataContext = TheData;

            // if a DialogResult was not assigned to the QuestionDialogData, create one
            if (TheData.DialogResult == null)
                TheData.DialogResult = new QuestionDialogResult();

            // if there is a window icon already defined in the main window of the application, use the same for the dialog
            if (Application.Current != null && Application.Current.MainWindow != null)
                Icon = Application.Current.MainWindow.Icon;

            // The window icon is assigned before the XAML is loaded; the DialogResult created
            // above also exists before the bindings are first evaluated.
            InitializeComponent();

            // test if the message fits in one line, or if it would be better for it to be multi-lined and top aligned
            double PreviousHeight = MainMessageTextBlock.ActualHeight;
            // The height before and after wrapping is compared to decide the alignment: if
            // wrapping changes the measured height, the message takes more than one line and is
            // aligned to the top beside the icon, otherwise it is centred against the 32-pixel
            // icon.
            MainMessageTextBlock.TextWrapping = TextWrapping.Wrap;
            // Both heights come from ActualHeight read inside the constructor, before the window
            // has been shown or laid out, so the comparison depends on what layout has run by this
            // point.
            if (MainMessageTextBlock.ActualHeight != PreviousHeight)
                MainMessageTextBlock.VerticalAlignment = VerticalAlignment.Top;
            else
                MainMessageTextBlock.VerticalAlignment = VerticalAlignment.Center;

            // if a popup sound was selected, play it when opening the dialog
            if (TheData.PopupSound != null)
                TheData.PopupSound.Play();
        }

        /// <summary>
        /// Each button handler records its own result and the checkbox state in the shared
        /// QuestionDialogResult, which Show returns after ShowDialog ends. Closing through the
        /// title bar runs no handler, so the result keeps whatever value it had on entry.
        /// </summary>
        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            (DataContext as QuestionDialog.QuestionDialogData).DialogResult.DialogResult = MessageBoxResult.Cancel;
            (DataContext as QuestionDialog.QuestionDialogData).DialogResult.RememberMyChoice = (RememberMyChoiceCheckBox.IsChecked == true);
            Close();
        }

        private void NoButton_Click(object sender, RoutedEventArgs e)
        {
            (DataContext as QuestionDialog.QuestionDialogData).DialogResult.DialogResult = MessageBoxResult.No;
            (DataContext as QuestionDialog.QuestionDialogData).DialogResult.RememberMyChoice = (RememberMyChoiceCheckBox.IsChecked == true);
            Close();
        }

        private void YesButton_Click(object sender, RoutedEventArgs e)
        {
            (DataContext as QuestionDialog.QuestionDialogData).DialogResult.DialogResult = MessageBoxResult.Yes;
            (DataContext as QuestionDialog.QuestionDialogData).DialogResult.RememberMyChoice = (RememberMyChoiceCheckBox.IsChecked == true);
            Close();
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            (DataContext as QuestionDialog.QuestionDialogData).DialogResult.DialogResult = MessageBoxResult.OK;
            (DataContext as QuestionDialog.QuestionDialogData).DialogResult.RememberMyChoice = (RememberMyChoiceCheckBox.IsChecked == true);
            Close();
        }
    }

    /// <summary>
    /// Class used to store the data for the dialog as well as show a dialog with specified options. 
    /// </summary>
    public static class QuestionDialog
    {
        /// <summary>
        /// Class used to hold all data relevant to the custom message dialog to be displayed.
        /// </summary>
        public class QuestionDialogData
        {
            /// <summary>
            /// true if the remember my choice checkbox is to be displayed in the dialog
            /// </summary>
            public bool RememberCheckBoxAvailable { get; set; }

            /// <summary>
            /// true if the OK button is to be displayed in the dialog
            /// </summary>
            public bool OKButtonAvailable { get; set; }

            /// <summary>
            /// true if the Yes button is to be displayed in the dialog
            /// </summary>
            public bool YesButtonAvailable { get; set; }

            /// <summary>
            /// true if the No button is to be displayed in the dialog
            /// </summary>
            public bool NoButtonAvailable { get; set; }

            /// <summary>
            /// true if the Cancel button is to be displayed in the dialog
            /// </summary>
            public bool CancelButtonAvailable { get; set; }


            /// <summary>
            /// String used to display the title of the dialog
            /// </summary>
            public string MainTitle { get; set; }

            /// <summary>
            /// Sound to play upon opening of the window. Will be null if no pop-up sound necessary.
            /// </summary>
            public System.Media.SystemSound PopupSound { get; set; }

            /// <summary>
            /// Main message to be displayed in the message dialog
            /// </summary>
            public string MainMessage { get; set; }

            /// <summary>
            /// String to be displayed next to the checkbox. If empty, does not display the checkbox.
            /// </summary>
            public string RememberCheckBox_Text { get; set; }

            /// <summary>
            /// Image Source corresponding to the icon to be displayed in the window.
            /// </summary>
            public ImageSource DialogImage { get; set; }

            /// <summary>
            /// true if the image should be made visible, false otherwise
            /// </summary>
            public bool DialogImageVisible { get; set; }

            /// <summary>
            /// Dialog result used
            /// </summary>
            public QuestionDialogResult DialogResult { get; set; }

            /// <summary>
            /// Constructor for QuestionDialogData, performs all settings pre-dialog.
            /// </summary>
            /// <param name="theMessage">Text of message to be displayed in the window</param>
            /// <param name="theTitle">Title of the message to be displayed in the window title bar</param>
            /// <param name="theButtons">Options of buttons to be displayed in the dialog.</param>
            /// <param name="theIcon">Icon to display in the dialog message window.</param>
            /// <param name="RememberCheckBoxText">Text of the optional remember checkbox. If empty, does not display the remember option checkbox.</param>
            public QuestionDialogData(string theMessage, string theTitle, MessageBoxButton theButtons, MessageBoxImage theIcon, string RememberCheckBoxText)
            {
                // set the main message and widow title
                MainMessage = theMessage;
                MainTitle = theTitle;

                #region Options buttons
                // determine which buttons to show
                switch (theButtons)
                {
                    // Any MessageBoxButton value not listed below falls back to a single OK
                    // button.
                    case MessageBoxButton.OK:
                    default:
                        OKButtonAvailable = true;
                        CancelButtonAvailable = false;
                        YesButtonAvailable = false;
                        NoButtonAvailable = false;
                        break;

                    case MessageBoxButton.OKCancel:
                        OKButtonAvailable = true;
                        CancelButtonAvailable = true;
                        YesButtonAvailable = false;
                        NoButtonAvailable = false;
                        break;

                    case MessageBoxButton.YesNo:
                        OKButtonAvailable = false;
                        CancelButtonAvailable = false;
                        YesButtonAvailable = true;
                        NoButtonAvailable = true;
                        break;

                    case MessageBoxButton.YesNoCancel:
                        OKButtonAvailable = false;
                        CancelButtonAvailable = true;
                        YesButtonAvailable = true;
                        NoButtonAvailable = true;
                        break;
                }
                #endregion

                #region Checkbox
                // if the remember checkbox text is specified, display the checkbox with the corresponding text
                if (!string.IsNullOrEmpty(RememberCheckBoxText))
                {
                    // A null or empty text leaves the checkbox hidden, since
                    // RememberCheckBoxAvailable keeps its default of false.
                    RememberCheckBoxAvailable = true;
                    RememberCheckBox_Text = RememberCheckBoxText;
                }
                #endregion

                #region Dialog Icon
                // Each MessageBoxImage value is mapped to the matching System.Drawing system icon
                // and system sound. MessageBoxImage shares values among its names, for example
                // Information with Asterisk, Error and Stop with Hand, and Warning with
                // Exclamation, so each case also covers its aliases.
                System.Drawing.Icon TheIconToUse;

                // choose the icon to use and the sound to be played depending on requested icon
                switch (theIcon)
                {
                    case MessageBoxImage.Asterisk:
                        TheIconToUse = System.Drawing.SystemIcons.Asterisk;
                        PopupSound = System.Media.SystemSounds.Asterisk;
                        break;

                    case MessageBoxImage.Hand:
                        TheIconToUse = System.Drawing.SystemIcons.Error;
                        PopupSound = System.Media.SystemSounds.Hand;
                        break;

                    case MessageBoxImage.Exclamation:
                        TheIconToUse = System.Drawing.SystemIcons.Warning;
                        PopupSound = System.Media.SystemSounds.Exclamation;
                        break;

                    case MessageBoxImage.Question:
                        TheIconToUse = System.Drawing.SystemIcons.Question;
                        PopupSound = System.Media.SystemSounds.Question;
                        break;

                    // With no icon, no sound is played and the image column is collapsed.
                    case MessageBoxImage.None:
                    default:
                        TheIconToUse = null;
                        PopupSound = null;
                        break;
                }

                if (TheIconToUse != null)
                {
                    // An empty Int32Rect takes the whole icon and FromEmptyOptions keeps its
                    // native size; the 32x32 Image element then sets the displayed size.
                    DialogImage = Imaging.CreateBitmapSourceFromHIcon(TheIconToUse.Handle, new Int32Rect(), BitmapSizeOptions.FromEmptyOptions());
                    DialogImageVisible = true;
                }
                else
                {
                    DialogImageVisible = false;
                }
                #endregion
            }
        }

        /// <summary>
        /// Shows a question dialog corresponding to the parameters passed in the function and the result initially passed to the function in a QuestionDialogResult object
        /// </summary>
        /// <param name="theMessage">Text of message to be displayed in the window</param>
        /// <param name="theTitle">Title of the message to be displayed in the window title bar</param>
        /// <param name="theButtons">Options of buttons to be displayed in the dialog.</param>
        /// <param name="theIcon">Icon to display in the dialog message window.</param>
        /// <param name="RememberCheckBoxText">Text of the optional remember checkbox. If empty, does not display the remember option checkbox.</param>
        /// <param name="Result">QuestionDialogResult object containing the initial dialog result and the initial value of RememberMyChoice checkbox</param>
        public static QuestionDialogResult Show(string theMessage, string theTitle, MessageBoxButton theButtons, MessageBoxImage theIcon, string RememberCheckBoxText, QuestionDialogResult Result)
        {
            // create a QuestionDialogData object from the passed parameters
            QuestionDialogData TheData = new QuestionDialogData(theMessage, theTitle, theButtons, theIcon, RememberCheckBoxText);

            // set the dialog result to what was passed in to the function
            TheData.DialogResult = Result;

            // show message box
            try
            {
                // The InvalidOperationException caught below is taken as the sign that no WPF
                // application is set up to show the window.
                QuestionDialogWindow TheDialog = new QuestionDialogWindow(TheData);
                // ShowDialog blocks until one of the button handlers or the title bar closes the
                // window.
                TheDialog.ShowDialog();
            }
            catch (InvalidOperationException) // there is no application set up to display the window, use the simple messagebox instead
            {
                // The fallback standard message box has no checkbox, so RememberMyChoice is always
                // reported as false on this path.
                TheData.DialogResult.DialogResult = MessageBox.Show(theMessage, theTitle, theButtons, theIcon);
                TheData.DialogResult.RememberMyChoice = false;
            }

            // return the dialog result
            return TheData.DialogResult;
        }

        /// <summary>
        /// Shows a question dialog corresponding to the parameters passed in the function and the result initially passed to the function
        /// </summary>
        /// <param name="theMessage">Text of message to be displayed in the window</param>
        /// <param name="theTitle">Title of the message to be displayed in the window title bar</param>
        /// <param name="theButtons">Options of buttons to be displayed in the dialog.</param>
        /// <param name="theIcon">Icon to display in the dialog message window.</param>
        /// <param name="RememberCheckBoxText">Text of the optional remember checkbox. If empty, does not display the remember option checkbox.</param>
        /// <returns>result of the dialog, with the selected result and the RememberMyChoice member set to the state of the checkbox</returns>
        public static QuestionDialogResult Show(string theMessage, string theTitle, MessageBoxButton theButtons, MessageBoxImage theIcon, string RememberCheckBoxText)
        {
            // Passing a fresh QuestionDialogResult means closing the window without a button
            // returns that object's default result.
            return Show(theMessage, theTitle, theButtons, theIcon, RememberCheckBoxText, new QuestionDialogResult());
        }
    }
}
