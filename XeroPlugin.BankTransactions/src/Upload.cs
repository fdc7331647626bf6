/*
 * Turns a document's upload field values into a Xero bank transaction and sends it with the
 * document attached. The constructor builds a fixed list of target fields, which
 * GetBuiltinUploadFields hands to the host. BrowseStaticFieldValue lets a user fill some of those
 * fields from pick lists fetched through the connection. UploadDocument copies the header fields
 * in one pass, then builds the line items. It reads them from the "Line:" fields directly or, when
 * a line items index path is set, from each data row of that CSV, where each "Line:" field's value
 * names a column.
 */
#region Imports

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PriraTor.Interfaces;
using PriraTor.PluginUtils.Common;
using PriraTor.PluginUtils.Data;
using PriraTor.PluginUtils.Forms;
using Xero.Api.Core.Model;
using Xero.Api.Core.Model.Status;
using Xero.Api.Core.Model.Types;
using XeroPlugin.Xero.Model;

#endregion

namespace XeroPlugin {
	/// <summary>
	/// Holds no per-upload state: the connection and the field list are set once in the
	/// constructor, and UploadDocument builds a fresh transaction on every call.
	/// </summary>
	internal class Upload : IUpload {
		/// <summary>
		/// These names are matched with C# string switch cases, which are exact and case-sensitive,
		/// so a field whose name differs even in case is logged but otherwise ignored.
		/// </summary>
		private const string TYPE_FIELD_NAME = "Transaction Type";
		private const string CONTACT_ID_FIELD_NAME = "Contact ID";
		private const string BANK_ACCOUNT_FIELD_NAME = "Bank Account";
		private const string IS_RECONCILED_FIELD_NAME = "Is Reconciled";
		private const string DATE_FIELD_NAME = "Date";
		private const string REFERENCE_FIELD_NAME = "Reference";
		private const string CURRENCY_CODE_FIELD_NAME = "Currency Code";
		private const string CURRENCY_RATE_FIELD_NAME = "Currency Rate";
		private const string URL_FIELD_NAME = "URL";
		private const string STATUS_CODE_FIELD_NAME = "Status Code";
		private const string IS_TAX_INCLUSIVE_FIELD_NAME = "Is Tax Inclusive";
		private const string NET_TOTAL_FIELD_NAME = "Net Total";
		private const string TAX_TOTAL_FIELD_NAME = "Tax Total";
		private const string GROSS_TOTAL_FIELD_NAME = "Gross Total";
		private const string LINE_ITEMS_INDEX_PATH_FIELD_NAME = "Line Items Index Path";

		/// <summary>
		/// Any field whose name starts with this prefix, compared case-insensitively in the current
		/// culture, becomes a tracking category named by the trimmed remainder; "Line: Tracking
		/// Category: Region" gives the name "Region".
		/// </summary>
		private const string LINE_TRACKING_CATEGORY_FIELD_PREFIX = "Line: Tracking Category:";
		private const string LINE_DESCRIPTION_FIELD_NAME = "Line: Description";
		private const string LINE_QUANTITY_FIELD_NAME = "Line: Quantity";
		private const string LINE_UNIT_AMOUNT_FIELD_NAME = "Line: Unit Amount";
		private const string LINE_ACCOUNT_CODE_FIELD_NAME = "Line: Account Code";
		private const string LINE_ITEM_CODE_FIELD_NAME = "Line: Item Code";
		private const string LINE_TAX_RATE_FIELD_NAME = "Line: Tax Rate";
		private const string LINE_TOTAL_FIELD_NAME = "Line: Total";

		private const string BOOLEAN_FIELD_TYPE = "Boolean";
		private const string CURRENCY_FIELD_TYPE = "Currency";
		private const string DATE_FIELD_TYPE = "Date";
		private const string DECIMAL_FIELD_TYPE = "Decimal";
		private const string GUID_FIELD_TYPE = "Guid";
		private const string STRING_FIELD_TYPE = "String";

