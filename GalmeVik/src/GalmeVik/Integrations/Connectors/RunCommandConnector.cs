/*
 * Defines a connector that registers two import-documents actions, one for jobs and one for
 * routing, each of which runs a configured command line and waits for it to finish. Both actions
 * declare a RunCommand browse setting and subscribe the shared static browse handler, which opens
 * an editor for that setting and converts the command between the long and short KFI formats. At
 * import time the command's placeholders are replaced, the command runs through
 * WindowsProcessUtil, and its success flag becomes the action result. The connector-level methods
 * do no setup of their own and report success.
 */
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Primitives.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;

namespace GalmeVik.Integrations.Connectors
{
    internal class RunCommandConnector : IConnector
    {
        #region Constants: Settings
        private const string RUN_COMMAND = "RunCommand";
        private const string APPLICATION_STATE = "ApplicationState";
        #endregion

        #region Constants: Enumerated Values
        private const string SHOW = "Show";
        private const string HIDE = "Hide";
        #endregion

        #region Fields
        /// <summary>
        /// The choices offered by the application state list setting; SHOW is also that setting's
        /// default.
        /// </summary>
        private static readonly string[] APPLICATION_STATES = new string[] { SHOW, HIDE };
        #endregion

        #region Properties
        public string Id { get; } = "RunCommand";

        public string DisplayName { get; } = "Run Command";

        public string Description { get; } = "Runs an application";

        public string DocumentationPath { get; }
        #endregion

        #region Methods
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
            // Each registration pairs an action interface with a factory lambda that builds a new
            // action object on each call.
            actions.RegsiterType<IJobImportDocuments, JobImportDocuments>(() => new JobImportDocuments());
            actions.RegsiterType<IRoutingImportDocuments, RoutingImportDocuments>(() => new RoutingImportDocuments());
        }

        public ActionResult Unload(IContext context)
        {
            return ActionResult.Success;
        }
        #endregion

