using System.Configuration;

namespace GkLogView.Properties
{
    /// <summary>The viewer's user settings: the date and time formats of the log columns.</summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        private static readonly Settings m_Default = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return m_Default; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool UpgradeRequired
        {
            get { return (bool)this["UpgradeRequired"]; }
            set { this["UpgradeRequired"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("dd/MM/yyyy")]
        public string DateFormat
        {
            get { return (string)this["DateFormat"]; }
            set { this["DateFormat"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("HH:mm.ss.fff")]
        public string TimeFormat
        {
            get { return (string)this["TimeFormat"]; }
            set { this["TimeFormat"] = value; }
        }
    }
}
