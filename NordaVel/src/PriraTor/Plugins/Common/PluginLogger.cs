/*
 * Sends plugin log messages to a shared ILogging sink, or to the console when no sink has been
 * assigned. Each level has a pair of methods: the params overload runs string.Format and passes
 * the result to the plain overload, which calls LogMessage with a PluginDebugLevel. Until Instance
 * is set, all output goes to the console. LogUserErrorMessage makes the same choice but uses the
 * sink's separate user-error call.
 */
using System;
using System.Diagnostics;
using PriraTor.Interfaces;

namespace PriraTor.Plugins.Common
{
	internal static class PluginLogger
	{
		/// <summary>
		/// Volatile so that a sink assigned on one thread is seen by loggers running on other
		/// threads; null selects console output.
		/// </summary>
		private static volatile ILogging _pluginLog;

		internal static ILogging Instance
		{
			get { return _pluginLog; }
			set { _pluginLog = value; }
		}

		/// <summary>
		/// The text is a composite format string, so literal braces must be written as {{ and }} or
		/// string.Format throws a FormatException.
		/// </summary>
		internal static void LogTodoItem(string text, params object[] args)
		{
			LogTodoItem(string.Format(text, args));
		}

		internal static void LogTodoItem(string text)
		{
			// To-do notes are logged at the Disabled level, which shows as yellow on black on the
			// console.
			LogMessage(PluginDebugLevel.Disabled, text);
		}

		internal static void LogInfoDetail(string text, params object[] args)
		{
			LogInfoDetail(string.Format(text, args));
		}

		internal static void LogInfoDetail(string text)
		{
			LogMessage(PluginDebugLevel.InfoDetail, text);
		}

		internal static void LogInfoNormal(string text, params object[] args)
		{
			LogInfoNormal(string.Format(text, args));
		}

		internal static void LogInfoNormal(string text)
		{
			LogMessage(PluginDebugLevel.InfoNormal, text);
		}

        internal static void LogWarnNormal(string text, params object[] args)
        {
            LogWarnNormal(string.Format(text, args));
        }

        internal static void LogWarnNormal(string text)
		{
			LogMessage(PluginDebugLevel.WarnNormal, text);
		}

		internal static void LogWarnSevere(string text, params object[] args)
		{
			LogWarnSevere(string.Format(text, args));
		}

		internal static void LogWarnSevere(string text)
		{
			LogMessage(PluginDebugLevel.WarnSevere, text);
		}

		internal static void LogErrorSevere(string text, params object[] args)
		{
			LogErrorSevere(string.Format(text, args));
		}

		internal static void LogErrorSevere(string text)
		{
			LogMessage(PluginDebugLevel.ErrorSevere, text);
		}

		internal static void LogException(Exception ex)
		{
			// Writes two WarnSevere entries: the method that threw with its message, then the
			// stack trace.
			LogWarnSevere("{0} Exception: {1}", ex.TargetSite, ex.Message);
			LogWarnSevere("Stacktrace: {0}", ex.StackTrace);
		}

		internal static void LogMessage(PluginDebugLevel level, string text)
		{
			if (_pluginLog != null)
			{
				// The level goes to the sink along with the text, and no console colouring happens
				// in this branch.
				_pluginLog.LogPluginMessage(text, level);
			}
			else
			{
				// The colours chosen here stay in effect for later console output, and a level not
				// listed keeps whatever colours were set last.
				switch (level)
				{
					case PluginDebugLevel.Disabled:
						Console.BackgroundColor = ConsoleColor.Black;
						Console.ForegroundColor = ConsoleColor.Yellow;
						break;

					case PluginDebugLevel.InfoDetail:
						Console.BackgroundColor = ConsoleColor.Black;
						Console.ForegroundColor = ConsoleColor.Blue;
						break;

					case PluginDebugLevel.InfoNormal:
						Console.BackgroundColor = ConsoleColor.Black;
						Console.ForegroundColor = ConsoleColor.White;
						break;

					case PluginDebugLevel.WarnSevere:
						Console.BackgroundColor = ConsoleColor.DarkRed;
						Console.ForegroundColor = ConsoleColor.White;
						break;

					case PluginDebugLevel.WarnNormal:
						Console.BackgroundColor = ConsoleColor.Black;
						Console.ForegroundColor = ConsoleColor.Red;
						break;

                    case PluginDebugLevel.ErrorSevere:
						Console.BackgroundColor = ConsoleColor.Red;
						Console.ForegroundColor = ConsoleColor.White;
						break;
				}

				// send to console
				Console.WriteLine(text + Environment.NewLine);
			}
		}

		internal static void LogUserErrorMessage(string text, params object[] args)
		{
			LogUserErrorMessage(string.Format(text, args));
		}

		internal static void LogUserErrorMessage(string text)
		{
			if (_pluginLog != null)
			{
				_pluginLog.LogUserErrorMessage(text);
			}
			else
			{
				Console.BackgroundColor = ConsoleColor.Black;
				Console.ForegroundColor = ConsoleColor.Green;

				// send to console
				Console.WriteLine(text + Environment.NewLine);
			}
		}
	}
}
