/*
 * Turns each uploaded document's mapped field values into one gift entry in a gift batch, and also
 * supplies the settings, field definitions and search pickers the host shows while a user
 * configures the action. SettingDefinitions and GetBuiltinUploadFields declare the fixed settings
 * and fields. GetCustomUploadFields adds more fields, copied from a template batch or generated as
 * numbered gift splits, and BrowseStaticFieldValue opens a search form to fill in one field value.
 * At upload time UploadDocument sorts the field values into batch settings, bank details, gift
 * splits and plain gift fields, and resolves the constituent from a barcode, an ID or the
 * NewConstituent fields. It then optionally links a bank account, adds the batch entry and copies
 * the document. The only state kept between calls is the connector, from which each public method
 * gets its own session.
 */
namespace PriraTor.Connectors.RaisersEdge.Client.Actions
{
    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;

    using PriraTor.Connectors.RaisersEdge.Common;
    using CsvLineData = PriraTor.Plugins.Common.CsvLineData;
    using PriraTor.Connectors.RaisersEdge.Library;
    using PriraTor.Connectors.RaisersEdge.Library.Types;
    using PriraTor.Connectors.RaisersEdge.Library.Utilities;
    using PriraTor.Connectors.RaisersEdge.Library.Wrappers;
    using PriraTor.Connectors.Sdk.Client;
    using PriraTor.Connectors.Sdk.Client.Actions;
    using PriraTor.Connectors.Sdk.Client.Actions.Upload;
    using PriraTor.Connectors.Sdk.Client.Tools;
    using PriraTor.Connectors.Sdk.Common;
    using PriraTor.Connectors.Sdk.Core;
    using PriraTor.Connectors.Sdk.Data;

    [ActionDescriptor("GiftBatchBasic", "Gift Batch (Basic)")]
    internal class BasicGiftBatchUploadProvider : IUploadDocument
    {
        /// <summary>
        /// Key of the template batch setting. SettingDefinitions registers it, and both
        /// GetCustomUploadFieldsFromTemplateBatch and UploadDocument read it back by this key, so
        /// all three uses must stay the same string.
        /// </summary>
        private const string TEMPLATE_BATCH_NUMBER_PARAM_ID = "TemplateBatchNumber";
        private const string TEMPLATE_BATCH_NUMBER_DESCRIPTION = "Enter the batch number that should be used as the template for new batches.";

        /// <summary>
        /// Key of the output folder setting. UploadDocument reads it only after a batch entry has
        /// been added, and a blank value turns the document copy off.
        /// </summary>
        private const string OUTPUT_DIRECTORY_PARAM_ID = "OutputDirectory";
        private const string OUTPUT_DIRECTORY_DESCRIPTION = "Enter the output directory to use for file output, or leave blank to ignore.";
        /// <summary>
        /// Starting value shown in the folder browse setting. It is an absolute local path, so
        /// documents are copied there unless the user clears or changes the setting.
        /// </summary>
        private const string OUTPUT_DIRECTORY_DEFAULT = @"C:\Raisers Edge\Images\Constituents\";

        private const string OUTPUT_SUBFOLDER_PARAM_ID = "OutputSubfolder";
        private const string OUTPUT_SUBFOLDER_DESCRIPTION = "Enter the subfolder name to use for file output, or leave blank to ignore.";
        /// <summary>
        /// Each {Constituent:...} placeholder is filled from the resolved constituent first, and
        /// whatever text remains then goes through the context's own placeholder replacement, so
        /// the default gives a different folder name for each constituent.
        /// </summary>
        private const string OUTPUT_SUBFOLDER_DEFAULT = @"{Constituent:SortName} - {Constituent:ConstituentID} [{Constituent:RecordID}]";

        /// <summary>
        /// Key of the bypass checkbox. When it is checked, UploadDocument still resolves or even
        /// creates the constituent and records references, but it adds no batch entry and copies no
        /// file.
        /// </summary>
        private const string BYPASS_GIFT_UPLOAD_PARAM_ID = "BypassGiftUpload";
        private const string BYPASS_GIFT_UPLOAD_DESCRIPTION = "Check this option to bypass upload of a gift batch entry";

        /// <summary>
        /// These names are compared with a case-sensitive switch in UploadDocument, so a mapped
        /// field gets its special handling only when its name matches one of them exactly. Any
        /// other name falls through to the default branch.
        /// </summary>
        private const string BATCH_NUMBER_FIELD_NAME = "Batch Number";
        /// <summary>
        /// Its value is read as a flag by testing only the first character, so any text starting
        /// with Y, T or 1 turns deposit inclusion on.
        /// </summary>
        private const string BATCH_INCLUDED_FOR_DEPOSIT_FIELD_NAME = "Batch:Included For Deposit";
        private const string CONSTITUENT_ID_FIELD_NAME = "Constituent ID";
        /// <summary>
        /// Never added to the built-in fields. If a field with this name is typed in by hand,
        /// UploadDocument skips it instead of passing it on as a gift field.
        /// </summary>
        private const string CONSTITUENT_NAME_FIELD_NAME = "Constituent Name";
        private const string BANK_CODE_FIELD_NAME = "Bank Code";
        private const string ACCOUNT_NUMBER_FIELD_NAME = "Account Number";
        private const string ACCOUNT_NAME_FIELD_NAME = "Account Name";
        private const string EXPIRY_FIELD_NAME = "Expiry";
        /// <summary>
        /// Besides matching in the switch, this name is used as a key into the field collection, so
        /// the MICR case can read the country even when the country field comes later in the field
        /// order.
        /// </summary>
        private const string CHEQUE_COUNTRY_CODE = "Cheque Country Code";
        /// <summary>
        /// Its value is split into a cheque number, bank code and account number, following the
        /// rules for the cheque country code.
        /// </summary>
        private const string CHEQUE_MICR_FIELD_NAME = "Cheque MICR";
        /// <summary>
        /// A non-empty barcode takes over the constituent lookup and supplies the appeal, fund and
        /// package record IDs and, unless a Type field is already set, the gift type.
        /// </summary>
        private const string GIFT_BARCODE_FIELD_NAME = "Gift Barcode";
        /// <summary>
        /// Read as a boolean and passed straight to AddGiftBatch.
        /// </summary>
        private const string CHECK_FOR_OUTSTANDING_RECURRING_GIFTS = "Check for Outstanding Recurring Gifts";

        /// <summary>
        /// The Split1 names follow the Split&lt;n&gt;:&lt;name&gt; pattern and have no case of
        /// their own in the upload switch, so they go through AddGiftSplitField exactly like
        /// generated Split2, Split3 and later fields.
        /// </summary>
        private const string SPLIT_AMOUNT_FIELD_NAME = "Split1:Amount";
        private const string SPLIT_APPEAL_FIELD_NAME = "Split1:Appeal";
        private const string SPLIT_CAMPAIGN_FIELD_NAME = "Split1:Campaign";
        private const string SPLIT_FUND_FIELD_NAME = "Split1:Fund";
        private const string SPLIT_PACKAGE_FIELD_NAME = "Split1:Package";

        /// <summary>
        /// All NewConstituent names share one prefix, which UploadDocument tests ignoring case to
        /// keep these values out of the gift fields. CreateNewConstituent and
        /// ConvertContactToConstituent then match the full names exactly.
        /// </summary>
        private const string NEWCONSTITUENT_ID_FIELD_NAME = "NewConstituent:ID";
        private const string NEWCONSTITUENT_FIRSTNAME_FIELD_NAME = "NewConstituent:First Name";
        private const string NEWCONSTITUENT_LASTNAME_FIELD_NAME = "NewConstituent:Last Name";
        private const string NEWCONSTITUENT_TITLE1_FIELD_NAME = "NewConstituent:Title 1";
        private const string NEWCONSTITUENT_TITLE2_FIELD_NAME = "NewConstituent:Title 2";
        private const string NEWCONSTITUENT_SUFFIX1_FIELD_NAME = "NewConstituent:Suffix 1";
        private const string NEWCONSTITUENT_SUFFIX2_FIELD_NAME = "NewConstituent:Suffix 2";
        private const string NEWCONSTITUENT_PRIMARYADDRESSEEID_FIELD_NAME = "NewConstituent:Primary Addressee ID";
        private const string NEWCONSTITUENT_PRIMARYSALUTATIONID_FIELD_NAME = "NewConstituent:Primary Salutation ID";
        private const string NEWCONSTITUENT_EMAIL_FIELD_NAME = "NewConstituent:Email";
        private const string NEWCONSTITUENT_STREET_FIELD_NAME = "NewConstituent:Street";
        private const string NEWCONSTITUENT_CITY_FIELD_NAME = "NewConstituent:City";
        private const string NEWCONSTITUENT_POSTCODE_FIELD_NAME = "NewConstituent:Postcode";
        private const string NEWCONSTITUENT_STATE_FIELD_NAME = "NewConstituent:State";
        private const string NEWCONSTITUENT_COUNTRY_FIELD_NAME = "NewConstituent:Country";
        private const string NEWCONSTITUENT_NOVALIDADDRESS_FIELD_NAME = "NewConstituent:No Valid Address";
        private const string NEWCONSTITUENT_DATECREATED_FIELD_NAME = "NewConstituent:Date Created";
        private const string NEWCONSTITUENT_INITIALCONTACT_FIELD_NAME = "NewConstituent:Initial Contact";

        /// <summary>
        /// Type names offered in the field editor. They are passed both as the allowed type lists
        /// and as each field's selected type.
        /// </summary>
        private const string BOOLEAN_FIELD_TYPE = "Boolean";
        private const string CURRENCY_FIELD_TYPE = "Currency";
        private const string DATE_FIELD_TYPE = "Date";
        private const string INTEGER_FIELD_TYPE = "Integer";
        private const string STRING_FIELD_TYPE = "String";

