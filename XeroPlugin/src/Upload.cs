/*
 * Builds a Xero invoice from mapped upload field values and uploads it with the scanned document
 * as an attachment. The constructor fills the built-in target field list. The caller reads that
 * list and the type list through the IUpload getters, and BrowseStaticFieldValue fills a field
 * from pick lists loaded through the Xero connection. UploadDocument sets invoice header
 * properties from the fields. It then builds line items either from the same fields as a single
 * line, or from a CSV index file whose columns are named by the "Line:" field values, and uploads
 * the result. Any failure is logged and reported as a false return.
 */
using System;
using System.Collections.Generic;
using PriraTor.Interfaces;
using PriraTor.PluginUtils.Common;
using CsvLineData = PriraTor.Plugins.Common.CsvLineData;
using PriraTor.PluginUtils.Data;
using PriraTor.PluginUtils.Forms;
using Xero.Api.Core.Model;
using Xero.Api.Core.Model.Types;
using Xero.Api.Core.Model.Status;
using XeroPlugin.Xero.Model;
using System.Windows.Forms;
using System.Linq;

namespace XeroPlugin
{
	class Upload : IUpload
	{
		/// <summary>
		/// These names are matched against field.FieldName in every switch below and also define
		/// the built-in field list, so renaming one renames the field the caller sees and changes
		/// which switch case handles it.
		/// </summary>
		const string CONTACT_ID_FIELD_NAME = "Contact ID";
		const string CURRENCY_CODE_FIELD_NAME = "Currency Code";
		const string CURRENCY_RATE_FIELD_NAME = "Currency Rate";
		const string INVOICE_NUMBER_FIELD_NAME = "Invoice Number";
		const string REFERENCE_FIELD_NAME = "Reference";
		const string INVOICE_DATE_FIELD_NAME = "Invoice Date";
		const string DUE_DATE_FIELD_NAME = "Due Date";
		const string NET_TOTAL_FIELD_NAME = "Net Total";
		const string TAX_TOTAL_FIELD_NAME = "Tax Total";
		const string GROSS_TOTAL_FIELD_NAME = "Gross Total";
		const string IS_TAX_INCLUSIVE_FIELD_NAME = "Is Tax Inclusive";
		const string STATUS_CODE_FIELD_NAME = "Status Code";
		const string INVOICE_TYPE_FIELD_NAME = "Invoice Type";
		const string LINE_ITEMS_INDEX_PATH_FIELD_NAME = "Line Items Index Path";
		const string LINE_ACCOUNT_CODE_FIELD_NAME = "Line: Account Code";
		const string LINE_DESCRIPTION_FIELD_NAME = "Line: Description";
		const string LINE_TOTAL_FIELD_NAME = "Line: Total";
		const string LINE_TAX_AMOUNT_FIELD_NAME = "Line: Tax Amount";
		const string LINE_TAX_RATE_FIELD_NAME = "Line: Tax Rate";
		const string LINE_ITEM_CODE_FIELD_NAME = "Line: Item Code";
		const string LINE_QUANTITY_FIELD_NAME = "Line: Quantity";
		const string LINE_UNIT_AMOUNT_FIELD_NAME = "Line: Unit Amount";
		/// <summary>
		/// A field whose name starts with this prefix becomes a tracking category, and the rest of
		/// the name is the category name; for example "Line: Tracking Category: Region" gives the
		/// category "Region".
		/// </summary>
		const string LINE_TRACKING_CATEGORY_FIELD_PREFIX = "Line: Tracking Category:";
		const string BOOLEAN_FIELD_TYPE = "Boolean";
		const string CURRENCY_FIELD_TYPE = "Currency";
		const string DATE_FIELD_TYPE = "Date";
		const string DECIMAL_FIELD_TYPE = "Decimal";
		const string GUID_FIELD_TYPE = "Guid";
		const string STRING_FIELD_TYPE = "String";


		private Connection _connection;
		/// <summary>
		/// Filled once in the constructor and handed out as-is by GetBuiltinUploadFields.
		/// </summary>
		private UploadTargetField[] _systemFields;

