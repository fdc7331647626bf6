/*
 * Declares a Raiser's Edge upload action that turns each uploaded document into one gift batch
 * row. Its entry points are the settings and field layout, custom fields read from a template
 * batch, browse pickers for field values, and the upload itself. UploadDocument first reads the
 * header fields into locals and a NameValueCollection. It then resolves the constituent, either
 * from a gift barcode or by ID, or by name plus postcode or email, converting or creating a record
 * where needed. Unless bypassed, it collects the bank account, splits, soft credits, solicitors
 * and tributes and passes them to AddGiftBatch. Every entry point gets its session from the shared
 * _connector.
 */
using PriraTor.Connectors.RaisersEdge.Client.Extensions;
using PriraTor.Connectors.RaisersEdge.Common;
using PriraTor.Connectors.RaisersEdge.Library;
using PriraTor.Connectors.RaisersEdge.Library.Types;
using PriraTor.Connectors.RaisersEdge.Library.Utilities;
using PriraTor.Connectors.RaisersEdge.Library.Wrappers;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Client.Actions.Upload;
using PriraTor.Connectors.Sdk.Common;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.Sdk.Data;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using NaturalComparer = GalmeVik.Common.NaturalComparer;
using System.Reflection;

namespace PriraTor.Connectors.RaisersEdge.Client.Actions
{
    /// <summary>
    /// Holds no per-upload state apart from locals. Each action method gets its own session from
    /// the connector and releases the wrappers it opens before returning.
    /// </summary>
    [ActionDescriptor("GiftBatch", "Gift Batch")]
	internal class GiftBatchUploadProvider : IUploadDocument
	{
        /// <summary>
        /// Template batch field names in this list are not offered as custom fields. Appeal,
        /// campaign, fund and package are carried per split by the Gift Split template instead.
        /// </summary>
        private readonly string[] IGNORE_GIFT_FIELDS = new string[] { "Appeal", "Campaign", "Fund", "Package", "GiftBarcode" };
		/// <summary>
		/// Field names inside the New Constituent field set. Lookups in GetOrCreateConstituent,
		/// CreateNewConstituent and ConvertContactToConstituent go by these strings, so they must
		/// match the names registered in GetBuiltinUploadFields.
		/// </summary>
		private static class ConstituentFields
		{
			public const string ID = "ID";
			public const string FIRST_NAME = "First Name";
			public const string LAST_NAME = "Last Name";
            public const string TITLE1 = "Title 1";
            public const string TITLE2 = "Title 2";
            public const string SUFFIX1 = "Suffix 1";
            public const string SUFFIX2 = "Suffix 2";
			public const string PRIMARY_ADDRESSEE_ID = "Primary Addressee ID";
			public const string PRIMARY_SALUTATION_ID = "Primary Salutation ID";
            public const string EMAIL = "Email";
            public const string STREET = "Street";
            public const string CITY = "City";
            public const string POSTCODE = "Postcode";
            public const string STATE = "State";
            public const string COUNTRY = "Country";
            public const string NO_VALID_ADDRESS = "No Valid Address";
            public const string DATE_CREATED = "Date Created";
            public const string INITIAL_CONTACT = "Initial Contact";
		}

        /// <summary>
        /// Names of root-level fields and field sets. UploadDocument switches on these names, and
        /// any non-blank root field whose name is not listed here reaches the default branch and is
        /// sent to AddGiftBatch as a plain batch field.
        /// </summary>
        private static class HeaderFields
        {
            public const string BATCH_NUMBER = "Batch Number";
			public const string BATCH_INCLUDED_FOR_DEPOSIT = "Batch:Included For Deposit";
			public const string CONSTITUENT_ID = "Constituent ID";
            public const string CONSTITUENT_NAME = "Constituent Name";
			public const string BANK_CODE = "Bank Code";
			public const string ACCOUNT_NUMBER = "Account Number";
			public const string ACCOUNT_NAME = "Account Name";
			public const string EXPIRY = "Expiry";
            public const string CHEQUE_COUNTRY_CODE = "Cheque Country Code";
			public const string CHEQUE_MICR = "Cheque MICR";
            public const string GIFT_BARCODE = "Gift Barcode";
            public const string CHECK_FOR_OUTSTANDING_RECURRING_GIFTS = "Check for Outstanding Recurring Gifts";
            public const string GIFT_SPLITS = "Gift Splits";
            public const string NEW_CONSTITUENT = "New Constituent";
            public const string SOFT_CREDITS = "Soft Credits";
            public const string SOLICITORS = "Solicitors";
            public const string TRIBUTES = "Tributes";
        }

		/// <summary>
		/// Field names inside each set built from the Gift Split template. ParseGiftSplitFields and
		/// the browse switch both match on them.
		/// </summary>
		private static class SplitFields
		{
			public const string AMOUNT = "Amount";
			public const string APPEAL = "Appeal";
			public const string CAMPAIGN = "Campaign";
			public const string FUND = "Fund";
			public const string PACKAGE = "Package";
		}

        /// <summary>
        /// The soft credit template holds one constituent ID and one amount. SoftCreditFromFields
        /// treats the ID as the primary field.
        /// </summary>
        private static class SoftCreditFields
        {
            public const string CONSTITUENT_ID = "Constituent ID";
            public const string AMOUNT = "Amount";
        }

        /// <summary>
        /// The solicitor template holds one solicitor ID and one amount. SolicitorCreditFromFields
        /// treats the ID as the primary field.
        /// </summary>
        private static class SolicitorFields
        {
            public const string SOLICITOR_ID = "Solicitor ID";
            public const string AMOUNT = "Amount";
        }

        /// <summary>
        /// The tribute template fields. TRIBUTE_ID is the primary field that TributeFromFields
        /// checks first.
        /// </summary>
        private static class TributeFields
        {
            public const string ACKNOWLEDGE = "Acknowledge";
            public const string TRIBUTE_ID = "Tribute ID";
            public const string TRIBUTE_TYPE = "Tribute Type";
        }

        /// <summary>
        /// Template names for the repeating field sets. ParseGiftSplits compares a set's
        /// TemplateName with GIFT_SPLIT, and ReadAsObjectCollection is given the other three.
        /// </summary>
        private static class TemplateNames
        {
            public const string GIFT_SPLIT = "Gift Split";
            public const string SOFT_CREDIT = "Soft Credit";
            public const string SOLICITOR = "Solicitor";
            public const string TRIBUTE = "Tribute";
        }

        /// <summary>
        /// Supplies the RESession that every action method gets through GetOrCreateSession before
        /// it touches Raiser's Edge.
        /// </summary>
        private readonly Connector _connector;
        /// <summary>
        /// Each *_PARAM_ID key is used both when SettingDefinitions registers a setting and when
        /// the upload methods read it back from upload_settings, so the two uses must stay
        /// identical.
        /// </summary>
        private const string TEMPLATE_BATCH_NUMBER_PARAM_ID = "TemplateBatchNumber";
        private const string TEMPLATE_BATCH_NUMBER_DESCRIPTION = "Enter the batch number that should be used as the template for new batches.";
        private const string OUTPUT_DIRECTORY_PARAM_ID = "OutputDirectory";
        private const string OUTPUT_DIRECTORY_DESCRIPTION = "Enter the output directory to use for file output, or leave blank to ignore.";
        /// <summary>
        /// Used as the initial value of the Output Directory setting. A blank value at upload time
        /// turns off the document copy.
        /// </summary>
        private const string OUTPUT_DIRECTORY_DEFAULT = @"C:\Raisers Edge\Images\Constituents\";
        private const string OUTPUT_SUBFOLDER_PARAM_ID = "OutputSubfolder";
        private const string OUTPUT_SUBFOLDER_DESCRIPTION = "Enter the subfolder name to use for file output, or leave blank to ignore.";
        /// <summary>
        /// Constituent placeholders in this pattern are resolved first by
        /// ConstituentPlaceholderReplacer against the resolved constituent. Any placeholders left
        /// are then passed to context.ReplacePlaceholders.
        /// </summary>
        private const string OUTPUT_SUBFOLDER_DEFAULT = "{Constituent:SortName} - {Constituent:ConstituentID} [{Constituent:RecordID}]";
        /// <summary>
        /// When checked, UploadDocument only resolves or creates the constituent and records
        /// references. No gift batch row is written and no file is copied.
        /// </summary>
        private const string BYPASS_GIFT_UPLOAD_PARAM_ID = "BypassGiftUpload";
        private const string BYPASS_GIFT_UPLOAD_DESCRIPTION = "Check this option to bypass upload of a gift batch entry";
        /// <summary>
        /// The field types a user may choose for a field. The single-entry arrays below pin a field
        /// to one type.
        /// </summary>
        private static string[] COMMON_FIELD_TYPES = new string[] { "String", "Boolean", "Currency", "Date", "Integer" };
        private static string[] BOOLEAN_ONLY_FIELD_TYPES = new string[] { "Boolean" };
        private static string[] CURRENCY_ONLY_FIELD_TYPES = new string[] { "Currency" };
        private static string[] DATE_ONLY_FIELD_TYPES = new string[] { "Date" };
        private static string[] INTEGER_ONLY_FIELD_TYPES = new string[] { "Integer" };
        private static string[] STRING_ONLY_FIELD_TYPES = new string[] { "String" };
        /// <summary>
        /// Default type names given to AddField next to the matching single-type arrays.
        /// </summary>
        private const string BOOLEAN_FIELD_TYPE = "Boolean";
        private const string CURRENCY_FIELD_TYPE = "Currency";
        private const string DATE_FIELD_TYPE = "Date";
        private const string INTEGER_FIELD_TYPE = "Integer";
        private const string STRING_FIELD_TYPE = "String";

