/*
 * The connector registers one routing output action that sends TIFF documents to a printer chosen
 * through a browse setting. RegisterActions gives the SDK a factory for RoutingOutputDocument. Its
 * SettingDefinitions subscribes to the settings' browse event and adds the printer-name setting,
 * so browsing opens a printer picker whose choice is written back into the event args. At output
 * time the printer name is read back from the output settings, and the document path may be
 * swapped for a TIFF path taken from system values. Printing is then handed to a print utility,
 * and documents that are not TIFF are skipped with success.
 */
using Drarivan.PrintProSdk;

using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Core;

using GalmeVik.Common;

using System;

namespace GalmeVik.Integrations.Connectors
{
    class PrintDocumentConnector : IConnector
    {
        /// <summary>
        /// The setting definition and the lookup in OutputDocument both use this id, so they must
        /// stay in step.
        /// </summary>
        private const string PRINTER_NAME = "PrinterName";

        /// <summary>
        /// Only paths with these extensions are printed; any other path is replaced by a fallback
        /// or skipped.
        /// </summary>
        private static readonly string[] SUPPORTED_FILE_TYPES = { "tif", "tiff" };

        public string Id { get; } = "PrintDocument";

        public string DisplayName { get; } = "Print Document";

        public string Description { get; } = "Output document to printer";

        public string DocumentationPath { get; }

        /// <summary>
        /// No connection-level settings are added; the only setting belongs to the output action.
        /// </summary>
        public bool SettingDefinitions(IContext context, ISettings connection_settings)
        {
            return true;
        }

        public ActionResult Heartbeat(IContext context)
        {
            return ActionResult.Success;
        }

        public ActionResult Load(IContext context)
        {
            return ActionResult.Success;
        }

        public void RegisterActions(IContext context, IConnectorActions actions)
        {
            // The lambda creates a new RoutingOutputDocument on each call.
            actions.RegsiterType<IRoutingOutputDocument, RoutingOutputDocument>(() =>
            {
                return new RoutingOutputDocument();
            });
        }

        public ActionResult Unload(IContext context)
        {
            return ActionResult.Success;
        }

        [ActionDescriptor("Default", "Default" , Description = "Sends the output document to a printer")]
        class RoutingOutputDocument : IRoutingOutputDocument
        {
            public bool SettingDefinitions(IContext context, ISettings output_settings)
            {
                // The handler does not check which setting is being browsed, so it runs for any
                // browse on these output settings.
                output_settings.SettingBrowsing += OnImportDocumentSettingBrowse;

                // The default value is an empty string, so the printer starts unset and
                // OutputDocument reports an error until one is chosen.
                output_settings.AddBrowseSetting(PRINTER_NAME, "Printer Name", "Select the printer to use",
                                                 ConnectorBrowseButtons.None, ConnectorEditModes.None, "", "", "");

                return true;
            }

            /// <summary>
            /// When a printer is picked, its name becomes NewValue. A null printer, as when nothing
            /// is picked, leaves NewValue as it was. Any exception is logged as a warning and sets
            /// Cancel.
            /// </summary>
            private void OnImportDocumentSettingBrowse(object sender, SettingBrowsingEventArgs e)
            {
                try
                {
                    using (Drarivan.PrintProSdk.PrintPro pp = new Drarivan.PrintProSdk.PrintPro())
                    {
                        e.Context.LogDebugMessage(LogLevel.Finest, "Unlocking PrintPro");
                        // The control is unlocked on this instance before SelectPrinter is given
                        // it.
                        LicenseUtil.UnlockPrintProControl(pp);

                        e.Context.LogDebugMessage(LogLevel.Finer, "Selecting Printer");

                        using (Drarivan.PrintProSdk.Printer printer = Printer.SelectPrinter(pp, true))
                        {
                            if (printer != null)
                            {
                                e.Context.LogDebugMessage(LogLevel.Finer, "User selected: " + printer.Name);
                                e.NewValue = printer.Name;
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    e.Context.LogException(LogLevel.Warning, ex, false);
                    e.Cancel = true;
                }
            }

            public ActionResult OutputDocument(IContext context, ISettings connection_settings, ISettings output_settings, 
                                               string document_path, IDocumentReferenceCollection document_references, 
                                               IDocumentInfo document_info)
            {
                try
                {
                    // If the indexer returns null for a missing setting, the resulting exception
                    // is caught below and reported as Error.
                    var printer_name = output_settings[PRINTER_NAME].Value;
                    if (String.IsNullOrEmpty(printer_name))
                    {
                        context.LogDebugMessage(LogLevel.Warning, "Printer name is not specified");
                        context.LogUserErrorMessage("Printer name is not specified");
                        return ActionResult.Error;
                    }

                    // Candidates are tried in order: document_path, then WorkflowFilePath, then
                    // OriginalCopyPath. Each is taken only if it is non-empty and ends in tif or
                    // tiff. For example, document_path "a.pdf" with WorkflowFilePath "a.tif"
                    // prints a.tif.
                    if (!PriraTor.IO.PathUtil.FileHasExtension(document_path, SUPPORTED_FILE_TYPES))
                    {
                        var workflow_path = "";
                        context.SystemValue("WorkflowFilePath", ref workflow_path);

                        if (!String.IsNullOrEmpty(workflow_path) && PriraTor.IO.PathUtil.FileHasExtension(workflow_path, SUPPORTED_FILE_TYPES))
                        {
                            context.LogDebugMessage(LogLevel.Finer, "Using WorkflowFilePath as document file to print");
                            document_path = workflow_path;
                        }
                        else
                        {
                            var original_copy_file_path = "";
                            context.SystemValue("OriginalCopyPath", ref original_copy_file_path);

                            if (!String.IsNullOrEmpty(original_copy_file_path) && PriraTor.IO.PathUtil.FileHasExtension(original_copy_file_path, SUPPORTED_FILE_TYPES))
                            {
                                context.LogDebugMessage(LogLevel.Finer, "Using OriginalCopyPath as document file to print");
                                document_path = original_copy_file_path;
                            }
                        }
                    }

                    // This is checked again because neither fallback may have matched. Unsupported
                    // types return Success, so the routing step is not treated as failed.
                    if (!PriraTor.IO.PathUtil.FileHasExtension(document_path, SUPPORTED_FILE_TYPES))
                    {
                        context.LogDebugMessage(LogLevel.Finer, "Not printing document, file type is not supported");
                        return ActionResult.Success; // for other file types, do nothing
                    }

                    using (var connection = new Printing.PrintUtil())
                    {
                        // The application name followed by " - Document" is passed to
                        // PrintDocument as the title.
                        var document_title = $"{ApplicationInstance.ApplicationName} - Document";

                        // The result depends only on PrintDocument's boolean; the context's
                        // progress items and owner window are passed through.
                        if (connection.PrintDocument(document_path, printer_name, document_title, context.ProgressItems, context.OwnerWindow))
                        {
                            return ActionResult.Success;
                        }

                        return ActionResult.Error;
                    }
                }
                catch (Exception ex)
                {
                    // The exception goes to DebugError rather than the context log, and the action
                    // reports Error.
                    Common.MireTo.DebugError(ex);
                    return ActionResult.Error;
                }
            }
        }
    }
}