        /// <summary>
        /// Strings registered as the checked and unchecked values of the bypass checkbox.
        /// </summary>
        private const string CHECKED_VALUE = "CheckBox:Checked";
        private const string UNCHECKED_VALUE = "CheckBox:Unchecked";

        /// <summary>
        /// Supplies the session each public method needs. It is the only dependency the provider is
        /// built with.
        /// </summary>
        private readonly Connector _connector;
        /// <summary>
        /// These template batch fields are not added as custom fields, because the built-in Split
        /// or barcode fields already cover them.
        /// </summary>
        private readonly string[] IGNORE_GIFT_FIELDS = { "Appeal", "Campaign", "Fund", "Package", "GiftBarcode" };
        /// <summary>
        /// Full type list. It is used as the field set's available types, for fields copied from a
        /// template batch, and for generated split Appeal, Campaign, Fund and Package fields.
        /// </summary>
        private string[] COMMON_FIELD_TYPES = { STRING_FIELD_TYPE, BOOLEAN_FIELD_TYPE, CURRENCY_FIELD_TYPE, DATE_FIELD_TYPE, INTEGER_FIELD_TYPE };
        /// <summary>
        /// One-element lists that pin a field to a single type, so the user cannot change the type
        /// of a field whose value is later parsed in a fixed way, such as amounts read as decimals
        /// or dates read by the converter.
        /// </summary>
        private string[] BOOLEAN_ONLY_FIELD_TYPES = { BOOLEAN_FIELD_TYPE };
        private string[] CURRENCY_ONLY_FIELD_TYPES = { CURRENCY_FIELD_TYPE };
        private string[] DATE_ONLY_FIELD_TYPES = { DATE_FIELD_TYPE };
        private string[] INTEGER_ONLY_FIELD_TYPES = { INTEGER_FIELD_TYPE };
        private string[] STRING_ONLY_FIELD_TYPES = { STRING_FIELD_TYPE };
        private string[] CHECKBOX_OPTIONS = { CHECKED_VALUE, UNCHECKED_VALUE };

        /// <summary>
        /// The connector is only stored here. Sessions are requested from it later, once in each
        /// action that needs one.
        /// </summary>
        public BasicGiftBatchUploadProvider(Connector connector)
        {
            _connector = connector;
        }

        /// <summary>
        /// Registers the four upload settings the other methods read back by key: the template
        /// batch number, the output directory, the output subfolder and the bypass checkbox. It
        /// always returns true.
        /// </summary>
        public bool SettingDefinitions(IContext context, ISettings upload_settings)
        {
            // The template batch number starts empty, so a new configuration fails at upload until
            // it is filled in, unless bypass is checked.
            upload_settings.AddTextSetting(TEMPLATE_BATCH_NUMBER_PARAM_ID,
                                           "Template Batch Number",
                                           TEMPLATE_BATCH_NUMBER_DESCRIPTION,
                                           ConnectorTextBoxValidations.None,
                                           "",
                                           "",
                                           "");

            // A folder browse button lets the user pick the directory, and the default path is
            // filled in at the start.
            upload_settings.AddBrowseSetting(OUTPUT_DIRECTORY_PARAM_ID,
                                             "Output Directory",
                                             OUTPUT_DIRECTORY_DESCRIPTION,
                                             ConnectorBrowseButtons.BrowseFolder,
                                             ConnectorEditModes.None,
                                             OUTPUT_DIRECTORY_DEFAULT,
                                             "",
                                             "");

            upload_settings.AddTextSetting(OUTPUT_SUBFOLDER_PARAM_ID,
                                           "Output Subfolder",
                                           OUTPUT_SUBFOLDER_DESCRIPTION,
                                           ConnectorTextBoxValidations.None,
                                           OUTPUT_SUBFOLDER_DEFAULT,
                                           "",
                                           "");

            // Unchecked by default (the false argument), so uploads add batch entries unless the
            // user opts out.
            upload_settings.AddCheckBoxSetting(BYPASS_GIFT_UPLOAD_PARAM_ID,
                                               "Bypass Gift Upload",
                                               BYPASS_GIFT_UPLOAD_DESCRIPTION,
                                               CHECKED_VALUE,
                                               UNCHECKED_VALUE,
                                               false,
                                               "",
                                               "");

            return true;
        }