        /// <summary>
        /// Stores the connector only. Sessions are fetched per call rather than held here.
        /// </summary>
        public GiftBatchUploadProvider(Connector connector)
		{
            _connector = connector;
		}

        /// <summary>
        /// Registers the four upload settings in the order they appear to the user and always
        /// reports success. The checkbox stores the strings "true" and "false" and starts
        /// unchecked.
        /// </summary>
        public bool SettingDefinitions(IContext context, ISettings upload_settings)
        {
            // No validation is applied here. The custom-field lookup always requires this value,
            // while UploadDocument requires it only when Bypass Gift Upload is unchecked.
            upload_settings.AddTextSetting(TEMPLATE_BATCH_NUMBER_PARAM_ID, "Template Batch Number", TEMPLATE_BATCH_NUMBER_DESCRIPTION,
                ConnectorTextBoxValidations.None);

            // Browse setting whose initial value is OUTPUT_DIRECTORY_DEFAULT.
            upload_settings.AddBrowseSetting(OUTPUT_DIRECTORY_PARAM_ID, "Output Directory",
				OUTPUT_DIRECTORY_DESCRIPTION, ConnectorBrowseButtons.Browse,
				ConnectorEditModes.None, OUTPUT_DIRECTORY_DEFAULT);

            upload_settings.AddTextSetting(OUTPUT_SUBFOLDER_PARAM_ID, "Output Subfolder",
                OUTPUT_SUBFOLDER_DESCRIPTION, ConnectorTextBoxValidations.None,
				OUTPUT_SUBFOLDER_DEFAULT);

            // UploadDocument reads this setting through the Checked property rather than its
            // string value.
            upload_settings.AddCheckBoxSetting(BYPASS_GIFT_UPLOAD_PARAM_ID, "Bypass Gift Upload", 
                BYPASS_GIFT_UPLOAD_DESCRIPTION, "true", "false", false);

            return true;
        }

		/// <summary>
		/// Builds the fixed field layout: root header fields, then the Gift Splits, New
		/// Constituent, Soft Credits, Solicitors and Tributes field sets.
		/// AllowArbitraryFieldNameEntry lets users add root fields under any name. Those fields
		/// land in UploadDocument's default branch and travel to AddGiftBatch unchanged.
		/// </summary>
		public ActionResult GetBuiltinUploadFields(IContext context, ISettings connection_settings, ISettings upload_settings, IFieldSetDefinition upload_field_set)
		{
            upload_field_set.AvailableFieldTypes = COMMON_FIELD_TYPES;
			upload_field_set.AllowArbitraryFieldNameEntry = true;

			// Batch Number and Constituent ID are the only root fields marked Required.
			upload_field_set.AddField(HeaderFields.BATCH_NUMBER, "", true, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 0, 255, ValueRequiredTypes.Required);
			// Defaults to "N". UploadDocument turns the value into a bool with
			// StringConverter.ConvertToBoolean.
			upload_field_set.AddField(HeaderFields.BATCH_INCLUDED_FOR_DEPOSIT, "N", true, BOOLEAN_ONLY_FIELD_TYPES, BOOLEAN_FIELD_TYPE);
			upload_field_set.AddField(HeaderFields.CONSTITUENT_ID, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 0, 255, ValueRequiredTypes.Required);
			// Bank Code and Account Number together trigger LinkBankAccount in UploadDocument.
			// Account Name only supplies the name for a newly added account.
			upload_field_set.AddField(HeaderFields.BANK_CODE, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE);
			upload_field_set.AddField(HeaderFields.ACCOUNT_NUMBER, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE);
			upload_field_set.AddField(HeaderFields.ACCOUNT_NAME, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE);
			upload_field_set.AddField(HeaderFields.EXPIRY, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE);
            upload_field_set.AddField(HeaderFields.CHEQUE_COUNTRY_CODE, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE);
			// A non-blank Cheque MICR is split into cheque number, bank code and account number.
			// It can therefore replace values taken from the Bank Code and Account Number fields.
			upload_field_set.AddField(HeaderFields.CHEQUE_MICR, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE);
			upload_field_set.AddField(HeaderFields.GIFT_BARCODE, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE);
            // Parsed to a bool and passed straight to AddGiftBatch.
            upload_field_set.AddField(HeaderFields.CHECK_FOR_OUTSTANDING_RECURRING_GIFTS, "", false, BOOLEAN_ONLY_FIELD_TYPES, BOOLEAN_FIELD_TYPE);

            #region Gift Splits fields
            // The Gift Splits set holds no fields of its own. Its children are copies of the Gift
            // Split template, which ParseGiftSplits later reads in name order.
            var gift_splits_field_set = upload_field_set.AddFieldSet(HeaderFields.GIFT_SPLITS, COMMON_FIELD_TYPES, true, ValueRequiredTypes.None);

			// The template defines what each split carries: an amount plus appeal, campaign, fund
			// and package identifiers.
			var gift_split_template = gift_splits_field_set.Templates.AddFieldSet(TemplateNames.GIFT_SPLIT, COMMON_FIELD_TYPES, false, ValueRequiredTypes.None);
			gift_split_template.AddField(SplitFields.AMOUNT, "", false, CURRENCY_ONLY_FIELD_TYPES, CURRENCY_FIELD_TYPE);
			// These four split fields are the ones BrowseStaticFieldValue serves with a search
			// form when the current set comes from the Gift Split template.
			gift_split_template.AddField(SplitFields.APPEAL, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 0, 255, ValueRequiredTypes.Optional, true);
			gift_split_template.AddField(SplitFields.CAMPAIGN, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 0, 255, ValueRequiredTypes.Optional, true);
			gift_split_template.AddField(SplitFields.FUND, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 0, 255, ValueRequiredTypes.Optional, true);
			gift_split_template.AddField(SplitFields.PACKAGE, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 0, 255, ValueRequiredTypes.Optional, true);

			// Creates one initial split instance, "Gift Split 1", from the template, so a layout
			// starts with a single split.
			gift_splits_field_set.AddFieldSet($"{TemplateNames.GIFT_SPLIT} 1", gift_split_template, ValueRequiredTypes.None);
			#endregion

            #region Constituent fields
            // Used only when there is no gift barcode and the root Constituent ID is blank.
            // GetOrCreateConstituent then searches with these values and falls back to creating a
            // record from them.
            var constituent_field_set = upload_field_set.AddFieldSet(HeaderFields.NEW_CONSTITUENT, COMMON_FIELD_TYPES, false, ValueRequiredTypes.None);

			constituent_field_set.AddField(ConstituentFields.ID, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 0, 255, ValueRequiredTypes.Optional, true);
			constituent_field_set.AddField(ConstituentFields.FIRST_NAME, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE);
			constituent_field_set.AddField(ConstituentFields.LAST_NAME, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE);
			// Integer-typed, and converted with StringConverter.ForceConvertToInteger when applied
			// to a new or converted constituent.
			constituent_field_set.AddField(ConstituentFields.PRIMARY_ADDRESSEE_ID, "", false, INTEGER_ONLY_FIELD_TYPES, INTEGER_FIELD_TYPE);
			constituent_field_set.AddField(ConstituentFields.PRIMARY_SALUTATION_ID, "", false, INTEGER_ONLY_FIELD_TYPES, INTEGER_FIELD_TYPE);
            constituent_field_set.AddField(ConstituentFields.TITLE1, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE);
            constituent_field_set.AddField(ConstituentFields.TITLE2, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE);
            constituent_field_set.AddField(ConstituentFields.SUFFIX1, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE);
            constituent_field_set.AddField(ConstituentFields.SUFFIX2, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE);
            constituent_field_set.AddField(ConstituentFields.EMAIL, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE);
            constituent_field_set.AddField(ConstituentFields.STREET, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE);
            constituent_field_set.AddField(ConstituentFields.CITY, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE);
            constituent_field_set.AddField(ConstituentFields.POSTCODE, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE);
            constituent_field_set.AddField(ConstituentFields.STATE, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE);
            constituent_field_set.AddField(ConstituentFields.COUNTRY, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE);
            constituent_field_set.AddField(ConstituentFields.NO_VALID_ADDRESS, "", false, BOOLEAN_ONLY_FIELD_TYPES, BOOLEAN_FIELD_TYPE);
            // Date-typed. CreateNewConstituent writes these two as date attributes rather than as
            // record fields.
            constituent_field_set.AddField(ConstituentFields.DATE_CREATED, "", false, DATE_ONLY_FIELD_TYPES, DATE_FIELD_TYPE);
            constituent_field_set.AddField(ConstituentFields.INITIAL_CONTACT, "", false, DATE_ONLY_FIELD_TYPES, DATE_FIELD_TYPE);
            #endregion

            #region Soft Credits fields
            // Unlike Gift Splits, no starting instance is created for Soft Credits, Solicitors or
            // Tributes, so these sets start empty.
            var soft_credits_field_set = upload_field_set.AddFieldSet(HeaderFields.SOFT_CREDITS, COMMON_FIELD_TYPES, true, ValueRequiredTypes.None);

            var soft_credit_template = soft_credits_field_set.Templates.AddFieldSet(TemplateNames.SOFT_CREDIT, COMMON_FIELD_TYPES, false, ValueRequiredTypes.None);
            // Declared as Integer, yet the value is later passed as text to GetConstituentById. It
            // is resolved to an internal record Id before being stored on the soft credit.
            soft_credit_template.AddField(SoftCreditFields.CONSTITUENT_ID, "", false, INTEGER_ONLY_FIELD_TYPES, INTEGER_FIELD_TYPE, 0, 0, ValueRequiredTypes.Required);
            soft_credit_template.AddField(SoftCreditFields.AMOUNT, "", false, CURRENCY_ONLY_FIELD_TYPES, CURRENCY_FIELD_TYPE, 0, 0, ValueRequiredTypes.Required);
            #endregion

            #region Solicitors fields
            var solicitors_field_set = upload_field_set.AddFieldSet(HeaderFields.SOLICITORS, COMMON_FIELD_TYPES, true, ValueRequiredTypes.None);

            var solicitor_template = solicitors_field_set.Templates.AddFieldSet(TemplateNames.SOLICITOR, COMMON_FIELD_TYPES, false, ValueRequiredTypes.None);
            // Resolved through GetConstituentById the same way as a soft credit constituent, so
            // the solicitor must exist as a constituent.
            solicitor_template.AddField(SolicitorFields.SOLICITOR_ID, "", false, INTEGER_ONLY_FIELD_TYPES, INTEGER_FIELD_TYPE, 0, 0, ValueRequiredTypes.Required);
            solicitor_template.AddField(SolicitorFields.AMOUNT, "", false, CURRENCY_ONLY_FIELD_TYPES, CURRENCY_FIELD_TYPE, 0, 0, ValueRequiredTypes.Required);
            #endregion

            #region Tributes fields
            var tributes_field_set = upload_field_set.AddFieldSet(HeaderFields.TRIBUTES, COMMON_FIELD_TYPES, true, ValueRequiredTypes.None);

            var tribute_template = tributes_field_set.Templates.AddFieldSet(TemplateNames.TRIBUTE, COMMON_FIELD_TYPES, false, ValueRequiredTypes.None);
            tribute_template.AddField(TributeFields.ACKNOWLEDGE, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 0, 0);
            // Tribute ID is the only required tribute field. TributeFromFields parses it with
            // int.Parse.
            tribute_template.AddField(TributeFields.TRIBUTE_ID, "", false, INTEGER_ONLY_FIELD_TYPES, INTEGER_FIELD_TYPE, 0, 0, ValueRequiredTypes.Required);
            tribute_template.AddField(TributeFields.TRIBUTE_TYPE, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 0, 0);
            #endregion

			return ActionResult.Success;
		}

