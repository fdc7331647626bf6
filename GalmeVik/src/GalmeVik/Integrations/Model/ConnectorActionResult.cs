namespace GalmeVik.Common
{
    /// <summary>
    /// The outcome of a connector action as the host reports it on.
    /// </summary>
    internal enum ConnectorActionResult
    {
        UserCancelled,
        UserAccepted,
        NothingProcessed,
        Error
    }
}
