namespace PriraTor.Plugins.CyleDex
{
    /// <summary>
    /// The return codes of the plug-in calls, as the host reads them (1 success, 2 not connected).
    /// </summary>
    internal static class PluginReturnCodes
    {
        public const int Successful = 1;
        public const int PluginMustLogin = 2;
    }
}