		/// <summary>
		/// Wraps the template batch lookup so that any exception is logged and shown to the user as
		/// Error rather than propagating to the host.
		/// </summary>
		public ActionResult GetCustomUploadFields(IContext context, ISettings connection_settings, ISettings upload_settings,
				IFieldSet current_field_set, ICustomFields custom_fields)
		{
			try
			{
                // Custom fields are offered only at the root field set. Nested sets return NA.
                if (current_field_set.Root == current_field_set)
                {
                    return GetCustomUploadFieldsFromTemplateBatch(context, connection_settings, upload_settings, current_field_set, custom_fields);
                }
                return ActionResult.NA;
            }
			catch (Exception e)
			{
				context.LogException(LogLevel.Error, e);
				context.LogUserErrorMessage(e.Message);
				return ActionResult.Error;
			}
		}

        /// <summary>
        /// Reads the field names of the configured template batch and offers each one as a custom
        /// field that defaults to String. Names in IGNORE_GIFT_FIELDS are skipped, and so are names
        /// custom_fields already holds, so repeated calls add no duplicates.
        /// </summary>
        private ActionResult GetCustomUploadFieldsFromTemplateBatch(IContext context, ISettings connection_settings, ISettings upload_parameters,
				IFieldSet current_field_set, ICustomFields custom_fields)
		{
            // A blank template batch number fails the lookup with both a debug warning and a
            // user-facing message.
            var batch_number = upload_parameters[TEMPLATE_BATCH_NUMBER_PARAM_ID].Value;
			if (string.IsNullOrEmpty(batch_number))
			{
				context.LogDebugMessage(LogLevel.Warning, "Template Batch must be configured to lookup fields");
				context.LogUserErrorMessage("Template Batch must be configured to lookup fields");
				return ActionResult.Error;
			}
            // A failed session returns Error without a message from this method.
            if (!_connector.GetOrCreateSession(context, connection_settings, out RESession session))
			{
				return ActionResult.Error;
			}
            var error_message = "";
            List<string> batch_field_names = null;
            List<int> batch_numbers = null;
            // batch_field_names and batch_numbers are read as parallel lists indexed by the same
            // i. The numbers appear only in the trace log.
            if (session.GetBatchFieldNames(context, batch_number, out batch_field_names, out batch_numbers, out error_message))
            {
                for (int i = 0; i < batch_field_names.Count; i++)
                {
                    if (!ArrayUtil.Contains(IGNORE_GIFT_FIELDS, batch_field_names[i]))
                    {
                        if (!custom_fields.Contains(batch_field_names[i]))
                        {
                            context.LogDebugMessage(LogLevel.Trace, $"Adding custom field: {batch_field_names[i]} (Batch Field Number = {batch_numbers[i]})");
                            // Every template batch field is offered as a non-required field typed
                            // String by default, with any of the common types selectable.
                            custom_fields.AddField(batch_field_names[i], "", false, COMMON_FIELD_TYPES, STRING_FIELD_TYPE);
                        }
                        else
                        {
                            context.LogDebugMessage(LogLevel.Trace, $"Custom field '{batch_field_names[i]}' already exists");
                        }
                    }
                }
                return ActionResult.Success;
            }
            // error_message comes from GetBatchFieldNames when it reports failure.
            context.LogUserErrorMessage(error_message);
            return ActionResult.Error;
		}

