/*
 * Keeps two per-user boolean settings in memory and stores them under one HKEY_CURRENT_USER
 * registry key. A lazily created single instance reads both values once, in its constructor. Each
 * property setter updates the in-memory field first and then writes 1 or 0 back to the registry,
 * so the getters never read the registry after construction.
 */
using Microsoft.Win32;
using System;

namespace Matrox.MILExtension
{
    class SettingsHandler
    {
        #region constants
        const string _settingsPathNoRoot = @"Software\Matrox\TordeTra\Runtime\Settings\MilVSAddon";
        /// <summary>
        /// The path starts with the hive name because Registry.GetValue and Registry.SetValue take
        /// a full key name that begins with the root key.
        /// </summary>
        const string _settingsPath = @"HKEY_CURRENT_USER\"+_settingsPathNoRoot;
        const string _useHardwareSpecificFilterKeyValue = "UseHardwareSpecificFilter";
        const string _placeMILCompletionListFirstKeyValue = "PlaceMILCompletionListFirst";

        const bool _useHardwareSpecificFilter_Default = true;
        const bool _placeMILCompletionListFirst_Default = true;
        #endregion
        #region Singleton
        static SettingsHandler _m_Settings;
        public static SettingsHandler Settings
        {
            get
            {
                // The first access runs the constructor, and with it the registry reads; later
                // accesses reuse the same instance.
                if (_m_Settings== null)
                {
                    _m_Settings = new SettingsHandler();
                }
                return _m_Settings;
            }
        }
        #endregion

        #region Members
        bool _m_UseHardwareSpecificFilter = true;
        bool _m_PlaceMILCompletionListFirst = true;

        #endregion
        #region Constructor
        SettingsHandler()
        {
            try
            {
                // GetValue returns null when the key or value is absent, which gives the default
                // of true. A non-integer stored value makes the int? cast throw, so the catch
                // leaves the field at its initializer of true. Any nonzero number counts as true.
                var hardwareFilter = (int?)Registry.GetValue(_settingsPath, _useHardwareSpecificFilterKeyValue, null);
                if (hardwareFilter != null)
                {
                    _m_UseHardwareSpecificFilter = hardwareFilter != 0;
                }
                else
                {
                    _m_UseHardwareSpecificFilter = true;
                }
            }
            catch (Exception ex)
            {
                Logger.Log(ex.Message);
                CrashHandler.HandleCrash(ex);
            }
            // The reads sit in separate try blocks, so a failure on the first value does not stop
            // the second from being read.
            try
            {
                var RegistryValue = (int?)Registry.GetValue(_settingsPath, _placeMILCompletionListFirstKeyValue, null);
                if (RegistryValue != null)
                {
                    _m_PlaceMILCompletionListFirst = RegistryValue != 0;
                }
                else
                {
                    _m_PlaceMILCompletionListFirst = true;
                }
            }
            catch (Exception ex)
            {
                Logger.Log(ex.Message);
                CrashHandler.HandleCrash(ex);
            }

        }
        #endregion

        #region Functions
        public void SetRegistryValue(string key, bool value)
        {
            try
            {
                // Booleans are stored as the int 1 or 0, which is the same form the constructor
                // reads back.
                Registry.SetValue(_settingsPath, key, value ? 1 : 0);
            }
            catch (Exception ex)
            {
                Logger.Log(ex.Message);
                CrashHandler.HandleCrash(ex);
            }
        }
        #endregion

        #region Accessors
        public bool UseHardwardSpecificFilter
        {
            get
            {
                return _m_UseHardwareSpecificFilter;
            }
            set
            {
                // The field is set before the write, so if the registry write fails, the new value
                // still holds for the current session.
                _m_UseHardwareSpecificFilter = value;
                SetRegistryValue(_useHardwareSpecificFilterKeyValue, _m_UseHardwareSpecificFilter);
            }
        }

        public bool PlaceMILCompletionListFirst 
        { 
            get
            { 
                return _m_PlaceMILCompletionListFirst;

            }
            set 
            { 
                _m_PlaceMILCompletionListFirst = value;
                SetRegistryValue(_placeMILCompletionListFirstKeyValue, _m_PlaceMILCompletionListFirst);

            }
        }
        #endregion
    }
}