        /// <summary>
        /// Declares the fixed upload fields: batch fields, gift fields, the first gift split and
        /// the NewConstituent fields. It always returns Success, and the custom field action adds
        /// anything beyond this list.
        /// </summary>
        public ActionResult GetBuiltinUploadFields(IContext context, ISettings connection_settings, ISettings upload_settings, IFieldSetDefinition upload_field_set)
        {
            upload_field_set.AvailableFieldTypes = COMMON_FIELD_TYPES;
            // Free names are allowed, and UploadDocument forwards any unrecognized non-blank field
            // to the gift as a plain name and value pair, so a user can type gift field names that
            // are not listed here.
            upload_field_set.AllowArbitraryFieldNameEntry = true;


            //Default Gift Batch Fields
            upload_field_set.AddField(BATCH_NUMBER_FIELD_NAME,
                                      "",
                                      true,
                                      STRING_ONLY_FIELD_TYPES,
                                      STRING_FIELD_TYPE,
                                      0,
                                      255,
                                      ValueRequiredTypes.System);

            // The default value N is read as false by the first-character test in UploadDocument.
            // This field and Batch Number are the only ones here given true as the third argument,
            // and Batch Number and Constituent ID are the only ones marked
            // ValueRequiredTypes.System.
            upload_field_set.AddField(BATCH_INCLUDED_FOR_DEPOSIT_FIELD_NAME,
                                      "N",
                                      true,
                                      BOOLEAN_ONLY_FIELD_TYPES,
                                      BOOLEAN_FIELD_TYPE,
                                      0,
                                      255,
                                      ValueRequiredTypes.Optional,
                                      false);

            //Default Gift Fields
            upload_field_set.AddField(CONSTITUENT_ID_FIELD_NAME,
                                      "",
                                      false,
                                      STRING_ONLY_FIELD_TYPES,
                                      STRING_FIELD_TYPE,
                                      0,
                                      255,
                                      ValueRequiredTypes.System);

            // Bank Code and Account Number lead to a bank account lookup only when both end up
            // non-empty, whether they are set directly or split out of a cheque MICR.
            upload_field_set.AddField(BANK_CODE_FIELD_NAME,
                                      "",
                                      false,
                                      STRING_ONLY_FIELD_TYPES,
                                      STRING_FIELD_TYPE,
                                      0,
                                      255,
                                      ValueRequiredTypes.Optional);

            upload_field_set.AddField(ACCOUNT_NUMBER_FIELD_NAME,
                                      "",
                                      false,
                                      STRING_ONLY_FIELD_TYPES,
                                      STRING_FIELD_TYPE,
                                      0,
                                      255,
                                      ValueRequiredTypes.Optional);           

            // Account Name is used only when a new bank account has to be added to the
            // constituent.
            upload_field_set.AddField(ACCOUNT_NAME_FIELD_NAME,
                                      "",
                                      false,
                                      STRING_ONLY_FIELD_TYPES,
                                      STRING_FIELD_TYPE,
                                      0,
                                      255,
                                      ValueRequiredTypes.Optional);

            // Expiry is not stored as typed. UploadDocument passes it through
            // GiftBatchUtil.CompleteExpiryDate before adding it to the gift fields.
            upload_field_set.AddField(EXPIRY_FIELD_NAME,
                                      "",
                                      false,
                                      STRING_ONLY_FIELD_TYPES,
                                      STRING_FIELD_TYPE,
                                      0,
                                      255,
                                      ValueRequiredTypes.Optional);

            // Parsed into a CountryCodes value. While it is blank or absent, the upload keeps AU.
            upload_field_set.AddField(CHEQUE_COUNTRY_CODE,
                                      "",
                                      false,
                                      STRING_ONLY_FIELD_TYPES,
                                      STRING_FIELD_TYPE,
                                      0,
                                      255,
                                      ValueRequiredTypes.Optional);

            // Read as one string and split during upload. Its cheque number part is added as a
            // Cheque Number gift field.
            upload_field_set.AddField(CHEQUE_MICR_FIELD_NAME,
                                      "",
                                      false,
                                      STRING_ONLY_FIELD_TYPES,
                                      STRING_FIELD_TYPE,
                                      0,
                                      255,
                                      ValueRequiredTypes.Optional);

            // Typed as a string because its text is parsed by GiftBarcodeUtil and not stored
            // directly.
            upload_field_set.AddField(GIFT_BARCODE_FIELD_NAME,
                                      "",
                                      false,
                                      STRING_ONLY_FIELD_TYPES,
                                      STRING_FIELD_TYPE,
                                      0,
                                      255,
                                      ValueRequiredTypes.Optional);

            // Boolean-only type. The value is converted with StringConverter.ConvertToBoolean
            // before it reaches AddGiftBatch.
            upload_field_set.AddField(CHECK_FOR_OUTSTANDING_RECURRING_GIFTS,
                                      "",
                                      false,
                                      BOOLEAN_ONLY_FIELD_TYPES,
                                      BOOLEAN_FIELD_TYPE,
                                      0,
                                      255,
                                      ValueRequiredTypes.Optional);


            //Gift Split Fields.
            upload_field_set.AddField(SPLIT_AMOUNT_FIELD_NAME,
                                      "",
                                      false,
                                      CURRENCY_ONLY_FIELD_TYPES,
                                      CURRENCY_FIELD_TYPE,
                                      0,
                                      255,
                                      ValueRequiredTypes.Optional);

            // The Appeal, Campaign, Fund and Package fields of Split1 pass true as the last
            // argument. BrowseStaticFieldValue answers exactly these names with a search form,
            // through its Split<n> patterns.
            upload_field_set.AddField(SPLIT_APPEAL_FIELD_NAME,
                                      "",
                                      false,
                                      STRING_ONLY_FIELD_TYPES,
                                      STRING_FIELD_TYPE,
                                      0,
                                      255,
                                      ValueRequiredTypes.Optional,
                                      true);

            upload_field_set.AddField(SPLIT_CAMPAIGN_FIELD_NAME,
                                      "",
                                      false,
                                      STRING_ONLY_FIELD_TYPES,
                                      STRING_FIELD_TYPE,
                                      0,
                                      255,
                                      ValueRequiredTypes.Optional,
                                      true);

            upload_field_set.AddField(SPLIT_FUND_FIELD_NAME,
                                      "",
                                      false,
                                      STRING_ONLY_FIELD_TYPES,
                                      STRING_FIELD_TYPE,
                                      0,
                                      255,
                                      ValueRequiredTypes.Optional,
                                      true);

            upload_field_set.AddField(SPLIT_PACKAGE_FIELD_NAME,
                                      "",
                                      false,
                                      STRING_ONLY_FIELD_TYPES,
                                      STRING_FIELD_TYPE,
                                      0,
                                      255,
                                      ValueRequiredTypes.Optional,
                                      true);


            // NewConstituent:ID is also added with true as the last argument, but
            // BrowseStaticFieldValue has no branch for it and returns Cancel when asked to browse
            // it.
            upload_field_set.AddField(NEWCONSTITUENT_ID_FIELD_NAME,
                                      "",
                                      false,
                                      STRING_ONLY_FIELD_TYPES,
                                      STRING_FIELD_TYPE,
                                      0,
                                      255,
                                      ValueRequiredTypes.Optional,
                                      true);

            // First and last name feed both the name search and any new record. If ID, first name
            // and last name are all ignored, GetOrCreateConstituent requires a Constituent ID
            // instead.
            upload_field_set.AddField(NEWCONSTITUENT_FIRSTNAME_FIELD_NAME,
                                      "",
                                      false,
                                      STRING_ONLY_FIELD_TYPES,
                                      STRING_FIELD_TYPE,
                                      0,
                                      255,
                                      ValueRequiredTypes.Optional);

            upload_field_set.AddField(NEWCONSTITUENT_LASTNAME_FIELD_NAME,
                                      "",
                                      false,
                                      STRING_ONLY_FIELD_TYPES,
                                      STRING_FIELD_TYPE,
                                      0,
                                      255,
                                      ValueRequiredTypes.Optional);

            // Integer-typed ID. When a constituent is created or converted, a value that cannot be
            // converted becomes 1.
            upload_field_set.AddField(NEWCONSTITUENT_PRIMARYADDRESSEEID_FIELD_NAME,
                                      "",
                                      false,
                                      INTEGER_ONLY_FIELD_TYPES,
                                      INTEGER_FIELD_TYPE,
                                      0,
                                      255,
                                      ValueRequiredTypes.Optional);

            upload_field_set.AddField(NEWCONSTITUENT_PRIMARYSALUTATIONID_FIELD_NAME,
                                      "",
                                      false,
                                      INTEGER_ONLY_FIELD_TYPES,
                                      INTEGER_FIELD_TYPE,
                                      0,
                                      255,
                                      ValueRequiredTypes.Optional);

            upload_field_set.AddField(NEWCONSTITUENT_TITLE1_FIELD_NAME,
                                      "",
                                      false,
                                      STRING_ONLY_FIELD_TYPES,
                                      STRING_FIELD_TYPE,
                                      0,
                                      255,
                                      ValueRequiredTypes.Optional);

            upload_field_set.AddField(NEWCONSTITUENT_TITLE2_FIELD_NAME,
                                      "",
                                      false,
                                      STRING_ONLY_FIELD_TYPES,
                                      STRING_FIELD_TYPE,
                                      0,
                                      255,
                                      ValueRequiredTypes.Optional);

            upload_field_set.AddField(NEWCONSTITUENT_SUFFIX1_FIELD_NAME,
                                      "",
                                      false,
                                      STRING_ONLY_FIELD_TYPES,
                                      STRING_FIELD_TYPE,
                                      0,
                                      255,
                                      ValueRequiredTypes.Optional);

            upload_field_set.AddField(NEWCONSTITUENT_SUFFIX2_FIELD_NAME,
                                      "",
                                      false,
                                      STRING_ONLY_FIELD_TYPES,
                                      STRING_FIELD_TYPE,
                                      0,
                                      255,
                                      ValueRequiredTypes.Optional);

            // Email and postcode are the two values that can confirm a name match in
            // GetOrCreateConstituent.
            upload_field_set.AddField(NEWCONSTITUENT_EMAIL_FIELD_NAME,
                                      "",
                                      false,
                                      STRING_ONLY_FIELD_TYPES,
                                      STRING_FIELD_TYPE,
                                      0,
                                      255,
                                      ValueRequiredTypes.Optional);

            upload_field_set.AddField(NEWCONSTITUENT_STREET_FIELD_NAME,
                                      "",
                                      false,
                                      STRING_ONLY_FIELD_TYPES,
                                      STRING_FIELD_TYPE,
                                      0,
                                      255,
                                      ValueRequiredTypes.Optional);

            upload_field_set.AddField(NEWCONSTITUENT_CITY_FIELD_NAME,
                                      "",
                                      false,
                                      STRING_ONLY_FIELD_TYPES,
                                      STRING_FIELD_TYPE,
                                      0,
                                      255,
                                      ValueRequiredTypes.Optional);

            upload_field_set.AddField(NEWCONSTITUENT_POSTCODE_FIELD_NAME,
                                      "",
                                      false,
                                      STRING_ONLY_FIELD_TYPES,
                                      STRING_FIELD_TYPE,
                                      0,
                                      255,
                                      ValueRequiredTypes.Optional);

            upload_field_set.AddField(NEWCONSTITUENT_STATE_FIELD_NAME,
                                      "",
                                      false,
                                      STRING_ONLY_FIELD_TYPES,
                                      STRING_FIELD_TYPE,
                                      0,
                                      255,
                                      ValueRequiredTypes.Optional);

            upload_field_set.AddField(NEWCONSTITUENT_COUNTRY_FIELD_NAME,
                                      "",
                                      false,
                                      STRING_ONLY_FIELD_TYPES,
                                      STRING_FIELD_TYPE,
                                      0,
                                      255,
                                      ValueRequiredTypes.Optional);

            // Converted to a boolean and stored as the new constituent's no-valid-address flag.
            upload_field_set.AddField(NEWCONSTITUENT_NOVALIDADDRESS_FIELD_NAME,
                                      "",
                                      false,
                                      BOOLEAN_ONLY_FIELD_TYPES,
                                      BOOLEAN_FIELD_TYPE,
                                      0,
                                      255,
                                      ValueRequiredTypes.Optional);

            // The two date fields are not record properties. They are written as date attributes
            // named Date Created and Initial Contact.
            upload_field_set.AddField(NEWCONSTITUENT_DATECREATED_FIELD_NAME,
                                      "",
                                      false,
                                      DATE_ONLY_FIELD_TYPES,
                                      DATE_FIELD_TYPE,
                                      0,
                                      255,
                                      ValueRequiredTypes.Optional);

            upload_field_set.AddField(NEWCONSTITUENT_INITIALCONTACT_FIELD_NAME,
                                      "",
                                      false,
                                      DATE_ONLY_FIELD_TYPES,
                                      DATE_FIELD_TYPE,
                                      0,
                                      255,
                                      ValueRequiredTypes.Optional);

            return ActionResult.Success;
        }



        /// <summary>
        /// Asks the user which kind of fields to add and hands over to the matching helper.
        /// Template Batch copies field names from an existing batch, Split Gift generates numbered
        /// split fields, and Cancel or any other result adds nothing. Exceptions from either helper
        /// are logged, shown to the user and turned into Failure.
        /// </summary>
        public ActionResult GetCustomUploadFields(IContext context, ISettings connection_settings, ISettings upload_settings, IFieldSet current_field_set, ICustomFields custom_fields)
        {
            try
            {
                var buttons = new List<CustomMessageBoxButton>();
                buttons.Add(new CustomMessageBoxButton("Template Batch", "", true));
                buttons.Add(new CustomMessageBoxButton("Split Gift", "", true));
                buttons.Add(new CustomMessageBoxButton("Cancel", "", true));

                // The button order sets the returned index: 0 for Template Batch, 1 for Split
                // Gift, and 2 for Cancel, which is also the cancel index.
                var result = context.FormTools.ShowCustomMessageBox("Auto Populate", "Auto populate fields from Template Batch, or add Split Gift fields?", buttons, CustomMessageBoxIcons.Question, 0, 2, context.OwnerWindow);
                // Index 0 and index 1 return the helper's own result, which may itself be Failure
                // or Cancel.
                switch (result)
                {
                    case 0: //Template Batch button
                        return GetCustomUploadFieldsFromTemplateBatch(context, connection_settings, upload_settings, current_field_set, custom_fields);

                    case 1: //Split Gift button
                        return GetCustomUploadFieldsForSplitGifts(context, current_field_set, upload_settings, custom_fields);
                }

                // Reached for index 2 and for any index other than 0 or 1.
                return ActionResult.Cancel;
            }
            catch (Exception ex)
            {
                context.LogException(LogLevel.Error, ex);
                // Both the full exception and a short user message are recorded before Failure is
                // returned.
                context.LogUserErrorMessage(ex.Message);
                return ActionResult.Failure;
            }
        }