		/// <summary>
		/// Opens a SearchForm for the field being browsed and writes the chosen item's identifier
		/// into field_value. At the root only Constituent ID is served, and in Gift Split sets the
		/// appeal, campaign, fund and package fields are served. Every other field, and any search
		/// that returns false, ends in NA. The search form is disposed in the outer finally on
		/// every path.
		/// </summary>
		public ActionResult BrowseStaticFieldValue(IContext context, ISettings connection_settings, ISettings upload_settings,
				IFieldSet current_field_set, string field_name, ref string field_value)
		{
			SearchForm search_form = null;

			try
			{
				if (!_connector.GetOrCreateSession(context, connection_settings, out RESession session))
				{
					return ActionResult.Error;
				}

                context.LogDebugMessage(LogLevel.Trace, "Creating SearchForm instance for field browse");
				search_form = new SearchForm(context, session);

				// The root set is detected by comparing Root with the set itself. Any other set is
				// served only if it was built from the Gift Split template.
				if (current_field_set.Root == current_field_set)
				{
					if (field_name == HeaderFields.CONSTITUENT_ID)
					{
						Constituent constituent = null;

						try
						{
							// Success is returned only when a constituent was selected. If the
							// search returns false, control falls out of the if blocks to NA.
							if (search_form.SelectConstituent(true, out constituent))
							{
								context.LogDebugMessage(LogLevel.Trace, "Selected Constituent ID = {0}", constituent.ConstituentId);
								field_value = constituent.ConstituentId;
								return ActionResult.Success;
							}
						}
						finally
						{
							// The ConstituentId string has already been copied into field_value
							// before this finally disposes the wrapper.
							if (constituent != null)
							{
								constituent.Dispose();
								constituent = null;
							}
						}
					}
				}
				else if (current_field_set.Definition.TemplateName == TemplateNames.GIFT_SPLIT)
				{
					// Each case follows the same pattern: search, copy the Id into field_value,
					// return Success, and dispose the wrapper in its finally.
					switch (field_name)
					{
						case SplitFields.APPEAL:
							Appeal appeal = null;

							try
							{
								if (search_form.SelectAppeal(out appeal))
								{
									context.LogDebugMessage(LogLevel.Trace, "Selected Appeal ID = {0}", appeal.Id);
									field_value = appeal.Id;
									return ActionResult.Success;
								}
							}
							finally
							{
								if (appeal != null)
								{
									appeal.Dispose();
									appeal = null;
								}
							}

							break;

						case SplitFields.CAMPAIGN:
							Campaign campaign = null;

							try
							{
								if (search_form.SelectCampaign(out campaign))
								{
									context.LogDebugMessage(LogLevel.Trace, "Selected Campaign ID = {0}", campaign.Id);
									field_value = campaign.Id;
									return ActionResult.Success;
								}
							}
							finally
							{
								if (campaign != null)
								{
									campaign.Dispose();
									campaign = null;
								}
							}

							break;

						case SplitFields.FUND:
							Fund fund = null;

							try
							{
								if (search_form.SelectFund(out fund))
								{
									context.LogDebugMessage(LogLevel.Trace, "Selected Fund ID = {0}", fund.Id);
									field_value = fund.Id;
									return ActionResult.Success;
								}
							}
							finally
							{
								if (fund != null)
								{
									fund.Dispose();
									fund = null;
								}
							}

							break;

						case SplitFields.PACKAGE:
							Library.Wrappers.Package package = null;

							try
							{
								if (search_form.SelectPackage(out package))
								{
									context.LogDebugMessage(LogLevel.Trace, "Selected Package ID = {0}", package.Id);
									field_value = package.Id;
									return ActionResult.Success;
								}
							}
							finally
							{
								if (package != null)
								{
									package.Dispose();
									package = null;
								}
							}

							break;
					}
				}

				// Reached for fields that have no browser and for searches where nothing was
				// selected.
				return ActionResult.NA;
			}
			catch (Exception e)
			{
				// Any exception, including a session or search form failure, is logged and
				// reported with a "Browse error" prefix.
				context.LogException(LogLevel.Error, e);
				context.LogUserErrorMessage("Browse error: {0}", e.Message);
				return ActionResult.Error;
			}
			finally
			{
				// Runs after every return above, so the search form is released whether the browse
				// succeeded, was cancelled or threw.
				if (search_form != null)
				{
					search_form.Dispose();
					search_form = null;
				}
			}
		}

