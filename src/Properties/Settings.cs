using System.Configuration;

namespace CaldaRix.Properties
{
    /// <summary>
    /// The user's settings: window layouts, the database server typed in the parameters, the
    /// documents folder and the Mailgun service's address. Saved per user by Save().
    /// </summary>
    public sealed class Settings : ApplicationSettingsBase
    {
        private static readonly Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default => defaultInstance;

        [UserScopedSetting]
        public WindowSettings FenPrincipale { get => (WindowSettings)this["FenPrincipale"]; set => this["FenPrincipale"] = value; }

        [UserScopedSetting]
        public WindowSettings FenVentePO2015 { get => (WindowSettings)this["FenVentePO2015"]; set => this["FenVentePO2015"] = value; }

        [UserScopedSetting]
        public WindowSettings FenClientRecherche { get => (WindowSettings)this["FenClientRecherche"]; set => this["FenClientRecherche"] = value; }

        [UserScopedSetting]
        public WindowSettings FenVenteRecherche { get => (WindowSettings)this["FenVenteRecherche"]; set => this["FenVenteRecherche"] = value; }

        [UserScopedSetting]
        [DefaultSettingValue("127.0.0.1")]
        public string DatabaseServer { get => (string)this["DatabaseServer"]; set => this["DatabaseServer"] = value; }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string RepertoireDocument { get => (string)this["RepertoireDocument"]; set => this["RepertoireDocument"] = value; }

        [UserScopedSetting]
        [DefaultSettingValue("https://api.mailgun.net/v3")]
        public string MailgunUrl { get => (string)this["MailgunUrl"]; set => this["MailgunUrl"] = value; }
    }
}
