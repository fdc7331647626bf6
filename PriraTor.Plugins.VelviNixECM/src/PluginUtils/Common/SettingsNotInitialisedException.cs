using System;
namespace PriraTor.PluginUtils.Common
{

    /// <summary>
    /// Exception to throw when the plugin base functions are accessed but the settings have not been injected.
    /// </summary>
    public class SettingsNotInitialisedException : Exception
    {
        /// <summary>
        /// Message is fixed, so the exception type alone tells callers the settings were never
        /// injected.
        /// </summary>
        public SettingsNotInitialisedException() :
            base("Plugin settings not initialised")
        { 
        }


    }
}