		/// <summary>
		/// These are readonly yet passed by ref to CreateField, which C# only permits inside the
		/// constructor, so any further CreateField calls with them must stay there.
		/// </summary>
		readonly string[] BOOLEAN_FIELD_TYPES = new string[] { "Boolean" };
		readonly string[] CURRENCY_FIELD_TYPES = new string[] { "Currency" };
		readonly string[] DATE_FIELD_TYPES = new string[] { "Date" };
		readonly string[] DECIMAL_FIELD_TYPES = new string[] { "Decimal" };
		readonly string[] GUID_FIELD_TYPES = new string[] { "Guid" };
		readonly string[] STRING_FIELD_TYPES = new string[] { "String" };

		/// <summary>
		/// Returned directly by GetUploadFieldTypes, so the caller receives this same array
		/// instance.
		/// </summary>
		string[] FIELD_TYPES = new string[] { STRING_FIELD_TYPE, BOOLEAN_FIELD_TYPE, CURRENCY_FIELD_TYPE, DATE_FIELD_TYPE, DECIMAL_FIELD_TYPE, GUID_FIELD_TYPE };
		internal Upload(
			Connection connection)
		{
			_connection = connection;
			// Starts empty and grows through ArrayCode.Append, so the order of the calls below is
			// the order in which the built-in fields are listed.
			_systemFields = new UploadTargetField[0];

			Helper helper = new Helper();

			// The text values given for Invoice Type and Status Code are among the choices offered
			// for those fields in BrowseStaticFieldValue.
			ArrayCode.Append(ref _systemFields, helper.CreateField(INVOICE_TYPE_FIELD_NAME, "ACCPAY", true, ref STRING_FIELD_TYPES, STRING_FIELD_TYPE, true, true, 0, 0, true));
			ArrayCode.Append(ref _systemFields, helper.CreateField(STATUS_CODE_FIELD_NAME, "SUBMITTED", true, ref STRING_FIELD_TYPES, STRING_FIELD_TYPE, true, true, 0, 0, true));
			ArrayCode.Append(ref _systemFields, helper.CreateField(CONTACT_ID_FIELD_NAME, "", false, ref GUID_FIELD_TYPES, GUID_FIELD_TYPE, false, false, 0, 38, true));
			ArrayCode.Append(ref _systemFields, helper.CreateField(CURRENCY_CODE_FIELD_NAME, "", false, ref STRING_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 0, true));
			ArrayCode.Append(ref _systemFields, helper.CreateField(CURRENCY_RATE_FIELD_NAME, "", false, ref DECIMAL_FIELD_TYPES, DECIMAL_FIELD_TYPE, false, false, 0, 0, false));
			ArrayCode.Append(ref _systemFields, helper.CreateField(INVOICE_NUMBER_FIELD_NAME, "", false, ref STRING_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 0, false));
			ArrayCode.Append(ref _systemFields, helper.CreateField(REFERENCE_FIELD_NAME, "", false, ref STRING_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 0, false));
			ArrayCode.Append(ref _systemFields, helper.CreateField(INVOICE_DATE_FIELD_NAME, "", false, ref DATE_FIELD_TYPES, DATE_FIELD_TYPE, false, false, 0, 0, false));
			ArrayCode.Append(ref _systemFields, helper.CreateField(DUE_DATE_FIELD_NAME, "", false, ref DATE_FIELD_TYPES, DATE_FIELD_TYPE, false, false, 0, 0, false));
			ArrayCode.Append(ref _systemFields, helper.CreateField(NET_TOTAL_FIELD_NAME, "", false, ref CURRENCY_FIELD_TYPES, CURRENCY_FIELD_TYPE, false, false, 0, 0, false));
			ArrayCode.Append(ref _systemFields, helper.CreateField(TAX_TOTAL_FIELD_NAME, "", false, ref CURRENCY_FIELD_TYPES, CURRENCY_FIELD_TYPE, false, false, 0, 0, false));
			ArrayCode.Append(ref _systemFields, helper.CreateField(GROSS_TOTAL_FIELD_NAME, "", false, ref CURRENCY_FIELD_TYPES, CURRENCY_FIELD_TYPE, false, false, 0, 0, false));
			ArrayCode.Append(ref _systemFields, helper.CreateField(IS_TAX_INCLUSIVE_FIELD_NAME, "", false, ref BOOLEAN_FIELD_TYPES, BOOLEAN_FIELD_TYPE, false, false, 0, 0, false));
			ArrayCode.Append(ref _systemFields, helper.CreateField(LINE_ITEMS_INDEX_PATH_FIELD_NAME, "", false, ref STRING_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 255, false));
			ArrayCode.Append(ref _systemFields, helper.CreateField(LINE_ACCOUNT_CODE_FIELD_NAME, "", false, ref STRING_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 0, true));
			ArrayCode.Append(ref _systemFields, helper.CreateField(LINE_DESCRIPTION_FIELD_NAME, "", false, ref STRING_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 0, false));
			ArrayCode.Append(ref _systemFields, helper.CreateField(LINE_TOTAL_FIELD_NAME, "", false, ref CURRENCY_FIELD_TYPES, CURRENCY_FIELD_TYPE, false, false, 0, 0, false));
			ArrayCode.Append(ref _systemFields, helper.CreateField(LINE_TAX_AMOUNT_FIELD_NAME, "", false, ref CURRENCY_FIELD_TYPES, CURRENCY_FIELD_TYPE, false, false, 0, 0, false));
			ArrayCode.Append(ref _systemFields, helper.CreateField(LINE_TAX_RATE_FIELD_NAME, "", false, ref STRING_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 0, true));
			ArrayCode.Append(ref _systemFields, helper.CreateField(LINE_ITEM_CODE_FIELD_NAME, "", false, ref STRING_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 0, true));
			ArrayCode.Append(ref _systemFields, helper.CreateField(LINE_QUANTITY_FIELD_NAME, "", false, ref DECIMAL_FIELD_TYPES, DECIMAL_FIELD_TYPE, false, false, 0, 0, false));
			ArrayCode.Append(ref _systemFields, helper.CreateField(LINE_UNIT_AMOUNT_FIELD_NAME, "", false, ref CURRENCY_FIELD_TYPES, CURRENCY_FIELD_TYPE, false, false, 0, 0, false));
		}

