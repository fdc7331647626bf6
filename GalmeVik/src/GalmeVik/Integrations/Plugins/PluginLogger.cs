using PriraTor.IntegrationServices;
using GalmeVik.Common;
using PriraTor.Interfaces;
using GalmeVik.Plugins;


namespace GalmeVik.Integrations.Plugins
{
    /// <summary>
    /// Gathers one plugin's log output and the user error messages to show after a call; Initialise
    /// resets the list, so call it per plugin call.
    /// </summary>
    internal class PluginLogger : PluginLoggerInterface
    {
        private string _pluginName;
        private string[] _userErrorMessages;

        public void Initialise(string plugin_name)
        {
            _pluginName = plugin_name;
            _userErrorMessages = null;
        }

        public string[] UserErrorMessages
        {
            get => _userErrorMessages;
            set => _userErrorMessages = value;
        }

        /// <summary>
        /// Log a debug message for use by the PriraTor programmers, or Support Team.
        /// </summary>
        /// <param name="log_message"></param>
        /// <param name="log_level"></param>
        public void LogPluginMessage(string log_message, PluginDebugLevel log_level)
        {
            // The '#' and plugin name prefix lets log lines be traced to the plugin that wrote
            // them.
            MireTo.DebugMessage($"#{_pluginName}: {log_message}", (PriraTor.Models.MessageSeverity)log_level);
        }

        /// <summary>
        /// Log a user error message, this will be returned to the Scanning client to be displayed, potentially on a dialogue
        /// </summary>
        /// <param name="error_message">The error message to be displayed to the Scanning user</param>
        public void LogUserErrorMessage(string error_message)
        {
            // The array starts null after Initialise or a clear, so messages are appended to a
            // possibly null array.
            ArrayUtil.Append(ref _userErrorMessages, error_message);
        }

        /// <summary>
        /// Gets the logged user messages formatted in a single string
        /// </summary>
        public string GetFormattedMessage(string delimiter=" ", bool clear_messages = true)
        {
            string ret = "";

            if (ArrayUtil.Length(_userErrorMessages) > 0)
                ret = string.Join(delimiter, _userErrorMessages);

            if (clear_messages)
                _userErrorMessages = null;

            return ret;
        }
    }
}
