using System.Configuration;

namespace CaldaRix.Properties
{
    /// <summary>
    /// The user's settings: window layouts, the database server typed in the parameters and the
    /// documents folder, saved per user by Save(); and the Mailgun service's address, an
    /// application setting that the program's config file may set.
    /// </summary>
    public sealed class Settings : ApplicationSettingsBase
    {
        private static readonly Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default => defaultInstance;

        /// <summary>
        /// Sets every setting again before saving: Mono writes a setting still at its loaded value
        /// as empty, which would lose it.
        /// </summary>
        public override void Save()
        {
            foreach (SettingsProperty property in Properties)
            {
                if (property.Attributes[typeof(UserScopedSettingAttribute)] != null) this[property.Name] = this[property.Name];
            }
            base.Save();
        }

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

        [ApplicationScopedSetting]
        [DefaultSettingValue("https://api.mailgun.net/v3")]
        public string MailgunUrl => (string)this["MailgunUrl"];
    }
}
