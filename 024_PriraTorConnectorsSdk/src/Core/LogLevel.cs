namespace PriraTor.Connectors.Sdk.Core
{
    /// <summary>
    /// Every level except DeveloperItem is a distinct power of two; DeveloperItem is -1.
    /// </summary>
    public enum LogLevel
    {
        DeveloperItem = -1,
        ErrorSevere = 1,
        WarnSevere = 2,
        WarnNormal = 4,
        InfoNormal = 8,
        InfoDetail = 16
    }
}
