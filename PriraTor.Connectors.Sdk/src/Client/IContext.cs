using System.Windows.Forms;
using PriraTor.Connectors.Sdk.Client.Tools;
using PriraTor.Connectors.Sdk.Core;

namespace PriraTor.Connectors.Sdk.Client
{
    /// <summary>
    /// Host services passed to every connector call (023's ConnectorContext): logging, user error
    /// messages, placeholder replacement, system values, the owner window, form and document
    /// tools, and progress items.
    /// </summary>
    public interface IContext : IContextBase
    {
        bool RunningAsService { get; }
        bool RoutingMode { get; }
        DialogFilter AcceptableDialogs { get; }
        IDocumentTools DocumentTools { get; }
        IFormTools FormTools { get; }
        IWin32Window OwnerWindow { get; }
        IProgressItems ProgressItems { get; }
        IDocumentReferenceCollection PreviousDocumentReferences { get; set; }

        /// <summary>
        /// Collects a message for the user; the host also shows it when error dialogs are allowed.
        /// </summary>
        void LogUserErrorMessage(string error_message, params object[] args);

        string ReplacePlaceholders(string input_text);
        string ReplacePlaceholders(string input_text, ReplacePlaceholderOptions options);

        /// <summary>
        /// Looks up a value the host holds (e.g. "CurrentUser.Name", "Smtp.Host"); an unknown name
        /// gives Failure and a null value.
        /// </summary>
        ActionResult SystemValue(string value_name, ref string system_value);
    }
}