		/// <summary>
		/// Gives BrowseStaticFieldValue and UploadDocument their access to Xero through its Xero
		/// member.
		/// </summary>
		private Connection _connection;
		private UploadTargetField[] _systemFields;
		/// <summary>
		/// These are instance fields rather than constants because CreateField takes them by ref,
		/// and a ref argument must be a variable.
		/// </summary>
		private string[] BOOLEAN_FIELD_TYPES = {BOOLEAN_FIELD_TYPE};
		private string[] CURRENCY_FIELD_TYPES = {CURRENCY_FIELD_TYPE};
		private string[] DATE_FIELD_TYPES = {DATE_FIELD_TYPE};
		private string[] DECIMAL_FIELD_TYPES = {DECIMAL_FIELD_TYPE};
		private string[] GUID_FIELD_TYPES = {GUID_FIELD_TYPE};
		private string[] STRING_FIELD_TYPES = {STRING_FIELD_TYPE};
		/// <summary>
		/// GetUploadFieldTypes returns this array itself, so every caller shares the one instance.
		/// </summary>
		private string[] FIELD_TYPES = {STRING_FIELD_TYPE, BOOLEAN_FIELD_TYPE, CURRENCY_FIELD_TYPE, DATE_FIELD_TYPE, DECIMAL_FIELD_TYPE, GUID_FIELD_TYPE};

		internal Upload(Connection connection) {
			_connection = connection;

			// The order of the appends below is the order of the array that GetBuiltinUploadFields
			// returns.
			_systemFields = new UploadTargetField[0];
			Helper h = new Helper();
			// Transaction Type and Status Code are the only fields given a default value here, and
			// those values match the defaults UploadDocument sets before it reads any field.
			ArrayCode.Append(ref _systemFields, h.CreateField(TYPE_FIELD_NAME, "RECEIVE", true, ref STRING_FIELD_TYPES, STRING_FIELD_TYPE, true, true, 0, 0, true));
			ArrayCode.Append(ref _systemFields, h.CreateField(CONTACT_ID_FIELD_NAME, "", false, ref GUID_FIELD_TYPES, GUID_FIELD_TYPE, false, false, 0, 38, true));
			ArrayCode.Append(ref _systemFields, h.CreateField(BANK_ACCOUNT_FIELD_NAME, "", false, ref STRING_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 0, true));
			ArrayCode.Append(ref _systemFields, h.CreateField(IS_RECONCILED_FIELD_NAME, "", false, ref BOOLEAN_FIELD_TYPES, BOOLEAN_FIELD_TYPE, false, false, 0, 0, false));
			ArrayCode.Append(ref _systemFields, h.CreateField(DATE_FIELD_NAME, "", false, ref DATE_FIELD_TYPES, DATE_FIELD_TYPE, false, false, 0, 0, false));
			ArrayCode.Append(ref _systemFields, h.CreateField(REFERENCE_FIELD_NAME, "", false, ref STRING_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 0, false));
			ArrayCode.Append(ref _systemFields, h.CreateField(CURRENCY_CODE_FIELD_NAME, "", false, ref STRING_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 0, true));
			ArrayCode.Append(ref _systemFields, h.CreateField(CURRENCY_RATE_FIELD_NAME, "", false, ref DECIMAL_FIELD_TYPES, DECIMAL_FIELD_TYPE, false, false, 0, 0, false));
			ArrayCode.Append(ref _systemFields, h.CreateField(URL_FIELD_NAME, "", false, ref STRING_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 0, false));
			ArrayCode.Append(ref _systemFields, h.CreateField(STATUS_CODE_FIELD_NAME, "AUTHORISED", true, ref STRING_FIELD_TYPES, STRING_FIELD_TYPE, true, true, 0, 0, true));
			ArrayCode.Append(ref _systemFields, h.CreateField(IS_TAX_INCLUSIVE_FIELD_NAME, "", false, ref BOOLEAN_FIELD_TYPES, BOOLEAN_FIELD_TYPE, false, false, 0, 0, false));
			ArrayCode.Append(ref _systemFields, h.CreateField(NET_TOTAL_FIELD_NAME, "", false, ref CURRENCY_FIELD_TYPES, CURRENCY_FIELD_TYPE, false, false, 0, 0, false));
			ArrayCode.Append(ref _systemFields, h.CreateField(TAX_TOTAL_FIELD_NAME, "", false, ref CURRENCY_FIELD_TYPES, CURRENCY_FIELD_TYPE, false, false, 0, 0, false));
			ArrayCode.Append(ref _systemFields, h.CreateField(GROSS_TOTAL_FIELD_NAME, "", false, ref CURRENCY_FIELD_TYPES, CURRENCY_FIELD_TYPE, false, false, 0, 0, false));
			ArrayCode.Append(ref _systemFields, h.CreateField(LINE_ITEMS_INDEX_PATH_FIELD_NAME, "", false, ref STRING_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 255, false));
			ArrayCode.Append(ref _systemFields, h.CreateField(LINE_DESCRIPTION_FIELD_NAME, "", false, ref STRING_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 0, false));
			ArrayCode.Append(ref _systemFields, h.CreateField(LINE_QUANTITY_FIELD_NAME, "", false, ref DECIMAL_FIELD_TYPES, DECIMAL_FIELD_TYPE, false, false, 0, 0, false));
			ArrayCode.Append(ref _systemFields, h.CreateField(LINE_UNIT_AMOUNT_FIELD_NAME, "", false, ref CURRENCY_FIELD_TYPES, CURRENCY_FIELD_TYPE, false, false, 0, 0, false));
			ArrayCode.Append(ref _systemFields, h.CreateField(LINE_ACCOUNT_CODE_FIELD_NAME, "", false, ref STRING_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 0, true));
			ArrayCode.Append(ref _systemFields, h.CreateField(LINE_ITEM_CODE_FIELD_NAME, "", false, ref STRING_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 0, true));
			ArrayCode.Append(ref _systemFields, h.CreateField(LINE_TAX_RATE_FIELD_NAME, "", false, ref STRING_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 0, true));
			ArrayCode.Append(ref _systemFields, h.CreateField(LINE_TOTAL_FIELD_NAME, "", false, ref CURRENCY_FIELD_TYPES, CURRENCY_FIELD_TYPE, false, false, 0, 0, false));
		}

