// The connector's application settings that srv's constructor reads; Connection_Class.Connect then
// sets the proxy's Url from the plug-in's Host setting.
namespace DorsaRix.Connectors.V80.Properties {
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {

        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default {
            get {
                return defaultInstance;
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost/srv.asmx")]
        public string DorsaRix_Connector_WebServiceV80_DorsaRixV80_srv {
            get {
                return ((string)(this["DorsaRix_Connector_WebServiceV80_DorsaRixV80_srv"]));
            }
        }
    }
}