		/// <summary>
		/// Builds one gift batch row from the document's field values. The steps run in order: get
		/// the session, check settings, read header fields, parse splits, resolve the constituent,
		/// then either record references only (bypass) or link the bank, collect credits and
		/// tributes, call AddGiftBatch, record references and copy the file. The constituent
		/// wrapper is disposed in the finally on every exit.
		/// </summary>
		public ActionResult UploadDocument(IContext context, ISettings connection_settings, ISettings upload_settings, IFieldSet upload_field_set, string document_path, string index_file_path, IDocumentReferenceCollection document_references, IDocumentInfo document_info)
		{
            Constituent constituent = null;
			Financial financial = null;

			try
			{
				if (!_connector.GetOrCreateSession(context, connection_settings, out RESession session))
				{
					return ActionResult.Error;
				}

				var template_batch_number = upload_settings[TEMPLATE_BATCH_NUMBER_PARAM_ID].Value;			
				var bypass_gift_upload = upload_settings[BYPASS_GIFT_UPLOAD_PARAM_ID].Checked;
				// With bypass on, a missing template batch number is allowed, because AddGiftBatch
				// is never called in that path.
				if (!bypass_gift_upload && string.IsNullOrEmpty(template_batch_number))
				{
                    context.LogDebugMessage(LogLevel.Error, "Template Batch Number upload parameter is required");
                    context.LogUserErrorMessage("Template Batch Number is required");
                    return ActionResult.Error;
                }

				// Collects the batch fields passed to AddGiftBatch: the completed Expiry, a Cheque
				// Number split from the MICR, and every non-blank root field not handled by a
				// named case.
				var fields = new NameValueCollection();
				var batch_number = "";
				var included_for_deposit = false;
				var bank_code = "";
				var account_number = "";
				var account_name = "";
				var barcode = "";
				var check_for_outstanding_recurring_gifts = false;
				// Stays AU unless a non-blank Cheque Country Code or Cheque MICR field is
				// processed. That keeps FormatBankCode and SplitChequeMicr on AU rules by default.
				var country_code = CountryCodes.AU;

				foreach (var target_field in upload_field_set.Fields)
				{
					// Fields whose value is null, empty or whitespace are skipped entirely, so
					// they never reach fields or override the defaults above.
					if (!string.IsNullOrWhiteSpace(target_field.Value))
					{
						switch (target_field.Name)
						{
							// Read directly from the field set later, and only when no barcode is
							// present.
							case HeaderFields.CONSTITUENT_ID:
                                // Constituent id handled later
                                break;
                            case HeaderFields.CONSTITUENT_NAME:
                                // Constituent name not used by uploader
                                break;

							case HeaderFields.BATCH_NUMBER:
								batch_number = target_field.Value;
								break;

							// For example, with the built-in default "N" this bool is read through
							// StringConverter.ConvertToBoolean before it reaches AddGiftBatch.
							case HeaderFields.BATCH_INCLUDED_FOR_DEPOSIT:
								included_for_deposit = StringConverter.ConvertToBoolean(target_field.Value);
								break;

							case HeaderFields.BANK_CODE:
								bank_code = target_field.Value;
								break;

							case HeaderFields.ACCOUNT_NUMBER:
								account_number = target_field.Value;
								break;

							case HeaderFields.ACCOUNT_NAME:
								account_name = target_field.Value;
								break;

							case HeaderFields.EXPIRY:
								// The value is passed through GiftBatchUtil.CompleteExpiryDate and
								// stored under the field's own name, "Expiry".
								fields.Add(target_field.Name, GiftBatchUtil.CompleteExpiryDate(context, target_field.Value));
								break;

                            case HeaderFields.CHEQUE_COUNTRY_CODE:
                                // Reads the field by name, so the result is the same as
                                // target_field.Value here. An unsupported code throws from
                                // CountryCodeToEnum and fails the upload.
                                country_code = CountryCodeToEnum(upload_field_set.Fields[HeaderFields.CHEQUE_COUNTRY_CODE].Value);
                                break;

							case HeaderFields.CHEQUE_MICR:
								// The country is read again from the Cheque Country Code field
								// here because the MICR may be processed before that field. A
								// blank country field gives AU.
								country_code = CountryCodeToEnum(upload_field_set.Fields[HeaderFields.CHEQUE_COUNTRY_CODE].Value);
								// bank_code and account_number are overwritten by the MICR parts.
								// Whichever of MICR or Bank Code/Account Number comes later in
								// field order decides the final values.
								GiftBatchUtil.SplitChequeMicr(context, country_code, target_field.Value, out string cheque_number, out bank_code, out account_number);
								if (!string.IsNullOrEmpty(cheque_number))
								{
									// Added only when the MICR yields a cheque number. Otherwise
									// no Cheque Number entry is sent.
									fields.Add("Cheque Number", cheque_number);
								}
								break;

							case HeaderFields.GIFT_BARCODE:
								barcode = target_field.Value;
								break;

							case HeaderFields.CHECK_FOR_OUTSTANDING_RECURRING_GIFTS:
								check_for_outstanding_recurring_gifts = StringConverter.ConvertToBoolean(target_field.Value);
								break;

							// Covers custom fields from the template batch and any arbitrary root
							// field names. Each is passed under its field name as its raw text.
							default:
								fields.Add(target_field.Name, target_field.Value);
								break;
						}
					}
				}

				// ParseGiftSplits returns a list in every case, and the list is empty when the
				// Gift Splits set is ignored.
				var splits = ParseGiftSplits(context, upload_field_set);

				// A non-blank barcode takes priority over the Constituent ID and New Constituent
				// fields. Those fields are not read in this branch.
				if (!string.IsNullOrEmpty(barcode))
				{
					context.LogDebugMessage(LogLevel.Trace, "Parsing gift barcode string '{0}'", barcode);
					var barcode_fields = GiftBarcodeUtil.Parse(context, barcode);

					// The barcode supplies a record id, so the lookup is by record rather than by
					// the visible constituent ID.
					constituent = session.GetConstituentByRecordId(context, barcode_fields.ConstituentId);

					if (splits != null)
					{
						context.LogDebugMessage(LogLevel.Trace, "Assigning gift barcode items to splits");
						context.LogDebugMessage(LogLevel.Trace, "Appeal Record Id = {0}", barcode_fields.AppealId);
						context.LogDebugMessage(LogLevel.Trace, "Fund Record Id = {0}", barcode_fields.FundId);
						context.LogDebugMessage(LogLevel.Trace, "Package Record Id = {0}", barcode_fields.PackageId);

						// Every parsed split receives the same appeal, fund and package record ids
						// from the barcode. The text ids read from the split fields stay as
						// parsed. When there are no splits, the barcode ids are not used.
						foreach (var split in splits)
						{
							split.AppealRecordId = barcode_fields.AppealId;
							split.FundRecordId = barcode_fields.FundId;
							split.PackageRecordId = barcode_fields.PackageId;
						}
					}

					// A Type value already present in fields takes precedence, matched
					// case-insensitively. The barcode only supplies Type when no such field was
					// given.
					if (!fields.AllKeys.Contains("Type", StringComparer.CurrentCultureIgnoreCase))
					{
						context.LogDebugMessage(LogLevel.Trace, "Assigning gift type '{0}' from gift barcode", barcode_fields.Type);
						fields.Add("Type", barcode_fields.Type);
					}
				}
				else
				{
					// Without a barcode, a non-blank Constituent ID is looked up directly and the
					// New Constituent set serves only as a fallback.
					var constituent_id = upload_field_set.Fields[HeaderFields.CONSTITUENT_ID].Value;
					var constituent_field_set = upload_field_set.FieldSets[HeaderFields.NEW_CONSTITUENT];
					constituent = GetOrCreateConstituent(context, session, constituent_id, constituent_field_set);
				}


				// In bypass mode only the constituent resolution above has side effects. The same
				// two references are recorded, and no bank account, credits or batch row are
				// created.
				if (bypass_gift_upload)
				{
					// RecordId carries the numeric internal Id as text, while ConstituentId
					// carries the user-visible constituent ID string.
					document_references.Add("RecordId", "Record ID", constituent.Id.ToString(), constituent.Id.ToString(), constituent.Id.ToString(), DocumentReferenceTypes.Custom);
					document_references.Add("ConstituentId", "Constituent ID", constituent.ConstituentId, constituent.ConstituentId, constituent.ConstituentId);
				}
				else
				{
					// A bank account is linked only when both bank code and account number are
					// non-empty. Otherwise financial stays null for AddGiftBatch.
					if (!string.IsNullOrEmpty(bank_code) && !string.IsNullOrEmpty(account_number))
					{
						financial = LinkBankAccount(context, session, constituent, country_code, bank_code, account_number, account_name);
					}

					List<SoftCredit> soft_credits = null;
					// Soft credits, solicitors and tributes are each read only when their field
					// set is not ignored. An ignored set passes null to AddGiftBatch.
					if (!upload_field_set.BuiltinFieldSets[HeaderFields.SOFT_CREDITS].IsIgnored)
					{
						context.LogDebugMessage(LogLevel.Trace, "Processing soft credit fields");

						// Each Soft Credit instance is turned into an object by
						// SoftCreditFromFields, which returns null for an instance whose
						// constituent ID is blank.
						soft_credits = upload_field_set.BuiltinFieldSets[HeaderFields.SOFT_CREDITS]
							.ReadAsObjectCollection(context, TemplateNames.SOFT_CREDIT, (logger, field_set) =>
							{
								return SoftCreditFromFields(logger, session, field_set);
							});
					}

					List<SolicitorCredit> solicitor_credits = null;
					if (!upload_field_set.BuiltinFieldSets[HeaderFields.SOLICITORS].IsIgnored)
					{
						context.LogDebugMessage(LogLevel.Trace, "Processing solicitor fields");

						solicitor_credits = upload_field_set.BuiltinFieldSets[HeaderFields.SOLICITORS]
							.ReadAsObjectCollection(context, TemplateNames.SOLICITOR, (logger, field_set) =>
							{
								return SolicitorCreditFromFields(logger, session, field_set);
							});
					}

					List<Tribute> tributes = null;
					if (!upload_field_set.BuiltinFieldSets[HeaderFields.TRIBUTES].IsIgnored)
					{
						context.LogDebugMessage(LogLevel.Trace, "Processing tribute fields");

						tributes = upload_field_set.BuiltinFieldSets[HeaderFields.TRIBUTES]
							.ReadAsObjectCollection(context, TemplateNames.TRIBUTE, (logger, field_set) =>
							{
								return TributeFromFields(logger, session, field_set);
							});
					}

					// AddGiftBatch fills this through the ref parameter. Its text goes into the
					// log and user messages when the call fails.
					var reference_data_statuses = "";
					if (session.AddGiftBatch(context, batch_number, template_batch_number, included_for_deposit, constituent, financial, fields, splits, soft_credits, solicitor_credits, tributes, check_for_outstanding_recurring_gifts, ref reference_data_statuses))
					{
						// References are recorded only after AddGiftBatch succeeds, so a failed
						// add leaves none.
						document_references.Add("RecordId", "Record ID", constituent.Id.ToString(), constituent.Id.ToString(), constituent.Id.ToString(), DocumentReferenceTypes.Custom);
						document_references.Add("ConstituentId", "Constituent ID", constituent.ConstituentId, constituent.ConstituentId, constituent.ConstituentId);

						var output_directory = upload_settings[OUTPUT_DIRECTORY_PARAM_ID].Value;
						var output_subfolder = upload_settings[OUTPUT_SUBFOLDER_PARAM_ID].Value;

						// The document is copied only when an output directory is set. The
						// subfolder pattern is resolved for the resolved constituent first and
						// then against the context.
						if (!string.IsNullOrEmpty(output_directory))
						{
							context.LogDebugMessage(LogLevel.Trace, "Resolving placeholders in output subfolder: {0}", output_subfolder);
							output_subfolder = ConstituentPlaceholderReplacer.Replace(output_subfolder, constituent);
							output_subfolder = context.ReplacePlaceholders(output_subfolder);
							context.LogDebugMessage(LogLevel.Trace, "Subfolder path = '{0}'", output_subfolder);

							var combined_path = Path.Combine(output_directory, output_subfolder);
							// Directory.CreateDirectory also creates any missing parent folders of
							// the combined path.
							if (!Directory.Exists(combined_path))
							{
								context.LogDebugMessage(LogLevel.Trace, "Creating output directory: {0}", combined_path);
								Directory.CreateDirectory(combined_path);
							}

							// The target keeps the document's file name. GenerateVersionedFilePath
							// supplies the path actually used for the copy.
							var file_path = FileSystemUtil.GenerateVersionedFilePath(Path.Combine(combined_path, Path.GetFileName(document_path)));
							context.LogDebugMessage(LogLevel.Trace, "Copying document to path = {0}", file_path);
							// The overwrite argument is false. An existing file with the same name
							// is kept, and the copy is given a numbered name instead.
							File.Copy(document_path, file_path, false);
						}
					}
					else
					{
						// A false result from AddGiftBatch ends the upload with Error and the
						// statuses text. No references are added in that case.
						context.LogDebugMessage(LogLevel.Error, "Add gift batch row failed: {0}", reference_data_statuses);
						context.LogUserErrorMessage("Add gift batch failed: {0}", reference_data_statuses);
						return ActionResult.Error;
					}
				}

                // Reached after both the bypass path and a successful gift batch add.
                return ActionResult.Success;
            }
			catch (Exception e)
			{
				// Failures raised anywhere above are reported here with an "Add gift batch error"
				// prefix. These include bad country codes, missing banks, number parse errors and
				// failed lookups.
				context.LogException(LogLevel.Error, e);
				context.LogUserErrorMessage("Add gift batch error: {0}", e.Message);
				return ActionResult.Error;
			}
			finally
			{
                // Runs on every exit, including the early returns and bypass mode, so the
                // constituent wrapper from any branch is released.
                if (constituent != null)
                {
                    constituent.Dispose();
                    constituent = null;
                }
            }
		}

