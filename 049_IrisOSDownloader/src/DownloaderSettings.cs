/*
 * Holds the downloader's user options, fills them with defaults on construction, and persists them
 * under a per-user registry key. The constructor derives the default OS image path from an
 * install-directory value in one of two machine-wide keys. Load overlays those defaults with saved
 * values, so it belongs after construction, and Save writes the current values back. The
 * DisplayName, Description and Browsable attributes are metadata for components that read them,
 * such as a property grid.
 */
using System;
using System.ComponentModel;
using Microsoft.Win32;


namespace IrisOSDownloader
{
    public class DownloaderSettings
    {
        public DownloaderSettings()
        {
            //Find the registry value to set the default path
            string strInstallDir = @"C:\Program Files\Matrox Imaging\Iris Series\Matrox Iris GT Utilities\Rescue\nk.bin";

            // The newer utilities key is checked first; the older key is tried only when it is
            // absent, and if neither exists the hard-coded path from the else branch is kept.
            RegistryKey rkHKLMVersion = Registry.LocalMachine.OpenSubKey("SOFTWARE\\Matrox\\Iris GT Utilities");
            if (rkHKLMVersion != null)
            {
                // The Directory value is concatenated without a separator, so it must end in a
                // backslash; for example "D:\Tools\" yields "D:\Tools\Rescue\nk.bin".
                string strInstallString = (string)rkHKLMVersion.GetValue("Directory", @"C:\Program Files\Matrox Imaging\Iris Series\Matrox Iris GT Utilities\");
                strInstallDir = strInstallString + @"Rescue\nk.bin";
            }
            else
            {
                strInstallDir = @"C:\Program Files\Matrox Imaging\Iris Series\Matrox Iris Utilities\Rescue\nk.bin";
                rkHKLMVersion = Registry.LocalMachine.OpenSubKey("SOFTWARE\\Matrox Iris Utilities");
                if (rkHKLMVersion != null)
                {
                    string strInstallString = (string)rkHKLMVersion.GetValue("Directory", @"C:\Program Files\Matrox Imaging\Iris Series\Matrox Iris Utilities\");
                    strInstallDir = strInstallString + @"Rescue\nk.bin";
                }
            }

            m_strSelectedOSPath = strInstallDir;
            m_strFavoritesOSPath = new string[0];
            m_strSelectedIris = "";
            m_iClearTimeout = 5; // 5 Minutes
            m_bAutoDownload = false;
        }

        #region Properties accessors
        [DisplayName("Selected OS Path")]
        [Description("This setting is the last used OS path. You can delete it to return to automatic selection of the path.")]
        public string SelectedOSPath
        {
            get { return m_strSelectedOSPath; }
            set { m_strSelectedOSPath = value; }
        }

        /// <summary>
        /// Browsable(false) keeps this array out of attribute-driven editors; Save stores it as a
        /// multi-string registry value.
        /// </summary>
        [DisplayName("Favorite OS Paths")]
        [Description("This setting is the list of the last used OS path.")]
        [Browsable(false)]
        public string[] FavoriteOSPath
        {
            get { return m_strFavoritesOSPath; }
            set { m_strFavoritesOSPath = value; }
        }

        [DisplayName("Selected Iris name")]
        [Description("This setting is the selected Iris. The selected Iris will be the only Iris from witch you will receive download request. All others download request will be discarded.")]
        public string SelectedIris
        {
            get { return m_strSelectedIris; }
            set { m_strSelectedIris = value; }
        }

        [DisplayName("Inactive Iris removal timeout")]
        [Description("This setting is the time that an inactive Iris will stay in the list.")]
        public int ClearTimeout
        {
            get { return m_iClearTimeout; }
            set { m_iClearTimeout = value; }
        }

        [DisplayName("Auto download")]
        [Description("This setting enable the auto download of the OS")]
        public bool AutoDownload
        {
            get { return m_bAutoDownload; }
            set { m_bAutoDownload = value; }
        }
        #endregion
        #region Methods
        public void Save()
        {
            try
            {
                // CreateSubKey opens the per-user key or creates it on first save; a registry
                // failure jumps to the catch, which asserts in Debug builds and leaves any values
                // written before the failure in place.
                RegistryKey rkRegistry = Registry.CurrentUser.CreateSubKey("Software\\Matrox\\IrisOSDownloader");
                // Null strings are skipped because SetValue rejects a null value; the previously
                // stored value then stays in the registry.
                if (m_strSelectedOSPath != null)
                    rkRegistry.SetValue("SelectedOSPath", m_strSelectedOSPath);
                if (m_strSelectedIris != null)
                    rkRegistry.SetValue("SelectedIris", m_strSelectedIris);
                if (m_strFavoritesOSPath != null)
                    rkRegistry.SetValue("FavoriteOSPath", m_strFavoritesOSPath);
                // The int is stored as a DWORD, which Load reads back with a direct cast, while
                // the bool is stored through its string form "True" or "False", which is why Load
                // parses it with Convert.ToBoolean.
                rkRegistry.SetValue("ClearTimeout", m_iClearTimeout);
                rkRegistry.SetValue("AutoDownload", m_bAutoDownload);
            }
            catch (System.Exception ex)
            {
                System.Diagnostics.Debug.Assert(false, ex.Message, ex.StackTrace);
            }

        }
        public void Load()
        {
            // When the key does not exist yet, nothing changes and the constructor defaults
            // remain.
            RegistryKey rkRegistry = Registry.CurrentUser.OpenSubKey("Software\\Matrox\\IrisOSDownloader");

            if (rkRegistry != null)
            {
                try
                {
                    // Each GetValue passes the current field as its default, so a value missing
                    // from the key leaves that field unchanged.
                    m_strSelectedOSPath = (string)rkRegistry.GetValue("SelectedOSPath", m_strSelectedOSPath);
                    m_strFavoritesOSPath = (string[])rkRegistry.GetValue("FavoriteOSPath", m_strFavoritesOSPath);
                    m_strSelectedIris = (string)rkRegistry.GetValue("SelectedIris", m_strSelectedIris);
                    m_iClearTimeout = (int)rkRegistry.GetValue("ClearTimeout", m_iClearTimeout);
                    m_bAutoDownload = Convert.ToBoolean(rkRegistry.GetValue("AutoDownload", m_bAutoDownload));
                }
                catch (System.Exception ex)
                {
                    // A stored value of the wrong registry type makes its cast throw; every field
                    // is then reset to fixed defaults, with a literal placeholder path instead of
                    // the registry-derived one.
                    System.Diagnostics.Debug.Assert(false, ex.Message, ex.StackTrace);
                    //In case of any errors set the parameters to the defaults
                    m_strSelectedOSPath = "NK.BIN Path";
                    m_strFavoritesOSPath = new string[0];
                    m_strSelectedIris = "";
                    m_iClearTimeout = 5; // 5 Minutes
                    m_bAutoDownload = false;
                }
            }
        }
        #endregion
        #region Private members
        private string m_strSelectedOSPath;
        private string[] m_strFavoritesOSPath;
        private string m_strSelectedIris;
        private int m_iClearTimeout;
        private bool m_bAutoDownload;
        #endregion
    }
}
