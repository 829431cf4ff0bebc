/*
 * Exposes one shared settings instance and eight typed, user-scoped properties, each reading and
 * writing its value by name through the base class's indexer. FR defaults to true, steam to false,
 * and the six path strings to empty.
 */
namespace LauncherV2English.Properties
{
    // The launcher's user settings: kept in the user's configuration file from one start to the next.
    internal sealed class Settings : System.Configuration.ApplicationSettingsBase
    {
        /// <summary>
        /// Wrapped with Synchronized so that the single instance returned by Default can be used
        /// from more than one thread.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// Stays true until the window has shown its help once at start; the reset link sets it
        /// back to true.
        /// </summary>
        [System.Configuration.UserScopedSetting()]
        [System.Configuration.DefaultSettingValue("True")]
        public bool FR
        {
            // The indexer key must match the property's name, because the base class builds its
            // list of settings from these properties; the cast holds while the stored value keeps
            // the declared type.
            get { return ((bool)(this["FR"])); }
            set { this["FR"] = value; }
        }

        [System.Configuration.UserScopedSetting()]
        [System.Configuration.DefaultSettingValue("False")]
        public bool steam
        {
            get { return ((bool)(this["steam"])); }
            set { this["steam"] = value; }
        }

        [System.Configuration.UserScopedSetting()]
        [System.Configuration.DefaultSettingValue("")]
        public string GTAV
        {
            get { return ((string)(this["GTAV"])); }
            set { this["GTAV"] = value; }
        }

        [System.Configuration.UserScopedSetting()]
        [System.Configuration.DefaultSettingValue("")]
        public string GTAVMOD
        {
            get { return ((string)(this["GTAVMOD"])); }
            set { this["GTAVMOD"] = value; }
        }

        /// <summary>
        /// Holds the renamed original folder of a Steam install, which is the GTAV path with
        /// (original) appended; steamMod holds the mod path with (modded) appended.
        /// </summary>
        [System.Configuration.UserScopedSetting()]
        [System.Configuration.DefaultSettingValue("")]
        public string steamOri
        {
            get { return ((string)(this["steamOri"])); }
            set { this["steamOri"] = value; }
        }

        [System.Configuration.UserScopedSetting()]
        [System.Configuration.DefaultSettingValue("")]
        public string steamMod
        {
            get { return ((string)(this["steamMod"])); }
            set { this["steamMod"] = value; }
        }

        /// <summary>
        /// Set at start, when GTAVLauncher.exe is found in the GTAV folder, to that folder plus a
        /// backslash and the file name.
        /// </summary>
        [System.Configuration.UserScopedSetting()]
        [System.Configuration.DefaultSettingValue("")]
        public string launcherexe
        {
            get { return ((string)(this["launcherexe"])); }
            set { this["launcherexe"] = value; }
        }

        /// <summary>
        /// Holds the folder the last Apply switched to: the mod path for Solo Mode, or the original
        /// path for Online Mode.
        /// </summary>
        [System.Configuration.UserScopedSetting()]
        [System.Configuration.DefaultSettingValue("")]
        public string rage
        {
            get { return ((string)(this["rage"])); }
            set { this["rage"] = value; }
        }
    }
}
