/*
 * Adapts PriraTor's PluginLogger to the connector SDK's IConnectorLogger interface by forwarding
 * each call, with its format text and arguments, unchanged to the matching PluginLogger method.
 */
using System;
using PriraTor.PluginUtils.Common;
using LivelinkECM.Interfaces.Classes;

namespace PriraTor.Plugins.LivelinkECM
{
	/// <summary>
	/// Adapter class to allow us to use the Connector SDK's interface IConnectorLogger
	/// with PriraTor's PluginLogger.
	/// </summary>
	internal class ConnectorLogger : IConnectorLogger
	{
		#region ---------- Fields ----------
		/// <summary>
		/// Set once in the constructor and not checked for null, so every forwarding method depends
		/// on a non-null logger being passed in.
		/// </summary>
		readonly PluginLogger _pluginLogger;
		#endregion
		#region ---------- Constructors ----------
		/// <summary>
		/// Default constructor
		/// </summary>
		/// <param name="plugin_logger">PriraTor projec PluginLogger object</param>
		public ConnectorLogger(PluginLogger plugin_logger)
		{
			_pluginLogger = plugin_logger;
		}
		#endregion
		#region ---------- IConnectorLogger Methods ----------
		public void LogTodoItem(string text, params object[] args)
		{
			_pluginLogger.LogTodoItem(text, args);
		}

		public void LogInfoDetail(string text, params object[] args)
		{
			_pluginLogger.LogInfoDetail(text, args);
		}

		public void LogInfoNormal(string text, params object[] args)
		{
			_pluginLogger.LogInfoNormal(text, args);
		}

		public void LogWarnNormal(string text, params object[] args)
		{
			_pluginLogger.LogWarnNormal(text, args);
		}

		public void LogWarnSevere(string text, params object[] args)
		{
			_pluginLogger.LogWarnSevere(text, args);
		}

		public void LogErrorSevere(string text, params object[] args)
		{
			_pluginLogger.LogErrorSevere(text, args);
		}

		public void LogException(Exception ex)
		{
			_pluginLogger.LogException(ex);
		}

		/// <summary>
		/// Goes through the private LogUserMessage helper, which ends at
		/// PluginLogger.LogUserErrorMessage, so both names write the same user error message.
		/// </summary>
		public void LogUserErrorMessage(string text, params object[] args)
		{
			LogUserMessage(text, args);
		}

		void LogUserMessage(string text, params object[] args)
		{
			_pluginLogger.LogUserErrorMessage(text, args);
		}
		#endregion
	}
}
