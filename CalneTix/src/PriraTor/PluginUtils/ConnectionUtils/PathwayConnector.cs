using System;
using System.Threading;
using PriraTor.PluginUtils.Common;
using CalneTix.Pathway;

namespace PriraTor.PluginUtils.ConnectionUtils
{
    /// <summary>
    /// A session on one Pathway database and its application (written from its callers, KfiBrowse and
    /// Upload). Disposing it releases the session.
    /// </summary>
    internal class PathwayConnector : IDisposable
    {
        private readonly Sessions _sessions;
        private readonly PluginLogger _pluginLogger;

        private PathwayConnector(Sessions sessions, Application application, PluginLogger plugin_logger)
        {
            _sessions     = sessions;
            _pluginLogger = plugin_logger;
            Application   = application;
        }

        internal Application Application { get; }

        internal static PathwayConnector CreateSession(string database_name, PluginLogger plugin_logger)
        {
            plugin_logger.LogInfoNormal("Opening Pathway session on database: {0}", database_name);

            var sessions   = new Sessions();
            var session_id = sessions.Add(database_name);

            return new PathwayConnector(sessions, sessions.ItemFromSessionID(session_id), plugin_logger);
        }

        internal void ShowApplication()
        {
            Application.Visible = true;
        }

        internal void HideApplication()
        {
            Application.Visible = false;
        }

        /// <summary>
        /// Waits up to timeout milliseconds for the answer to request "result"; gives "" when the request
        /// failed or did not answer in time, so that GetError can be asked, and else sets result to the
        /// number of items in the answer.
        /// </summary>
        internal string GetApplicationResult(ref int result, int timeout)
        {
            string result_string = Application.GetResult(ref result);
            for (var waited = 0; result_string == null && waited < timeout; waited += 10)
            {
                Thread.Sleep(10);
                result_string = Application.GetResult(ref result);
            }

            if (result_string == null)
            {
                _pluginLogger.LogWarnNormal("No answer from Pathway within {0} ms", timeout);
            }
            return result_string ?? "";
        }

        public void Dispose()
        {
            _sessions.Dispose();
        }
    }
}
