namespace PriraTor.Connectors
{
    /// <summary>
    /// UserCancelled is 0, so default(ActionResult) counts as cancelled and not as an error.
    /// </summary>
    public enum ActionResult
    {
        /// <summary>
        /// Error is -1, so it is not a user choice and callers can tell it apart from cancel.
        /// </summary>
        Error = -1,
        UserCancelled = 0,
        UserAccepted = 1,
        // Names that the main application uses for these values.
        Ok = UserAccepted,
        Cancel = UserCancelled,
    }

    /// <summary>
    /// FreeFormEntry is 0 and is the default mode.
    /// </summary>
    public enum ConnectorEditModes
    {
        FreeFormEntry = 0,
        GuidedEntry,
    }
}
