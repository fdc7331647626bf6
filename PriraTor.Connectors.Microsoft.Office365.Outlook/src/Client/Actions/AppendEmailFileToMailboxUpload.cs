/*
 * Appends an RFC-822 upload document to an Outlook mailbox named by a Mailbox field on the
 * upload's field set, rather than by a setting. GetBuiltinUploadFields declares that single String
 * field. UploadDocument reads the field through Fields.Load, builds a client from the Connector
 * and calls AppendEmlToMailboxAsync, then records the new item's Id as a DOCID reference.
 * BrowseStaticFieldValue lets the user pick a mailbox for the field, passing along a hidden
 * position setting read through the Settings class.
 */
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Client.Actions.Upload;
using System;
using System.Threading.Tasks;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.Microsoft.Office365.Outlook.Library;

namespace PriraTor.Connectors.Microsoft.Office365.Outlook.Client.Actions
{
    [ActionDescriptor(
        "AppendEmailFileToMailbox",
        "Append Email File to Mailbox",
        Description = "Appends the upload document as an email to a mailbox. The upload document must be of mime type RFC-822.")]
    public class AppendEmailFileToMailboxUpload : IUploadDocument
    {
        #region Private Fields

        private readonly Connector _connector;

        #endregion Private Fields


        #region Public Constructors

        public AppendEmailFileToMailboxUpload(Connector connector)
        {
            _connector = connector;
        }

        #endregion Public Constructors


        #region Private Classes

        /// <summary>
        /// Declares and reads the upload fields; the field names and FIELD_TYPES are shared between
        /// the definition and Load.
        /// </summary>
        private class Fields
        {
            #region Public Fields

            /// <summary>
            /// Only String is offered as a field type, both for the field set and for the Mailbox
            /// field itself.
            /// </summary>
            public static readonly string[] FIELD_TYPES = new string[] {
                STRING_FIELD_TYPE
            };

            #endregion Public Fields


            #region Private Fields

            public const string MAILBOX = "Mailbox";
            public const string STRING_FIELD_TYPE = "String";

            #endregion Private Fields


            #region Public Properties

            public string Mailbox { get; private set; }
            public ISetting BrowseMailboxesFormPosition { get; private set; }
            #endregion Public Properties


            #region Public Methods

            public void Load(IFieldSet action_field_set)
            {
                // Treats null and empty field values alike, replacing either with default_value.
                string GetFieldValue(string field_name, string default_value)
                {
                    var field_value = action_field_set.Fields[field_name].Value;

                    if (string.IsNullOrEmpty(field_value))
                        field_value = default_value;

                    return field_value;
                }

                // Mailbox defaults to null, so an empty field reaches Deserialise as null through
                // the null-conditional Trim. Otherwise the value is trimmed and parsed as a
                // moniker, and only its Id is kept.
                var item_moniker = ItemMoniker.Deserialise(GetFieldValue(MAILBOX, null)?.Trim());


                Mailbox = item_moniker.Id;

            }

            public static ActionResult GetBuiltinUploadFields(IContext context, ISettings connection_settings, ISettings upload_settings, IFieldSetDefinition upload_field_set)
            {
                upload_field_set.AvailableFieldTypes = FIELD_TYPES;
                // Registers Mailbox with String as both its allowed and its selected type.
                upload_field_set.AddField(MAILBOX, "", true, FIELD_TYPES, STRING_FIELD_TYPE, 0, 0, ValueRequiredTypes.None, true);
                return ActionResult.Success;



            }

            #endregion Public Methods
        }

        #endregion Private Classes


        #region Public Methods

        /// <summary>
        /// Holds only the hidden browse-form position; the mailbox itself comes from the field set,
        /// not from settings.
        /// </summary>
        private class Settings
        {
            #region Private Fields

            public const string BROWSE_MAILBOXES_FORM_POSITION_PROPERTY_ID = "BrowseMailboxesFormPosition";

            #endregion Private Fields


            #region Public Properties

            public ISetting BrowseMailboxesFormPosition { get; private set; }
            #endregion Public Properties


            #region Public Methods

            public void Load(ISettings action_settings)
            {
                BrowseMailboxesFormPosition = action_settings[BROWSE_MAILBOXES_FORM_POSITION_PROPERTY_ID];
            }

