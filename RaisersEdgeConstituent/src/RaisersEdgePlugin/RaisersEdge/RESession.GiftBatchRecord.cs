/*
 * Fills one new temporary record in an already loaded gift batch and adds its gift splits. Each
 * value is matched to a batch field by name, ignoring case, and written under that field's number.
 * The constituent ID and, when given, the account number override any caller values of the same
 * name. The method stops with false and a message when a caller-supplied name has no batch field.
 * AddGiftBatch saves the batch's records only when this returns true.
 */
using System;
using System.Collections.Specialized;
using System.Linq;
using DRAVOLIN;

namespace RaisersEdgePlugin.RaisersEdge {
	/// <summary>
	/// The gift record step of AddGiftBatch, written from its caller: one new record in the batch, its
	/// values set by batch field name, and one split per gift split.
	/// </summary>
	public sealed partial class RESession {
		private bool AddGiftBatchRecord(CBatchAPI gift_batch, CTempRecords temp_records, Constituent constituent, Financial financial,
				NameValueCollection fields, GiftSplits gift_splits, out string error_message) {
			error_message = "";
			CBatchFields batch_fields = gift_batch.BatchFields as CBatchFields;
			CTempRecord record = temp_records.Add();
			// Copying lets the two keys below be overridden without changing the caller's
			// collection.
			NameValueCollection values = new NameValueCollection(fields);
			values["Constituent ID"] = constituent.ConstituentId;
			if(financial != null) {
				values["Account Number"] = financial.AccountNumber;
			}
			foreach(string field_name in values) {
				CBatchField field = batch_fields.Cast<CBatchField>().FirstOrDefault(f => string.Equals((string)f[EBatchFieldFields.BatchField_fld_FieldName], field_name, StringComparison.CurrentCultureIgnoreCase));
				if(field == null) {
					// Names that the caller did not supply, or supplied as null, are skipped when
					// the batch lacks them. Any other unmatched name fails the whole record.
					if(fields[field_name] == null) continue;
					error_message = string.Format("The gift batch has no field named '{0}'", field_name);
					return false;
				}
				RaisersEdgePlugin.Plugin.Connection.Logger.LogInfoNormal("Setting gift field: {0}={1}", field_name, values[field_name]);
				// The field number is read as text and parsed to index the record, so a
				// non-numeric value throws to the caller.
				record[int.Parse((string)field[EBatchFieldFields.BatchField_fld_FieldNumber])] = values[field_name];
			}
			if(gift_splits != null) {
				foreach(GiftSplit split in gift_splits) {
					CGiftSplit split_data = record.GiftSplits.Add();
					SetSplitGiftField(split_data, EGiftSplitFields.GIFTSPLIT_fld_Fund, "Fund", split.FundId);
					SetSplitGiftField(split_data, EGiftSplitFields.GIFTSPLIT_fld_Campaign, "Campaign", split.CampaignId);
					SetSplitGiftField(split_data, EGiftSplitFields.GIFTSPLIT_fld_Appeal, "Appeal", split.AppealId);
					SetSplitGiftField(split_data, EGiftSplitFields.GIFTSPLIT_fld_Package, "Package", split.PackageId);
					SetSplitGiftField(split_data, EGiftSplitFields.GIFTSPLIT_fld_Amount, "Amount", split.Amount);
				}
			}
			return true;
		}
	}
}
