/*
 * Declares the fields for a gift batch upload, offers pick lists and search dialogs while fields
 * are mapped, and turns one mapped record into a gift through the gift client. At upload, root
 * fields fill a Gift, the Gift Splits and Payments sets become lists on it, and Custom Fields
 * entries are parsed ahead, all before the gift is posted. Once the gift's id comes back, each
 * custom field and the optional link or physical attachment are posted against it one at a time.
 * Failures after the gift exists are counted, not thrown, so the gift reference is kept but the
 * result is Failure. Both public entry points are synchronous: they block on async work with
 * Task.Run(...).Result and report the first inner exception of any AggregateException.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.IO;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Client.Actions.Upload;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.Sdk.Common;
using PriraTor.Connectors.RaisersEdgeNxt.SkyApi.Fundraising.Models;
using PriraTor.Connectors.RaisersEdgeNxt.SkyApi.Gift;
using PriraTor.Connectors.RaisersEdgeNxt.SkyApi.Fundraising;
using GalmeVik.Common;
using PriraTor.Connectors.RaisersEdgeNxt.SkyApi.Gift.Models;
using CustomField = PriraTor.Connectors.RaisersEdgeNxt.SkyApi.Gift.Models.CustomField;
using PriraTor.Connectors.RaisersEdgeNxt.SkyApi.Shared.Models;
using PriraTor.Connectors.RaisersEdgeNxt.Client.Windows;


namespace PriraTor.Connectors.RaisersEdgeNxt.Client.Actions
{
	// Simple gift
	[ActionDescriptor("GiftBatch", "Gift Batch")]
	internal class GiftBatchUploadProvider : IUploadDocument
	{
		/// <summary>
		/// Types a field may take where no narrower list is given: the root set, every field set
		/// and the custom field Value. The single-entry arrays below pin one field to exactly one
		/// type.
		/// </summary>
		private static string[] COMMON_FIELD_TYPES = { "String", "Boolean", "Currency", "Date", "Integer" };
		private static string[] BOOLEAN_ONLY_FIELD_TYPES = { "Boolean" };
		private static string[] CURRENCY_ONLY_FIELD_TYPES = { "Currency" };
		private static string[] DATE_ONLY_FIELD_TYPES = { "Date" };
		private static string[] INTEGER_ONLY_FIELD_TYPES = { "Integer" };
		private static string[] STRING_ONLY_FIELD_TYPES = { "String" };

		/// <summary>
		/// Default type passed with each single-type array in AddField, so every field's default is
		/// also its only allowed type.
		/// </summary>
		private const string BOOLEAN_FIELD_TYPE = "Boolean";
		private const string CURRENCY_FIELD_TYPE = "Currency";
		private const string DATE_FIELD_TYPE = "Date";
		private const string INTEGER_FIELD_TYPE = "Integer";
		private const string STRING_FIELD_TYPE = "String";

		/// <summary>
		/// Used by UploadDocumentAsync to create the GiftClient and by BrowseStaticFieldValue to
		/// build an ApiClientFactory.
		/// </summary>
		private readonly Connector _connector;


		public GiftBatchUploadProvider(Connector connector)
		{
			_connector = connector;
		}


		/// <summary>
		/// Adds no upload settings and returns true.
		/// </summary>
		public bool SettingDefinitions(IContext context, ISettings upload_settings)
		{
			return true;
		}


		/// <summary>
		/// Names of root fields and of the field sets under the root. The same strings declare the
		/// fields in GetBuiltinUploadFields and act as switch labels in BrowseStaticFieldValue and
		/// UploadDocumentAsync, so a name changed in one place stops matching in the others.
		/// </summary>
		private static class HeaderFields
		{
			public const string CONSTITUENT_ID = "Constituent ID";
			public const string GIFT_ID = "Gift ID";
			/// <summary>
			/// The header field is named after its type, so its name is "Date";
			/// CustomFieldFields.DATE works the same way.
			/// </summary>
			public const string DATE = DATE_FIELD_TYPE;

			public const string AMOUNT = "Amount";
			public const string TYPE = "Type";
			public const string SUBTYPE = "Subtype";
			public const string IS_ANONYMOUS = "Is Anonymous";
			public const string POST_STATUS = "Post Status";
			public const string POST_DATE = "Post Date";

			public const string CUSTOM_FIELDS = "Custom Fields";
			public const string GIFT_SPLITS = "Gift Splits";
			public const string PAYMENTS = "Payments";
			public const string ATTACHMENT = "Attachment";
		}


		/// <summary>
		/// BrowseStaticFieldValue and the Parse methods recognise an entry by comparing its
		/// Definition.TemplateName with these, and the first split and payment entries are named
		/// from them with " 1" added.
		/// </summary>
		private static class TemplateNames
		{
			public const string CUSTOM_FIELD = "Custom Field";
			public const string GIFT_SPLIT = "Gift Split";
			public const string PAYMENT = "Payment";
		}


		private static class CustomFieldFields
		{
			public const string CATEGORY = "Category";
			public const string COMMENTS = "Comments";
			public const string DATE = DATE_FIELD_TYPE;
			public const string VALUE = "Value";
		}


		private static class SplitFields
		{
			public const string AMOUNT = "Amount";
			public const string APPEAL = "Appeal";
			public const string CAMPAIGN = "Campaign";
			public const string FUND = "Fund";
		}


		private static class PaymentFields
		{
			public const string PAYMENT_METHOD = "Payment Method";
		}


		/// <summary>
		/// UploadDocumentAsync compares the mapped Type with LINK and PHYSICAL ignoring case in the
		/// current culture, so "link" selects the link path; ALL is the pick list shown when Type
		/// is browsed.
		/// </summary>
		private static class AttachmentTypes
		{
			public const string LINK = "Link";
			public const string PHYSICAL = "Physical";
			public static readonly string[] ALL = { "Link", "Physical" };
		}


		private static class AttachmentFields
		{
			public const string Name = "Name";
			public const string Tags = "Tags";
			public const string Type = "Type";
			/// <summary>
			/// The URL field appears to users as "Link URL"; only PostLinkAttachmentAsync reads it.
			/// </summary>
			public const string Url = "Link URL";
		}


		/// <summary>
		/// Builds the whole mapping layout in one pass: root fields, then three repeatable sets
		/// built from templates, then one flat attachment set. The fields given true as the last
		/// AddField argument are exactly the ones BrowseStaticFieldValue handles, so a browse case
		/// added there needs the matching field declared here.
		/// </summary>
		public ActionResult GetBuiltinUploadFields(IContext context, ISettings connection_settings, ISettings upload_settings, IFieldSetDefinition upload_field_set)
		{
			upload_field_set.AvailableFieldTypes = COMMON_FIELD_TYPES;
			// Lets users add root fields under any name; UploadDocumentAsync's switch passes over
			// names it does not know.
			upload_field_set.AllowArbitraryFieldNameEntry = true;

			upload_field_set.AddField(HeaderFields.CONSTITUENT_ID, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 0, 255, ValueRequiredTypes.Required, true);
			upload_field_set.AddField(HeaderFields.GIFT_ID, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 0, 255, ValueRequiredTypes.Optional, false);
			upload_field_set.AddField(HeaderFields.DATE, "", false, DATE_ONLY_FIELD_TYPES, DATE_FIELD_TYPE, 0, 0, ValueRequiredTypes.Optional, false);
			upload_field_set.AddField(HeaderFields.AMOUNT, "", false, CURRENCY_ONLY_FIELD_TYPES, CURRENCY_FIELD_TYPE, 0, 0, ValueRequiredTypes.Required, false);
			upload_field_set.AddField(HeaderFields.TYPE, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 0, 255, ValueRequiredTypes.Required, true);
			upload_field_set.AddField(HeaderFields.SUBTYPE, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 0, 255, ValueRequiredTypes.Optional, true);
			upload_field_set.AddField(HeaderFields.IS_ANONYMOUS, "", false, BOOLEAN_ONLY_FIELD_TYPES, BOOLEAN_FIELD_TYPE, 0, 0, ValueRequiredTypes.Optional, false);
			upload_field_set.AddField(HeaderFields.POST_STATUS, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 0, 255, ValueRequiredTypes.Optional_Default, true);
			upload_field_set.AddField(HeaderFields.POST_DATE, "", false, DATE_ONLY_FIELD_TYPES, DATE_FIELD_TYPE, 0, 255, ValueRequiredTypes.Optional_Default, false);

			// Custom field sets
			IFieldSetDefinition customFieldSetDefinition = upload_field_set.AddFieldSet(HeaderFields.CUSTOM_FIELDS, COMMON_FIELD_TYPES, true, ValueRequiredTypes.Optional);
			// Custom Fields gets a template but no starting entry, unlike Gift Splits and
			// Payments, which each get a "1" entry below.
			IFieldSetDefinition customFieldTemplate = customFieldSetDefinition.Templates.AddFieldSet(TemplateNames.CUSTOM_FIELD, COMMON_FIELD_TYPES, false, ValueRequiredTypes.Optional);
			customFieldTemplate.AddField(CustomFieldFields.CATEGORY, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 0, 255, ValueRequiredTypes.Optional, true);
			customFieldTemplate.AddField(CustomFieldFields.DATE, "", false, DATE_ONLY_FIELD_TYPES, DATE_FIELD_TYPE, 0, 255, ValueRequiredTypes.Optional, false);
			customFieldTemplate.AddField(CustomFieldFields.COMMENTS, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 50, 50, ValueRequiredTypes.Optional, false);
			customFieldTemplate.AddField(CustomFieldFields.VALUE, "", false, COMMON_FIELD_TYPES, STRING_FIELD_TYPE, 0, 255, ValueRequiredTypes.Optional, false);

			// Gift split sets
			IFieldSetDefinition giftSplitSetDefinition = upload_field_set.AddFieldSet(HeaderFields.GIFT_SPLITS, COMMON_FIELD_TYPES, true, ValueRequiredTypes.Required);
			IFieldSetDefinition giftSplitSetTemplate = giftSplitSetDefinition.Templates.AddFieldSet(TemplateNames.GIFT_SPLIT, COMMON_FIELD_TYPES, false, ValueRequiredTypes.Optional);
			giftSplitSetTemplate.AddField(SplitFields.AMOUNT, "", false, CURRENCY_ONLY_FIELD_TYPES, CURRENCY_FIELD_TYPE, 0, 255, ValueRequiredTypes.Optional, false);
			giftSplitSetTemplate.AddField(SplitFields.APPEAL, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 0, 255, ValueRequiredTypes.Optional, true);
			giftSplitSetTemplate.AddField(SplitFields.CAMPAIGN, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 0, 255, ValueRequiredTypes.Optional, true);
			giftSplitSetTemplate.AddField(SplitFields.FUND, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 0, 255, ValueRequiredTypes.Optional, true);
			// The first split is created from the template as "Gift Split 1"; more entries come
			// from the same template, and ParseGiftSplits orders them by name with
			// NaturalComparer.
			giftSplitSetDefinition.AddFieldSet(TemplateNames.GIFT_SPLIT + " 1", giftSplitSetTemplate, ValueRequiredTypes.Optional);

			// Payment sets
			IFieldSetDefinition PaymentSetDefinition = upload_field_set.AddFieldSet(HeaderFields.PAYMENTS, COMMON_FIELD_TYPES, true, ValueRequiredTypes.Required);
			IFieldSetDefinition PaymentSetTemplate = PaymentSetDefinition.Templates.AddFieldSet(TemplateNames.PAYMENT, COMMON_FIELD_TYPES, false, ValueRequiredTypes.Optional);
			PaymentSetTemplate.AddField(PaymentFields.PAYMENT_METHOD, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 0, 255, ValueRequiredTypes.Required, true);
			PaymentSetDefinition.AddFieldSet(TemplateNames.PAYMENT + " 1", PaymentSetTemplate, ValueRequiredTypes.Optional);

			// Attachment set
			IFieldSetDefinition attachmentSetDefinition = upload_field_set.AddFieldSet(HeaderFields.ATTACHMENT, COMMON_FIELD_TYPES, false, ValueRequiredTypes.Optional);
			attachmentSetDefinition.AddField(AttachmentFields.Name, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 0, 0, ValueRequiredTypes.Optional, false);
			attachmentSetDefinition.AddField(AttachmentFields.Tags, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 0, 0, ValueRequiredTypes.Optional, false);
			attachmentSetDefinition.AddField(AttachmentFields.Type, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 0, 0, ValueRequiredTypes.Optional, true);
			attachmentSetDefinition.AddField(AttachmentFields.Url, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 0, 0, ValueRequiredTypes.Optional, false);

			return ActionResult.Success;
		}


		/// <summary>
		/// Adds no custom fields; NA is returned every time.
		/// </summary>
		public ActionResult GetCustomUploadFields(IContext context, ISettings connection_settings, ISettings upload_settings, IFieldSet current_field_set, ICustomFields custom_fields)
		{
			return ActionResult.NA;
		}


		/// <summary>
		/// Chooses a handler from where the field sits: the root set, an entry built from one of
		/// the three templates, or the attachment set directly under the root. On a pick it sets
		/// field_value and returns Success; a cancelled dialog or an unhandled field falls through
		/// to NA. Failures, including blocked API calls, are logged and reported as Failure.
		/// </summary>
		public ActionResult BrowseStaticFieldValue(IContext context, ISettings connection_settings, ISettings upload_settings, IFieldSet current_field_set, string field_name, ref String field_value)
		{
			try
			{
				// A new factory is built on each call from the connection settings and handed to
				// the search windows.
				ApiClientFactory clientFactory = new ApiClientFactory(context, _connector, connection_settings);

				// Reference equality: only the root set itself is its own Root.
				if (current_field_set.Root == current_field_set)
				{
					// Header fields
					switch (field_name)
					{
						case HeaderFields.CONSTITUENT_ID:
							{
								ConstituentSearchWindow window = new ConstituentSearchWindow(context, clientFactory);
								// Any result other than true, including a cancelled dialog, breaks
								// out and ends in NA with field_value untouched.
								if (window.ShowDialog() == true)
								{
									context.LogDebugMessage(LogLevel.Debug, "Selected Constituent ID = " + window.SelectedItem.Id);
									field_value = window.SelectedItem.Id;
									return ActionResult.Success;
								}

								break;
							}

						case HeaderFields.TYPE:
							{
								// The form's own result is returned and field_value is overwritten
								// through the out argument, unlike the category and attachment
								// cases, which use a temporary.
								return context.FormTools.ShowChooseFromListForm("Gift Type", "", GiftTypes.All, field_value, out field_value, null, context.OwnerWindow);
							}

						case HeaderFields.SUBTYPE:
							{
								using (GiftClient gift_client = clientFactory.CreateGiftClient())
								{
									context.LogDebugMessage(LogLevel.Debug, "Getting gift subtypes");
									// Subtypes are read live from the API; .Result blocks here,
									// and a failed call arrives as an AggregateException handled
									// by the first catch.
									var subtypeCollection = Task.Run(async () => await gift_client.GiftsubtypesAsync(CancellationToken.None)).Result;
									return context.FormTools.ShowChooseFromListForm("Gift Subtype", "", subtypeCollection.Value, field_value, out field_value, null, context.OwnerWindow);
								}
							}

						case HeaderFields.POST_STATUS:
							{
								return context.FormTools.ShowChooseFromListForm("Post Status Type", "", PostStatusTypes.All, field_value, out field_value, null, context.OwnerWindow);
							}
					}
				}
				else if (current_field_set.Definition.TemplateName == TemplateNames.GIFT_SPLIT)
				{
					// Gift split fields
					using (FundraisingClient fundraising_client = clientFactory.CreateFundraisingClient())
					{
						switch (field_name)
						{
							// Appeal, Campaign and Fund store the selected item's Id, which
							// ParseGiftSplitFields later copies into AppealId, CampaignId and
							// FundId as it stands.
							case SplitFields.APPEAL:
								{
									AppealSearchWindow window = new AppealSearchWindow(context, clientFactory);
									if (window.ShowDialog() == true)
									{
										context.LogDebugMessage(LogLevel.Debug, "Selected Appeal ID = " + window.SelectedItem.Id);
										field_value = window.SelectedItem.Id;
										return ActionResult.Success;
									}

									break;
								}

							case SplitFields.CAMPAIGN:
								{
									CampaignSearchWindow window = new CampaignSearchWindow(context, clientFactory);
									if (window.ShowDialog() == true)
									{
										context.LogDebugMessage(LogLevel.Debug, "Selected Campaign ID = " + window.SelectedItem.Id);
										field_value = window.SelectedItem.Id;
										return ActionResult.Success;
									}

									break;
								}

							case SplitFields.FUND:
								{
									FundSearchWindow window = new FundSearchWindow(context, clientFactory);
									if (window.ShowDialog() == true)
									{
										context.LogDebugMessage(LogLevel.Debug, "Selected Fund ID = " + window.SelectedItem.Id);
										field_value = window.SelectedItem.Id;
										return ActionResult.Success;
									}

									break;
								}
						}
					}
				}
				else if (current_field_set.Definition.TemplateName == TemplateNames.PAYMENT)
				{
					// Payment fields
					switch (field_name)
					{
						case PaymentFields.PAYMENT_METHOD:
							{
								return context.FormTools.ShowChooseFromListForm("Payment Method", "", PaymentMethods.All, field_value, out field_value, null, context.OwnerWindow);
							}
					}
				}
				else if (current_field_set.Definition.TemplateName == TemplateNames.CUSTOM_FIELD)
				{
					switch (field_name)
					{
						case CustomFieldFields.CATEGORY:
							{
								// Get the list of custom field categories
								using (GiftClient gift_client = clientFactory.CreateGiftClient())
								{
									context.LogDebugMessage(LogLevel.Debug, "Getting custom field categories");
									// Only the category names are offered; the list is fetched
									// once, before the form opens.
									IEnumerable<string> categories = Task.Run(() => gift_client.GiftcustomfieldcategoriesAsync(CancellationToken.None)).Result.Value.Select((category) => category.Name);

									string out_value;
									// The pick goes to out_value so field_value is kept when the
									// form does not succeed; a non-Success result becomes NA, not
									// the form's result.
									if (context.FormTools.ShowChooseFromListForm("Categories", "", categories, field_value, out out_value, null, context.OwnerWindow) == ActionResult.Success)
									{
										field_value = out_value;
										return ActionResult.Success;
									}
								}

								break;
							}
					}
				}
				else if (current_field_set.Name == HeaderFields.ATTACHMENT && current_field_set.Parent == current_field_set.Root)
				{
					// HeaderFields.TYPE is matched here because its text, "Type", equals
					// AttachmentFields.Type.
					switch (field_name)
					{
						// Attachment fields
						case HeaderFields.TYPE:
							{
								if (context.FormTools.ShowChooseFromListForm("Attachment Types", "", AttachmentTypes.ALL, field_value, out string type, null, context.OwnerWindow) == ActionResult.Success)
								{
									field_value = type;
									return ActionResult.Success;
								}

								break;
							}
					}
				}

				// Reached when the field has no browse handler or the user cancelled.
				return ActionResult.NA;
			}
			catch (AggregateException ex)
			{
				// Flatten then InnerException gives the first inner exception, so only that one is
				// logged and shown when several are wrapped.
				Exception inner_ex = ex.Flatten().InnerException;
				context.LogException(LogLevel.Error, inner_ex, false);
				context.LogUserErrorMessage("Browse failed - " + inner_ex.Message);
				return ActionResult.Failure;
			}
			catch (Exception ex)
			{
				context.LogException(LogLevel.Error, ex, false);
				context.LogUserErrorMessage("Browse failed - " + ex.Message);
				return ActionResult.Failure;
			}
		}


		/// <summary>
		/// Runs the async upload on the thread pool and blocks for its result. An
		/// AggregateException is replaced by its first inner exception so that the outer catch logs
		/// and shows the real message with "Add gift failed - ", returning Failure.
		/// </summary>
		public ActionResult UploadDocument(IContext context, ISettings connection_settings, ISettings upload_settings, IFieldSet upload_field_set, String document_path, String index_file_path, IDocumentReferenceCollection document_references, IDocumentInfo document_info)
		{
			try
			{
				try
				{
					return Task.Run(() => UploadDocumentAsync(context, connection_settings, upload_settings, upload_field_set, document_path, index_file_path, document_references, document_info)).Result;
				}
				catch (AggregateException ex)
				{
					throw ex.Flatten().InnerException;
				}
			}
			catch (Exception ex)
			{
				context.LogException(LogLevel.Error, ex, false);
				context.LogUserErrorMessage("Add gift failed - " + ex.Message);
				return ActionResult.Failure;
			}
		}


		private async Task<ActionResult> UploadDocumentAsync(IContext context, ISettings connection_settings, ISettings upload_settings, IFieldSet upload_field_set, String document_path, String index_file_path, IDocumentReferenceCollection document_references, IDocumentInfo document_info)
		{
			// The client is disposed when the upload ends, after the attachment has been posted.
			using (GiftClient gift_client = _connector.CreateClientApi<GiftClient>(context, connection_settings))
			{
				Gift new_gift = new Gift();

				// Blank or whitespace-only root values are skipped and leave the gift property at
				// its default, while the set parsers below skip only null or empty values.
				foreach (ITargetField field in upload_field_set.Fields)
				{
					if (!String.IsNullOrWhiteSpace(field.Value))
					{
						context.LogDebugMessage(LogLevel.Debug, "Setting '" + field.Name + "' = '" + field.Value + "'");

						switch (field.Name)
						{
							case HeaderFields.CONSTITUENT_ID:
								new_gift.ConstituentId = field.Value;
								break;

							case HeaderFields.GIFT_ID:
								new_gift.LookupId = field.Value;
								break;

							case HeaderFields.AMOUNT:
								// The decimal from StringConverter.ConvertToCurrency is cast to
								// double to build the Currency; ParseGiftSplitFields converts
								// split amounts the same way.
								decimal amount = StringConverter.ConvertToCurrency(field.Value);
								new_gift.Amount = new Currency((double)amount);
								break;

							case HeaderFields.DATE:
								new_gift.Date = StringConverter.ConvertToDate(field.Value);
								break;

							case HeaderFields.TYPE:
								new_gift.Type = field.Value;
								break;

							case HeaderFields.SUBTYPE:
								new_gift.Subtype = field.Value;
								break;

							case HeaderFields.IS_ANONYMOUS:
								new_gift.IsAnonymous = StringConverter.ConvertToBoolean(field.Value);
								break;

							case HeaderFields.POST_STATUS:
								new_gift.PostStatus = field.Value;
								break;

							case HeaderFields.POST_DATE:
								new_gift.PostDate = StringConverter.ConvertToDate(field.Value);
								break;
						}
					}
				}

				// Both lists are always set, empty when the set is ignored or has no usable
				// entries.
				new_gift.GiftSplits = ParseGiftSplits(context, upload_field_set);
				new_gift.Payments = ParsePayments(context, upload_field_set);
				// Custom fields are parsed before the gift is created, so a value that cannot be
				// read stops the upload without leaving a partial gift.
				var custom_fields = ParseCustomFields(context, upload_field_set);

				// Only AggregateException is caught here, to rethrow its first inner exception;
				// any other exception, such as a failed GiftCreateAsync, passes straight to
				// UploadDocument's catch.
				try
				{
					context.LogDebugMessage(LogLevel.Debug, "Posting gift entry");
					PostResponse gift_response = await gift_client.GiftCreateAsync(new_gift);

					// Without an id nothing can be linked, so custom fields and the attachment are
					// not posted.
					if (gift_response == null || gift_response.Id == null)
					{
						context.LogDebugMessage(LogLevel.Warning, "Failed to create gift");
						context.LogUserErrorMessage("Failed to create gift");
						return ActionResult.Failure;
					}

					// The reference is recorded right after creation, so it survives even when
					// later steps fail.
					document_references.Add("GiftRecordId", "Gift Record Id", gift_response.Id, gift_response.Id, gift_response.Id, DocumentReferenceTypes.RecordId);

					// Set by any failed custom field or attachment post; the remaining steps still
					// run.
					bool upload_has_errors = false;

					// Post the custom field sets
					// Each custom field is posted on its own and failures are only counted. One
					// bad category or value does not stop the remaining fields or the attachment,
					// but the whole upload still reports Failure at the end.
					foreach (CustomField custom_field in custom_fields)
					{
						try
						{
							// The date is formatted only for the log; a missing date logs as empty
							// through the null-conditional.
							context.LogDebugMessage(LogLevel.Debug, string.Format("Posting custom field: Category='{0}' Comments='{1}' Date='{2}' Value='{3}'", custom_field.Category, custom_field.Comment, custom_field.Date?.ToString("yyyy-MM-dd"), custom_field.Value));
							// The parent id is known only after the gift is created, so it is set
							// here rather than while parsing.
							custom_field.ParentId = gift_response.Id;
							await gift_client.GiftcustomfieldCreateAsync(custom_field);
						}
						catch (Exception ex)
						{
							context.LogException(LogLevel.Error, ex, false);
							context.LogUserErrorMessage("Add custom field error - " + ex.Message);
							upload_has_errors = true;
						}
					}

					// Post the attachment
					var attachment_fields = upload_field_set.FieldSets["Attachment"];
					// An ignored attachment set is skipped without marking an error.
					if (attachment_fields.IsIgnored)
					{
						context.LogDebugMessage(LogLevel.Debug, "Skipping '" + attachment_fields.Name + "', field set is ignored");
					}
					else
					{
						// An empty or unknown Type falls to the last branch, which logs a warning
						// and skips the attachment without marking an error.
						string type = attachment_fields.Fields["Type"].Value;
						if (string.Equals(type, AttachmentTypes.PHYSICAL, StringComparison.CurrentCultureIgnoreCase))
						{
							// Upload the physical attachment
							bool result = await PostPhysicalAttachment(context, gift_client, attachment_fields, document_path, gift_response.Id);
							// A false result means the post method has already logged the cause.
							if (!result)
							{
								upload_has_errors = true;
							}
						}
						else if (String.Equals(type, AttachmentTypes.LINK, StringComparison.CurrentCultureIgnoreCase))
						{
							// Upload the link attachment
							bool result = await PostLinkAttachmentAsync(context, gift_client, attachment_fields, gift_response.Id);
							if (!result)
							{
								upload_has_errors = true;
							}
						}
						else
						{
							context.LogDebugMessage(LogLevel.Warning, "Skipping '" + attachment_fields.Name + "', attachment type '" + type + "' is invalid");
						}
					}

					// The gift and its reference stay in place; only the overall result becomes
					// Failure.
					if (upload_has_errors)
					{
						context.LogUserErrorMessage("Gift was created with errors");
						return ActionResult.Failure;
					}
				}
				catch (AggregateException ex)
				{
					throw ex.Flatten().InnerException;
				}

				// Success is returned only when the gift was created and every later post went
				// through.
				return ActionResult.Success;
			}
		}


		/// <summary>
		/// Returns an empty list when the whole set is ignored. Entries are walked in
		/// NaturalComparer order by name, and ignored entries or ones not built from the Custom
		/// Field template are logged and skipped. Each kept entry yields one CustomField, even when
		/// all of its values are empty.
		/// </summary>
		private static List<CustomField> ParseCustomFields(IContext context, IFieldSet field_set)
		{
			context.LogDebugMessage(LogLevel.Debug, "Parsing " + TemplateNames.CUSTOM_FIELD + " field sets");
			List<CustomField> custom_fields = new List<CustomField>();

			if (!field_set.FieldSets[HeaderFields.CUSTOM_FIELDS].IsIgnored)
			{
				foreach (IFieldSet custom_field_set in field_set.FieldSets[HeaderFields.CUSTOM_FIELDS].FieldSets.OrderBy(i => i.Name, new NaturalComparer()))
				{
					if (custom_field_set.IsIgnored)
					{
						context.LogDebugMessage(LogLevel.Debug, "Skipping '" + custom_field_set.Name + "', field set is ignored");
						continue;
					}
					if (custom_field_set.Definition.TemplateName != TemplateNames.CUSTOM_FIELD)
					{
						context.LogDebugMessage(LogLevel.Warning, "Skipping '" + custom_field_set.Name + "', field set should be derived from template '" + TemplateNames.CUSTOM_FIELD + "'");
						continue;
					}

					context.LogDebugMessage(LogLevel.Debug, "Processing '" + custom_field_set.Name + "'");

					CustomField custom_field = ParseCustomFieldFields(context, custom_field_set);
					custom_fields.Add(custom_field);
				}
			}

			return custom_fields;
		}


		/// <summary>
		/// Reads only BuiltinFields and skips null or empty values; Category, Comments and Value
		/// are copied as text, whatever type the user chose for Value.
		/// </summary>
		private static CustomField ParseCustomFieldFields(IContext context, IFieldSet field_set)
		{
			context.LogDebugMessage(LogLevel.Debug, "Parsing " + TemplateNames.CUSTOM_FIELD + " fields");
			CustomField custom_field = new CustomField();

			foreach (ITargetField field in field_set.BuiltinFields)
			{
				if (!String.IsNullOrEmpty(field.Value))
				{
					switch (field.Name)
					{
						case CustomFieldFields.CATEGORY:
							custom_field.Category = field.Value;
							break;
						case CustomFieldFields.COMMENTS:
							custom_field.Comment = field.Value;
							break;
						case CustomFieldFields.DATE:
							// DateTime.Parse uses the current culture and throws on text it cannot
							// read. The exception is not caught here, so it aborts the upload
							// before the gift is created.
							custom_field.Date = DateTime.Parse(field.Value);
							break;
						case CustomFieldFields.VALUE:
							custom_field.Value = field.Value;
							break;
					}
				}
			}

			return custom_field;
		}


		/// <summary>
		/// Same walk as ParseCustomFields: empty list for an ignored set, name order, and entries
		/// that are ignored or not built from the Gift Split template are skipped.
		/// </summary>
		private static List<GiftSplit> ParseGiftSplits(IContext context, IFieldSet field_set)
		{
			context.LogDebugMessage(LogLevel.Debug, "Parsing " + TemplateNames.GIFT_SPLIT + " field sets");
			List<GiftSplit> gift_splits = new List<GiftSplit>();

			if (!field_set.FieldSets[HeaderFields.GIFT_SPLITS].IsIgnored)
			{
				foreach (IFieldSet gift_split_set in field_set.FieldSets[HeaderFields.GIFT_SPLITS].FieldSets.OrderBy(i => i.Name, new NaturalComparer()))
				{
					if (gift_split_set.IsIgnored)
					{
						context.LogDebugMessage(LogLevel.Debug, "Skipping '" + gift_split_set.Name + "', field set is ignored");
						continue;
					}
					if (gift_split_set.Definition.TemplateName != TemplateNames.GIFT_SPLIT)
					{
						context.LogDebugMessage(LogLevel.Warning, "Skipping '" + gift_split_set.Name + "', field set should be derived from template '" + TemplateNames.GIFT_SPLIT + "'");
						continue;
					}

					context.LogDebugMessage(LogLevel.Debug, "Processing '" + gift_split_set.Name + "'");

					GiftSplit gift_split = ParseGiftSplitFields(context, gift_split_set);
					gift_splits.Add(gift_split);
				}
			}

			return gift_splits;
		}


		/// <summary>
		/// Values left empty stay unset on the split; Appeal, Campaign and Fund hold whatever was
		/// mapped, normally the ids written by BrowseStaticFieldValue.
		/// </summary>
		private static GiftSplit ParseGiftSplitFields(IContext context, IFieldSet field_set)
		{
			context.LogDebugMessage(LogLevel.Debug, "Parsing " + TemplateNames.GIFT_SPLIT + " fields");
			GiftSplit gift_split = new GiftSplit();

			foreach (ITargetField field in field_set.BuiltinFields)
			{
				if (!String.IsNullOrEmpty(field.Value))
				{
					switch (field.Name)
					{
						case SplitFields.AMOUNT:
							decimal amount = StringConverter.ConvertToCurrency(field.Value);
							gift_split.Amount = new Currency((double)amount);
							break;
						case SplitFields.APPEAL:
							gift_split.AppealId = field.Value;
							break;
						case SplitFields.CAMPAIGN:
							gift_split.CampaignId = field.Value;
							break;
						case SplitFields.FUND:
							gift_split.FundId = field.Value;
							break;
					}
				}
			}

			return gift_split;
		}


		/// <summary>
		/// Same walk as ParseGiftSplits, for entries built from the Payment template.
		/// </summary>
		private static List<Payment> ParsePayments(IContext context, IFieldSet field_set)
		{
			context.LogDebugMessage(LogLevel.Debug, "Parsing " + TemplateNames.PAYMENT + " field sets");
			List<Payment> payments = new List<Payment>();

			if (!field_set.FieldSets[HeaderFields.PAYMENTS].IsIgnored)
			{
				foreach (IFieldSet payment_set in field_set.FieldSets[HeaderFields.PAYMENTS].FieldSets.OrderBy(i => i.Name, new NaturalComparer()))
				{
					if (payment_set.IsIgnored)
					{
						context.LogDebugMessage(LogLevel.Debug, "Skipping '" + payment_set.Name + "', field set is ignored");
						continue;
					}
					if (payment_set.Definition.TemplateName != TemplateNames.PAYMENT)
					{
						context.LogDebugMessage(LogLevel.Warning, "Skipping '" + payment_set.Name + "', field set should be derived from template '" + TemplateNames.PAYMENT + "'");
						continue;
					}

					context.LogDebugMessage(LogLevel.Debug, "Processing '" + payment_set.Name + "'");

					Payment payment = ParsePaymentFields(context, payment_set);
					payments.Add(payment);
				}
			}

			return payments;
		}


		/// <summary>
		/// Payment Method is the only field read; other fields in the entry do not change the
		/// payment.
		/// </summary>
		private static Payment ParsePaymentFields(IContext context, IFieldSet field_set)
		{
			context.LogDebugMessage(LogLevel.Debug, "Parsing " + TemplateNames.PAYMENT + " fields");
			Payment payment = new Payment();

			foreach (ITargetField field in field_set.BuiltinFields)
			{
				if (!String.IsNullOrEmpty(field.Value))
				{
					if (field.Name == PaymentFields.PAYMENT_METHOD)
					{
						payment.PaymentMethod = field.Value;
					}
				}
			}

			return payment;
		}


		/// <summary>
		/// Builds a link attachment from the attachment set's fields and posts it against
		/// record_id. Type is fixed to Link rather than read from the set. Any exception is logged
		/// and turned into false, so the caller records an error and carries on.
		/// </summary>
		private async Task<bool> PostLinkAttachmentAsync(IContext context, GiftClient gift_client, IFieldSet attachment_fields, string record_id)
		{
			// Upload one attachment
			try
			{
				context.LogDebugMessage(LogLevel.Debug, "Processing '" + attachment_fields.Name + "'");

				Attachment attachment = new Attachment();
				attachment.ParentId = record_id;
				attachment.Type = AttachmentTypes.LINK;

				foreach (ITargetField field in attachment_fields.Fields)
				{
					context.LogDebugMessage(LogLevel.Debug, field.Name + " = '" + field.Value + "'");

					// Name and URL are copied even when empty; only Tags checks for an empty
					// value, and the Type field matches no case.
					switch (field.Name)
					{
						case AttachmentFields.Name:
							attachment.Name = field.Value;
							break;
						case AttachmentFields.Tags:
							if (String.IsNullOrEmpty(field.Value))
							{
								break;
							}
							// Splits on the exact separator " || " and keeps empty pieces, so "a
							// || b" gives two tags, "a||b" stays one, and "a ||  || b" gives "a",
							// "" and "b".
							string[] tags = field.Value.Split(new string[] { " || " }, StringSplitOptions.None);
							attachment.Tags = tags;
							break;
						case AttachmentFields.Url:
							attachment.Url = field.Value;
							break;
					}
				}

				context.LogDebugMessage(LogLevel.Debug, "Uploading link attachment to gift record " + record_id);
				PostResponse attachment_response = await gift_client.GiftattachmentCreateAsync(attachment);
				context.LogDebugMessage(LogLevel.Debug, "Attachment link upload successful: Id=" + attachment_response.Id);
				return true;
			}
			catch (Exception ex)
			{
				context.LogException(LogLevel.Error, ex, false);
				context.LogUserErrorMessage("Add link attachment to gift failed. Error=" + ex.Message);
				return false;
			}
		}


		/// <summary>
		/// Three calls in order: DocumentCreateAsync registers the file name and returns a FileId
		/// and an upload request, UploadFileAsync sends the bytes, then GiftattachmentCreateAsync
		/// links that FileId to the gift. If any step throws, the later steps are not run and false
		/// is returned. The set's URL field is not read here.
		/// </summary>
		private async Task<bool> PostPhysicalAttachment(IContext context, GiftClient gift_client, IFieldSet attachment_fields, string document_path, string record_id)
		{
			// Upload one attachment
			try
			{
				context.LogDebugMessage(LogLevel.Debug, "Processing '" + attachment_fields.Name + "'");

				// Create new document entry
				var new_document_info = new NewDocumentInfo()
				{
					FileName = Path.GetFileName(document_path),
					UploadThumbnail = false
				};

				context.LogDebugMessage(LogLevel.Debug, "Posting document entry: FileName = '" + new_document_info.FileName + "'");
				FileDefinition file_definition = await gift_client.DocumentCreateAsync(new_document_info);

				// The file is opened read-only and closed before the attachment record is posted.
				using (var file_stream = new FileStream(document_path, FileMode.Open, FileAccess.Read))
				{
					await gift_client.UploadFileAsync(file_definition.FileUploadRequest, file_stream);
				}

				Attachment attachment = new Attachment();
				attachment.ParentId = record_id;
				attachment.Type = AttachmentTypes.PHYSICAL;
				attachment.FileId = file_definition.FileId;
				attachment.FileName = new_document_info.FileName;
				// The size is the file length in bytes, read from disk after the upload.
				attachment.FileSize = new FileInfo(document_path).Length;

				foreach (ITargetField field in attachment_fields.Fields)
				{
					context.LogDebugMessage(LogLevel.Debug, field.Name + " = '" + field.Value + "'");

					switch (field.Name)
					{
						case AttachmentFields.Name:
							attachment.Name = field.Value;
							break;
						case AttachmentFields.Tags:
							// Tags are split the same way as in PostLinkAttachmentAsync; an empty
							// value leaves Tags unset.
							if (!string.IsNullOrEmpty(field.Value))
							{
								attachment.Tags = field.Value.Split(new string[] { " || " }, StringSplitOptions.None);
							}
							break;
					}
				}

				context.LogDebugMessage(LogLevel.Debug, "Uploading physical attachment to gift record " + record_id + ", FileId = " + file_definition.FileId);
				PostResponse attachment_response = await gift_client.GiftattachmentCreateAsync(attachment);
				context.LogDebugMessage(LogLevel.Debug, "Attachment physical upload successful: Id=" + attachment_response.Id);
				return true;
			}
			catch (Exception ex)
			{
				context.LogException(LogLevel.Error, ex, false);
				context.LogUserErrorMessage("Add phyical attachment to gift record failed. Error=" + ex.Message);
				return false;
			}
		}
	}
}