		#region IUpload Members

		/// <summary>
		/// Returning true lets the caller accept field names outside the built-in list, such as
		/// tracking-category fields with the "Line: Tracking Category:" prefix.
		/// </summary>
		public bool AllowArbitraryFieldNameEntry(ref UserConfigurableParameter[] upload_parameters)
		{
			return true;
		}

		/// <summary>
		/// Shows a pick list for fields that have one and writes the chosen value into field_value.
		/// It returns 1 only on an OK choice; cancelling, or any field without a case here, returns
		/// 0 and leaves field_value unchanged.
		/// </summary>
		public int BrowseStaticFieldValue(string field_name, ref string field_value, ref UserConfigurableParameter[] upload_parameters, ref UploadTargetField[] upload_fields)
		{
			switch (field_name)
			{
				case INVOICE_TYPE_FIELD_NAME:
					// Connection.Settings and Connection.Logger are reached through the type, not
					// the _connection instance used for Xero calls.
					using (ChooseFromList_Form _manager = new ChooseFromList_Form(Connection.Settings, Connection.Logger))
					{
						List<string> selitems = new List<string>();
						selitems.Add("ACCPAY");
						selitems.Add("ACCREC");
						_manager.FieldName = "Select Invoice Type";
						_manager.AllowMultipleSelections = false;
						_manager.Items = selitems.ToArray();
						if (_manager.ShowDialog() == DialogResult.OK)
						{
							field_value = _manager.SelectedItems[0];
							return 1; //	Field value updated
						}
					}
					break;

				case STATUS_CODE_FIELD_NAME:
					using (ChooseFromList_Form _manager = new ChooseFromList_Form(Connection.Settings, Connection.Logger))
					{
						List<string> selitems = new List<string>();
						selitems.Add("DRAFT");
						selitems.Add("SUBMITTED");
						selitems.Add("AUTHORISED");

						_manager.FieldName = "Select Status Code";
						_manager.AllowMultipleSelections = false;
						_manager.Items = selitems.ToArray();
						if (_manager.ShowDialog() == DialogResult.OK)
						{
							field_value = _manager.SelectedItems[0];
							return 1; //	Field value updated
						}
					}
					break;
				case CONTACT_ID_FIELD_NAME:
					using (ChooseFromList_Form _manager = new ChooseFromList_Form(Connection.Settings, Connection.Logger))
					{
						// Contacts are shown by name, but the stored value is the contact's Id, so
						// the list order and the index picked must line up.
						List<Contact> contacts = _connection.Xero.GetContacts("");
						_manager.FieldName = "Select Contact";
						_manager.AllowMultipleSelections = false;
						_manager.Items = contacts.Select(x=> x.Name).ToArray();
						if (_manager.ShowDialog() == DialogResult.OK)
						{
							// SelectedIndices[0] indexes the same contacts list that built Items,
							// since Select keeps order. The "B" format gives the Guid in braces,
							// 38 characters long.
							field_value = contacts[_manager.SelectedIndices[0]].Id.ToString("B");
							return 1; //	Field value updated
						}
					}
					break;
				case CURRENCY_CODE_FIELD_NAME:
					using (ChooseFromList_Form _manager = new ChooseFromList_Form(Connection.Settings, Connection.Logger))
					{
						List<Currency> currencies = _connection.Xero.GetCurrenciesFromCache("");
						_manager.FieldName = "Select Currency";
						_manager.AllowMultipleSelections = false;
						// Here the displayed text is the stored value, so SelectedItems is used
						// instead of an index lookup.
						_manager.Items = currencies.Select(x => x.Code).ToArray();
						if (_manager.ShowDialog() == DialogResult.OK)
						{
							field_value = _manager.SelectedItems[0];
							return 1; //	Field value updated
						}
					}
					break;
				case LINE_ACCOUNT_CODE_FIELD_NAME:
					using (ChooseFromList_Form _manager = new ChooseFromList_Form(Connection.Settings, Connection.Logger))
					{
						List<Account> items = _connection.Xero.GetAccountsFromCache("");
						_manager.FieldName = "Select Account";
						_manager.AllowMultipleSelections = false;
						// Each row shows "Code - Name", for example "200 - Sales", but only the
						// Code is stored.
						_manager.Items = items.Select(x => string.Format("{0} - {1}", x.Code, x.Name)).ToArray();
						if (_manager.ShowDialog() == DialogResult.OK)
						{
							field_value = items[_manager.SelectedIndices[0]].Code;
							return 1; //	Field value updated
						}
					}
					break;
				case LINE_ITEM_CODE_FIELD_NAME:
					using (ChooseFromList_Form _manager = new ChooseFromList_Form(Connection.Settings, Connection.Logger))
					{
						List<Item> items = _connection.Xero.GetItems("");
						_manager.FieldName = "Select Item";
						_manager.AllowMultipleSelections = false;
						// Items are listed by Description while the stored value is the item Code.
						_manager.Items = items.Select(x => x.Description).ToArray();
						if (_manager.ShowDialog() == DialogResult.OK)
						{
							field_value = items[_manager.SelectedIndices[0]].Code;
							return 1; //	Field value updated
						}
					}
					break;
				case LINE_TAX_RATE_FIELD_NAME:
					using (ChooseFromList_Form _manager = new ChooseFromList_Form(Connection.Settings, Connection.Logger))
					{
						List<TaxRate> items = _connection.Xero.GetTaxRatesFromCache("");
						_manager.FieldName = "Select Tax Rate";
						_manager.AllowMultipleSelections = false;
						_manager.Items = items.Select(x => x.Name).ToArray();
						if (_manager.ShowDialog() == DialogResult.OK)
						{
							// The tax rate is shown by Name, but its TaxType is stored, and
							// UploadDocument later writes that TaxType into LineItem.TaxType.
							field_value = items[_manager.SelectedIndices[0]].TaxType;
							return 1; //	Field value updated
						}
					}
					break;
			}
			return 0;
		}

