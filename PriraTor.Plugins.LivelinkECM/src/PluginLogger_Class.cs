using PriraTor.Interfaces;


namespace PriraTor.Plugins.LivelinkECM
{
	/// <summary>
	/// Helper class to assist with Plugin logging functions.
	/// </summary>
	internal class PluginLogger_Class
	{
		#region Member Variables

		/// <summary>
		/// ILogging interface
		/// </summary>
		private ILogging _pluginLog = null;

		#endregion

		#region Internal Methods

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="plugin_log">Interfaces.ILogging interface</param>
		internal PluginLogger_Class( ILogging plugin_log )
		{
			// A null log is allowed. Every logging method below then does nothing.
			_pluginLog = plugin_log;
		}


		internal ILogging PluginLog
		{
			get { return _pluginLog; }
		}


		#region Logging Management

		/// <summary>
		/// Each helper forwards to LogMessage with a fixed debug level, and filtering by level is
		/// left to the host.
		/// </summary>
		internal void LogTodoItem( string text )
		{
			this.LogMessage( PluginDebugLevel.TODO, text );
		}


		internal void LogInfoDetail( string text )
		{
			this.LogMessage( PluginDebugLevel.InformationDetail, text );
		}


		internal void LogInfoNormal( string text )
		{
			this.LogMessage( PluginDebugLevel.InformationNormal, text );
		}


		internal void LogWarnNormal( string text )
		{
			this.LogMessage( PluginDebugLevel.WarningsNormal, text );
		}


		internal void LogWarnSevere( string text )
		{
			this.LogMessage( PluginDebugLevel.WarningsSevere, text );
		}


		internal void LogErrorSevere( string text )
		{
			this.LogMessage( PluginDebugLevel.ErrorsSevere, text );
		}


		/// <summary>
		/// Messages are dropped silently when no log interface was supplied.
		/// </summary>
		internal void LogMessage( PluginDebugLevel level, string text )
		{
			if ( _pluginLog != null )
			{
				_pluginLog.LogPluginMessage( text, level );
			}
		}

		/// <summary>
		/// Logs a user friendly format message, only to be used if using as a warning message.
		/// </summary>
		/// <param name="text">Message to be logged.</param>
		internal void LogUserErrorMessage(string text)
		{
			// This goes to the host's user-facing error log, so it needs readable text rather than
			// internal detail.
			if (_pluginLog != null)
			{
				_pluginLog.LogUserErrorMessage(text);
			}
		}


		#endregion
		#endregion
	} // End class
} // End namespace
