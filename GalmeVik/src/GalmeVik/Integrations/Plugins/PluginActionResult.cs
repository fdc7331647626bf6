namespace GalmeVik.Integrations.Plugins
{
    /// <summary>
    /// A plug-in call's outcome as the host reports it on; PluginActionResultHelper holds the
    /// plug-in's own integer codes.
    /// </summary>
    internal enum PluginActionResult
    {
        UserCancelled,
        UserAccepted,
        Error
    }
}
