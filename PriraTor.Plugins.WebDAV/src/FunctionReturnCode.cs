namespace PriraTor.Plugins.WebDAV
{
    /// <summary>
    /// The int results of the plug-in calls under this plug-in's names: 1 done with a new value,
    /// 0 done with nothing changed (or cancelled), 2 not connected (the host connects and calls
    /// again), -1 failed.
    /// </summary>
    internal static class FunctionReturnCode
    {
        internal const int SuccessWithUpdatedData = 1;
        internal const int SuccessWithNoUpdates = 0;
        internal const int InvalidConnection = 2;
        internal const int GeneralError = -1;
    }
}