		/// <summary>
		/// No custom parameters exist, so there is nothing to edit and 0 is returned.
		/// </summary>
		public int EditCustomParameter(string parameter_id, ref UserConfigurableParameter[] upload_parameters, ref string value_out)
		{
			return 0;
		}

		public int GetBuiltinUploadFields(ref UploadTargetField[] upload_fields)
		{
			// The caller gets the shared array itself, not a copy.
			upload_fields = _systemFields;
			return 1;
		}

		/// <summary>
		/// No custom fields are provided beyond the built-in list.
		/// </summary>
		public int GetCustomUploadFields(ref UploadTargetField[] upload_fields, ref UserConfigurableParameter[] upload_parameters, ref UploadTargetField[] custom_fields)
		{
			return 0;
		}

		public int GetUploadFieldTypes(ref string[] upload_field_types)
		{
			upload_field_types = FIELD_TYPES;
			return 1;
		}

		/// <summary>
		/// Returns true only when UploadInvoiceWithAttachment reports success. Any exception thrown
		/// while building the invoice, including conversion or CSV errors, is caught below and
		/// turned into false.
		/// </summary>
		public bool UploadDocument(string document_path, string index_file_path, ref UploadTargetField[] upload_fields, ref UserConfigurableParameter[] upload_parameters, ref IStatusProvider upload_status)
		{
			bool result = false;
			try
			{
				Invoice xeroInvoice = new Invoice();
				// These defaults stay in place when the matching field is missing or empty,
				// because empty values are skipped in the loop.
				xeroInvoice.LineAmountTypes = LineAmountType.Inclusive;
				xeroInvoice.Type = InvoiceType.AccountsPayable;
				xeroInvoice.Status = InvoiceStatus.Draft;

				string lineItemsIndexPath = "";

				foreach (UploadTargetField field in upload_fields)
				{
					Connection.Logger.LogInfoNormal(String.Format("Field '{0}' = '{1}'", field.FieldName, field.Value));
					// Empty values are ignored. If two fields share a name, the later one in
					// upload_fields wins because each case simply overwrites the property.
					if (!String.IsNullOrEmpty(field.Value))
					{
						switch (field.FieldName)
						{
							case INVOICE_TYPE_FIELD_NAME:
								xeroInvoice.Type = InvoiceTypeNames.ToEnum(field.Value);
								break;
							case STATUS_CODE_FIELD_NAME:
								xeroInvoice.Status = InvoiceStatusNames.ToEnum(field.Value);
								break;
							case CONTACT_ID_FIELD_NAME:
								// Only the Id is set on the contact; the value must convert to a
								// Guid, or the conversion's failure reaches the catch below.
								xeroInvoice.Contact = new Contact()
								{
									Id = StringConverter.ConvertToGuid(field.Value)
								};
								break;
							case CURRENCY_CODE_FIELD_NAME:
								xeroInvoice.CurrencyCode = field.Value;
								break;
							case CURRENCY_RATE_FIELD_NAME:
								xeroInvoice.CurrencyRate = StringConverter.ConvertToDecimal(field.Value);
								break;
							case INVOICE_NUMBER_FIELD_NAME:
								xeroInvoice.Number = field.Value;
								break;
							case REFERENCE_FIELD_NAME:
								xeroInvoice.Reference = field.Value;
								break;
							case INVOICE_DATE_FIELD_NAME:
								xeroInvoice.Date = StringConverter.ConvertToDate(field.Value);
								break;
							case DUE_DATE_FIELD_NAME:
								xeroInvoice.DueDate = StringConverter.ConvertToDate(field.Value);
								break;
							case NET_TOTAL_FIELD_NAME:
								xeroInvoice.SubTotal = StringConverter.ConvertToCurrency(field.Value);
								break;
							case TAX_TOTAL_FIELD_NAME:
								xeroInvoice.TotalTax = StringConverter.ConvertToCurrency(field.Value);
								break;
							case GROSS_TOTAL_FIELD_NAME:
								xeroInvoice.Total = StringConverter.ConvertToCurrency(field.Value);
								break;
							case IS_TAX_INCLUSIVE_FIELD_NAME:
								// Any value that converts to false gives Exclusive, which
								// overrides the Inclusive default set above.
								xeroInvoice.LineAmountTypes = StringConverter.ConvertToBoolean(field.Value) ? LineAmountType.Inclusive : LineAmountType.Exclusive;
								break;
							case LINE_ITEMS_INDEX_PATH_FIELD_NAME:
								// The path is only recorded here; line items are built after every
								// header field has been read.
								lineItemsIndexPath = field.Value;
								break;
						}
					}
				}

				// With no index path, the "Line:" field values are used literally as one invoice
				// line. Otherwise they are read as CSV column names.
				if (String.IsNullOrWhiteSpace(lineItemsIndexPath))
				{
					Connection.Logger.LogInfoNormal("Extracting invoice line from upload fields");
					xeroInvoice.Items = GetInvoiceLineFromUploadFields(upload_fields);
				}
				else
				{
					// A relative index path is resolved against the folder that holds the uploaded
					// document.
					lineItemsIndexPath = FileSystemCode.GetFullPath(lineItemsIndexPath, System.IO.Path.GetDirectoryName(document_path));

					Connection.Logger.LogInfoNormal("Extracting invoice line(s) from line items index file");
					xeroInvoice.Items = GetInvoiceLinesFromIndexFile(upload_fields, lineItemsIndexPath);
				}

				
				{
					string retMsg = "";
					// The invoice is passed by ref, so the call may update it. retMsg is only
					// logged when the call returns false.
					result = _connection.Xero.UploadInvoiceWithAttachment(ref xeroInvoice, document_path, out retMsg);

					if (!result)
					{
						Connection.Logger.LogUserErrorMessage(retMsg);
					}
				}
			}
			catch (Exception ex)
			{
				// The exception is logged in full, and its message is also shown as a user error.
				Connection.Logger.LogException(ex);
				Connection.Logger.LogUserErrorMessage(ex.Message);
				result = false;
			}
			return result;
		}

