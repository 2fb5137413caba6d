/*
 * The add-in's application settings, as a settings designer file holds them: the address of the
 * licence web service that LicenseServiceClass calls, the mail server of the support forms and the
 * image enhancement service. The defaults point at the server stand-in on this machine; the host
 * program's .config file may override them.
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

        [ApplicationScopedSetting]
        [DefaultSettingValue("127.0.0.1")]
        public string SmtpHost => (string)this["SmtpHost"];

        [ApplicationScopedSetting]
        [DefaultSettingValue("8825")]
        public int SmtpPort => (int)this["SmtpPort"];

        /// <summary>Where DoTaskAsync posts the picture to upscale.</summary>
        [ApplicationScopedSetting]
        [DefaultSettingValue("http://127.0.0.1:8765/enhance")]
        public string ImageEnhanceServiceUrl => (string)this["ImageEnhanceServiceUrl"];

        /// <summary>Where DoTaskAsync asks for a queued job, with the job id appended.</summary>
        [ApplicationScopedSetting]
        [DefaultSettingValue("http://127.0.0.1:8765/enhance/job/")]
        public string ImageEnhanceJobUrl => (string)this["ImageEnhanceJobUrl"];
    }
}
