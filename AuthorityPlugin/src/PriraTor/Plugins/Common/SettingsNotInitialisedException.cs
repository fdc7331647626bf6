/*
 * Exception with a fixed message for code that needs the plugin settings before they have been
 * set.
 */
using System;

namespace PriraTor.Plugins.Common
{
    internal class SettingsNotInitialisedException : Exception
    {
        internal SettingsNotInitialisedException()
            : base("Plugin settings not initialised")
        { }
    }
}
