namespace PriraTor.Connectors.Sdk.Core
{
    /// <summary>
    /// What every host context offers, on the client and on the service side.
    /// </summary>
    public interface IContextBase : ILogger
    {
    }
}