        /// <summary>
        /// Collects one GiftSplit per child of the Gift Splits set, ordered by name with
        /// NaturalComparer. Children that are ignored or built from another template are skipped.
        /// An ignored Gift Splits set yields an empty list, never null.
        /// </summary>
        private static List<GiftSplit> ParseGiftSplits(IContext context, IFieldSet field_set)
        {
            context.LogDebugMessage(LogLevel.Trace, "Parsing Gift Split field sets");

            var splits = new List<GiftSplit>();

            if (!field_set.FieldSets[HeaderFields.GIFT_SPLITS].IsIgnored)
            {
                var sorted_split_sets = field_set.FieldSets[HeaderFields.GIFT_SPLITS].FieldSets
                    .OrderBy(i => i.Name, new NaturalComparer());

                foreach (var split_set in sorted_split_sets)
                {
                    if (split_set.IsIgnored)
                    {
                        context.LogDebugMessage(LogLevel.Trace, $"Skipping '{split_set.Name}', field set is ignored");
                        continue;
                    }

                    // A child not built from the Gift Split template is logged as a warning and
                    // left out rather than failing the upload.
                    if (split_set.Definition.TemplateName != TemplateNames.GIFT_SPLIT)
                    {
                        context.LogDebugMessage(LogLevel.Warning, $"Skipping '{split_set.Name}', field set should be derived from template '{TemplateNames.GIFT_SPLIT}'");
                        continue;
                    }

                    context.LogDebugMessage(LogLevel.Trace, $"Processing '{split_set.Name}'");

                    var split_fields = ParseGiftSplitFields(context, split_set);

                    splits.Add(split_fields);
                }
            }

            return splits;
		}

		/// <summary>
		/// Copies the non-blank built-in split fields into a GiftSplit and leaves blank ones at
		/// their defaults. Amount uses decimal.Parse under the current culture, so in an en-US
		/// culture "1,234.50" becomes 1234.50 and non-numeric text throws.
		/// </summary>
		private static GiftSplit ParseGiftSplitFields(IContext context, IFieldSet field_set)
		{
			context.LogDebugMessage(LogLevel.Trace, "Parsing Gift Split fields");

			var fields = new GiftSplit();

			// Only built-in fields are read, so extra fields added to a split instance are not
			// sent.
			foreach (var field_value in field_set.BuiltinFields)
			{
				if (string.IsNullOrEmpty(field_value.Value))
					continue;

				switch (field_value.Name)
				{
					case SplitFields.AMOUNT:
						fields.Amount = decimal.Parse(field_value.Value);
						break;
					case SplitFields.APPEAL:
						// These hold the text identifiers from the fields. The record-id
						// properties are filled only from a gift barcode in UploadDocument.
						fields.AppealId = field_value.Value;
						break;
					case SplitFields.CAMPAIGN:
						fields.CampaignId = field_value.Value;
						break;
					case SplitFields.FUND:
						fields.FundId = field_value.Value;
						break;
					case SplitFields.PACKAGE:
						fields.PackageId = field_value.Value;
						break;
				}
			}

			return fields;
		}

        /// <summary>
        /// Returns null when the constituent ID is blank. Otherwise it parses the amount and
        /// resolves the constituent ID to an internal record Id through the session. A failed
        /// lookup or a bad amount throws to the caller.
        /// </summary>
        private static SoftCredit SoftCreditFromFields(ILogger logger, RESession session, IFieldSet field_set)
        {
            if (string.IsNullOrEmpty(field_set.BuiltinFields[SoftCreditFields.CONSTITUENT_ID].Value))
            {
                logger.LogDebugMessage(LogLevel.Trace, $"Ignoring field set, the primary field '{SoftCreditFields.CONSTITUENT_ID}' is blank");
                return null;
            }

            var fields = new SoftCredit();

            foreach (var field_value in field_set.BuiltinFields)
            {
                if (string.IsNullOrEmpty(field_value.Value))
                    continue;

                logger.LogDebugMessage(LogLevel.Trace, field_value.Name + " = '" + field_value.Value + "'");

                switch (field_value.Name)
                {
                    case SoftCreditFields.AMOUNT:
                        fields.Amount = decimal.Parse(field_value.Value);
                        break;
                    case SoftCreditFields.CONSTITUENT_ID:
                        // The using block disposes the looked-up constituent as soon as its record
                        // Id has been copied.
                        using (Constituent credit_constituent = session.GetConstituentById(logger, field_value.Value))
                        {
                            fields.ConstituentRecordId = credit_constituent.Id;
                        }
                        break;
                }
            }

            return fields;
        }

        /// <summary>
        /// Same shape as SoftCreditFromFields: null for a blank solicitor ID, otherwise the amount
        /// is parsed and the ID resolved to a record Id.
        /// </summary>
        private static SolicitorCredit SolicitorCreditFromFields(ILogger logger, RESession session, IFieldSet field_set)
        {
            if (string.IsNullOrEmpty(field_set.BuiltinFields[SolicitorFields.SOLICITOR_ID].Value))
            {
                logger.LogDebugMessage(LogLevel.Trace, $"Ignoring field set, the primary field '{SolicitorFields.SOLICITOR_ID}' is blank");
                return null;
            }

            var fields = new SolicitorCredit();

            foreach (var field_value in field_set.BuiltinFields)
            {
                if (string.IsNullOrEmpty(field_value.Value))
                    continue;

                logger.LogDebugMessage(LogLevel.Trace, field_value.Name + " = '" + field_value.Value + "'");

                switch (field_value.Name)
                {
                    case SolicitorFields.AMOUNT:
                        fields.Amount = decimal.Parse(field_value.Value);
                        break;
                    case SolicitorFields.SOLICITOR_ID:
                        // The solicitor is looked up as a constituent, and only its record Id is
                        // kept before disposal.
                        using (Constituent solicitor_constituent = session.GetConstituentById(logger, field_value.Value))
                        {
                            fields.SolicitorRecordId = solicitor_constituent.Id;
                        }
                        break;
                }
            }

            return fields;
        }

        /// <summary>
        /// Returns null for a blank tribute ID. Acknowledge and type are copied as text, and the ID
        /// must parse as an integer.
        /// </summary>
        private static Tribute TributeFromFields(ILogger logger, RESession session, IFieldSet field_set)
        {
            if (string.IsNullOrEmpty(field_set.BuiltinFields[TributeFields.TRIBUTE_ID].Value))
            {
                logger.LogDebugMessage(LogLevel.Trace, $"Ignoring field set, the primary field '{TributeFields.TRIBUTE_ID}' is blank");
                return null;
            }

            var fields = new Tribute();

            foreach (var field_value in field_set.BuiltinFields)
            {
                if (string.IsNullOrEmpty(field_value.Value))
                    continue;

                logger.LogDebugMessage(LogLevel.Trace, field_value.Name + " = '" + field_value.Value + "'");

                switch (field_value.Name)
                {
                    case TributeFields.ACKNOWLEDGE:
                        fields.Acknowledge = field_value.Value;
                        break;
                    case TributeFields.TRIBUTE_ID:
                        // int.Parse throws on non-integer text such as "12a", which aborts the
                        // upload through UploadDocument's catch.
                        fields.TributeId = int.Parse(field_value.Value);
                        break;
                    case TributeFields.TRIBUTE_TYPE:
                        fields.TributeType = field_value.Value;
                        break;
                }
            }
                
            return fields;
        }

