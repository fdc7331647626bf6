/*
 * Gives a connector its view of the host application: logging, user-facing error messages,
 * placeholder replacement, system values, progress reporting, and lazily created form and document
 * tools. The constructors decide once which dialogs may be shown, forcing none when running as a
 * service or in routing mode. That choice governs both whether error message boxes appear and
 * whether progress allows cancel. User error messages accumulate across calls until
 * GetUserErrorMessage joins them and, by default, clears them. Dispose releases the progress
 * items.
 */
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Tools;
using PriraTor.Connectors.Sdk.Core;
using GalmeVik.Common;
using GalmeVik.KFI;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AppContext = GalmeVik.Common.AppContext;

namespace GalmeVik.Integrations.Connectors
{
    internal class ConnectorContext : IContext, IDisposable
    {
        private readonly Connector _connector;
        private readonly AppContext _context;
        private readonly ReplacePlaceholderSettings _replaceSettings;
        private readonly List<string> _userErrorMessages;

        private IWin32Window _ownerWindow;
        private DocumentReferences _previousDocumentReferences;
        private ConnectorFormTools _formTools;
        private DocumentTools _documentTools;
        private ProgressItems _progressItems;
        private bool _isDisposed;

        private ConnectorContext()
        {
            // Prevent constructors which don't specify Connector and AppContext
        }

        /// <summary>
        /// Uses no placeholder settings, takes the owner window from UnsureOwner and suppresses all
        /// dialogs. Routing mode is set from ApplicationInstance.RunningAsService.
        /// </summary>
        public ConnectorContext(Connector connector, AppContext context)
            : this(connector, context, null, GalmeVik.Common.SimpleNativeWindow.UnsureOwner(), PriraTor.Connectors.Sdk.Client.DialogFilter.None, ApplicationInstance.RunningAsService)
        { }

        /// <summary>
        /// Allows integration dialogs, although the main constructor still drops them when running
        /// as a service.
        /// </summary>
        public ConnectorContext(Connector connector, AppContext context, ReplacePlaceholderSettings replace_settings, IWin32Window owner)
            : this(connector, context, replace_settings, owner, PriraTor.Connectors.Sdk.Client.DialogFilter.Integrations, ApplicationInstance.RunningAsService)
        { }

        public ConnectorContext(Connector connector, AppContext context, ReplacePlaceholderSettings replace_settings, IWin32Window owner, DialogFilter dialog_filter, bool is_routing, IProgressManager progress_manager = null, ItemProgress item_progress = null)
        {
            _connector = connector ?? throw new ArgumentNullException(nameof(connector));
            _context = context ?? throw new ArgumentNullException(nameof(context));
            _replaceSettings = replace_settings;
            _ownerWindow = owner;
            _userErrorMessages = new List<string>();

            // RunningAsService always comes from the application instance, never from a parameter.
            RunningAsService = ApplicationInstance.RunningAsService;
            RoutingMode = is_routing;

            // Service and routing runs get DialogFilter.None whatever filter was passed, so they
            // never show error boxes and their progress never allows cancel.
            if (RunningAsService || is_routing)
            {
                AcceptableDialogs = DialogFilter.None;
            }
            else
            {
                AcceptableDialogs = dialog_filter;
            }

            // Progress offers cancel only when the Cancel flag survives the filtering above.
            var allow_cancel = (AcceptableDialogs & DialogFilter.Cancel) != 0;
            _progressItems = new ProgressItems(progress_manager, item_progress, allow_cancel);
        }

        public bool RunningAsService { get; }

        public bool RoutingMode { get; }

        public DialogFilter AcceptableDialogs { get; }

        public IDocumentTools DocumentTools
        {
            get
            {
                // Created on first use and reused afterwards; it captures the placeholder settings
                // given at construction.
                if (_documentTools == null)
                {
                    _documentTools = new DocumentTools(this, _context, _replaceSettings);
                }

                return _documentTools;
            }
        }

        public IFormTools FormTools
        {
            get
            {
                return _formTools ?? (_formTools = new ConnectorFormTools(this, _context));
            }
        }

        /// <summary>
        /// Prefixes every message with the connector id, for example "#Checksum: ..." for the
        /// checksum connector.
        /// </summary>
        private void LogDebugMessageInternal(LogLevel log_level, string log_message)
        {
            GalmeVik.Common.MireTo.DebugMessage($"#{_connector.Id}: {log_message}", ConvertToMessageSeverity(log_level));
        }

        public void LogDebugMessage(LogLevel log_level, string log_message, params object[] args)
        {
            // Formatting happens only when arguments are given. A message with literal braces such
            // as "{done}" therefore passes through unchanged instead of making string.Format
            // throw.
            if ((args == null) || (args.Length == 0))
            {
                LogDebugMessageInternal(log_level, log_message);
            }
            else
            {
                LogDebugMessageInternal(log_level, string.Format(log_message, args));
            }
        }

        public void LogException(LogLevel log_level, Exception exception, bool log_inner_exceptions = false)
        {
            LogDebugMessageInternal(log_level, $"{exception.TargetSite} Exception: {exception.Message}");
            LogDebugMessageInternal(log_level, $"StackTrace: {exception.StackTrace}");

            // Each inner exception level gets one more dash, so the first reads "->
            // InnerException: ..." and the next "--> ...". For inner exceptions only the message
            // is logged, not the stack trace.
            int display_level = 1;
            while (log_inner_exceptions && (exception.InnerException != null))
            {
                LogDebugMessageInternal(log_level, new string('-', display_level) + $"> InnerException: {exception.InnerException.Message}");

                exception = exception.InnerException;
                display_level++;
            }
        }

