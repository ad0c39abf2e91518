namespace jalviZo.Properties
{
    /// <summary>
    /// 사용자 설정: the main window's size and position, and whether the export dialog opens
    /// when a scan ends.
    /// </summary>
    internal sealed partial class Settings : System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [System.Configuration.UserScopedSetting()]
        [System.Configuration.DefaultSettingValue("984, 561")]
        public System.Drawing.Size Size
        {
            get { return ((System.Drawing.Size)(this["Size"])); }
            set { this["Size"] = value; }
        }

        [System.Configuration.UserScopedSetting()]
        [System.Configuration.DefaultSettingValue("100, 100")]
        public System.Drawing.Point Location
        {
            get { return ((System.Drawing.Point)(this["Location"])); }
            set { this["Location"] = value; }
        }

        [System.Configuration.UserScopedSetting()]
        [System.Configuration.DefaultSettingValue("False")]
        public bool SettingOpenTmp
        {
            get { return ((bool)(this["SettingOpenTmp"])); }
            set { this["SettingOpenTmp"] = value; }
        }
    }
}