        /// <summary>
        /// Copies the field names of an existing batch into the custom fields. It needs the
        /// template batch number from the upload settings and a session. Each returned name that is
        /// neither ignored nor already present becomes an optional field of any common type,
        /// defaulting to String, and the matching field numbers are only logged.
        /// </summary>
        private ActionResult GetCustomUploadFieldsFromTemplateBatch(IContext context, ISettings connection_settings, ISettings upload_parameters, IFieldSet current_field_set, ICustomFields custom_fields)
        {
            // The caller passes its upload settings in as upload_parameters, so this is the value
            // the user typed in the Template Batch Number setting.
            string template_batch_number = upload_parameters[TEMPLATE_BATCH_NUMBER_PARAM_ID].Value;

            if (string.IsNullOrEmpty(template_batch_number))
            {
                // The missing setting is logged as a warning and shown to the user, and Failure is
                // returned before any session is opened.
                context.LogDebugMessage(LogLevel.Warning, "Template Batch must be configured to lookup fields");
                context.LogUserErrorMessage("Template Batch must be configured to lookup fields");
                return ActionResult.Failure;
            }

            RESession session;
            // When no session can be obtained, the method stops with Failure before any field is
            // touched.
            if (!_connector.GetOrCreateSession(context, connection_settings, out session))
            {
                return ActionResult.Failure;
            }

            string last_error_message = "";
            List<string> batch_field_names = null;
            List<int> batch_field_numbers = null;
            if (session.GetBatchFieldNames(context, template_batch_number, out batch_field_names, out batch_field_numbers, out last_error_message))
            {
                // The name and number lists are read by the same index, so both must have the same
                // length.
                for (int field_index = 0; field_index < batch_field_names.Count; field_index++)
                {

                    // Appeal, Campaign, Fund, Package and GiftBarcode are skipped because they are
                    // supplied by the built-in Split and barcode fields.
                    if (ArrayUtil.Contains(IGNORE_GIFT_FIELDS, batch_field_names[field_index]))
                    {
                        continue;
                    }

                    // Names already present are logged and left as they were, so running the
                    // template import twice adds nothing new the second time.
                    if (!custom_fields.Contains(batch_field_names[field_index]))
                    {
                        context.LogDebugMessage(LogLevel.Info, string.Format("Adding custom field: {0} (Batch Field Number = {1})", batch_field_names[field_index], batch_field_numbers[field_index]));
                        // Added fields accept any common type, default to String, are optional,
                        // and pass false as the last argument, unlike the generated split lookup
                        // fields.
                        custom_fields.AddField(batch_field_names[field_index],
                                               "",
                                               false,
                                               COMMON_FIELD_TYPES,
                                               STRING_FIELD_TYPE,
                                               0,
                                               255,
                                               ValueRequiredTypes.Optional,
                                               false);

                    }
                    else
                    {
                        context.LogDebugMessage(LogLevel.Info, "Custom field '" + batch_field_names[field_index] + "' already exists");
                    }
                }

                // Success is returned even when every name was skipped or the batch had no fields.
                return ActionResult.Success;
            }
            else
            {
                // The session's own error text is what the user sees when the template batch
                // cannot be read.
                context.LogUserErrorMessage(last_error_message);
                return ActionResult.Failure;
            }
        }

