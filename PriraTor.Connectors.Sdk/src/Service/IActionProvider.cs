/*
 * Base of every action interface here; a provider writes its own setting definitions into the
 * given collection.
 */
namespace PriraTor.Connectors.Sdk.Service
{
    public interface IActionProvider
    {
        bool SettingDefinitions(IContext context, ISettings setting_definitions);
    }
}