		public UserConfigurableParameter[] UploadParameters
		{
			// Returning null means this upload exposes no configurable parameters.
			get { return null; }
		}

		#endregion

		/// <summary>
		/// Builds exactly one line item from the literal field values. The list still holds one
		/// item even when no line fields are set, and then that item has only default values.
		/// </summary>
		private List<LineItem> GetInvoiceLineFromUploadFields(
			UploadTargetField[] upload_fields)
		{
			LineItem item = new LineItem();

			foreach (UploadTargetField field in upload_fields)
			{
				if (!String.IsNullOrEmpty(field.Value))
				{
					switch (field.FieldName)
					{
						case LINE_ACCOUNT_CODE_FIELD_NAME:
							item.AccountCode = field.Value;
							break;
						case LINE_DESCRIPTION_FIELD_NAME:
							item.Description = field.Value;
							break;
						case LINE_TOTAL_FIELD_NAME:
							item.LineAmount = StringConverter.ConvertToCurrency(field.Value);
							break;
						case LINE_TAX_AMOUNT_FIELD_NAME:
							item.TaxAmount = StringConverter.ConvertToCurrency(field.Value);
							break;
						case LINE_TAX_RATE_FIELD_NAME:
							item.TaxType = field.Value;
							break;
						case LINE_ITEM_CODE_FIELD_NAME:
							item.ItemCode = field.Value;
							break;
						case LINE_QUANTITY_FIELD_NAME:
							item.Quantity = StringConverter.ConvertToDecimal(field.Value);
							break;
						case LINE_UNIT_AMOUNT_FIELD_NAME:
							item.UnitAmount = StringConverter.ConvertToCurrency(field.Value);
							break;
						default:
							// Field names not matched above are checked case-insensitively for the
							// tracking prefix, and anything else is ignored.
							if (field.FieldName.StartsWith(LINE_TRACKING_CATEGORY_FIELD_PREFIX, StringComparison.CurrentCultureIgnoreCase))
							{
								ItemTrackingCategory category = new ItemTrackingCategory();
								category.Name = field.FieldName.Substring(LINE_TRACKING_CATEGORY_FIELD_PREFIX.Length).Trim();
								category.Option = field.Value;

								// Tracking is created only when the first category is found, so a
								// line with no category fields keeps Tracking as null.
								if (item.Tracking == null)
								{
									item.Tracking = new ItemTracking();
								}

								Connection.Logger.LogInfoNormal("Adding tracking category '{0}' option '{1}'", category.Name, category.Option);
								item.Tracking.Add(category);
							}
							break;
					}
				}
			}

			return new List<LineItem>() {item};
		}

