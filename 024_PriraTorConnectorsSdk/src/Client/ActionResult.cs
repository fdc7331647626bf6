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
        NA = 4,
        // The action did not complete and may succeed if run again (021).
        TryAgain = 5,
        // The host has one result for a completed action: Ok, and OkRefresh (done, show the new
        // values), are Success.
        Ok = Success,
        OkRefresh = Success,
        // 097
        OK = Success
    }
}