		public bool AllowArbitraryFieldNameEntry(ref UserConfigurableParameter[] upload_parameters) {
			return true;
		}

		/// <summary>
		/// Returns 1 after the user confirms a choice and field_value has been set. Returns 0 when
		/// the dialog is cancelled or the field has no pick list, and field_value is then left
		/// unchanged. Every list allows one selection, so index 0 is the single chosen entry.
		/// </summary>
		public int BrowseStaticFieldValue(string field_name, ref string field_value, ref UserConfigurableParameter[] upload_parameters, ref UploadTargetField[] upload_fields) {
			switch (field_name) {
				case TYPE_FIELD_NAME:
					using (ChooseFromList_Form f = new ChooseFromList_Form(Connection.Settings, Connection.Logger)) {
						List<string> type = new List<string>();
						type.Add("RECEIVE");
						type.Add("SPEND");
						f.FieldName = "Select Transaction Type";
						f.AllowMultipleSelections = false;
						f.Items = type.ToArray();

						if (f.ShowDialog() == DialogResult.OK) {
							field_value = f.SelectedItems[0];
							return 1;
						}
					}

					break;
				case STATUS_CODE_FIELD_NAME:
					using (ChooseFromList_Form f = new ChooseFromList_Form(Connection.Settings, Connection.Logger)) {
						List<string> status = new List<string>();
						status.Add("AUTHORISED");
						status.Add("DELETED");
						f.FieldName = "Select Transaction Status Code";
						f.AllowMultipleSelections = false;
						f.Items = status.ToArray();

						if (f.ShowDialog() == DialogResult.OK) {
							field_value = f.SelectedItems[0];
							return 1;
						}
					}

					break;
				case CONTACT_ID_FIELD_NAME:
					using (ChooseFromList_Form f = new ChooseFromList_Form(Connection.Settings, Connection.Logger)) {
						// The names shown come from this same list in the same order, which is
						// what lets the selected index be used to look up the contact below.
						var contacts = _connection.Xero.GetContacts();

						f.FieldName = "Select Contact";
						f.AllowMultipleSelections = false;
						f.Items = contacts.Select(x => x.Name).ToArray();

						if (f.ShowDialog() == DialogResult.OK) {
							// The stored value is the contact Id in the "D" Guid format
							// (hyphenated, no braces), not the name the user saw.
							field_value = contacts[f.SelectedIndices[0]].Id.ToString("D");
							return 1;
						}
					}

					break;
				case BANK_ACCOUNT_FIELD_NAME:
					using (ChooseFromList_Form f = new ChooseFromList_Form(Connection.Settings, Connection.Logger)) {
						var accounts = _connection.Xero.GetAccountsFromCache();

						f.FieldName = "Select Account";
						f.AllowMultipleSelections = false;
						f.Items = accounts.Select(x => String.Format("{0} - {1}", x.Code, x.Name)).ToArray();

						if (f.ShowDialog() == DialogResult.OK) {
							Account a = accounts[f.SelectedIndices[0]];
							// Prefers the account code and falls back to the Id only when the code
							// is null. AccountLinkFromFieldField later tells the two apart by
							// trying to parse a Guid.
							field_value = a.Code ?? a.Id.ToString("D");
							return 1;
						}
					}

					break;
				case CURRENCY_CODE_FIELD_NAME:
					using (ChooseFromList_Form f = new ChooseFromList_Form(Connection.Settings, Connection.Logger)) {
						var currencies = _connection.Xero.GetCurrenciesFromCache();

						f.FieldName = "Select Currency";
						f.AllowMultipleSelections = false;
						f.Items = currencies.Select(x => x.Code).ToArray();

						if (f.ShowDialog() == DialogResult.OK) {
							field_value = f.SelectedItems[0];
							return 1;
						}
					}

					break;
				case LINE_ACCOUNT_CODE_FIELD_NAME:
					using (ChooseFromList_Form f = new ChooseFromList_Form(Connection.Settings, Connection.Logger)) {
						var accounts = _connection.Xero.GetAccountsFromCache();

						f.FieldName = "Select Account";
						f.AllowMultipleSelections = false;
						f.Items = accounts.Select(x => String.Format("{0} - {1}", x.Code, x.Name)).ToArray();

						if (f.ShowDialog() == DialogResult.OK) {
							// Unlike the bank account case, there is no Id fallback, so an account
							// without a code yields a null field_value.
							field_value = accounts[f.SelectedIndices[0]].Code;
							return 1;
						}
					}

					break;
				case LINE_ITEM_CODE_FIELD_NAME:
					using (ChooseFromList_Form f = new ChooseFromList_Form(Connection.Settings, Connection.Logger)) {
						var items = _connection.Xero.GetItems();

						f.FieldName = "Select Item";
						f.AllowMultipleSelections = false;
						f.Items = items.Select(x => x.Description).ToArray();

						if (f.ShowDialog() == DialogResult.OK) {
							// Items are shown by description but stored by code, so two items with
							// the same description look the same in the list.
							field_value = items[f.SelectedIndices[0]].Code;
							return 1;
						}
					}

					break;
				case LINE_TAX_RATE_FIELD_NAME:
					using (ChooseFromList_Form f = new ChooseFromList_Form(Connection.Settings, Connection.Logger)) {
						var taxRates = _connection.Xero.GetTaxRatesFromCache();

						f.FieldName = "Select Tax Rate";
						f.AllowMultipleSelections = false;
						f.Items = taxRates.Select(x => x.Name).ToArray();

						if (f.ShowDialog() == DialogResult.OK) {
							// The name is shown, but the stored value is the tax type string that
							// is later copied into LineItem.TaxType.
							field_value = taxRates[f.SelectedIndices[0]].TaxType;
							return 1;
						}
					}

					break;
			}

			return 0;
		}

