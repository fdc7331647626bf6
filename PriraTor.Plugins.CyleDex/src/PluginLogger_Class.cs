/*
 * Wraps an ILogging sink so plugin code can log at a fixed level with one call per level. Each
 * level method forwards to LogMessage, and LogUserErrorMessage forwards to the sink's own
 * user-error call. Every method does nothing while PluginLog is null.
 */
using PriraTor.Interfaces;

namespace PriraTor.Plugins.CyleDex
{
   class PluginLogger_Class
   {
      ILogging _plugin_log;
      public ILogging PluginLog
      {
         get { return _plugin_log; }
         set { _plugin_log = value; }
      }

      public void LogTodoItem(string text)
      {
         LogMessage(PluginDebugLevel.PluginDebugLevel_TODO, text);
      }

      public void LogInfoDetail(string text)
      {
         LogMessage(PluginDebugLevel.PluginDebugLevel_InfoDetail, text);
      }

      public void LogInfoNormal(string text)
      {
         LogMessage(PluginDebugLevel.PluginDebugLevel_InfoNormal, text);
      }

      public void LogWarnNormal(string text)
      {
         LogMessage(PluginDebugLevel.PluginDebugLevel_WarnNormal, text);
      }

      public void LogWarnSevere(string text)
      {
         LogMessage(PluginDebugLevel.PluginDebugLevel_WarnSevere, text);
      }

      public void LogErrorSevere(string text)
      {
         LogMessage(PluginDebugLevel.PluginDebugLevel_ErrorSevere, text);
      }

      public void LogMessage(PluginDebugLevel level, string text)
      {
         // Logging before PluginLog is assigned, or after it is set to null, drops the message
         // silently and does not throw.
         if (_plugin_log != null)
         {
            _plugin_log.LogPluginMessage(text, level);
         }
      }

      public void LogUserErrorMessage(string text)
      {
         if (_plugin_log != null)
         {
            _plugin_log.LogUserErrorMessage(text);
         }
      }
   }
}
