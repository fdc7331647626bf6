/*
 * Names the settings stores: five plugin-level and five system-level scopes with matching
 * suffixes, plus Tools.
 */
namespace PriraTor.Plugins.Common
{
    enum SettingStores
    {
        PluginGlobal,
        PluginJob,
        PluginKfi,
        PluginKfiField,
        PluginUpload,

        SystemGlobal,
        SystemJob,
        SystemKfi,
        SystemKfiField,
        SystemUpload,

        Tools
    }
}
