namespace PriraTor.Connectors.Sdk.Client
{
    /// <summary>
    /// A browse setting whose button is given by name as "options" (016).
    /// </summary>
    public static class BrowseSettingExtensions
    {
        public static bool AddBrowseSetting(this ISettings settings, string id, string display_name, string tooltip, ConnectorBrowseButtons options)
        {
            return settings.AddBrowseSetting(id, display_name, tooltip, browse_button_type: options);
        }
    }
}