		/// <summary>
		/// Builds one line item per CSV data row. Here each "Line:" field's value names the CSV
		/// column to read, instead of being the value itself.
		/// </summary>
		private List<LineItem> GetInvoiceLinesFromIndexFile(
			UploadTargetField[] upload_fields,
			string index_file_path)
		{
			List<LineItem> invoiceLines = new List<LineItem>();

			CsvReader line_items = CsvReader.Open(index_file_path, true, true, true, Connection.Logger);
			
			// Row 0 is the header, so a LineCount of 1 or less means there are no data rows. The
			// exception is caught and logged by UploadDocument.
			if (line_items.LineCount <= 1)
			{
				throw new Exception("CSV processing requires a header row and at least 1 line data row");
			}
			
			// Only use fields with a 'Line:' prefix and a mapped column name.
			UploadTargetField[] lineFields = upload_fields.Where(i => i.FieldName.StartsWith("Line:", StringComparison.CurrentCultureIgnoreCase) && !String.IsNullOrEmpty(i.Value)).ToArray();

			// The loop starts at 1 to skip the header. For example, a header plus three rows gives
			// a LineCount of 4 and three line items.
			for (int iLine = 1; iLine < line_items.LineCount; iLine++)
			{
				LineItem item = new LineItem();

				CsvLineData line_items_line = line_items[iLine];

				Connection.Logger.LogInfoNormal("Processing CSV line {0}", iLine);
				
				foreach (UploadTargetField field in lineFields)
				{
					string mappedColumnName = field.Value;

					// An empty cell leaves that property at its default, so each row is added as a
					// line item even if every mapped cell is empty.
					string line_items_value = line_items_line.GetColumnValue(mappedColumnName);

					if (!String.IsNullOrEmpty(line_items_value))
					{
						switch (field.FieldName)
						{
							case LINE_ACCOUNT_CODE_FIELD_NAME:
								item.AccountCode = line_items_value;
								break;
							case LINE_DESCRIPTION_FIELD_NAME:
								item.Description = line_items_value;
								break;
							case LINE_TOTAL_FIELD_NAME:
								item.LineAmount = StringConverter.ConvertToCurrency(line_items_value);
								break;
							case LINE_TAX_AMOUNT_FIELD_NAME:
								item.TaxAmount = StringConverter.ConvertToCurrency(line_items_value);
								break;
							case LINE_TAX_RATE_FIELD_NAME:
								item.TaxType = line_items_value;
								break;
							case LINE_ITEM_CODE_FIELD_NAME:
								item.ItemCode = line_items_value;
								break;
							case LINE_QUANTITY_FIELD_NAME:
								item.Quantity = StringConverter.ConvertToDecimal(line_items_value);
								break;
							case LINE_UNIT_AMOUNT_FIELD_NAME:
								item.UnitAmount = StringConverter.ConvertToCurrency(line_items_value);
								break;
							default:
								if (field.FieldName.StartsWith(LINE_TRACKING_CATEGORY_FIELD_PREFIX, StringComparison.CurrentCultureIgnoreCase))
								{
									ItemTrackingCategory category = new ItemTrackingCategory();
									// As in the single-line path, the category name comes from the
									// field name and the option comes from this row's cell.
									category.Name = field.FieldName.Substring(LINE_TRACKING_CATEGORY_FIELD_PREFIX.Length).Trim();
									category.Option = line_items_value;

									if (item.Tracking == null)
									{
										item.Tracking = new ItemTracking();
									}

									Connection.Logger.LogInfoNormal("Adding tracking category '{0}' option '{1}'", category.Name, category.Option);
									item.Tracking.Add(category);
								}
								break;
						}
					}
				}

				// Line items are added in CSV row order.
				invoiceLines.Add(item);
			}

			return invoiceLines;
		}
	}
}
