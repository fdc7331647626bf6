/*
 * Defines the exception thrown when plugin settings are used before they have been initialised.
 */
using System;

namespace PriraTor.Plugins.Common
{
    internal class SettingsNotInitialsedException : Exception
    {
        internal SettingsNotInitialsedException() :
            base("Plugin settings not initialised")
        {
        }
    }
}
