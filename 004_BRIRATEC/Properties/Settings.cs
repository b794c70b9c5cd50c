using System.Configuration;

namespace BRIRATEC.Properties
{
    /// <summary>
    /// The program's settings (the designer-made Settings class): values come from the
    /// applicationSettings section of the program's config file, empty when it holds none.
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        private static readonly Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [ApplicationScopedSetting]
        [DefaultSettingValue("")]
        public string CompanyName
        {
            get { return (string)this["CompanyName"]; }
        }

        [ApplicationScopedSetting]
        [DefaultSettingValue("")]
        public string ProductCode
        {
            get { return (string)this["ProductCode"]; }
        }

        [ApplicationScopedSetting]
        [DefaultSettingValue("")]
        public string CheckCompany
        {
            get { return (string)this["CheckCompany"]; }
        }
    }
}
