namespace DorsaRix.Interfaces
{
    /// <summary>
    /// The host's plug-in log as the connectors behind IXConnection see it.
    /// </summary>
    public interface ILogging : PriraTor.Interfaces.ILogging
    {
    }
}
