using System;

namespace PriraTor.Plugins.Common
{
    /// <summary>
    /// Thrown when the Settings class has not yet been initialised/set
    /// </summary>
    class SettingsNotInitialisedException : Exception
    {
        /// <summary>
        /// Carries a fixed message, so every occurrence reads the same.
        /// </summary>
        internal SettingsNotInitialisedException() : base("Plugin settings not initialised") { }
    }
}
