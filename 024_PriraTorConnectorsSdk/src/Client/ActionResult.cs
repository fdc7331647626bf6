namespace PriraTor.Connectors.Sdk.Client
{
    /// <summary>
    /// Result of a connector call as the host (023) reads it: Success, Failure (the action ran and
    /// did not succeed), Cancel (the user cancelled) and Error (an exception or a fault).
    /// </summary>
    public enum ActionResult
    {
        Success = 0,
        Failure = 1,
        Cancel = 2,
        Error = 3,
        NA = 4
    }
}
