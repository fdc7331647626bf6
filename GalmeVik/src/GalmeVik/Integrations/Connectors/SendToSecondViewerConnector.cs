/*
 * Defines a connector whose single KFI browse action displays an image: local or UNC TIF files
 * open in the application's secondary viewer form, and any other path is handed to the shell. The
 * connector keeps the application context from its constructor and passes it to each KfiBrowse it
 * creates, where the viewer needs it. The action's settings supply a file path and a viewer title,
 * and placeholders are replaced in both before use.
 */
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.IO;
using PriraTor.Primitives.Extensions;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Text.RegularExpressions;
using LogLevel = PriraTor.Connectors.Sdk.Core.LogLevel;

namespace GalmeVik.Integrations.Connectors
{
    internal class SendToSecondViewerConnector : IConnector
    {
        #region Constants: Settings
        private const string FILE_PATH = "FilePath";
        private const string FORM_TITLE = "FormTitle";
        #endregion

        #region Fields
        private readonly Common.AppContext _context;
        #endregion

        #region Constructor
        /// <summary>
        /// Null is rejected here, so KfiBrowse can rely on a non-null context without a check of
        /// its own.
        /// </summary>
        public SendToSecondViewerConnector(Common.AppContext context)
        {
            _context = context ?? throw new ArgumentNullException(nameof(context));
        }
        #endregion

        #region Properties
        public string Id => "SendToSecondViewer";

        public string DisplayName => "Send Image To Second Viewer";

        public string Description => "Sends an image to a second viewer";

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
            // The factory captures the connector's context, so every KfiBrowse shares the one
            // passed to the constructor.
            actions.RegsiterType<IKfiBrowse, KfiBrowse>(() => new KfiBrowse(_context));
        }

        public ActionResult Unload(IContext context)
        {
            return ActionResult.Success;
        }
        #endregion

        #region Nested: KfiBrowse
        [ActionDescriptor("Default", "Default", Description = "Sends an image file to secondary viewer for display")]
        private class KfiBrowse : IKfiBrowse
        {
            #region Fields
            private readonly Common.AppContext _context;
            #endregion

            #region Constructor
            public KfiBrowse(Common.AppContext context)
            {
                _context = context;
            }
            #endregion

            #region Methods
            public bool SettingDefinitions(IContext context, ISettings kfi_field_settings)
            {
                kfi_field_settings.AddBrowseSetting(
                    FILE_PATH, 
                    "Image Path", 
                    "Enter the UNC/URL path of the file to display", 
                    ConnectorBrowseButtons.FileBrowseButton, 
                    ConnectorEditModes.None);

                kfi_field_settings.AddTextSetting(
                    FORM_TITLE,
                    "Viewer Title",
                    "Enter a title for the Secondary Viewer. Only applies when displaying TIF files from a local or UNC path");

                return true;
            }

            public ActionResult FieldReturnsHiddenData(IContext context, ISettings connection_settings, ISettings kfi_field_settings, out bool returns_hidden_data)
            {
                returns_hidden_data = false;
                return ActionResult.Success;
            }

            /// <summary>
            /// Throws on every call; of this action's methods, only ShowBrowseDialog does any work
            /// beyond setting fixed values.
            /// </summary>
            public ActionResult GetFieldValues(IContext context, ISettings connection_settings, ISettings kfi_field_settings, List<string> display_values, List<string> hidden_values)
            {
                throw new NotSupportedException();
            }

            public ActionResult GetKfiFieldType(IContext context, ISettings connection_settings, ISettings kfi_field_settings, out KfiFieldTypes field_type)
            {
                field_type = KfiFieldTypes.LongText;
                return ActionResult.Success;
            }

            /// <summary>
            /// The display and hidden value lists are left untouched, and the result reports the
            /// outcome instead: Error for an empty path or a viewer closed without OK, Success for
            /// an OK viewer or a completed shell launch, and Failure for any exception.
            /// </summary>
            public ActionResult ShowBrowseDialog(IContext context, ISettings connection_settings, ISettings kfi_field_settings, List<string> display_values, List<string> hidden_values)
            {
                try
                {
                    // Placeholders are replaced before any check, so if replacement leaves an
                    // empty path, the check below returns Error.
                    string file_path = context.ReplacePlaceholders(kfi_field_settings[FILE_PATH].Value.NonNull());
                    string window_title = context.ReplacePlaceholders(kfi_field_settings[FORM_TITLE].Value.NonNull());

                    if (string.IsNullOrEmpty(file_path))
                    {
                        context.LogDebugMessage(LogLevel.Info, "No image file path specified");
                        return ActionResult.Error;
                    }

                    if (IsLocalOrUncPath(file_path))
                    {
                        // Path is a local file or UNC path to file.
                        bool is_tif_file = PathUtil.FileHasExtension(file_path, new[] { "tif", "tiff" });

                        if (is_tif_file)
                        {
                            using (var viewer = new GalmeVik.Dialogs.SecondaryViewer_Form())
                            {
                                context.LogDebugMessage(LogLevel.Info, $"Opening image file '{file_path}' in Secondary Viewer");
                                // The replaced title and the context's owner window go to the
                                // viewer; only DialogResult.OK counts as success, and the form is
                                // disposed when the using block ends.
                                return viewer.ShowSecondaryViewerForm(_context, context.OwnerWindow, file_path, 1, IntPtr.Zero, true, window_title, false, false) == System.Windows.Forms.DialogResult.OK ? ActionResult.Success : ActionResult.Error;
                            }
                        }
                    }

                    // Path is a URL or a file that is not a TIF image.
                    context.LogDebugMessage(LogLevel.Info, $"Launching URL/UNC path '{file_path}' using default application");
                    // Verb "open" asks for the shell's open action on the path; the method returns
                    // Success as soon as Process.Start returns, without waiting for the launched
                    // program.
                    Process.Start(new ProcessStartInfo()
                    {
                        Verb = "open",
                        WindowStyle = ProcessWindowStyle.Normal,
                        FileName = file_path
                    });

                    return ActionResult.Success;
                }
                catch (Exception ex)
                {
                    context.LogException(LogLevel.Error, ex, false);
                    // On any exception the user is also shown a message with the exception text,
                    // besides the logged error.
                    context.LogUserErrorMessage($"Show image in Seconday Viewer failed - {ex.Message}");
                    return ActionResult.Failure;
                }
            }

            private static bool IsLocalOrUncPath(string path)
            {
                // Matches two leading backslashes, one letter followed by a colon, or (a rooted
                // path under Mono) a leading slash. Only the start of the path is tested.
                return Regex.IsMatch(path, "^(\\\\\\\\|[a-zA-Z]:|/)");
            }
            #endregion
        }
        #endregion
    }
}