        /// <summary>
        /// Finds or creates the bank for the code, then reuses the constituent's account that
        /// matches that bank and number. If none matches, it adds a new account with the given
        /// name.
        /// </summary>
        private Financial LinkBankAccount(IContext context, RESession session,
			Constituent constituent, CountryCodes country_code, string bank_code, string account_number, string account_name)
		{
			context.LogDebugMessage(LogLevel.Trace, "Searching for existing bank account");
			var bank = GetOrCreateBank(context, session, country_code, bank_code);

			var financial = constituent.GetBankAccount(bank, account_number);
			if (financial == null)
			{
				context.LogDebugMessage(LogLevel.Trace, "Adding bank account to constituent");
				financial = constituent.AddBankAccount(bank, account_number, account_name);
			}

			return financial;
		}

        /// <summary>
        /// Formats the code for the country and uses the first bank found with it. If none exists,
        /// AU codes are looked up in two CSV files next to the assembly and a new bank is saved.
        /// Other countries throw and ask for the bank to be added manually. Every exception is
        /// logged here and rethrown.
        /// </summary>
        private static Library.Types.Bank GetOrCreateBank(IContext context, RESession session, CountryCodes country_code, string bank_code)
        {
            try
            {
                bank_code = FormatBankCode(context, country_code, bank_code);

                context.LogDebugMessage(LogLevel.Trace, "Searching for bank with code: {0}", bank_code);
                var bank = Banks.LoadByBankCode(context, session, bank_code);
                if (bank.Count > 0)
                {
                    context.LogDebugMessage(LogLevel.Trace, "Found bank: Id={0}", bank.First().Id);
                    return bank.First();
                }

                if (country_code == CountryCodes.AU)
                {
                    // CodeBase is a URI, so it is converted to a local path before taking its
                    // directory.
                    var exe_path = Assembly.GetExecutingAssembly().CodeBase;
                    var uri_path = new Uri(exe_path);
                    var path = Path.GetDirectoryName(uri_path.LocalPath);

                    context.LogDebugMessage(LogLevel.Trace, "Searching for entry in BSBDirectory.csv");
                    var bsb_list = CsvReader.Open(Path.Combine(path, "BSBDirectory.csv"), false, true, true, context);
                    // Column 0 is compared by exact string equality with the formatted code. A
                    // code entered as "123456" is therefore looked up as "123-456".
                    var bsb_entry = bsb_list.FirstOrDefault(c => c.GetColumnValue(0) == bank_code);
                    if (bsb_entry == null)
                        throw new Exception("Unable to find bank details, BSB does not exist in lookup file");

                    context.LogDebugMessage(LogLevel.Trace, "Searching for entry in BankAbbreviations.csv");
                    var abbreviation_list = CsvReader.Open(Path.Combine(path, "BankAbbreviations.csv"), false, true, true, context);
                    // Column 1 of the BSB entry is the key into column 0 of the abbreviations
                    // file. The bank name comes from that file's column 1.
                    var abbreviation_entry = abbreviation_list.FirstOrDefault(c => c.GetColumnValue(0) == bsb_entry.GetColumnValue(1));
                    if (abbreviation_entry == null)
                        throw new Exception("Unable to find bank details, Bank does not exist in lookup file");

                    context.LogDebugMessage(LogLevel.Trace, "Applying bank details");

                    // Sort code is the formatted code. Branch, street, city, state and postcode
                    // come from columns 2 to 6 of the BSB entry.
                    var details = new Library.Types.Bank();
                    details.SortCode = bank_code;
                    details.BankName = abbreviation_entry.GetColumnValue(1);
                    details.BranchName = bsb_entry.GetColumnValue(2);
                    details.StreetAddress = bsb_entry.GetColumnValue(3);
                    details.City = bsb_entry.GetColumnValue(4);
                    details.State = bsb_entry.GetColumnValue(5);
                    details.PostCode = bsb_entry.GetColumnValue(6);

                    context.LogDebugMessage(LogLevel.Trace, "Saving bank: SortCode='" + details.SortCode + "' Name='" + details.BankName + "' Branch='" + details.BranchName + "'");
                    return Banks.AddBank(context, session, details);
                }
                else
                    throw new Exception($"Unable to find bank with sort code '{bank_code}'. Please add the bank to The Raiser's Edge manually, and then try uploading again");
            }
            catch (Exception e)
            {
                context.LogException(LogLevel.Error, e);
                // The bare throw keeps the original stack for UploadDocument's catch, which logs
                // the exception again.
                throw;
            }
        }

        /// <summary>
        /// Normalises a bank code by country. An AU code without a dash and longer than 3
        /// characters gets a dash after 3, so "062000" becomes "062-000". An NZ code gets a dash
        /// after 2, so "010123" becomes "01-0123". A US code longer than 8 is cut to 8 characters.
        /// Other codes pass through unchanged.
        /// </summary>
        private static string FormatBankCode(IContext context, CountryCodes country_code, string bank_code)
        {
            switch (country_code)
            {
                case CountryCodes.AU:
                    if (!bank_code.Contains("-") && bank_code.Length > 3)
                    {
                        context.LogDebugMessage(LogLevel.Debug, $"Formatting AU bank code: {bank_code}");
                        bank_code = bank_code.Insert(3, "-");
                    }
                    break;

                case CountryCodes.NZ:
                    if (!bank_code.Contains("-") && bank_code.Length > 2)
                    {
                        context.LogDebugMessage(LogLevel.Debug, $"Formatted NZ bank code: {bank_code}");
                        bank_code = bank_code.Insert(2, "-");
                    }
                    break;

                case CountryCodes.US:
                    if (bank_code.Length > 8)
                    {
                        context.LogDebugMessage(LogLevel.Debug, $"Formatted US bank code: {bank_code}");
                        bank_code = bank_code.Substring(0, 8);
                    }
                    break;
            }

            return bank_code;
        }

        /// <summary>
        /// Resolves the gift's constituent in order: the root Constituent ID, then the New
        /// Constituent ID, then first and last name with a postcode or email match, and finally a
        /// new record. A matched contact is first promoted to constituent. The caller owns and
        /// disposes the returned wrapper.
        /// </summary>
        private Constituent GetOrCreateConstituent(IContext context, RESession session, string constituent_id, IFieldSet constituent_field_set)
		{
			if (!string.IsNullOrWhiteSpace(constituent_id))
			{
				return session.GetConstituentById(context, constituent_id);
			}

			var fields = constituent_field_set.Fields;

			// Throws only when the set and all three of ID, first name and last name are ignored.
			// Fields that are present but blank still go on to the search and creation below.
			if (constituent_field_set.IsIgnored && 
				fields[ConstituentFields.ID].IsIgnored &&
				fields[ConstituentFields.FIRST_NAME].IsIgnored && 
				fields[ConstituentFields.LAST_NAME].IsIgnored)
			{
				throw new Exception("Constituent ID must not be blank");
			}

			var id = fields[ConstituentFields.ID].Value;
			var first_name = fields[ConstituentFields.FIRST_NAME].Value;
			var last_name = fields[ConstituentFields.LAST_NAME].Value;

			if (!string.IsNullOrEmpty(id))
			{
				context.LogDebugMessage(LogLevel.Trace, "Searching for constituent by id: {0}", id);

				// Only the first search result is used, since the loop returns on its first pass.
				// The constituent is fetched again by ConstituentId so the returned object does
				// not come from the collection disposed here.
				using (var constituents = new Constituents(context, session, id))
				{
					context.LogDebugMessage(LogLevel.Trace, "Number of constituents with matching name = {0}", constituents.Count);
					foreach (var constituent in constituents)
					{
						context.LogDebugMessage(LogLevel.Trace, "Matched constituent: {0} {1}", constituent.FirstName, constituent.LastName);

						if (!constituent.IsConstituent)
						{
							ConvertContactToConstituent(context, constituent, constituent_field_set);
						}

						return session.GetConstituentById(context, constituent.ConstituentId);
					}
				}
			}
			else
			{
				context.LogDebugMessage(LogLevel.Trace, "Searching for constituent by name: {0} {1}", first_name, last_name);

				// A name match is accepted only if its postcode or email also matches. If neither
				// value is supplied, no name match qualifies and a new constituent is created.
				using (var constituents = new Constituents(context, session, first_name, last_name))
				{
					context.LogDebugMessage(LogLevel.Trace, "Number of constituents with matching name = {0}", constituents.Count);

                    // match on postcode or email if supplied
					var postcode = "";
					var has_postcode = false;
					if (!fields[ConstituentFields.POSTCODE].IsIgnored)
					{
						postcode = fields[ConstituentFields.POSTCODE].Value;
						has_postcode = !string.IsNullOrWhiteSpace(postcode);
					}
					var email = "";
					var has_email = false;
                    if (!fields[ConstituentFields.EMAIL].IsIgnored)
                    {                     
						email = fields[ConstituentFields.EMAIL].Value;
                        has_email = !string.IsNullOrWhiteSpace(email);
                    }
					
					foreach (var constituent in constituents)
					{
                        // Both comparisons ignore case. For example, with two "Jane Smith" records
                        // and postcode "2000" supplied, the first one whose PostCode is "2000" is
                        // chosen.
                        if ((has_postcode && string.Compare(constituent.PostCode, postcode, true) == 0) ||
                            (has_email && string.Compare(constituent.Email, email, true) == 0))
                        {
                            context.LogDebugMessage(LogLevel.Trace, "Matched constituent: {0} {1}", constituent.FirstName, constituent.LastName);
							context.LogDebugMessage(LogLevel.Trace, "Email Address: {0}", constituent.Email);
							context.LogDebugMessage(LogLevel.Trace, "PostCode: {0}", constituent.PostCode);

                            if (!constituent.IsConstituent)
                            {
                                ConvertContactToConstituent(context, constituent, constituent_field_set);
                            }

                            return session.GetConstituentById(context, constituent.ConstituentId);
                        }
					}
				}
			}

			// Reached when the ID search finds nothing or no name match passes the postcode/email
			// test. A search by ID that finds nothing creates a record carrying that ID.
			return CreateNewConstituent(context, session, constituent_field_set);
		}

