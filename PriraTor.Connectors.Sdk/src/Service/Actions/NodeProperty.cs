namespace PriraTor.Connectors.Sdk.Service.Actions
{
    /// <summary>
    /// Describes one entry of a node's Properties: its key, the heading shown and its value type.
    /// </summary>
    public class NodeProperty
    {
        public NodeProperty()
        {
        }

        public NodeProperty(string id, string display_name, NodePropertyTypes type)
        {
            Id = id;
            DisplayName = display_name;
            Type = type;
        }

        public string Id { get; set; }
        public string DisplayName { get; set; }
        public NodePropertyTypes Type { get; set; }
    }
}
