/*
 * Runs a permission check, then hosts the main window in a Windows Forms message loop. A message
 * box is shown either when the check fails or when an exception escapes the loop.
 */
using System;
using System.Windows.Forms;
using IrisOSDownloader.Properties;

namespace IrisOSDownloader
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            IrisOSDownloaderView mainWindow = null;

            // On a failed check the application exits before any window is constructed.
            if (!RunAccessDetector.DetectAll())
            {
                MessageBox.Show("This application do not run with the required permission." + Environment.NewLine + "This can occur if it is run from the network.", "Insufficient permissions", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            try
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                mainWindow = new IrisOSDownloaderView();
                Application.Run(mainWindow);
            }
            catch (Exception e)
            {
                MessageBox.Show("Fatal error!" + Environment.NewLine + "Contact your Matrox representative with information " + Environment.NewLine + e.Message, "Fatal error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                // mainWindow stays null if the constructor itself threw, so Terminate is only
                // called on a window that was actually created.
                if (mainWindow != null)
                {
                    mainWindow.Terminate();
                }
            }
        }
    }
}