        private PriraTor.Models.MessageSeverity ConvertToMessageSeverity(LogLevel log_level)
        {
            // None and Debug both map to InfoDetail, and Error and Fatal both map to ErrorSevere.
            // Any other value falls through to InfoNormal.
            switch (log_level)
            {
                case LogLevel.None: return PriraTor.Models.MessageSeverity.InfoDetail;
                case LogLevel.Debug: return PriraTor.Models.MessageSeverity.InfoDetail;
                case LogLevel.Error: return PriraTor.Models.MessageSeverity.ErrorSevere;
                case LogLevel.Fatal: return PriraTor.Models.MessageSeverity.ErrorSevere;
                case LogLevel.Info: return PriraTor.Models.MessageSeverity.InfoNormal;
                case LogLevel.Warning: return PriraTor.Models.MessageSeverity.WarnNormal;
            }

            return PriraTor.Models.MessageSeverity.InfoNormal;
        }

        public void LogUserErrorMessage(string error_message, params object[] args)
        {
            if ((args != null) && (args.Length > 0))
            {
                error_message = string.Format(error_message, args);
            }

            // The message is kept even when it is also shown in a box, so GetUserErrorMessage can
            // still return it.
            _userErrorMessages.Add(error_message);

            if ((AcceptableDialogs & DialogFilter.Error) != 0)
            {
                MessageBox.Show(error_message, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Returns all collected messages joined by newlines, or alternative_message when none were
        /// logged. With clear_messages true, a second call returns the alternative.
        /// </summary>
        internal string GetUserErrorMessage(string alternative_message, bool clear_messages = true)
        {
            string message = "";

            if (_userErrorMessages.Count > 0)
            {
                message = string.Join(Environment.NewLine, _userErrorMessages);
            }
            else
            {
                message = alternative_message;
            }

            if (clear_messages)
            {
                _userErrorMessages.Clear();
            }

            return message;
        }

        public IWin32Window OwnerWindow
        {
            get { return _ownerWindow; }
        }

        public IProgressItems ProgressItems
        {
            get { return _progressItems; }
        }

        public IDocumentReferenceCollection PreviousDocumentReferences
        {
            get
            {
                if (_previousDocumentReferences == null)
                {
                    _previousDocumentReferences = new DocumentReferences();
                }

                return _previousDocumentReferences;
            }
            // The value is cast to the concrete DocumentReferences, so any other
            // IDocumentReferenceCollection implementation makes the setter throw
            // InvalidCastException. Setting null makes the next read create a new empty
            // collection.
            set { _previousDocumentReferences = (DocumentReferences)value; }
        }

        public IContextPlaceholderReplacer ContextPlaceholderReplacer { get; set; }

        public string ReplacePlaceholders(string input_text)
        {
            return ReplacePlaceholders(input_text, new ReplacePlaceholderOptions());
        }

        public string ReplacePlaceholders(string input_text, ReplacePlaceholderOptions options)
        {
            // Text without "<<" skips every replacer, so "Hello" comes back as the same string.
            if (string.IsNullOrEmpty(input_text) || !input_text.Contains("<<"))
            {
                return input_text;
            }

            // The optional context replacer runs first, then the general replacement. Secure
            // placeholders are replaced last, and only when the options ask for them.
            if (ContextPlaceholderReplacer != null)
            {
                input_text = ContextPlaceholderReplacer.ReplacePlaceholders(input_text, _replaceSettings);
            }

            input_text = KfiUtil.ReplacePlaceholders(input_text, _replaceSettings);

            if (options.IncludeSecurePlaceholders && !string.IsNullOrEmpty(input_text))
            {
                input_text = KfiUtil.ReplaceSecurePlaceholders(input_text, this._context.CurrentUser);
            }

            return input_text;
        }

        internal ExtendedParameters SystemParameters { get; set; }

        public ActionResult SystemValue(string value_name, ref string system_value)
        {
            // Lookup order is explicit parameters, then current-user values, then SMTP values, so
            // a parameter named "Smtp.Host" overrides the user setting. A parameter whose value is
            // null reads as an empty string.
            if ((SystemParameters != null) && SystemParameters.Contains(value_name))
            {
                system_value = Convert.ToString(SystemParameters[value_name].Value ?? "");
                return ActionResult.Success;
            }

            if (UserSystemValues.TryGetValue(_context, value_name, out system_value))
            {
                return ActionResult.Success;
            }

            if (SmtpSystemValues.TryGetValue(_context, value_name, out system_value))
            {
                return ActionResult.Success;
            }

            // By this point the SMTP lookup has set system_value to null, so a failed call leaves
            // it null.
            MireTo.DebugMessage($"System parameter '{value_name}' does not exist", PriraTor.Models.MessageSeverity.WarnNormal);
            return ActionResult.Failure;
        }

        public void Dispose()
        {
            try
            {
                // The flag is set only after a successful dispose. If disposing throws, the error
                // is logged and a later Dispose tries again.
                if (!_isDisposed)
                {
                    _progressItems.Dispose();
                    _isDisposed = true;
                }
            }
            catch (Exception ex)
            {
                GalmeVik.Common.MireTo.DebugError(ex);
            }
        }
    }
}
