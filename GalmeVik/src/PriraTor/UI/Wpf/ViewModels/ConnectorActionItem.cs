/*
 * Read-only pairing of a connector id and action id with a display name, all fixed in the
 * constructor without null checks.
 */
namespace PriraTor.UI.Wpf.ViewModels
{
    public class ConnectorActionItem
    {
        public string ConnectorId { get; }
        public string ActionId { get; }
        public string DisplayName { get; }

        public ConnectorActionItem(string connector_id, string action_id, string display_name)
        {
            ConnectorId = connector_id;
            ActionId = action_id;
            DisplayName = display_name;
        }
    }
}