            public static bool SettingDefinitions(IContext context, ISettings import_settings)
            {
                import_settings.AddTextSetting(BROWSE_MAILBOXES_FORM_POSITION_PROPERTY_ID, "Browse Folders Form - Position", "", ConnectorTextBoxValidations.None, "", "", "");
                import_settings[BROWSE_MAILBOXES_FORM_POSITION_PROPERTY_ID].Visible = false;

                return true;
            }

            #endregion Public Methods
        }

        /// <summary>
        /// Registers no settings and subscribes no browse handler; mailbox browsing goes through
        /// BrowseStaticFieldValue instead.
        /// </summary>
        public bool SettingDefinitions(IContext context, ISettings setting_definitions)
        {
            return true;
        }

        public ActionResult UploadDocument(IContext context, ISettings connection_settings, ISettings upload_settings, IFieldSet upload_field_set, string document_path, string index_file_path, Sdk.Core.IDocumentReferenceCollection document_references, IDocumentInfo document_info)
        {
            try
            {
                // Unlike the output action, this builds the client before the fields are read.
                if (!_connector.CreateClient(context, connection_settings, out var client))
                    return ActionResult.Error;
                
                var fields = new Fields();
                fields.Load(upload_field_set);

                // Blocks on the async append; exceptions arrive wrapped in an AggregateException
                // and are caught below.
                var folderCreateResult = Task.Run(() => client.AppendEmlToMailboxAsync(document_path,  fields.Mailbox)).Result;


                

                if (folderCreateResult?.Success == true)
                {
                    context.LogDebugMessage(LogLevel.Info, $"Adding document reference: DocumentId={folderCreateResult.Value.Id}");
                    // The same Id fills the key, display and value slots of one DOCID reference.
                    document_references.Add("DOCID", "Document ID", folderCreateResult.Value.Id, folderCreateResult.Value.Id, folderCreateResult.Value.Id, DocumentReferenceTypes.DocumentId);
                    return ActionResult.Success;
                }


                context.LogDebugMessage(LogLevel.Error, folderCreateResult.ErrorMessage);
                context.LogUserErrorMessage(folderCreateResult.ErrorMessage);
                return ActionResult.Error;
            }
            catch (Exception ex)
            {
                context.LogException(LogLevel.Warning, ex);
                // The user sees only the exception message, while the full exception goes to the
                // log.
                context.LogUserErrorMessage(ex.Message);
                return ActionResult.Error;
            }
        }

        /// <summary>
        /// Delegates to Fields so the field definition sits next to the code that reads it.
        /// </summary>
        public ActionResult GetBuiltinUploadFields(IContext context, ISettings connection_settings, ISettings upload_settings, Sdk.Client.Actions.Upload.IFieldSetDefinition upload_field_set)
        {
            return Fields.GetBuiltinUploadFields(context, connection_settings, upload_settings, upload_field_set);
        }

        public ActionResult GetCustomUploadFields(IContext context, ISettings connection_settings, ISettings upload_settings, IFieldSet current_field_set, ICustomFields custom_fields)
        {
            return default(ActionResult);
        }

        /// <summary>
        /// field_value is passed by ref so the mailbox picker can write the chosen value back into
        /// the field. Field names other than Mailbox return the default ActionResult.
        /// </summary>
        public ActionResult BrowseStaticFieldValue(IContext context, ISettings connection_settings, ISettings upload_settings, IFieldSet current_field_set, string field_name, ref string field_value)
        {
            try
            {
                var settings = new Settings();
                // Loaded from upload_settings only to obtain the position setting handed to the
                // picker.
                settings.Load(upload_settings);

                if (!_connector.CreateClient(context, connection_settings, out var client))
                    return ActionResult.Error;

                switch (field_name)
                {
                    case Fields.MAILBOX:
                        return ClientUtils.BrowseMailboxes(context, client, ref field_value, settings.BrowseMailboxesFormPosition);

                 
                }

                return default(ActionResult);
            }
            catch (Exception ex)
            {
                context.LogException(LogLevel.Warning, ex);
                context.LogUserErrorMessage($"BrowseStaticFieldValue Ex: {ex.Message}");
                return ActionResult.Error;
            }

            
        }

        #endregion Public Methods

    
    }
}