		/// <summary>
		/// Creates and saves a constituent from the New Constituent fields. First and last names
		/// are set unconditionally, and the other non-blank fields are applied by name. Date
		/// Created and Initial Contact become date attributes. The caller takes ownership of the
		/// returned object.
		/// </summary>
		private static Constituent CreateNewConstituent(IContext context, RESession session, IFieldSet constituent_field_set)
		{
			context.LogDebugMessage(LogLevel.Trace, "Constituent not found, adding new entry");

			var constituent = new Constituent(context, session);

			constituent.FirstName = constituent_field_set.Fields[ConstituentFields.FIRST_NAME].Value;
			constituent.LastName = constituent_field_set.Fields[ConstituentFields.LAST_NAME].Value;
			
			foreach (var field in constituent_field_set.Fields)
			{
				if (string.IsNullOrEmpty(field.Value))
					continue;

				switch (field.Name)
				{
					case ConstituentFields.ID:
						constituent.ConstituentId = field.Value;
						break;
					case ConstituentFields.PRIMARY_ADDRESSEE_ID:
						constituent.PrimaryAddresseeId = StringConverter.ForceConvertToInteger(field.Value, 1);
						break;
					case ConstituentFields.PRIMARY_SALUTATION_ID:
						constituent.PrimarySalutationId = StringConverter.ForceConvertToInteger(field.Value, 1);
						break;
					case ConstituentFields.TITLE1:
						// Titles and suffixes have no typed property here and are written through
						// SetConstituentField with the DRAVOLIN.ERECORDSFields keys.
						constituent.SetConstituentField(DRAVOLIN.ERECORDSFields.RECORDS_fld_TITLE_1, field.Value);
						break;
					case ConstituentFields.TITLE2:
						constituent.SetConstituentField(DRAVOLIN.ERECORDSFields.RECORDS_fld_TITLE_2, field.Value);
						break;
					case ConstituentFields.SUFFIX1:
						constituent.SetConstituentField(DRAVOLIN.ERECORDSFields.RECORDS_fld_SUFFIX_1, field.Value);
						break;
					case ConstituentFields.SUFFIX2:
						constituent.SetConstituentField(DRAVOLIN.ERECORDSFields.RECORDS_fld_SUFFIX_2, field.Value);
						break;
					case ConstituentFields.EMAIL:
						constituent.Email = field.Value;
						break;
					case ConstituentFields.STREET:
						constituent.Street = field.Value;
						break;
					case ConstituentFields.CITY:
						constituent.City = field.Value;
						break;
					case ConstituentFields.POSTCODE:
						constituent.PostCode = field.Value;
						break;
					case ConstituentFields.STATE:
						constituent.State = field.Value;
						break;
					case ConstituentFields.COUNTRY:
						constituent.Country = field.Value;
						break;
					case ConstituentFields.NO_VALID_ADDRESS:
						constituent.NoValidAddress =  StringConverter.ConvertToBoolean(field.Value);
						break;
                    case ConstituentFields.DATE_CREATED:
                        var date_created = StringConverter.ConvertToDate(field.Value);
                        // The date is parsed and then written as a short date string, which
                        // follows the current culture's format.
                        constituent.SetAttributeValue("Date Created", AttributeFields.Date, date_created.ToShortDateString());
                        break;
                    case ConstituentFields.INITIAL_CONTACT:
						var initial_contact = StringConverter.ConvertToDate(field.Value);
                        constituent.SetAttributeValue("Initial Contact", AttributeFields.Date, initial_contact.ToShortDateString());
                        break;
				}
			}

			// Save runs once, after every field has been applied.
			constituent.Save();

			return constituent;
		}

		/// <summary>
		/// Promotes an existing contact by applying only the addressee, salutation, title and
		/// suffix fields. Names, address and email are not changed. It then sets IsConstituent and
		/// saves, and any failure is rethrown with a "Convert contact to constituent failed"
		/// message.
		/// </summary>
		private static void ConvertContactToConstituent(IContext context, Constituent constituent, IFieldSet constituent_field_set)
		{
			try
			{
				context.LogDebugMessage(LogLevel.Trace, "Converting contact to constituent");

				foreach (var field in constituent_field_set.Fields)
				{
					if (string.IsNullOrEmpty(field.Value))
						continue;

					switch (field.Name)
					{
						case ConstituentFields.PRIMARY_ADDRESSEE_ID:
							constituent.PrimaryAddresseeId = StringConverter.ForceConvertToInteger(field.Value, 1);
							break;
						case ConstituentFields.PRIMARY_SALUTATION_ID:
							constituent.PrimarySalutationId = StringConverter.ForceConvertToInteger(field.Value, 1);
							break;
						case ConstituentFields.TITLE1:
							constituent.SetConstituentField(DRAVOLIN.ERECORDSFields.RECORDS_fld_TITLE_1, field.Value);
							break;
						case ConstituentFields.TITLE2:
							constituent.SetConstituentField(DRAVOLIN.ERECORDSFields.RECORDS_fld_TITLE_2, field.Value);
							break;
						case ConstituentFields.SUFFIX1:
							constituent.SetConstituentField(DRAVOLIN.ERECORDSFields.RECORDS_fld_SUFFIX_1, field.Value);
							break;
						case ConstituentFields.SUFFIX2:
							constituent.SetConstituentField(DRAVOLIN.ERECORDSFields.RECORDS_fld_SUFFIX_2, field.Value);
							break;
					}
				}
				
				constituent.IsConstituent = true;
				constituent.Save();
			}
			catch (Exception e)
			{
				context.LogException(LogLevel.Error, e);
				throw new Exception($"Convert contact to constituent failed - {e.Message}", e);
			}
		}

        /// <summary>
        /// Maps a cheque country code, ignoring case, to the enum, with blank meaning AU. Two- and
        /// three-letter forms are accepted, so "nzl" gives NZ. Anything else throws, which ends the
        /// upload with Error.
        /// </summary>
        private static CountryCodes CountryCodeToEnum(string country_code)
        {
            if (string.IsNullOrEmpty(country_code))
                return CountryCodes.AU;

            switch (country_code.ToUpperInvariant())
            {
                case "AU":
                case "AUS":
                    return CountryCodes.AU;
                case "NZ":
				case "NZL":
                    return CountryCodes.NZ;
                case "US":
				case "USA":
                    return CountryCodes.US;
                default:
                    throw new Exception($"Unable to convert country code '{country_code}' to enum, value not supported");
            }
        }

        /// <summary>
        /// Maps the three supported enum values to English country names and throws for any other
        /// value.
        /// </summary>
        private static string CountryCodeToName(CountryCodes country_code)
        {
            switch (country_code)
            {
                case CountryCodes.AU:
                    return "Australia";
                case CountryCodes.NZ:
                    return "New Zealand";
                case CountryCodes.US:
                    return "United States";
                default:
                    throw new Exception($"Unable to get country name from code {country_code}, value not supported");
            }
        }
    }
}
