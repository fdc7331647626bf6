namespace PriraTor.Connectors.Sdk.Service.Actions
{
    /// <summary>
    /// Value type of a node property; the properties themselves are always stored as strings.
    /// </summary>
    public enum NodePropertyTypes
    {
        Boolean = 0,
        Date = 1,
        DateTime = 2,
        Number = 3,
        Text = 4,
    }
}
