/*
 * Context handed to a connector, tying it to the host logger and to document tools. Every message
 * is prefixed with "#" and the connector id, and SDK log levels are mapped to host levels. The
 * constructor requires all three arguments. DocumentTools builds a new tools object on each read,
 * passing this context to the factory.
 */
using System;
using PriraTor.Connectors.Sdk.Service;
using PriraTor.Connectors.Sdk.Service.Actions;
using PriraTor.Connectors.Sdk.Service.Tools;
using PriraTor.WebServices.Core;
using Sdk = PriraTor.Connectors.Sdk;

namespace PriraTor.IntegrationServices.Connectors
{
  internal class ServiceContext : IContext
  {
    #region Construction / Destruction

    /// <summary>
    /// Being private, this constructor cannot be used from outside, so every instance goes through
    /// the validating constructor.
    /// </summary>
    private ServiceContext()
    {

    }

    public ServiceContext(string integration_id, IWebLogger logger, IDocumentToolsFactory document_tools_factory)
    {
      if (string.IsNullOrEmpty(integration_id))
        throw new ArgumentNullException("integration_id");

      if (logger == null)
        throw new ArgumentNullException("logger");

      if (document_tools_factory == null)
        throw new ArgumentNullException("document_tools_factory");

      _id = integration_id;
      _logger = logger;
      _documentToolsFactory = document_tools_factory;
    }

    #endregion Construction / Destruction

    #region iContext Implementation

    private void LogDebugMessageInternal(Sdk.Core.LogLevel log_level, string log_message)
    {
      // Example: id "abc" and message "started" are logged as "#abc: started".
      _logger.LogMessage(ConvertToMessageSeverity(log_level), "#" + _id + ": " + log_message);
    }

    /// <summary>
    /// With no args the message is logged as given, so braces in it are not read as placeholders.
    /// With args, string.Format throws if the placeholders do not match.
    /// </summary>
    public void LogDebugMessage(Sdk.Core.LogLevel log_level, string log_message, params object[] args)
    {
      if (args == null || args.Length == 0)
      {
        LogDebugMessageInternal(log_level, log_message);
        return;
      }

      LogDebugMessageInternal(log_level, string.Format(log_message, args));
    }

    /// <summary>
    /// Always logs two lines, the target site with the message and then the stack trace. Inner
    /// exceptions are walked only when asked for, with the dash prefix growing each level: "-&gt;
    /// InnerException: ...", then "--&gt; ...".
    /// </summary>
    public void LogException(Sdk.Core.LogLevel log_level, Exception exception, bool log_inner_exceptions = false)
    {
      LogDebugMessageInternal(log_level, string.Format("{0} Exception: {1}", exception.TargetSite, exception.Message));
      LogDebugMessageInternal(log_level, "StackTrace: " + exception.StackTrace);

      int indent = 1;
      while (log_inner_exceptions && exception.InnerException != null)
      {
        var indent_string = new string('-', indent);
        LogDebugMessageInternal(log_level, indent_string + "> InnerException: " + exception.InnerException.Message);
        exception = exception.InnerException;
        ++indent;
      }
    }

    /// <summary>
    /// Any SDK level not listed falls back to Info.
    /// </summary>
    private LogLevels ConvertToMessageSeverity(Sdk.Core.LogLevel log_level)
    {
      switch (log_level)
      {
        case Sdk.Core.LogLevel.Trace:
          return LogLevels.Trace;
        case Sdk.Core.LogLevel.Debug:
          return LogLevels.Debug;
        case Sdk.Core.LogLevel.Info:
          return LogLevels.Info;
        case Sdk.Core.LogLevel.Warning:
          return LogLevels.Warn;
        case Sdk.Core.LogLevel.Error:
          return LogLevels.Error;
        case Sdk.Core.LogLevel.Fatal:
          return LogLevels.Fatal;
        default:
          return LogLevels.Info;
      }
    }

    /// <summary>
    /// The factory is called on every property read, so callers that want to reuse one tools object
    /// should keep it.
    /// </summary>
    public IDocumentTools DocumentTools => _documentToolsFactory.Create(this);

    #endregion iContext Implementation

    #region Private Member Variables

    private readonly string _id;
    private readonly IWebLogger _logger;
    private readonly IDocumentToolsFactory _documentToolsFactory;

    #endregion Private Member Variables
  }
}
