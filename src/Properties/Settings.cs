/*
 * The add-in's application settings, as a settings designer file holds them: the address of the
 * licence web service that LicenseServiceClass calls. The default points at the server stand-in
 * on this machine; the host program's .config file may override it.
 */
using System.Configuration;

namespace SOLLAVO.Properties
{
    internal sealed partial class Settings : ApplicationSettingsBase
    {
        private static readonly Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default => defaultInstance;

        [ApplicationScopedSetting]
        [SpecialSetting(SpecialSetting.WebServiceUrl)]
        [DefaultSettingValue("http://127.0.0.1:8765/LicenseService.asmx")]
        public string SOLLAVO_LicenseService_LicenseService => (string)this["SOLLAVO_LicenseService_LicenseService"];
    }
}
