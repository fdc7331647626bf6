// The assembly's settings that the two SOAP proxies' constructors read for their default service
// addresses; the connector sets each proxy's Url from the server it is given at login.
namespace Mitanor.Connectors.V51.Properties {

    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {

        /// <summary>
        /// One shared instance is created when the type initializes, and Synchronized wraps it so
        /// settings access from several threads is serialized.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default {
            get {
                return defaultInstance;
            }
        }

        /// <summary>
        /// Application scope makes this value read-only at run time: it comes from the
        /// application's configuration, or from the default below when none is configured, and
        /// WebServiceUrl marks it as a service address.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost/dmws/mitanordmws.asmx")]
        public string Mitanor_Connectors_V51_MitanorDMWS_MitanorDM {
            get {
                // The indexer key must match the property name exactly, or ApplicationSettingsBase
                // throws because no such setting exists.
                return ((string)(this["Mitanor_Connectors_V51_MitanorDMWS_MitanorDM"]));
            }
        }

        /// <summary>
        /// Same scheme as the setting above, for the RM service's address.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost/rmws/mitanorrmws.asmx")]
        public string Mitanor_Connectors_V51_MitanorRMWS_MitanorRM {
            get {
                return ((string)(this["Mitanor_Connectors_V51_MitanorRMWS_MitanorRM"]));
            }
        }
    }
}