        /// <summary>
        /// Asks for a split count and adds Amount, Appeal, Campaign, Fund and Package fields for
        /// each split from 2 up to that count. Input must be digits only, and closing the prompt
        /// returns Cancel.
        /// </summary>
        private ActionResult GetCustomUploadFieldsForSplitGifts(IContext context, IFieldSet current_field_set, ISettings upload_parameters, ICustomFields custom_fields)
        {
            string split_count = "2";
            // ShowInputBoxDialog reports whether the user confirmed. Only on Success is the
            // entered text checked and used.
            ActionResult ret_val = context.FormTools.ShowInputBoxDialog("Enter the number of the gift split fields to generate", "", out split_count, "", context.OwnerWindow);
            // The prompt repeats until the input is all digits or the dialog is not confirmed. A
            // negative or blank count cannot get past it.
            while (ret_val == ActionResult.Success && !Regex.IsMatch(split_count, "^\\d+$", RegexOptions.IgnoreCase))
            {
                // The warning uses a plain message box, and then the same prompt is shown again.
                MessageBox.Show("Please enter a valid a number.", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                ret_val = context.FormTools.ShowInputBoxDialog("Enter the number of the gift split fields to generate", "", out split_count, "", context.OwnerWindow);
            }

            if (ret_val == ActionResult.Success)
            {
                // For example, entering 3 runs the loop for Split2 and Split3, adding five fields
                // for each, ten in all.
                int int_split_count = StringConverter.ConvertToInteger(split_count);
                // Numbering starts at 2 because Split1 comes from the built-in fields. A count of
                // 0 or 1 adds nothing but still returns Success.
                for (int split_index = 2; split_index <= int_split_count; split_index++)
                {
                    context.LogDebugMessage(LogLevel.Info, "Adding gift split #{0} fields", split_index);
                    // Amounts stay currency-only because AddGiftSplitField parses them as
                    // decimals. The other four fields take any common type and pass true as the
                    // last argument, like the Split1 lookup fields.
                    TryAddCustomField(context, custom_fields, string.Format("Split{0}:Amount", split_index), "", false,
                                      CURRENCY_ONLY_FIELD_TYPES,
                                      CURRENCY_FIELD_TYPE,
                                      0,
                                      255,
                                      ValueRequiredTypes.Optional,
                                      false);

                    TryAddCustomField(context, custom_fields, string.Format("Split{0}:Appeal", split_index), "", false,
                                      COMMON_FIELD_TYPES,
                                      STRING_FIELD_TYPE,
                                      0,
                                      255,
                                      ValueRequiredTypes.Optional,
                                      true);

                    TryAddCustomField(context, custom_fields, string.Format("Split{0}:Campaign", split_index), "", false,
                                      COMMON_FIELD_TYPES,
                                      STRING_FIELD_TYPE,
                                      0,
                                      255,
                                      ValueRequiredTypes.Optional,
                                      true);

                    TryAddCustomField(context, custom_fields, string.Format("Split{0}:Fund", split_index), "", false,
                                      COMMON_FIELD_TYPES,
                                      STRING_FIELD_TYPE,
                                      0,
                                      255,
                                      ValueRequiredTypes.Optional,
                                      true);

                    TryAddCustomField(context, custom_fields, string.Format("Split{0}:Package", split_index), "", false,
                                      COMMON_FIELD_TYPES,
                                      STRING_FIELD_TYPE,
                                      0,
                                      255,
                                      ValueRequiredTypes.Optional,
                                      true);

                }

                return ActionResult.Success;
            }
            else
            {
                return ActionResult.Cancel;
            }
        }

        /// <summary>
        /// Adds one custom field when the name is not already taken, and reports whether it did.
        /// The arguments after the name are forwarded to AddField in the same order.
        /// </summary>
        private static bool TryAddCustomField(IContext context, ICustomFields custom_fields, 
                                              string field_name, string static_value_default, bool default_to_static_value, 
                                              IEnumerable<string> field_types, string selected_type, int system_max_length, int user_max_length_default, 
                                              ValueRequiredTypes value_required_default, bool is_custom_lookup)
        {
            // Fields that already exist are left untouched. Running this again with a larger count
            // adds only the new splits.
            if (!custom_fields.Contains(field_name))
            {
                custom_fields.AddField(field_name, 
                                       static_value_default, default_to_static_value, 
                                       field_types, selected_type, system_max_length, user_max_length_default, 
                                       value_required_default, is_custom_lookup);
                return true;
            }
            else
            {
                context.LogDebugMessage(LogLevel.Info, "Skipping field '" + field_name + "', field already exists");
            }
            return false;
        }

        /// <summary>
        /// Lets the user pick a value for one field from a search form, and writes the chosen ID
        /// into field_value. Constituent ID gets the constituent's ConstituentId, and the
        /// Split&lt;n&gt; Appeal, Campaign, Fund and Package fields get the chosen record's Id. Any
        /// other field name, or a search closed without a choice, gives Cancel and leaves
        /// field_value unchanged.
        /// </summary>
        public ActionResult BrowseStaticFieldValue(IContext context, ISettings connection_settings, ISettings upload_settings, IFieldSet current_field_set, string field_name, ref string field_value)
        {
            // Declared outside the try so the outer finally can dispose it on every exit,
            // including the early Failure return while it is still null.
            SearchForm searchForm = null;

            try
            {
                RESession session;
                if (!_connector.GetOrCreateSession(context, connection_settings, out session))
                {
                    return ActionResult.Failure;
                }

                context.LogDebugMessage(LogLevel.Info, "Creating SearchForm instance for field browse");
                // The form is built on the session just obtained and serves every branch below.
                searchForm = new SearchForm(context, session);

                // Exact, case-sensitive comparison with the built-in Constituent ID name.
                if (field_name == CONSTITUENT_ID_FIELD_NAME)
                {
                    Constituent constituent = null;
                    try
                    {
                        if (searchForm.SelectConstituent(true, out constituent))
                        {
                            context.LogDebugMessage(LogLevel.Info, "Selected Constituent ID = {0}", constituent.ConstituentId);
                            // The ConstituentId text is returned, not the record Id, because at
                            // upload time GetOrCreateConstituent looks this value up with
                            // GetConstituentById.
                            field_value = constituent.ConstituentId;
                            return ActionResult.Success;
                        }
                    }
                    finally
                    {
                        // Each selected object is disposed in its own finally, whether or not the
                        // selection succeeded, once its ID has been copied out.
                        if (constituent != null)
                        {
                            constituent.Dispose();
                        }
                    }
                }
                else if (CommonFunctions.StringContainsRegex(field_name, @"^Split\d+:Appeal", true))
                {
                    Appeal appeal = null;
                    try
                    {
                        if (searchForm.SelectAppeal(out appeal))
                        {
                            context.LogDebugMessage(LogLevel.Info, "Selected Appeal ID = {0}", appeal.Id);
                            // The appeal's Id becomes the field text, which AddGiftSplitField
                            // later stores as that split's AppealId.
                            field_value = appeal.Id;
                            return ActionResult.Success;
                        }
                    }
                    finally
                    {
                        if (appeal != null)
                        {
                            appeal.Dispose();
                        }
                    }
                }
                else if (CommonFunctions.StringContainsRegex(field_name, @"^Split\d+:Campaign", true))
                {
                    // Campaign, fund and package follow the appeal branch. The chosen Id becomes
                    // the text that AddGiftSplitField copies into CampaignId, FundId or PackageId.
                    Campaign campaign = null;
                    try
                    {
                        if (searchForm.SelectCampaign(out campaign))
                        {
                            context.LogDebugMessage(LogLevel.Info, "Selected Campaign ID = {0}", campaign.Id);
                            field_value = campaign.Id;
                            return ActionResult.Success;
                        }
                    }
                    finally
                    {
                        if (campaign != null)
                        {
                            campaign.Dispose();
                        }
                    }
                }
                else if (CommonFunctions.StringContainsRegex(field_name, @"^Split\d+:Fund", true))
                {
                    Fund fund = null;
                    try
                    {
                        if (searchForm.SelectFund(out fund))
                        {
                            context.LogDebugMessage(LogLevel.Info, "Selected Fund ID = {0}", fund.Id);
                            field_value = fund.Id;
                            return ActionResult.Success;
                        }
                    }
                    finally
                    {
                        if (fund != null)
                        {
                            fund.Dispose();
                        }
                    }
                }
                else if (CommonFunctions.StringContainsRegex(field_name, @"^Split\d+:Package", true))
                {
                    Package package = null;
                    try
                    {
                        if (searchForm.SelectPackage(out package))
                        {
                            context.LogDebugMessage(LogLevel.Info, "Selected Package ID = {0}", package.Id);
                            field_value = package.Id;
                            return ActionResult.Success;
                        }
                    }
                    finally
                    {
                        if (package != null)
                        {
                            package.Dispose();
                        }
                    }
                }

                // This result covers both an unsupported field name and a search the user closed
                // without choosing.
                return ActionResult.Cancel;
            }
            catch (Exception ex)
            {
                context.LogException(LogLevel.Error, ex);
                // A browse error is shown with a Browse error prefix, and the result is Failure,
                // not Cancel.
                context.LogUserErrorMessage("Browse error: {0}", ex.Message);
                return ActionResult.Failure;
            }
            finally
            {
                if (searchForm != null)
                {
                    // The form is disposed and cleared after any of the returns above.
                    searchForm.Dispose();
                    searchForm = null;
                }
            }
        }

        /// <summary>
        /// Handles one document. It checks the settings, sorts the mapped field values and resolves
        /// the constituent. It then either only records references (bypass), or links a bank
        /// account, adds the gift to the batch, records references and copies the document. Any
        /// exception becomes Failure with an Add gift batch error message, and the constituent is
        /// disposed on every exit.
        /// </summary>
        public ActionResult UploadDocument(IContext context,
                                           ISettings connection_settings,
                                           ISettings upload_settings,
                                           IFieldSet upload_field_set,
                                           string document_path,
                                           string index_file_path,
                                           IDocumentReferenceCollection document_references,
                                           IDocumentInfo document_info)
        {
            // Declared before the try so the finally can dispose the constituent however the
            // method exits. bank_account stays null unless both a bank code and an account number
            // are present.
            Constituent constituent = null;
            Financial bank_account = null;

            try
            {
                RESession session;
                // Without a session the upload stops at once with Failure.
                if (!_connector.GetOrCreateSession(context, connection_settings, out session))
                {
                    return ActionResult.Failure;
                }

                string template_batch_number = upload_settings[TEMPLATE_BATCH_NUMBER_PARAM_ID].Value;
                // Checked reads the state of the checkbox registered in SettingDefinitions.
                bool bypassUpload = upload_settings[BYPASS_GIFT_UPLOAD_PARAM_ID].Checked;
                // A template batch number is required only when the gift upload actually happens.
                // In bypass mode it may be left blank.
                if(!bypassUpload && string.IsNullOrEmpty(template_batch_number))
                {
                    context.LogDebugMessage(LogLevel.Error, "Template Batch Number upload parameter is required");
                    context.LogUserErrorMessage("Template Batch Number is required");
                    return ActionResult.Failure;
                }

                //Copy the fields to the format required for submitting to the API
                NameValueCollection field_values = new NameValueCollection();
                // Gift splits are collected by index as their fields arrive, as AddGiftSplitField
                // describes.
                GiftSplits gift_splits = new GiftSplits();
                string batch_number = "";
                // Each of these is overwritten only by its own case in the loop below. Otherwise
                // the values set here are what reach AddGiftBatch and LinkBankAccount.
                bool batch_included_for_deposit = false;

                string bank_code = "";
                string account_number = "";
                string account_name = "";

                string barcode_string = "";
                bool check_outstanding_recurring_gifts = false;

                // AU is the default country when no Cheque Country Code field has a value.
                CountryCodes cheque_country_code = CountryCodes.AU;
                // Kept in a variable because it is used three ways: iterated here, indexed by name
                // for the cheque country code, and passed to GetOrCreateConstituent.
                var fields = upload_field_set.Fields;
                foreach (ITargetField target_field in fields)
                {
                    // A field with a blank value is skipped before the switch. A blank Batch
                    // Number, bank code or barcode therefore keeps its initial empty value.
                    if (string.IsNullOrWhiteSpace(target_field.Value)) continue;

                    string field_name = target_field.Name;

                        // Cases compare names exactly, including case. A name that differs only in
                        // case reaches default and, unless it starts with Split or
                        // NewConstituent:, is sent as a plain gift field.
                        switch (field_name)
                        {
                            case CONSTITUENT_ID_FIELD_NAME: continue; //Bypassed as processed specially later
                            case CONSTITUENT_NAME_FIELD_NAME: continue;// Bypassed as it cannot be uploaded directly

                            case BATCH_NUMBER_FIELD_NAME:
                                batch_number = target_field.Value;
                                break;

                            case BATCH_INCLUDED_FOR_DEPOSIT_FIELD_NAME:
                                // Any value that starts with Y, T or 1 counts as true, ignoring
                                // case. For example "yes", "True" and "1" are true, and "N" or "0"
                                // are false.
                                batch_included_for_deposit = Regex.IsMatch(target_field.Value, "^[YT1]", RegexOptions.IgnoreCase);
                                break;

                            case BANK_CODE_FIELD_NAME:
                                bank_code = target_field.Value;
                                break;

                            case ACCOUNT_NUMBER_FIELD_NAME:
                                account_number = target_field.Value;
                                break;

                            case ACCOUNT_NAME_FIELD_NAME:
                                account_name = target_field.Value;
                                break;

                            case EXPIRY_FIELD_NAME:
                                // The completed expiry value is added under the field's own name,
                                // Expiry.
                                field_values.Add(target_field.Name, GiftBatchUtil.CompleteExpiryDate(context, target_field.Value));
                                break;

                            case CHEQUE_COUNTRY_CODE:
                                // This reads the country field through the collection, not
                                // target_field, so the result is the same whichever of the two
                                // cheque fields is met first.
                                cheque_country_code = GiftBatchUtil.CountryCodeToEnum(fields[CHEQUE_COUNTRY_CODE].Value);
                                break;
                            // No break ends the case above. The MICR case stands on its own and
                            // sets the country code again, because it can be reached before the
                            // country field.
                            case CHEQUE_MICR_FIELD_NAME:
                                //Populate the Cheque Country code from the fields
                                cheque_country_code = GiftBatchUtil.CountryCodeToEnum(fields[CHEQUE_COUNTRY_CODE].Value);

                            // Filled by SplitChequeMicr together with the bank code and account
                            // number.
                            string cheque_no;
                                // The MICR value overwrites bank_code and account_number.
                                // Whichever of the MICR field or the separate Bank Code and
                                // Account Number fields comes later in the field order wins.
                                GiftBatchUtil.SplitChequeMicr(context, cheque_country_code, target_field.Value, out cheque_no, out bank_code, out account_number);
                            // With no cheque number, "Cheque Number" is left out of field_values.
                            // The bank code and account number split from the MICR are still kept.
                            if (string.IsNullOrEmpty(cheque_no)) break;

                                // Added under the fixed name Cheque Number, so it reaches
                                // AddGiftBatch like any other gift field.
                                field_values.Add("Cheque Number", cheque_no);
                                break;


                            case GIFT_BARCODE_FIELD_NAME:
                                // The barcode is only stored here. It is parsed after the loop,
                                // once every split field has been collected, so its record IDs can
                                // be copied onto all the splits.
                                barcode_string = target_field.Value;
                                break;
                            case CHECK_FOR_OUTSTANDING_RECURRING_GIFTS:
                                check_outstanding_recurring_gifts = StringConverter.ConvertToBoolean(target_field.Value);
                                break;

                            default:
                                // NewConstituent fields are kept out of field_values.
                                // GetOrCreateConstituent reads them straight from the field set
                                // instead.
                                if (IsNewConstituentField(target_field)) continue;//Bypassed as processed specially later

                                // This branch also catches the built-in Split1 fields, because
                                // none of the split names has its own case above.
                                if (IsSplitGiftField(target_field))
                                {
                                    AddGiftSplitField(target_field, gift_splits);
                                }
                                else
                                {
                                    //Otherwise add the custom field as normal
                                    field_values.Add(target_field.Name, target_field.Value);
                                }

                                break;
                    }
                }
                     
                //Try and parse a barcode
                GiftBarcode barcode = null;
                if (!string.IsNullOrEmpty(barcode_string))
                {
                    context.LogDebugMessage(LogLevel.Info, "Parsing gift barcode string '{0}'", barcode_string);

                    // The parsed barcode supplies the constituent record ID, the appeal, fund and
                    // package IDs, and the gift type used below.
                    barcode = GiftBarcodeUtil.Parse(context, barcode_string);
                    // When a barcode is present it decides the constituent. Constituent ID and the
                    // NewConstituent fields are then ignored entirely.
                    constituent = session.GetConstituentByRecordId(context, barcode.ConstituentId);

                    // gift_splits is never null here, so this always runs. When there are no
                    // splits, the loop simply does nothing.
                    if (gift_splits != null)
                    {
                        context.LogDebugMessage(LogLevel.Info, "Assigning gift barcode items to splits");
                        context.LogDebugMessage(LogLevel.Info, "Appeal Record Id = {0}", barcode.AppealId);
                        context.LogDebugMessage(LogLevel.Info, "Fund Record Id = {0}", barcode.FundId);
                        context.LogDebugMessage(LogLevel.Info, "Package Record Id = {0}", barcode.PackageId);

                        // The barcode's appeal, fund and package record IDs are written onto every
                        // split, alongside any IDs set by name from the Split fields.
                        foreach (GiftSplit gs in gift_splits)
                        {
                            gs.AppealRecordId = barcode.AppealId;
                            gs.FundRecordId = barcode.FundId;
                            gs.PackageRecordId = barcode.PackageId;
                        }
                    }

                    // A "Type" field set by the user takes priority over the barcode. The check
                    // ignores case, to match how NameValueCollection keys behave.
                    if (field_values.AllKeys.Contains("Type", StringComparer.CurrentCultureIgnoreCase) == false)
                    {
                        context.LogDebugMessage(LogLevel.Info, "Assigning gift type '{0}' from gift barcode", barcode.Type);
                        field_values.Add("Type", barcode.Type);
                    }
                }
                else
                {
                    // Without a barcode the constituent comes from Constituent ID or from the
                    // NewConstituent fields, and it may be created and saved at this point.
                    constituent = GetOrCreateConstituent(context, session, fields);
                }

                // In bypass mode nothing is written to the batch. However, the constituent is
                // still looked up, or even created and saved, before the references are added.
                if (bypassUpload)
                {
                    // Record ID is the constituent's numeric Id written as text, and Constituent
                    // ID is its ConstituentId string. The same two references are added after a
                    // successful batch add.
                    document_references.Add("RecordId",
                                            "Record ID",
                                            constituent.Id.ToString(),
                                            constituent.Id.ToString(),
                                            constituent.Id.ToString(),
                                            DocumentReferenceTypes.Text);

                    document_references.Add("ConstituentId",
                                            "Constituent ID",
                                            constituent.ConstituentId,
                                            constituent.ConstituentId,
                                            constituent.ConstituentId,
                                            DocumentReferenceTypes.Custom);
                }
                else
                {

                    //Check if a bank account is being used to when adding the batch entry
                    if (!string.IsNullOrEmpty(bank_code) && !string.IsNullOrEmpty(account_number))
                    {
                        // The bank account is linked or created before the batch add, so it can be
                        // passed to AddGiftBatch with the entry.
                        bank_account = LinkBankAccount(context, session, constituent, cheque_country_code, bank_code, account_number, account_name);
                    }

                    //Add the gift document to the batch
                    string last_error_message = "";
                    // Both the batch number and the template number are passed. Any batch creation
                    // or reuse decision is left to the session.
                    if (session.AddGiftBatch(context, batch_number, template_batch_number, batch_included_for_deposit, constituent, bank_account,
                                            field_values, gift_splits, null, null, null, check_outstanding_recurring_gifts,
                                            ref last_error_message))
                    {
                        document_references.Add("RecordId",
                                                "Record ID",
                                                constituent.Id.ToString(),
                                                constituent.Id.ToString(),
                                                constituent.Id.ToString(),
                                                DocumentReferenceTypes.Text);

                        document_references.Add("ConstituentId",
                                                "Constituent ID",
                                                constituent.ConstituentId,
                                                constituent.ConstituentId,
                                                constituent.ConstituentId,
                                                DocumentReferenceTypes.Custom);

                        // Copying the file happens only after a successful batch add, and never in
                        // bypass mode.
                        string output_directory = upload_settings[OUTPUT_DIRECTORY_PARAM_ID].Value;
                        string output_subfolder = upload_settings[OUTPUT_SUBFOLDER_PARAM_ID].Value;
                        // A blank output directory skips the copy, but the result is still
                        // Success.
                        if (!string.IsNullOrEmpty(output_directory))
                        {
                            context.LogDebugMessage(LogLevel.Info, "Resolving placeholders in output subfolder: {0}", output_subfolder);
                            // Constituent placeholders are replaced before the context
                            // placeholders. For example, the default "{Constituent:SortName} -
                            // {Constituent:ConstituentID} [{Constituent:RecordID}]" becomes a
                            // folder for each constituent.
                            output_subfolder = ConstituentPlaceholderReplacer.Replace(output_subfolder, constituent);
                            // Context placeholders run second, so they apply to whatever text is
                            // left after the constituent values are filled in.
                            output_subfolder = context.ReplacePlaceholders(output_subfolder);
                            context.LogDebugMessage(LogLevel.Info, "Subfolder path = '{0}'", output_subfolder);

                            // Path.Combine returns the directory alone when the subfolder is
                            // empty, and returns the subfolder itself when it is an absolute path.
                            string output_path = Path.Combine(output_directory, output_subfolder);
                            if (!Directory.Exists(output_path))
                            {
                                context.LogDebugMessage(LogLevel.Info, "Creating output directory: {0}", output_path);
                                // CreateDirectory also creates any missing parent folders.
                                Directory.CreateDirectory(output_path);
                            }

                            // The copy keeps the file name and extension taken from document_path.
                            string new_file_path = FileSystemUtil.GenerateVersionedFilePath(Path.Combine(output_path, Path.GetFileName(document_path)));
                            context.LogDebugMessage(LogLevel.Info, "Copying document to path = {0}", new_file_path);
                            // Overwrite is false. A file with the same name already in the folder
                            // is kept, and the copy is given a numbered name instead.
                            File.Copy(document_path, new_file_path, false);
                        }
                    }
                    else
                    {
                        // On a failed add, no references are recorded and no file is copied.
                        context.LogDebugMessage(LogLevel.Error, "Add gift batch row failed: {0}", last_error_message);
                        context.LogUserErrorMessage("Add gift batch failed: {0}", last_error_message);
                        return ActionResult.Failure;
                    }
                }

                // Reached after a bypass run, or after a successful add with or without a copy.
                return ActionResult.Success;
            }
            catch (Exception ex)
            {
                // Any exception from parsing, the constituent lookup, the bank lookup, folder
                // creation or copying ends up here. If the failure came from the copy, the batch
                // entry has already been added by then.
                context.LogException(LogLevel.Error, ex);
                context.LogUserErrorMessage("Add gift batch error: {0}", ex.Message);
                return ActionResult.Failure;
            }
            finally
            {
                // Only the constituent is disposed here. It is owned by this method whether it
                // came from the barcode, an ID lookup or a new record.
                if (constituent != null)
                {
                    constituent.Dispose();
                    constituent = null;
                }
            }
        }

        /// <summary>
        /// Split fields are recognized by their name prefix alone, as IsSplitGiftFieldName shows.
        /// </summary>
        private static bool IsSplitGiftField(ITargetField upload_field)
        {
            return IsSplitGiftFieldName(upload_field.Name);
        }
        private static bool IsSplitGiftFieldName(string field_name)
        {
            // Only the "Split" prefix is tested here. A field such as "SplitNote" still reaches
            // AddGiftSplitField, which throws there because its name does not match
            // "Split<n>:<name>".
            return field_name.NonNull().StartsWith("Split", StringComparison.CurrentCultureIgnoreCase);
        }

        /// <summary>
        /// The prefix test ignores case, so any capitalization of NewConstituent: is kept out of
        /// the gift fields. CreateNewConstituent, however, applies only names that match its
        /// constants exactly.
        /// </summary>
        private static bool IsNewConstituentField(ITargetField upload_field)
        {
            return upload_field.Name.StartsWith("NewConstituent:", StringComparison.CurrentCultureIgnoreCase);
        }

        /// <summary>
        /// Parses one Split&lt;n&gt;:&lt;name&gt; field and stores its value in split n, creating
        /// that split when it is not there yet.
        /// </summary>
        private static void AddGiftSplitField(ITargetField upload_field, GiftSplits gift_splits)
        {
            // The field name must have the form "Split<n>:<name>", for example "Split2:Fund" gives
            // index 2 and name "Fund". Names without a colon or without digits throw below.
            Match split_index_match = Regex.Match(upload_field.Name, @"^Split(\d+)\:(.+)$", RegexOptions.IgnoreCase);
            if (!split_index_match.Success)
            {
                throw new Exception("Split gift field name is not formatted correctly");
            }

            // The regex allows only digits here, but a run of digits too long for an int makes
            // int.Parse throw an OverflowException.
            int split_index = int.Parse(split_index_match.Groups[1].Value);
            // The name part takes everything after the first colon, so Split1:Fund:x gives Fund:x,
            // which matches no case below and is dropped.
            string split_field_name = split_index_match.Groups[2].Value;
            

            // Splits are created the first time any of their fields is seen, so fields for the
            // same index can arrive in any order and still fill one split.
            if (!gift_splits.Contains(split_index))
            {
                gift_splits.Add(split_index);
            }

            // The match ignores case, so "Split1:amount" and "Split1:AMOUNT" set the same
            // property. A sub-name that is not listed is dropped without any message.
            switch (split_field_name.ToUpper())
            {
                case "AMOUNT":
                    // decimal.Parse uses the current culture and throws on text it cannot read.
                    // The throw ends the whole upload through the outer catch in UploadDocument.
                    gift_splits[split_index].Amount = decimal.Parse(upload_field.Value);
                    break;

                case "APPEAL":
                    // Appeal, campaign, fund and package are kept as text IDs. The barcode step
                    // may later add record IDs to the same split.
                    gift_splits[split_index].AppealId = upload_field.Value;
                    break;

                case "CAMPAIGN":
                    gift_splits[split_index].CampaignId = upload_field.Value;
                    break;

                case "FUND":
                    gift_splits[split_index].FundId = upload_field.Value;
                    break;

                case "PACKAGE":
                    gift_splits[split_index].PackageId = upload_field.Value;
                    break;
            }
        }

        /// <summary>
        /// Finds or creates the bank for the code, then returns the constituent's account at that
        /// bank with that number, adding one if none exists. Errors from the bank lookup propagate
        /// to UploadDocument.
        /// </summary>
        private Financial LinkBankAccount(IContext context, RESession session, Constituent constituent, CountryCodes country_code, string bank_code, string account_number, string account_name)
        {
            context.LogDebugMessage(LogLevel.Info, "Searching for existing bank account");
            var bank = GetOrCreateBank(context, session, country_code, bank_code);
            // An existing account on the constituent is reused. A new one is added only when none
            // matches this bank and account number.
            var bankAccount = constituent.GetBankAccount(bank, account_number);
            if (bankAccount == null)
            {
                context.LogDebugMessage(LogLevel.Info, "Adding bank account to constituent");
                // The account name is used only here, when a new account is added.
                bankAccount = constituent.AddBankAccount(bank, account_number, account_name);
            }
            return bankAccount;
        }

        /// <summary>
        /// Returns the first bank found for the formatted code. For AU it can instead build a bank
        /// from two CSV lookup files next to the assembly and save it. For any other country with
        /// no existing bank it throws and asks for the bank to be added by hand, and every
        /// exception is logged here before it is rethrown.
        /// </summary>
        internal static Bank GetOrCreateBank(IContext context, RESession session, CountryCodes country_code, string bank_code)
        {
            try
            {
                // The code is formatted before the lookup, so the search and the saved SortCode
                // use the dashed form.
                bank_code = FormatBankCode(context, country_code, bank_code);

                context.LogDebugMessage(LogLevel.Info, "Searching for bank with code: {0}", bank_code);
                // When several banks share the code, only the first one is used.
                var banks = Banks.LoadByBankCode(context, session, bank_code);
                if (banks.Count > 0)
                {
                    context.LogDebugMessage(LogLevel.Info, "Found bank: Id={0}", banks.First().Id);
                    return banks.First();
                }

                Bank bank;
                // A bank can be created automatically only for AU, using lookup files placed next
                // to the assembly. For every other country the bank must already exist.
                switch (country_code)
                {
                    case CountryCodes.AU:
                        // CodeBase is a URI, so it is turned into a local path before its folder
                        // is taken.
                        Uri uri = new Uri(Assembly.GetExecutingAssembly().CodeBase);
                        string AssemblyPath = Path.GetDirectoryName(uri.LocalPath);

                        context.LogDebugMessage(LogLevel.Info, "Searching for entry in BSBDirectory.csv");
                        string filename = Path.Combine(AssemblyPath, "BSBDirectory.csv");
                        CsvReader csvReader_BSBDirectory = CsvReader.Open(filename, false, true, true, context);
                        CsvLineData bsb_entry;
                        // Column 0 of BSBDirectory.csv must hold the formatted code, and the match
                        // is exact and case-sensitive. Column 1 is the key into
                        // BankAbbreviations.csv.
                        bsb_entry = csvReader_BSBDirectory.FirstOrDefault(c => c.GetColumnValue(0) == bank_code);
                        // A code missing from the directory stops the upload, so no bank is ever
                        // created from partial data.
                        if (bsb_entry == null)
                            throw new Exception("Unable to find bank details, BSB does not exist in lookup file");

                        context.LogDebugMessage(LogLevel.Info, "Searching for entry in BankAbbreviations.csv");
                        filename = Path.Combine(AssemblyPath, "BankAbbreviations.csv");
                        CsvReader csvReader_BankAbbreviations = CsvReader.Open(filename, false, true, true, context);
                        CsvLineData bank_entry;
                        // Column 1 of the abbreviation file supplies the bank name, and the BSB
                        // file supplies the branch, address, city, state and postcode in columns 2
                        // to 6.
                        bank_entry = csvReader_BankAbbreviations.FirstOrDefault(c => c.GetColumnValue(0) == bsb_entry.GetColumnValue(1));
                        if (bank_entry == null)
                            throw new Exception("Unable to find bank details, Bank does not exist in lookup file");

                        context.LogDebugMessage(LogLevel.Info, "Applying bank details");
                        // The new bank's sort code is the formatted code, so a later
                        // LoadByBankCode with the same input finds this bank.
                        bank = new Bank();
                        bank.SortCode = bank_code;
                        bank.BankName = bank_entry.GetColumnValue(1);
                        bank.BranchName = bsb_entry.GetColumnValue(2);
                        bank.StreetAddress = bsb_entry.GetColumnValue(3);
                        bank.City = bsb_entry.GetColumnValue(4);
                        bank.State = bsb_entry.GetColumnValue(5);
                        bank.PostCode = bsb_entry.GetColumnValue(6);

                        context.LogDebugMessage(LogLevel.Info, "Saving bank: SortCode='" + bank.SortCode + "' Name='" + bank.BankName + "' Branch='" + bank.BranchName + "'");
                        // AddBank saves the bank, and its return value is the bank the caller
                        // links the account to.
                        return Banks.AddBank(context, session, bank);

                    default:
                        throw new Exception("Unable to find bank with sort code '" + bank_code + "'. Please add the bank to The Raiser's Edge manually, and then try uploading again");
                }
            }
            catch (Exception e)
            {
                // The exception is logged here and then rethrown unchanged, so callers still see
                // the original error.
                context.LogException(LogLevel.Error, e);
                throw;
            }
        }

        /// <summary>
        /// Puts a bank code into the form stored as a sort code: a dash for AU and NZ, a length cut
        /// for US, and no change for any other country.
        /// </summary>
        private static string FormatBankCode(IContext context, CountryCodes country_code, string bank_code)
        {
            switch (country_code)
            {
                case CountryCodes.AU:
                    // A six-digit AU code is split after the third digit, for example "062000"
                    // becomes "062-000". Codes that already contain a dash are left as they are.
                    if (!bank_code.Contains("-") && bank_code.Length > 3)
                    {
                        context.LogDebugMessage(LogLevel.Trace, "Formatting AU bank code: " + bank_code);
                        // The only length check is more than three characters, so for example
                        // "1234" becomes "123-4".
                        bank_code = bank_code.Insert(3, "-");
                    }
                    break;

                case CountryCodes.NZ:
                    // NZ codes are split after the second digit, for example "123456" becomes
                    // "12-3456".
                    if (!bank_code.Contains("-") && bank_code.Length > 2)
                    {
                        context.LogDebugMessage(LogLevel.Trace, "Formatted NZ bank code: " + bank_code);
                        bank_code = bank_code.Insert(2, "-");
                    }
                    break;

                case CountryCodes.US:
                    // US codes are cut to their first 8 characters, for example "0260095931"
                    // becomes "02600959".
                    if (bank_code.Length > 8)
                    {
                        context.LogDebugMessage(LogLevel.Trace, "Formatted US bank code: " + bank_code);
                        bank_code = bank_code.Substring(0, 8);
                    }
                    break;
            }

            return bank_code;
        }

        /// <summary>
        /// Finds or creates the constituent for an upload without a barcode. It tries Constituent
        /// ID first, then NewConstituent:ID (creating a record when that has no match), and then a
        /// first and last name search confirmed by postcode or email (creating a record when
        /// nothing matches). Contacts found by either search are converted to constituents first,
        /// and the caller owns the returned object.
        /// </summary>
        private Constituent GetOrCreateConstituent(IContext context, RESession session, IFieldsView<ITargetField> upload_fields)
        {
            //Check for existing constituent by ConstituentId, if provided
            string constituent_id = upload_fields[CONSTITUENT_ID_FIELD_NAME].Value;
            // A non-blank Constituent ID goes straight to an ID lookup, which skips every
            // NewConstituent match and create step.
            if (!string.IsNullOrWhiteSpace(constituent_id))
            {
                // The result of GetConstituentById is returned as it is.
                return session.GetConstituentById(context, constituent_id);
            }

            //Constituent ID is required if new constituent fields don't exist
            if (upload_fields[NEWCONSTITUENT_ID_FIELD_NAME].IsIgnored && upload_fields[NEWCONSTITUENT_FIRSTNAME_FIELD_NAME].IsIgnored && upload_fields[NEWCONSTITUENT_LASTNAME_FIELD_NAME].IsIgnored)
            {
                // Reached when no Constituent ID was given and none of ID, first name and last
                // name is mapped. If any of them is mapped, the method goes on even when its value
                // is blank.
                throw new Exception("Constituent ID must not be blank");
            }

            // These three are read directly, since GetBuiltinUploadFields adds each of them every
            // time.
            string newConstituentId = upload_fields[NEWCONSTITUENT_ID_FIELD_NAME].Value;
            string firstName =      upload_fields[NEWCONSTITUENT_FIRSTNAME_FIELD_NAME].Value;
            string lastName =       upload_fields[NEWCONSTITUENT_LASTNAME_FIELD_NAME].Value;

            //Check for existing constituent by the new constituent ID, if provided
            if (!string.IsNullOrEmpty(newConstituentId))
            {
                context.LogDebugMessage(LogLevel.Info, "Searching for constituent by id: {0}", newConstituentId);
                // The using block disposes the collection even when the method returns from inside
                // the loop.
                using (var idCheck = new Constituents(context, session, newConstituentId))
                {
                    context.LogDebugMessage(LogLevel.Info, "Number of constituents with matching name = {0}", idCheck.Count);

                    // Only the first match is used. A record flagged as a contact is converted and
                    // saved first, and it is then loaded again by its constituent ID.
                    foreach (var item in idCheck)
                    {
                        context.LogDebugMessage(LogLevel.Info, "Matched constituent: {0} {1}", item.FirstName, item.LastName);

                        if (!item.IsConstituent)
                        {
                            ConvertContactToConstituent(context, item, upload_fields);
                        }
                        // A fresh constituent is loaded by its ConstituentId and returned, and the
                        // caller disposes it.
                        return session.GetConstituentById(context, item.ConstituentId);
                    }
                }

                // A NewConstituent ID with no match always creates a record. The name search below
                // is not tried.
                return CreateNewConstituent(context, session, upload_fields);
            }

            //Check for existing constituent by Name if first and last name have been provided
            context.LogDebugMessage(LogLevel.Info, "Searching for constituent by name: {0} {1}", firstName, lastName);
            // The name search runs even when one or both names are blank.
            using (var assertCheck = new Constituents(context, session, firstName, lastName))
            {
                context.LogDebugMessage(LogLevel.Info, "Number of constituents with matching name = {0}", assertCheck.Count);

                string postCode = ""; bool bHasPostCode = false;
                // An ignored postcode or email field counts as absent, so it cannot confirm a
                // match.
                if (upload_fields[NEWCONSTITUENT_POSTCODE_FIELD_NAME].IsIgnored == false)
                {
                    postCode =      upload_fields[NEWCONSTITUENT_POSTCODE_FIELD_NAME].Value;
                    bHasPostCode = (string.IsNullOrWhiteSpace(postCode) == false);
                }
                
                string email = ""; bool bHasEmail = false;
                if (upload_fields[NEWCONSTITUENT_EMAIL_FIELD_NAME].IsIgnored == false)
                {
                    email =      upload_fields[NEWCONSTITUENT_EMAIL_FIELD_NAME].Value;
                    bHasEmail = (string.IsNullOrWhiteSpace(email) == false);
                }

                foreach (var item in assertCheck)
                {
                    // A name match alone is not enough. The postcode or the email must also match,
                    // ignoring case. With neither provided, the search always ends in a new
                    // record.
                    if ((bHasPostCode && string.Compare(item.PostCode,postCode,true) == 0)
                        || (bHasEmail && string.Compare(item.Email,email,true) == 0))
                    {
                        context.LogDebugMessage(LogLevel.Info, "Matched constituent: {0} {1}", item.FirstName, item.LastName);
                        context.LogDebugMessage(LogLevel.Info, "Email Address: {0}", item.Email);
                        context.LogDebugMessage(LogLevel.Info, "PostCode: {0}", item.PostCode);

                        if (!item.IsConstituent)
                        {
                            ConvertContactToConstituent(context, item, upload_fields);
                        }
                        return session.GetConstituentById(context, item.ConstituentId);
                    }
                }
            }

            //Constituent not found, create new constituent
            return CreateNewConstituent(context, session, upload_fields);
        }

        /// <summary>
        /// Builds a new constituent from the NewConstituent fields and saves it before returning
        /// it. The caller owns and disposes the returned object.
        /// </summary>
        private static Constituent CreateNewConstituent(IContext context, RESession session, IFieldsView<ITargetField> upload_fields)
        {
            context.LogDebugMessage(LogLevel.Info, "Constituent not found, adding new entry");

            Constituent constituent = new Constituent(context, session);
            // The first and last names are set even when blank. The loop below skips empty values,
            // so other fields keep whatever defaults the API gives.
            constituent.FirstName = upload_fields[NEWCONSTITUENT_FIRSTNAME_FIELD_NAME].Value;
            constituent.LastName = upload_fields[NEWCONSTITUENT_LASTNAME_FIELD_NAME].Value;
            foreach (ITargetField upload_field in upload_fields)
            {
                if (upload_field.Name.StartsWith("NewConstituent:", StringComparison.CurrentCultureIgnoreCase) && !string.IsNullOrEmpty(upload_field.Value))
                {
                    // Names are matched exactly here, although the prefix test just above ignores
                    // case.
                    switch (upload_field.Name)
                    {
                        case NEWCONSTITUENT_ID_FIELD_NAME:
                            // NewConstituent:ID becomes the new record's ConstituentId, so a later
                            // upload with the same ID finds this record in the ID search.
                            constituent.ConstituentId = upload_field.Value;
                            break;

                        case NEWCONSTITUENT_PRIMARYADDRESSEEID_FIELD_NAME:
                            // A value that does not convert falls back to 1.
                            constituent.PrimaryAddresseeId = StringConverter.ForceConvertToInteger(upload_field.Value, 1);
                            break;

                        case NEWCONSTITUENT_PRIMARYSALUTATIONID_FIELD_NAME:
                            constituent.PrimarySalutationId = StringConverter.ForceConvertToInteger(upload_field.Value, 1);
                            break;

                        case NEWCONSTITUENT_TITLE1_FIELD_NAME:
                            // Titles and suffixes are written through SetConstituentField, using
                            // the named record field constants.
                            constituent.SetConstituentField(DRAVOLIN.ERECORDSFields.RECORDS_fld_TITLE_1, upload_field.Value);
                            break;

                        case NEWCONSTITUENT_TITLE2_FIELD_NAME:
                            constituent.SetConstituentField(DRAVOLIN.ERECORDSFields.RECORDS_fld_TITLE_2, upload_field.Value);
                            break;

                        case NEWCONSTITUENT_SUFFIX1_FIELD_NAME:
                            constituent.SetConstituentField(DRAVOLIN.ERECORDSFields.RECORDS_fld_SUFFIX_1, upload_field.Value);
                            break;

                        case NEWCONSTITUENT_SUFFIX2_FIELD_NAME:
                            constituent.SetConstituentField(DRAVOLIN.ERECORDSFields.RECORDS_fld_SUFFIX_2, upload_field.Value);
                            break;
                            
                        case NEWCONSTITUENT_EMAIL_FIELD_NAME:
                            constituent.Email = upload_field.Value;
                            break;

                        case NEWCONSTITUENT_STREET_FIELD_NAME:
                            constituent.Street = upload_field.Value;
                            break;

                        case NEWCONSTITUENT_CITY_FIELD_NAME:
                            constituent.City = upload_field.Value;
                            break;

                        case NEWCONSTITUENT_POSTCODE_FIELD_NAME:
                            constituent.PostCode = upload_field.Value;
                            break;

                        case NEWCONSTITUENT_STATE_FIELD_NAME:
                            constituent.State = upload_field.Value;
                            break;

                        case NEWCONSTITUENT_COUNTRY_FIELD_NAME:
                            constituent.Country = upload_field.Value;
                            break;

                        case NEWCONSTITUENT_NOVALIDADDRESS_FIELD_NAME:
                            constituent.NoValidAddress = StringConverter.ConvertToBoolean(upload_field.Value);
                            break;

                        case NEWCONSTITUENT_DATECREATED_FIELD_NAME:
                            // ConvertToDate parses the text, which is then written back as a short
                            // date string.
                            var createdDate = StringConverter.ConvertToDate(upload_field.Value);
                            // The date is stored as text in the current culture's short date
                            // format, as a "Date Created" attribute.
                            constituent.SetAttributeValue("Date Created", AttributeFields.Date, createdDate.ToShortDateString());
                            break;

                        case NEWCONSTITUENT_INITIALCONTACT_FIELD_NAME:
                            var initialContactDate = StringConverter.ConvertToDate(upload_field.Value);
                            constituent.SetAttributeValue("Initial Contact", AttributeFields.Date, initialContactDate.ToShortDateString());
                            break;

                    }
                }
            }
            // The record is saved once, after every field has been applied.
            constituent.Save();
            return constituent;
        }

        /// <summary>
        /// Turns a matched contact into a constituent, applying only the addressee, salutation,
        /// title and suffix fields from the upload. Names, address, email and dates are not
        /// changed. Failures are logged and rethrown wrapped.
        /// </summary>
        private static void ConvertContactToConstituent(IContext context, Constituent constituent, IFieldsView<ITargetField> upload_fields)
        {
            try
            {
                context.LogDebugMessage(LogLevel.Info, "Converting contact to constituent");
                foreach (ITargetField upload_field in upload_fields)
                {
                    // Uses the same prefix and non-empty filter as CreateNewConstituent, with
                    // exact name matching in the switch.
                    if (upload_field.Name.StartsWith("NewConstituent:", StringComparison.CurrentCultureIgnoreCase) && !string.IsNullOrEmpty(upload_field.Value))
                    {
                        switch (upload_field.Name)
                        {
                            case NEWCONSTITUENT_PRIMARYADDRESSEEID_FIELD_NAME:
                                constituent.PrimaryAddresseeId = StringConverter.ForceConvertToInteger(upload_field.Value, 1);
                                break;

                            case NEWCONSTITUENT_PRIMARYSALUTATIONID_FIELD_NAME:
                                constituent.PrimarySalutationId = StringConverter.ForceConvertToInteger(upload_field.Value, 1);
                                break;

                            case NEWCONSTITUENT_TITLE1_FIELD_NAME:
                                constituent.SetConstituentField(DRAVOLIN.ERECORDSFields.RECORDS_fld_TITLE_1, upload_field.Value);
                                break;

                            case NEWCONSTITUENT_TITLE2_FIELD_NAME:
                                constituent.SetConstituentField(DRAVOLIN.ERECORDSFields.RECORDS_fld_TITLE_2, upload_field.Value);
                                break;

                            case NEWCONSTITUENT_SUFFIX1_FIELD_NAME:
                                constituent.SetConstituentField(DRAVOLIN.ERECORDSFields.RECORDS_fld_SUFFIX_1, upload_field.Value);
                                break;

                            case NEWCONSTITUENT_SUFFIX2_FIELD_NAME:
                                constituent.SetConstituentField(DRAVOLIN.ERECORDSFields.RECORDS_fld_SUFFIX_2, upload_field.Value);
                                break;
                        }
                    }
                }
                // The record is marked as a constituent only after its fields are applied, and all
                // of it is saved in a single Save call.
                constituent.IsConstituent = true;
                constituent.Save();
            }
            catch (Exception e)
            {
                // The exception is logged with its own stack before it is wrapped.
                context.LogException(LogLevel.Error, e);
                // The original exception is kept as the inner exception, with a message prefix
                // naming the step that failed.
                throw new Exception("Convert contact to constituent failed - " + e.Message, e);
            }
        }
    }
}