		/// <summary>
		/// No custom parameters are edited; value_out is left as passed in.
		/// </summary>
		public int EditCustomParameter(string parameter_id, ref UserConfigurableParameter[] upload_parameters, ref string value_out) {
			return 0;
		}

		/// <summary>
		/// Hands out the array built in the constructor, not a copy, so changes the host makes to
		/// its elements persist across calls.
		/// </summary>
		public int GetBuiltinUploadFields(ref UploadTargetField[] upload_fields) {
			upload_fields = _systemFields;
			return 1;
		}

		public int GetCustomUploadFields(ref UploadTargetField[] upload_fields, ref UserConfigurableParameter[] upload_parameters, ref UploadTargetField[] custom_fields) {
			return 0;
		}

		public int GetUploadFieldTypes(ref string[] upload_field_types) {
			upload_field_types = FIELD_TYPES;
			return 1;
		}

		public bool UploadDocument(string document_path, string index_file_path, ref UploadTargetField[] upload_fields, ref UserConfigurableParameter[] upload_parameters, ref IStatusProvider upload_status) {
			bool successful = false;

			try {
				// These defaults stay in place whenever the matching field is missing or empty,
				// because empty values skip the switch below.
				BankTransaction transaction = new BankTransaction();
				transaction.LineAmountTypes = LineAmountType.Inclusive;
				transaction.Type = BankTransactionType.Receive;
				transaction.Status = BankTransactionStatus.Authorised;
				string indexJobsCsvPath = "";

				foreach (UploadTargetField field in upload_fields) {
					// Every field is logged, including ones with empty values and ones no case
					// handles.
					Connection.Logger.LogInfoNormal($"Field '{field.FieldName}' = '{field.Value}'");

					if (!String.IsNullOrEmpty(field.Value))
						switch (field.FieldName) {
							case TYPE_FIELD_NAME:
								// Conversion failures here or in the other Convert calls surface
								// as exceptions that the catch below turns into a false result.
								transaction.Type = TransactionTypeNames.ToEnum(field.Value);
								break;
							case STATUS_CODE_FIELD_NAME:
								transaction.Status = TransactionStatusNames.ToEnum(field.Value);
								break;
							case CONTACT_ID_FIELD_NAME:
								transaction.Contact = new Contact {Id = field.Value.ConvertToGuid()};
								break;
							case CURRENCY_CODE_FIELD_NAME:
								transaction.CurrencyCode = field.Value;
								break;
							case CURRENCY_RATE_FIELD_NAME:
								transaction.CurrencyRate = field.Value.ConvertToDecimal();
								break;
							case BANK_ACCOUNT_FIELD_NAME:
								// A bank account value that parses as a Guid sets the account Id;
								// anything else is sent as the account code.
								transaction.BankAccount = AccountLinkFromFieldField(field.Value);
								break;
							case IS_RECONCILED_FIELD_NAME:
								transaction.IsReconciled = field.Value.ConvertToBoolean();
								break;
							case URL_FIELD_NAME:
								transaction.Url = field.Value;
								break;
							case REFERENCE_FIELD_NAME:
								transaction.Reference = field.Value;
								break;
							case DATE_FIELD_NAME:
								transaction.Date = field.Value.ConvertToDate();
								break;
							case NET_TOTAL_FIELD_NAME:
								transaction.SubTotal = field.Value.ConvertToCurrency();
								break;
							case TAX_TOTAL_FIELD_NAME:
								transaction.TotalTax = field.Value.ConvertToCurrency();
								break;
							case GROSS_TOTAL_FIELD_NAME:
								transaction.Total = field.Value.ConvertToCurrency();
								break;
							case IS_TAX_INCLUSIVE_FIELD_NAME:
								transaction.LineAmountTypes = field.Value.ConvertToBoolean() ? LineAmountType.Inclusive : LineAmountType.Exclusive;
								break;
							case LINE_ITEMS_INDEX_PATH_FIELD_NAME: // Set later once we have confirmed the document path value.
								indexJobsCsvPath = field.Value;
								break;
						}
				}

				// Whitespace-only text counts as no path here, even though the switch above stored
				// it because it was not empty.
				if (String.IsNullOrWhiteSpace(indexJobsCsvPath)) {
					Connection.Logger.LogInfoNormal("Extracting transaction line from upload fields");
					transaction.LineItems = GetTransactionLineFromUploadFields(upload_fields);
				}
				else {
					// The document's directory is passed as the base, so a relative index path is
					// resolved next to the uploaded document rather than from the process
					// directory.
					indexJobsCsvPath = FileSystemCode.GetFullPath(indexJobsCsvPath, Path.GetDirectoryName(document_path));
					Connection.Logger.LogInfoNormal("Extracting transaction line(s) from line items index file");
					transaction.LineItems = GetTransactionLinesFromIndexFile(upload_fields, indexJobsCsvPath);
				}

				string validationErrors = "";
				// The transaction is passed by ref, so the call may replace or update the object
				// built above.
				successful = _connection.Xero.UploadTransactionWithAttachment(ref transaction, document_path, out validationErrors);
				// Validation errors are reported to the user only when the upload reports failure.
				if (!successful)
					Connection.Logger.LogUserErrorMessage(validationErrors);
			}
			catch (Exception e) {
				// Every exception, whether from value conversion, CSV reading or the upload call,
				// is logged in full and shown to the user, and is never rethrown.
				Connection.Logger.LogException(e);
				Connection.Logger.LogUserErrorMessage(e.Message);
				successful = false;
			}

			return successful;
		}

