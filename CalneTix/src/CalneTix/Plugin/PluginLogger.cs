/*
 * Sends plugin log text to a host-supplied ILogging sink held in a static field, and each helper
 * picks a fixed PluginDebugLevel. Until PluginLog is assigned, every message is dropped without
 * error.
 */
using System;

using PriraTor.Interfaces;


namespace CalneTix.Plugin
{
	internal static class PluginLogger
	{
		/// <summary>
		/// Volatile, so a sink assigned on one thread is seen by logging calls on other threads.
		/// </summary>
		private static volatile ILogging _pluginLog;
		
		internal static ILogging PluginLog
		{
			get
			{
				return _pluginLog;
			}
			set
			{
				_pluginLog = value;
			}
		}
		
		internal static void LogTodoItem(string text)
		{
			// e_Always is used so these entries appear whatever level the host filters at.
			LogMessage(PluginDebugLevel.e_Always, text);
		}
		
		internal static void LogInfoDetail(string text)
		{
			LogMessage(PluginDebugLevel.e_Trace, text);
		}
		
		internal static void LogInfoNormal(string text)
		{
			LogMessage(PluginDebugLevel.e_Info, text);
		}
		
		internal static void LogWarnNormal(string text)
		{
			LogMessage(PluginDebugLevel.e_Warn, text);
		}
		
		internal static void LogWarnSevere(string text)
		{
			// Severe warnings share e_Error with exceptions, while LogErrorSevere is the only
			// helper that uses e_Fatal.
			LogMessage(PluginDebugLevel.e_Error, text);
		}
		
		internal static void LogErrorSevere(string text)
		{
			LogMessage(PluginDebugLevel.e_Fatal, text);
		}
		
		internal static void LogException(Exception ex)
		{
			// Each exception yields two e_Error entries: the throwing method with its message,
			// then the stack trace.
			LogMessage(PluginDebugLevel.e_Error, string.Format("{0} Exception: {1}", ex.TargetSite, ex.Message));
			LogMessage(PluginDebugLevel.e_Error, string.Format("Stacktrace: {0}", ex.StackTrace));
		}
		
		internal static void LogMessage(PluginDebugLevel level, string text)
		{
			if (_pluginLog != null) {
				_pluginLog.LogPluginMessage(text, level);
			}
		}
		
		internal static void LogUserErrorMessage(string text)
		{
			if (_pluginLog != null) {
				_pluginLog.LogUserErrorMessage(text);
			}
		}
	}
}