        #region Event Handlers
        /// <summary>
        /// Static so both nested action classes can subscribe the same handler; browse events for
        /// any setting other than RunCommand are ignored.
        /// </summary>
        private static void OnImportDocumentsSettingBrowse(object sender, SettingBrowsingEventArgs e)
        {
            if (e.CurrentSetting.Id != RUN_COMMAND)
            {
                return;
            }

            try
            {
                // The placeholders to use in KFI editor
                string[] placeholders = GalmeVik.Common.Placeholders.System
                    .Items
                    .Where(p => (p.Scope & GalmeVik.Common.PlaceholderScopes.PreInput) == GalmeVik.Common.PlaceholderScopes.PreInput)
                    .Select(p => $"({p.Description})")
                    .ToArray();

                // The editor receives the stored value in long KFI format plus each placeholder
                // whose scope includes the PreInput flag, written as its description in
                // parentheses; on OK the edited command is stored back in short format. For any
                // other dialog result, e.NewValue and e.Cancel are left as they were.
                using (var editor = new GalmeVik.Dialogs.RunCommandEditor_Form(GalmeVik.KFI.KfiUtil.ConvertKFIToLongFormat(e.NewValue), placeholders, GalmeVik.Common.ApplicationInstance.ApplicationName))
                {
                    if (editor.ShowDialog(e.Context.OwnerWindow) == System.Windows.Forms.DialogResult.OK)
                    {
                        e.NewValue = GalmeVik.KFI.KfiUtil.ConvertKFIToShortFormat(editor.Command);
                        e.Cancel = false;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception while building or showing the editor is logged, and the browse is
                // cancelled.
                e.Context.LogException(LogLevel.Error, ex, false);
                e.Cancel = true;
            }
        }
        #endregion

        #region Nested: JobImportDocuments
        [ActionDescriptor("Default", "Default", Description = "Runs a command")]
        private class JobImportDocuments : IJobImportDocuments
        {
            #region Methods
            public bool SettingDefinitions(IContext context, ISettings settings_template)
            {
                // The handler is attached per settings template, and because it checks the setting
                // id, other settings on the same template pass through it untouched.
                settings_template.SettingBrowsing += OnImportDocumentsSettingBrowse;

                settings_template.AddBrowseSetting(RUN_COMMAND, 
                    "Run Command", 
                    "The fully qualified path to the application to run (e.g. \"C:\\bin\\MoveFiles.bat\").", 
                    ConnectorBrowseButtons.CustomBrowseButton, ConnectorEditModes.None);
                // Read-only list defaulting to Show; ImportDocuments maps Show to a normal window
                // and any other value to a hidden one.
                settings_template.AddListSetting(APPLICATION_STATE, 
                    "Application State",
                    "The initial window state for the application.", 
                    ConnectorEditModes.ReadOnly, SHOW, APPLICATION_STATES);

                return true;
            }

            public ActionResult ImportDocuments(IContext context, ISettings connection_settings, ISettings import_documents_settings, IEnumerable<string> files_to_import, IEnumerable<string> files_to_delete, string target_folder, out string returned_document_path, IDocumentReferenceCollection document_references)
            {
                // Assigned before the try so the out parameter has a value on every return path,
                // including the catch.
                returned_document_path = "";

                try
                {
                    bool success = true;

                    // A null or empty command runs nothing, and the action still reports success.
                    if (!string.IsNullOrEmpty(import_documents_settings[RUN_COMMAND].Value))
                    {
                        string command = context.ReplacePlaceholders(import_documents_settings[RUN_COMMAND].Value.NonNull());

                        // The comparison is exact and case-sensitive, so only "Show" gives
                        // SW_SHOWNORMAL; any other stored value, including null, gives SW_HIDE.
                        GalmeVik.Common.WindowStates window_state = (import_documents_settings[APPLICATION_STATE].Value == SHOW) ? GalmeVik.Common.WindowStates.SW_SHOWNORMAL : GalmeVik.Common.WindowStates.SW_HIDE;
                        int returned_exit_code = 0;

                        context.LogDebugMessage(LogLevel.Info, $"Run Import Folder Command - {command}");
                        // Only the boolean returned by ExecuteCommandAndWait decides between
                        // Success and Failure.
                        success = GalmeVik.Common.WindowsProcessUtil.ExecuteCommandAndWait(command, window_state, out returned_exit_code);
                    }

                    return success ? ActionResult.Success : ActionResult.Failure;
                }
                catch (Exception ex)
                {
                    // Any exception is logged and turned into Failure instead of propagating to
                    // the caller.
                    context.LogException(LogLevel.Error, ex, false);
                    return ActionResult.Failure;
                }
            }
            #endregion
        }
        #endregion

        #region Nested: RoutingImportDocuments
        [ActionDescriptor("Default", "Default", Description = "Runs a command")]
        private class RoutingImportDocuments : IRoutingImportDocuments
        {
            #region Methods
            /// <summary>
            /// The routing variant declares only the command setting and has no application state
            /// choice.
            /// </summary>
            public bool SettingDefinitions(IContext context, ISettings settings_template)
            {
                settings_template.SettingBrowsing += OnImportDocumentsSettingBrowse;

                settings_template.AddBrowseSetting(RUN_COMMAND, "Run Command", "Run this command line.", ConnectorBrowseButtons.CustomBrowseButton, ConnectorEditModes.None);

                return true;
            }

            public ActionResult ImportDocuments(IContext context, ISettings connection_settings, ISettings import_documents_settings, IEnumerable<string> files_to_import, IEnumerable<string> files_to_delete, string target_folder, out string returned_document_path, IDocumentReferenceCollection document_references)
            {
                returned_document_path = "";

                try
                {
                    bool success = true;

                    if (!string.IsNullOrEmpty(import_documents_settings[RUN_COMMAND].Value))
                    {
                        string command = context.ReplacePlaceholders(import_documents_settings[RUN_COMMAND].Value.NonNull());

                        int returned_exit_code = 0;

                        context.LogDebugMessage(LogLevel.Info, $"Run Import Folder Command - {command}");
                        // Routing runs always pass SW_HIDE, unlike the job variant, which reads
                        // ApplicationState.
                        success = GalmeVik.Common.WindowsProcessUtil.ExecuteCommandAndWait(command, GalmeVik.Common.WindowStates.SW_HIDE, out returned_exit_code);
                    }

                    return success ? ActionResult.Success : ActionResult.Failure;
                }
                catch (Exception ex)
                {
                    context.LogException(LogLevel.Error, ex, false);
                    return ActionResult.Failure;
                }
            }
            #endregion
        }
        #endregion

    }
}