		/// <summary>
		/// A value such as "3f2504e0-4f89-11d3-9a0c-0305e82c3301" becomes the Id. A value such as
		/// "090" fails Guid.TryParse and becomes the Code, and only one of the two is set.
		/// </summary>
		private Account AccountLinkFromFieldField(string field_value) {
			Account account = new Account();

			Guid accountId = Guid.Empty;
			if (Guid.TryParse(field_value, out accountId))
				account.Id = accountId;
			else
				account.Code = field_value;

			return account;
		}

		/// <summary>
		/// There are no user-configurable parameters, so callers get null rather than an empty
		/// array.
		/// </summary>
		public UserConfigurableParameter[] UploadParameters {
			get { return null; }
		}

		/// <summary>
		/// Always returns a list of exactly one line, even when no line field has a value, in which
		/// case that line is empty. If two fields share a name, the later one wins.
		/// </summary>
		private List<LineItem> GetTransactionLineFromUploadFields(UploadTargetField[] upload_fields) {
			LineItem line = new LineItem();
			foreach (UploadTargetField field in upload_fields)
				if (!String.IsNullOrEmpty(field.Value))
					switch (field.FieldName) {
						case LINE_ACCOUNT_CODE_FIELD_NAME:
							line.AccountCode = field.Value;
							break;
						case LINE_DESCRIPTION_FIELD_NAME:
							line.Description = field.Value;
							break;
						case LINE_TOTAL_FIELD_NAME:
							line.LineAmount = field.Value.ConvertToCurrency();
							break;
						case LINE_TAX_RATE_FIELD_NAME:
							line.TaxType = field.Value;
							break;
						case LINE_ITEM_CODE_FIELD_NAME:
							line.ItemCode = field.Value;
							break;
						case LINE_QUANTITY_FIELD_NAME:
							line.Quantity = field.Value.ConvertToDecimal();
							break;
						case LINE_UNIT_AMOUNT_FIELD_NAME:
							line.UnitAmount = field.Value.ConvertToCurrency();
							break;
						default:
							// Header fields also reach this default branch and are ignored unless
							// their name carries the tracking category prefix.
							if (field.FieldName.StartsWith(LINE_TRACKING_CATEGORY_FIELD_PREFIX, StringComparison.CurrentCultureIgnoreCase)) {
								ItemTrackingCategory trackingCategory = new ItemTrackingCategory();
								trackingCategory.Name = field.FieldName.Substring(LINE_TRACKING_CATEGORY_FIELD_PREFIX.Length).Trim();
								trackingCategory.Option = field.Value;
								// Tracking is created only when the first category is found, so a
								// line without one keeps Tracking as null.
								if (line.Tracking == null)
									line.Tracking = new ItemTracking();

								Connection.Logger.LogInfoNormal("Adding tracking category '{0}' option '{1}'", trackingCategory.Name, trackingCategory.Option);
								line.Tracking.Add(trackingCategory);
							}
							break;
					}

			return new List<LineItem> {line};
		}

