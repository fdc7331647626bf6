/*
 * Appends an RFC-822 document produced by a job or routing output to an Outlook mailbox chosen in
 * the action's settings. SettingDefinitions registers a browse setting for the mailbox and a
 * hidden text setting. It also hooks OnBrowseSetting so the browse button opens a mailbox picker.
 * At run time OutputDocument loads those settings, builds a client through the shared Connector
 * and calls AppendEmlToMailboxAsync, then records the returned item's Id as a document reference.
 */
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Core;
using System;
using System.Threading.Tasks;
using Microsoft.Graph;
using PriraTor.Connectors.Microsoft.Office365.Outlook.Library;

namespace PriraTor.Connectors.Microsoft.Office365.Outlook.Client.Actions
{
    [ActionDescriptor(
        "AppendEmailFileToMailbox",
        "Append Email File to Mailbox",
        Description = "Appends the output document as an email to a mailbox. The output document must be of mime type RFC-822.")]
    public class AppendEmailFileToMailboxOutput : IJobOutputDocument, IRoutingOutputDocument
    {
        #region Private Fields

        /// <summary>
        /// Shared connector that OutputDocument and OnBrowseSetting both use to build a client from
        /// the connection settings.
        /// </summary>
        private readonly Connector _connector;

        #endregion Private Fields


        #region Public Constructors

        public AppendEmailFileToMailboxOutput(Connector connector)
        {
            _connector = connector;
        }

        #endregion Public Constructors


        #region Private Classes

        /// <summary>
        /// Names, defines and reads this action's settings; Load relies on the same ids that
        /// SettingDefinitions registers.
        /// </summary>
        private class Settings
        {
            #region Private Fields

            public const string MAILBOX = "Mailbox";
            public const string BROWSE_MAILBOXES_FORM_POSITION_PROPERTY_ID = "BrowseMailboxesFormPosition";

            #endregion Private Fields


            #region Public Properties

            public string Mailbox { get; private set; }
            public ISetting BrowseMailboxesFormPosition { get; private set; }
            #endregion Public Properties


            #region Public Methods

            public void Load(ISettings action_settings)
            {
                // The mailbox setting holds a serialised moniker rather than a bare id;
                // surrounding whitespace is trimmed before parsing, and only the moniker's Id is
                // kept.
                var item_moniker = ItemMoniker.Deserialise(action_settings[MAILBOX].Value.Trim());

                Mailbox = item_moniker.Id;
                // Kept as the setting object itself rather than its value, because it is handed
                // as-is to the mailbox browser.
                BrowseMailboxesFormPosition = action_settings[BROWSE_MAILBOXES_FORM_POSITION_PROPERTY_ID];
            }

            public static bool SettingDefinitions(IContext context, ISettings output_settings)
            {
                output_settings.AddBrowseSetting(MAILBOX, MAILBOX, "Append email to this mailbox.", ConnectorBrowseButtons.None, ConnectorEditModes.ShowButton, "", "", "");

                output_settings.AddTextSetting(BROWSE_MAILBOXES_FORM_POSITION_PROPERTY_ID, "Browse Folders Form - Position", "", ConnectorTextBoxValidations.None, "", "", "");
                // Hidden so it never shows on the settings form; it is only read and passed on
                // during browsing.
                output_settings[BROWSE_MAILBOXES_FORM_POSITION_PROPERTY_ID].Visible = false;

                return true;
            }

            #endregion Public Methods
        }

        #endregion Private Classes


        #region Public Methods

        public bool SettingDefinitions(IContext context, ISettings setting_definitions)
        {
            // Subscribing here is what makes the browse button on the Mailbox setting run
            // OnBrowseSetting.
            setting_definitions.SettingBrowsing += OnBrowseSetting;

            return Settings.SettingDefinitions(context, setting_definitions);
        }

        public ActionResult OutputDocument(IContext context, ISettings connection_settings, ISettings output_settings, string document_path, Sdk.Core.IDocumentReferenceCollection document_references, IDocumentInfo document_info)
        {
            try
            {
                var settings = new Settings();
                settings.Load(output_settings);

                if (!_connector.CreateClient(context, connection_settings, out var client))
                    return ActionResult.Error;

                // The mailbox check comes after client creation, so bad connection settings fail
                // first even when the mailbox is also missing.
                if (string.IsNullOrEmpty(settings.Mailbox))
                {
                    context.LogDebugMessage(LogLevel.Error, $"A valid mailbox is required.");
                    context.LogUserErrorMessage($"A valid mailbox is required.");

                    return ActionResult.Error;
                }

                // Task.Run(...).Result blocks until the append finishes; an exception from it
                // surfaces as an AggregateException and lands in the catch below.
                var folderResult = Task.Run(() => client.AppendEmlToMailboxAsync(document_path, settings.Mailbox)).Result;
                if (folderResult.Success)
                {
                    context.LogDebugMessage(LogLevel.Info, $"Adding document reference: DocumentId={folderResult.Value.Id}");
                    // The appended item's Id fills the key, display and value slots of a single
                    // DOCID reference.
                    document_references.Add("DOCID", "Document ID", folderResult.Value.Id, folderResult.Value.Id, folderResult.Value.Id, Sdk.Core.DocumentReferenceTypes.DocumentId);
                    return ActionResult.Success;
                }


                context.LogDebugMessage(LogLevel.Error, folderResult.ErrorMessage);
                context.LogUserErrorMessage(folderResult.ErrorMessage);
                return ActionResult.Error;
            }
            catch (Exception ex)
            {
                context.LogException(LogLevel.Warning, ex);
                context.LogUserErrorMessage($"OutputDocument Ex: {ex.Message}");
                return ActionResult.Error;
            }
        }

        #endregion Public Methods


        #region Protected Methods

        /// <summary>
        /// Runs for any browse button on this action's settings, but only the Mailbox setting is
        /// handled, and that path returns without cancelling. Any other setting, a failed client or
        /// an exception falls through to e.Cancel = true.
        /// </summary>
        protected void OnBrowseSetting(object sender, SettingBrowsingEventArgs e)
        {
            try
            {
                var settings = new Settings();
                settings.Load(e.ActionSettings);

                if (!_connector.CreateClient(e.Context, e.ConnectionSettings, out var client))
                {
                    e.Cancel = true;
                    return;
                }

                if (e.CurrentSetting.Id == Settings.MAILBOX)
                {
                    ClientUtils.BrowseMailboxes(e, client, settings.BrowseMailboxesFormPosition);
                    return;
                }
            }
            catch (Exception ex)
            {
                e.Context.LogException(LogLevel.Warning, ex);
                e.Context.LogUserErrorMessage($"OnBrowseSetting Ex: {ex.Message}");
            }

            e.Cancel = true;
        }

        #endregion Protected Methods


    }
}
