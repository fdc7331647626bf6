namespace PriraTor.Connectors.Sdk.Client.Actions
{
    /// <summary>
    /// Base of every client action; each action declares its own settings block.
    /// </summary>
    public interface IActionProvider
    {
        bool SettingDefinitions(IContext context, ISettings settings_template);
    }
}