		/// <summary>
		/// Each line field's value is a column name in the CSV, and each data row becomes one line
		/// item filled from the cells in those columns.
		/// </summary>
		private List<LineItem> GetTransactionLinesFromIndexFile(UploadTargetField[] upload_fields, string index_file_path) {
			List<LineItem> lines = new List<LineItem>();
			CsvReader csv = CsvReader.Open(index_file_path, true, true, true, Connection.Logger);
			// Row 0 is the header, so at least two rows are needed; a header plus three data rows
			// gives LineCount 4 and three line items.
			if (csv.LineCount <= 1)
				throw new Exception("CSV processing requires a header row and at least 1 line data row");

			// Keeps only "Line:" fields that have a value, because an empty column name has
			// nothing to look up. The parameter is not by ref, so the caller's array is
			// unaffected.
			upload_fields = upload_fields.Where(i => i.FieldName.StartsWith("Line:", StringComparison.CurrentCultureIgnoreCase) && !String.IsNullOrEmpty(i.Value)).ToArray();

			for (int lineIndex = 1; lineIndex < csv.LineCount; lineIndex++) {
				LineItem line = new LineItem();
				CsvLineData lineData = csv[lineIndex];
				Connection.Logger.LogInfoNormal("Processing CSV line {0}", lineIndex);

				foreach (UploadTargetField field in upload_fields) {
					// An empty cell skips the switch and leaves that property at its default, so a
					// row can omit any column.
					string lineDataValue = lineData.GetColumnValue(field.Value);
					if (!String.IsNullOrEmpty(lineDataValue))
						switch (field.FieldName) {
							case LINE_ACCOUNT_CODE_FIELD_NAME:
								line.AccountCode = lineDataValue;
								break;
							case LINE_DESCRIPTION_FIELD_NAME:
								line.Description = lineDataValue;
								break;
							case LINE_TOTAL_FIELD_NAME:
								line.LineAmount = lineDataValue.ConvertToCurrency();
								break;
							case LINE_TAX_RATE_FIELD_NAME:
								line.TaxType = lineDataValue;
								break;
							case LINE_ITEM_CODE_FIELD_NAME:
								line.ItemCode = lineDataValue;
								break;
							case LINE_QUANTITY_FIELD_NAME:
								line.Quantity = lineDataValue.ConvertToDecimal();
								break;
							case LINE_UNIT_AMOUNT_FIELD_NAME:
								line.UnitAmount = lineDataValue.ConvertToCurrency();
								break;
							default:
								if (field.FieldName.StartsWith(LINE_TRACKING_CATEGORY_FIELD_PREFIX, StringComparison.CurrentCultureIgnoreCase)) {
									ItemTrackingCategory trackingCategory = new ItemTrackingCategory();
									trackingCategory.Name = field.FieldName.Substring(LINE_TRACKING_CATEGORY_FIELD_PREFIX.Length).Trim();
									trackingCategory.Option = lineDataValue;
									if (line.Tracking == null)
										line.Tracking = new ItemTracking();

									Connection.Logger.LogInfoNormal("Adding tracking category '{0}' option '{1}'", trackingCategory.Name, trackingCategory.Option);
									line.Tracking.Add(trackingCategory);
								}
								break;
						}
				}

				// Every data row adds a line, even one whose mapped cells are all empty.
				lines.Add(line);
			}

			return lines;
		}
	}
}
