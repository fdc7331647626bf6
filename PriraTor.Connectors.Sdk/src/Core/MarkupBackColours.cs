namespace PriraTor.Connectors.Sdk.Core
{
    /// <summary>
    /// Background behind markup text; zero, the default, is None (transparent).
    /// </summary>
    public enum MarkupBackColours
    {
        None = 0,
        White = 1
    }
}
