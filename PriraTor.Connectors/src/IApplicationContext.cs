using System.Security;

namespace PriraTor.Connectors
{
    /// <summary>
    /// Host services given to a connector on every call: system values, placeholder replacement,
    /// per-profile settings, document and form helpers, and logging.
    /// </summary>
    public interface IApplicationContext
    {
        //
        // Exposed information about the host and its environment
        //

        ActionResult SystemValue(string value_name, ref string system_value);                       // Example:  value_name = "Login Name"; within method, call might be: system_value = SecurityUserId;
        /// <summary>
        /// Extended form of SystemValue, with named inputs read from parameters_in and results
        /// added to values_out.
        /// </summary>
        ActionResult SystemValueEx(IExtendedParameters parameters_in, IExtendedParameters values_out);              // Provided for extended input and output combined options
        string ReplaceSystemPlaceholders(string placeholder_text);                                  // Example:  placeholder_text = "Name is $USERNAME"; within method, result might be: string new_text = "Name is fred";
        /// <summary>
        /// Placeholder replacement for keyword file (KFI) text, alongside
        /// ReplaceSystemPlaceholders.
        /// </summary>
        string ReplaceKfiPlaceholders(string placeholder_text);
        ISettings Settings { get; }                                     // Connector Profile Settings that were assigned to this connector instance, NOT the connector DLL Global settings
        IDocumentTools DocumentTools { get; }                           // Provides access to useful functions that might be needed when working with document files
        IFormTools FormTools { get; }                                   // Provides access to useful functions that might be needed when it requires a special form to be shown instead of a standard message box
        /// <summary>
        /// Window handle is an int here and in IFormTools, so callers convert Form.Handle to int
        /// when passing it.
        /// </summary>
        int ParentWindowHandle { get; }                                 // Provides ability to parent your own windows where necessary
        IDocumentReferences PreviousDocumentReferences { get; }         // Provides access to the document reference contents outputted by the previous task and return to the application data files for import by the next task

        /// <summary>
        /// DialogFilter is a bit set: for example All = 7 = SevereErrors 1 + UserWarnings 2 +
        /// UserPrompts 4.
        /// </summary>
        DialogFilter AcceptableDialogs { get; }     // Function to instruct the connector on which types of messages are to be trapped or accepted

        //
        // Message reporting
        //

        void LogDebugMessage(string log_message, ConnectorDebugLevel log_level);    // Log a message at various levels; at lesser levels these messages are logged but not shown in the UI
        /// <summary>
        /// Shows a dialog, so avoid it in unattended processing unless AcceptableDialogs permits
        /// it.
        /// </summary>
        void LogUserErrorMessage(string error_message);     // log a message and show it with an error dialog box to the user
    }
}
