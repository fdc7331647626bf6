using System;
using PriraTor.Interfaces;

namespace PriraTor.PluginUtils.Common
{
	/// <summary>
	/// One plug-in's logger: writes each message to the host's ILogging at its level, and passes
	/// user error messages on for the host to show.
	/// </summary>
	public class PluginLogger
	{
		private readonly ILogging _pluginLog;

		public PluginLogger(ILogging plugin_log)
		{
			_pluginLog = plugin_log;
		}

		public void LogTodoItem(string text, params object[] args) => LogMessage(PluginDebugLevel.TODO, string.Format(text, args));
		public void LogTodoItem(string text) => LogMessage(PluginDebugLevel.TODO, text);
		public void LogInfoDetail(string text, params object[] args) => LogMessage(PluginDebugLevel.InfoDetail, string.Format(text, args));
		public void LogInfoDetail(string text) => LogMessage(PluginDebugLevel.InfoDetail, text);
		public void LogInfoNormal(string text, params object[] args) => LogMessage(PluginDebugLevel.InfoNormal, string.Format(text, args));
		public void LogInfoNormal(string text) => LogMessage(PluginDebugLevel.InfoNormal, text);
		public void LogWarnNormal(string text, params object[] args) => LogMessage(PluginDebugLevel.WarnNormal, string.Format(text, args));
		public void LogWarnNormal(string text) => LogMessage(PluginDebugLevel.WarnNormal, text);
		public void LogWarnSevere(string text, params object[] args) => LogMessage(PluginDebugLevel.WarnSevere, string.Format(text, args));
		public void LogWarnSevere(string text) => LogMessage(PluginDebugLevel.WarnSevere, text);
		public void LogErrorSevere(string text, params object[] args) => LogMessage(PluginDebugLevel.ErrorSevere, string.Format(text, args));
		public void LogErrorSevere(string text) => LogMessage(PluginDebugLevel.ErrorSevere, text);

		/// <summary>
		/// The message and the stack trace go as two WarnSevere entries, as the other plug-in
		/// loggers write them.
		/// </summary>
		public void LogException(Exception ex)
		{
			LogWarnSevere("{0} Exception: {1}", ex.TargetSite, ex.Message);
			LogWarnSevere("Stacktrace: {0}", ex.StackTrace);
		}

		public void LogUserErrorMessage(string text, params object[] args) => LogUserErrorMessage(string.Format(text, args));
		public void LogUserErrorMessage(string text) => _pluginLog?.LogUserErrorMessage(text);

		public void LogMessage(PluginDebugLevel level, string text)
		{
			if (_pluginLog != null)
				_pluginLog.LogPluginMessage(text, level);
			else
				Console.WriteLine("{0}: {1}", level, text);
		}
	}
}
