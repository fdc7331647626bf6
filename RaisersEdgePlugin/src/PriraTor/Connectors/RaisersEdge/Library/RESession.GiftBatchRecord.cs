/*
 * Fills one new temp record of an already loaded gift batch and reports failure through the return
 * value and error_message, never by throwing on its own. Both refusals, solicitor credits and a
 * cancelled recurring-gift prompt, happen before temp_records.Add, so neither leaves a record
 * behind. Later failures return false after the record exists, and AddGiftBatch then skips
 * temp_records.Save. Field values are matched to batch fields by name and written by the batch
 * field's number.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.Linq;
using DRAVOLIN;
using PriraTor.Connectors.RaisersEdge.Library.Types;
using PriraTor.Connectors.RaisersEdge.Library.Wrappers;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Core;

namespace PriraTor.Connectors.RaisersEdge.Library
{
    /// <summary>
    /// The gift record step of AddGiftBatch, written from its caller: one new record in the batch, its values set by
    /// batch field name (with the constituent and its bank account), one split per gift split, and the gift's soft
    /// credits and tributes. When asked, the constituent's outstanding recurring gifts are checked against the gift
    /// first; a user who cancels there adds no record. The API has no solicitor credit of a gift, so a record that
    /// carries them is refused rather than added without them.
    /// </summary>
    internal partial class RESession
    {
        private bool AddGiftBatchRecord(IContext context, CBatchAPI gift_batch, CTempRecords temp_records, Constituent constituent, Financial financial,
            NameValueCollection fields, IEnumerable<GiftSplit> gift_splits, IEnumerable<SoftCredit> soft_credits, IEnumerable<SolicitorCredit> solicitor_credits,
            IEnumerable<Tribute> tributes, bool check_for_outstanding_recurring_gifts, out string error_message)
        {
            error_message = "";
            // Checked first, so a gift with solicitor credits never shows the recurring-gift
            // dialog or touches the batch.
            if (solicitor_credits != null && solicitor_credits.Any())
            {
                error_message = "Solicitor credits cannot be added to a gift batch record";
                return false;
            }

            if (check_for_outstanding_recurring_gifts)
            {
                // Only the first split's appeal, campaign and fund build the probe gift; with no
                // splits all three are set to null.
                var first_split = gift_splits?.FirstOrDefault();
                var gift = new CGift();
                gift[EGiftFields.GIFT_fld_Appeal] = first_split?.AppealId;
                gift[EGiftFields.GIFT_fld_Campaign] = first_split?.CampaignId;
                gift[EGiftFields.GIFT_fld_Fund] = first_split?.FundId;
                // The cast assumes the constituent's DataObject is a CRecord, which
                // CheckForOutstandingRecurringGift walks for existing gifts.
                CheckForOutstandingRecurringGift(context, gift, (CRecord)constituent.DataObject, out bool user_cancelled);
                if (user_cancelled)
                {
                    error_message = "Gift entry cancelled";
                    return false;
                }
            }

            CBatchFields batch_fields = gift_batch.BatchFields as CBatchFields;
            CTempRecord record = temp_records.Add();
            // A copy, so the caller's collection is not changed by the two keys added next.
            NameValueCollection values = new NameValueCollection(fields);
            // Overrides any "Constituent ID" value passed in fields.
            values["Constituent ID"] = constituent.ConstituentId;
            if (financial != null)
            {
                values["Account Number"] = financial.AccountNumber;
            }
            // Each pass looks the name up again in the copy, so a name with several values sends
            // them as one comma-joined string.
            foreach (string field_name in values)
            {
                // Names match ignoring case under the current culture, and the first batch field
                // with that name wins.
                CBatchField field = batch_fields.Cast<CBatchField>().FirstOrDefault(f => string.Equals((string)f[EBatchFieldFields.BatchField_fld_FieldName], field_name, StringComparison.CurrentCultureIgnoreCase));
                if (field == null)
                {
                    // A name with no value in fields, such as the added "Constituent ID" or
                    // "Account Number", is skipped when the batch lacks that field. A name the
                    // caller supplied with a value is an error.
                    if (fields[field_name] == null) continue;
                    error_message = string.Format("The gift batch has no field named '{0}'", field_name);
                    return false;
                }
                context.LogDebugMessage(LogLevel.Info, "Setting gift field: {0}={1}", field_name, values[field_name]);
                // The field number is stored as text and parsed invariantly: a batch field
                // numbered "12" sets record[12].
                record[int.Parse((string)field[EBatchFieldFields.BatchField_fld_FieldNumber], CultureInfo.InvariantCulture)] = values[field_name];
            }
            // A null split list adds no splits; each split becomes one CGiftSplit in list order.
            if (gift_splits != null)
            {
                foreach (GiftSplit split in gift_splits)
                {
                    CGiftSplit split_data = record.GiftSplits.Add();
                    split_data[EGiftSplitFields.GIFTSPLIT_fld_Fund] = split.FundId;
                    split_data[EGiftSplitFields.GIFTSPLIT_fld_Campaign] = split.CampaignId;
                    split_data[EGiftSplitFields.GIFTSPLIT_fld_Appeal] = split.AppealId;
                    split_data[EGiftSplitFields.GIFTSPLIT_fld_Package] = split.PackageId;
                    split_data[EGiftSplitFields.GIFTSPLIT_fld_Amount] = split.Amount;
                }
            }
            // Null soft credit or tribute lists count as empty.
            foreach (SoftCredit soft_credit in soft_credits ?? Enumerable.Empty<SoftCredit>())
            {
                CGiftSoftCredit soft_credit_data = record.SoftCredits.Add();
                soft_credit_data[EGiftSoftCreditFields.GIFTSOFTCREDIT_fld_ConstitId] = soft_credit.ConstituentRecordId;
                soft_credit_data[EGiftSoftCreditFields.GIFTSOFTCREDIT_fld_Amount] = soft_credit.Amount;
            }
            foreach (Tribute tribute in tributes ?? Enumerable.Empty<Tribute>())
            {
                CGiftTribute tribute_data = record.Tributes.Add();
                tribute_data[EGiftTributeFields.GIFTTRIBUTE_fld_Tribute_Id] = tribute.TributeId;
                tribute_data[EGiftTributeFields.GIFTTRIBUTE_fld_Tribute_Type] = tribute.TributeType;
                tribute_data[EGiftTributeFields.GIFTTRIBUTE_fld_Acknowledgement] = tribute.Acknowledge;
            }
            return true;
        }
    }
}
