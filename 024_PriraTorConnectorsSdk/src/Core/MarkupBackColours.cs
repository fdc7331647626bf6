namespace PriraTor.Connectors.Sdk.Core
{
    /// <summary>
    /// Background behind markup text; zero, the default, is Transparent.
    /// </summary>
    public enum MarkupBackColours
    {
        Transparent = 0,
        White = 1
    }
}
