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
        OK = Success,
        // 051: the browse set the field's new value
        UpdateField = Success,
        // 075: the user cancelled (the logon prompt), so the action did nothing.
        NotHandled = Cancel,
        // 086, 087: done, failed, nothing to do for this document, and a browse that set no value.
        ActionResult_OK = Success,
        ActionResult_Error = Error,
        ActionResult_Skip = NA,
        OkButNoData = Cancel
    }
}
