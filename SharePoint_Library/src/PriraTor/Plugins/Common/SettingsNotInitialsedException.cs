/*
 * Exception with a fixed message for plugin settings used before initialisation.
 */
using System;

namespace PriraTor.Plugins.Common
{
    class SettingsNotInitialsedException : Exception
    {
        /// <summary>
        /// Internal, so only code in this assembly can throw it.
        /// </summary>
        internal SettingsNotInitialsedException()
            : base("Plugin settings not initialised"){}
    }
}
