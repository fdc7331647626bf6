using System;
using VariantBool = PriraTor.PluginUtils.Common.VariantBool;
using System.Text.RegularExpressions;

using PriraTor.Connectors.RaisersEdge.Library.Wrappers;
using PriraTor.Connectors.RaisersEdge.Library.Types;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Common;
using PriraTor.Connectors.Sdk.Core;

namespace PriraTor.Connectors.RaisersEdge.Library.Utilities
{
    /// <summary>
    /// Utility functions for working with RE gift batches
    /// </summary>
    static class GiftBatchUtil
    {
        /// <summary>
        /// Set value for split data
        /// </summary>
        /// <param name="context">Export connector context</param>
        /// <param name="split_data">Split data object</param>
        /// <param name="field_id">Field id</param>
        /// <param name="field_name">Field name</param>
        /// <param name="field_value">Field value</param>
        public static void SetSplitGiftField(IContext context, DRAVOLIN.CGiftSplit split_data, DRAVOLIN.EGiftSplitFields field_id, string field_name, object field_value)
        {
            context.LogDebugMessage("Setting split field: {0}={1}", field_name, field_value);
            // The value is stored as given, including null or empty, so callers decide whether a
            // field is cleared.
            split_data[field_id] = field_value;
        }

        /// <summary>
        /// Set appeal and package for gift split from appeal id and package id
        /// </summary>
        /// <remarks>
        /// Package ID and record ID can be used interchangeably in the RE API
        /// </remarks>
        /// <param name="context">Export connector context</param>
        /// <param name="session">RE API session</param>
        /// <param name="split_data">Split data object</param>
        /// <param name="appeal_id">Appeal id</param>
        /// <param name="package_id">Package id or record id</param>
        public static void SetAppealAndPackageById(IContext context, RESession session, DRAVOLIN.CGiftSplit split_data, string appeal_id, string package_id = null)
        {
            // If appeal use short description set or appeal id empty, just set the values
            if (session.UtilityCode.AppealUseShortDesc() || string.IsNullOrEmpty(appeal_id))
            {
                // When short descriptions are on, the ids are written as they stand. An empty
                // appeal id also takes this path, so the package is written unresolved too, even
                // when a package id was given.
                SetSplitGiftField(context, split_data, DRAVOLIN.EGiftSplitFields.GIFTSPLIT_fld_Appeal, "Appeal", appeal_id);
                SetSplitGiftField(context, split_data, DRAVOLIN.EGiftSplitFields.GIFTSPLIT_fld_Package, "Package", package_id);
                return;
            }

            // Retrieve appeal by id
            context.LogDebugMessage("Resolving description for Appeal: ID=" + appeal_id);
            using (var appeal = new Appeal(context, session))
            {
                // LoadById resolves the appeal by its id, which is needed here for the description
                // and for the record id used in the package lookup.
                appeal.LoadById(appeal_id);
                SetSplitGiftField(context, split_data, DRAVOLIN.EGiftSplitFields.GIFTSPLIT_fld_Appeal, "Appeal", appeal.Description);

                // Lookup package record and description
                if (!string.IsNullOrEmpty(package_id))
                {
                    context.LogDebugMessage("Resolving record id for Package: ID=" + package_id);
                    object missing = System.Type.Missing;
                    // The appeal must be loaded first because the package lookup is scoped by the
                    // appeal's record id. int.Parse throws if RecordId is not numeric.
                    // Type.Missing fills the optional by-ref COM argument.
                    int package_record_id = session.REServices.GetPackageID(int.Parse(appeal.RecordId), package_id, true, false, ref missing);

                    context.LogDebugMessage(string.Format("Resolving description for Package: RecordID={0}", package_record_id));
                    // false asks for the full description rather than the short name, matching the
                    // branch where short descriptions are off.
                    string package_description = session.REServices.GetPackageDescription(package_record_id, false);
                    SetSplitGiftField(context, split_data, DRAVOLIN.EGiftSplitFields.GIFTSPLIT_fld_Package, "Package", package_description);
                }
            } // Using appeal
        }

        /// <summary>
        /// Set appeal on split from id
        /// </summary>
        /// <param name="context">Export connector context</param>
        /// <param name="session">RE API session</param>
        /// <param name="split_data">Split data object</param>
        /// <param name="record_id">Record id</param>
        public static void SetAppealByRecordId(IContext context, RESession session, DRAVOLIN.CGiftSplit split_data, int record_id)
        {
            using (var appeal = new Appeal(context, session))
            {

                context.LogDebugMessage("Getting Appeal by Record ID: {0}", record_id);
                appeal.LoadByRecordId(record_id);

                if (session.UtilityCode.AppealUseShortDesc())
                {
                    // With short descriptions on, the split takes the appeal's id. Otherwise it
                    // takes the full description. SetAppealAndPackageById follows the same rule.
                    SetSplitGiftField(context, split_data, DRAVOLIN.EGiftSplitFields.GIFTSPLIT_fld_Appeal, "Appeal", appeal.Id);
                }
                else
                {
                    SetSplitGiftField(context, split_data, DRAVOLIN.EGiftSplitFields.GIFTSPLIT_fld_Appeal, "Appeal", appeal.Description);
                }
            } // Using appeal
        }

        /// <summary>
        /// Set campaign on split from id
        /// </summary>
        /// <param name="context">Export connector context</param>
        /// <param name="session">RE API session</param>
        /// <param name="split_data">Split data object</param>
        /// <param name="campaign_id">Campaign id</param>
        public static void SetCampaignById(IContext context, RESession session, DRAVOLIN.CGiftSplit split_data, string campaign_id)
        {
            // If campaign use short description set or campaign id empty, just set the values
            if (session.UtilityCode.CampaignUseShortDesc() || string.IsNullOrEmpty(campaign_id))
            {
                SetSplitGiftField(context, split_data, DRAVOLIN.EGiftSplitFields.GIFTSPLIT_fld_Campaign, "Campaign", campaign_id);
            }
            else
            {
                // Retrieve campaign by id
                context.LogDebugMessage("Resolving description for Campaign: Id=" + campaign_id);
                using (var campaign = new Campaign(context, session))
                {
                    // The description replaces the id only when short descriptions are off. The
                    // same pattern is used for funds.
                    campaign.LoadById(campaign_id);
                    SetSplitGiftField(context, split_data, DRAVOLIN.EGiftSplitFields.GIFTSPLIT_fld_Campaign, "Campaign", campaign.Description);
                }
            } // Using campaign
        }

        /// <summary>
        /// Set fund by id
        /// </summary>
        /// <param name="context">Export connector context</param>
        /// <param name="session">RE API session</param>
        /// <param name="split_data">Split data object</param>
        /// <param name="fund_id">Fund id</param>
        public static void SetFundById(IContext context, RESession session, DRAVOLIN.CGiftSplit split_data, string fund_id)
        {
            // If fund use short description set or fund id empty, just set the values
            if (session.UtilityCode.FundUseShortDesc() || string.IsNullOrEmpty(fund_id))
            {
                SetSplitGiftField(context, split_data, DRAVOLIN.EGiftSplitFields.GIFTSPLIT_fld_Fund, "Fund", fund_id);
            }
            else
            {
                // Retrieve fund by id
                context.LogDebugMessage("Resolving description for Fund: ID=" + fund_id);
                using (var fund = new Fund(context, session))
                {
                    fund.LoadById(fund_id);
                    SetSplitGiftField(context, split_data, DRAVOLIN.EGiftSplitFields.GIFTSPLIT_fld_Fund, "Fund", fund.Description);
                }
            } // Using fund
        }

        /// <summary>
        /// Set fund on split from id
        /// </summary>
        /// <param name="context">Export connector context</param>
        /// <param name="session">RE API session</param>
        /// <param name="split_data">Split data object</param>
        /// <param name="record_id">Record id</param>
        public static void SetFundByRecordId(IContext context, RESession session, DRAVOLIN.CGiftSplit split_data, int record_id)
        {
            using (var fund = new Fund(context, session))
            {

                context.LogDebugMessage("Getting Fund by Record ID: {0}", record_id);
                fund.LoadByRecordId(record_id);

                if (session.UtilityCode.FundUseShortDesc())
                {
                    // Same rule as for appeals: the id when short descriptions are on, otherwise
                    // the description.
                    SetSplitGiftField(context, split_data, DRAVOLIN.EGiftSplitFields.GIFTSPLIT_fld_Fund, "Fund", fund.Id);
                }
                else
                {
                    SetSplitGiftField(context, split_data, DRAVOLIN.EGiftSplitFields.GIFTSPLIT_fld_Fund, "Fund", fund.Description);
                }
            } // Using fund
        }

        /// <summary>
        /// Set appeal package on split from appeal record id
        /// </summary>
        /// <param name="context">Export connector context</param>
        /// <param name="session">RE API session</param>
        /// <param name="split_data">Split data object</param>
        /// <param name="package_record_id">Package record id</param>
        public static void SetAppealPackageByRecordId(IContext context, RESession session, DRAVOLIN.CGiftSplit split_data, int package_record_id)
        {
            try
            {
                // Lookup appeal record id for package
                context.LogDebugMessage("Getting Appeal Record ID for Package: {0}", package_record_id);
                int appeal_record_id = Convert.ToInt32(session.REServices.GetAppealForPackage(package_record_id));
                SetAppealByRecordId(context, session, split_data, appeal_record_id);

                if (session.UtilityCode.AppealUseShortDesc())
                {
                    // Lookup package short name
                    context.LogDebugMessage(string.Format("Resolving short name for Package: RecordID={0}", package_record_id));
                    // true requests the package short name, matching the short-description setting
                    // for appeals.
                    var description = session.REServices.GetPackageDescription(package_record_id, true);
                    SetSplitGiftField(context, split_data, DRAVOLIN.EGiftSplitFields.GIFTSPLIT_fld_Package, "Package", description);
                }
                else
                {
                    // Lookup package description
                    context.LogDebugMessage(string.Format("Resolving description for Package: RecordID={0}", package_record_id));
                    string package_description = session.REServices.GetPackageDescription(package_record_id, false);
                    SetSplitGiftField(context, split_data, DRAVOLIN.EGiftSplitFields.GIFTSPLIT_fld_Package, "Package", package_description);
                }
            }
            catch (Exception e)
            {
                // The exception is logged here and rethrown with its stack intact, so callers
                // still see the failure.
                context.LogException(e);
                throw;
            }
        }

        /// <summary>
        /// Returns true if the selected batch fields contains the field in field_info
        /// </summary>
        /// <param name="batch_fields">Selected batch fields</param>
        /// <param name="field_info">Field info</param>
        /// <returns>True if field found</returns>
        public static bool Contains(DRAVOLIN.CBatchFields batch_fields, BatchField field_info)
        {
            // Check if field info is in the batch fields collection
            foreach (DRAVOLIN.CBatchField batch_field in batch_fields)
            {
                // Each field is re-read through ReadBatchFieldInfo, so empty ObjectId or
                // ObjectSequence values compare as null. Two nulls count as equal.
                var test_field_info = ReadBatchFieldInfo(batch_field);

                // Only these four keys decide identity. FieldName, IsHidden and Sequence are
                // ignored, so fields that differ only in those still match.
                if (field_info.MetaObjectId == test_field_info.MetaObjectId
                        && field_info.FieldNumber == test_field_info.FieldNumber
                        && field_info.ObjectId == test_field_info.ObjectId
                        && field_info.ObjectSequence == test_field_info.ObjectSequence)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Read field properties from object
        /// </summary>
        /// <param name="batch_field">Batch field</param>
        /// <returns>Batch field info</returns>
        public static BatchField ReadBatchFieldInfo(DRAVOLIN.CBatchField batch_field)
        {
            return new BatchField()
            {
                FieldName = Convert.ToString(batch_field[DRAVOLIN.EBatchFieldFields.BatchField_fld_FieldName]),
                FieldNumber = Convert.ToInt32(batch_field[DRAVOLIN.EBatchFieldFields.BatchField_fld_FieldNumber]),
                MetaObjectId = (DRAVOLIN.bbMetaObjects)Convert.ToInt32(batch_field[DRAVOLIN.EBatchFieldFields.BatchField_fld_MetaObjectId]),
                IsHidden = VariantBool.ToBool(Convert.ToInt16(batch_field[DRAVOLIN.EBatchFieldFields.BatchField_fld_Hidden])),
                Sequence = (string.IsNullOrEmpty(Convert.ToString(batch_field[DRAVOLIN.EBatchFieldFields.BatchField_fld_Sequence])) ? null : (int?)Convert.ToInt32(batch_field[DRAVOLIN.EBatchFieldFields.BatchField_fld_Sequence])),
                ObjectId = (string.IsNullOrEmpty(Convert.ToString(batch_field[DRAVOLIN.EBatchFieldFields.BatchField_fld_ObjectID])) ? null : (int?)Convert.ToInt32(batch_field[DRAVOLIN.EBatchFieldFields.BatchField_fld_ObjectID])),
                ObjectSequence = (string.IsNullOrEmpty(Convert.ToString(batch_field[DRAVOLIN.EBatchFieldFields.BatchField_fld_ObjectSequence])) ? null : (int?)Convert.ToInt32(batch_field[DRAVOLIN.EBatchFieldFields.BatchField_fld_ObjectSequence]))
            };
        }

        /// <summary>
        /// Adds four digit year in YY format
        /// </summary>
        /// <param name="context">Export connector context</param>
        /// <param name="expiry_date">Expiry date string</param>
        /// <returns>Expiry date string</returns>
        public static string CompleteExpiryDate(IContext context, string expiry_date)
        {
            // Complete expiry date in YY format
            if (Regex.IsMatch(expiry_date.NonNull(), @"^\d{2}.?\d{2}$", RegexOptions.IgnoreCase))
            {
                context.LogDebugMessage("Expiry date before: {0}", expiry_date);
                // The separator (.?) may be any single character or absent, and a two-digit year
                // is always placed in the 2000s. For example, "1225" or "12-25" becomes "12/2025".
                // Null or other shapes are returned unchanged.
                expiry_date = Regex.Replace(expiry_date, @"^(\d{2}).?(\d{2})$", "$1/20$2", RegexOptions.IgnoreCase);
                context.LogDebugMessage("Expiry date after: {0}", expiry_date);
            }

            return expiry_date;
        }

        /// <summary>
        /// Split a cheque MICR and return parts
        /// </summary>
        /// <param name="context">Export connector context</param>
        /// <param name="country_code">Cheque country code</param>
        /// <param name="micr_value">MICR value</param>
        /// <param name="cheque_number">Cheque number</param>
        /// <param name="bank_code">Bank code</param>
        /// <param name="account_number">Account number</param>
        public static void SplitChequeMicr(IContext context, CountryCodes country_code, string micr_value, out string cheque_number, out string bank_code, out string account_number)
        {
            // Outputs start empty, so a null or empty MICR returns three empty strings without
            // logging or throwing.
            cheque_number = "";
            bank_code = "";
            account_number = "";

            if (!string.IsNullOrEmpty(micr_value))
            {
                context.LogDebugMessage(string.Format("Splitting cheque MICR value: {0} (Country Code={1})", micr_value, country_code));

                switch (country_code)
                {
                    // Australia
                    case CountryCodes.AU:
                        {
                            // Split MICR
                            var matches = Regex.Match(micr_value, @"^C(?<reference>\d+)C(?<transit>\d{3}D\d{3})A(?<account>[0-9D ]+)C", RegexOptions.IgnoreCase);
                            // Only the start is anchored, so text after the closing C is ignored.
                            // Spaces in the account are kept as captured.
                            if (!matches.Success)
                            {
                                throw new Exception("Invalid MICR value detected, expecting format:\n\nC99999C999D999A99999C\nOr\nC99999C999D999A99D99999C");
                            }

                            cheque_number = matches.Groups["reference"].Value.NonNull();
                            // D marks the dash position. For example, "C123456C012D345A12D34567C"
                            // gives cheque "123456", bank "012-345" and account "12-34567".
                            bank_code = matches.Groups["transit"].Value.NonNull().Replace("D", "-");
                            account_number = matches.Groups["account"].Value.NonNull().Replace("D", "-");
                        }
                        break;

                    // New Zealand
                    case CountryCodes.NZ:
                        {
                            // The account group is optional, so a MICR ending after the transit's
                            // A still matches and gives an empty account number. Spaces are
                            // allowed before the transit C and after A.
                            var matches = Regex.Match(micr_value, @"^C(?<reference>\d{1,12})(C(?<analysis>\d{6,12}))? ?C(?<transit>\d{6})A ?(?<account>\d{7}(D\d{1,3})?)?", RegexOptions.IgnoreCase);

                            if (!matches.Success)
                            {
                                throw new Exception("Invalid MICR value detected, expecting format:\n\nC999999C999999A9999999\nOr\nC999999C999999A9999999D999");
                            }

                            cheque_number = matches.Groups["reference"].Value.NonNull();
                            bank_code = matches.Groups["transit"].Value.NonNull();
                            account_number = matches.Groups["account"].Value.NonNull().Replace("D", "-");

                            // BSB number needs a 3 digit prefix based on bank/branch number
                            // CP-296 Insert '-' after 3 numbers
                            if (bank_code.Length > 3)
                            {
                                context.LogDebugMessage("Inserting dash into bank code: " + bank_code);
                                bank_code = bank_code.Insert(3, "-");
                            }
                        }
                        break;

                    // United States
                    // MICR examples:
                    // - A999999999A99999999999C999999
                    // - C999999CA999999999A99999999999C
                    case CountryCodes.US:
                        {
                            // First try the layout that starts with the transit. Here the cheque
                            // number after C is optional, so it may come back empty.
                            var matches = Regex.Match(micr_value, @"^A(?<transit>\d{9})A(?<account>[0-9D ]{1,11})C(?<reference>\d{4,6})?", RegexOptions.IgnoreCase);

                            if (!matches.Success)
                            {
                                // The fallback has no ^ anchor, so the reference-first layout may
                                // appear anywhere in the value. It needs exactly six cheque digits
                                // and a closing C.
                                matches = Regex.Match(micr_value, @"C(?<reference>\d{6})C ?A(?<transit>\d{9})A(?<account>[0-9D ]{1,11})C", RegexOptions.IgnoreCase);
                            }

                            if (!matches.Success)
                            {
                                throw new Exception("Invalid MICR value detected, expecting format:\n\nC999999CA999999999A99999999999C\nOr\nA999999999A99999999999C999999");
                            }

                            cheque_number = matches.Groups["reference"].Value.NonNull();
                            bank_code = matches.Groups["transit"].Value.NonNull();
                            // For example, "A123456789A1234D5678C001234" gives bank "123456789",
                            // account "1234-5678" and cheque "001234".
                            account_number = matches.Groups["account"].Value.NonNull().Replace("D", "-");
                        }
                        break;

                    // Unsupported countries
                    default:
                        // Only AU, NZ and US MICR layouts are parsed. Any other enum value throws,
                        // but only when the MICR is non-empty.
                        throw new Exception(string.Format("Cheque country code '{0}' is not supported", country_code));
                }

                context.LogDebugMessage("ChequeNo=" + cheque_number + "; BSB=" + bank_code + "; AccountNo=" + account_number);
            }
        }

        /// <summary>
        /// Convert country code to enum value
        /// </summary>
        /// <param name="country_code">ISO 3166-1 3 letter or 2 digit code</param>
        /// <returns>Two letter enum</returns>
        public static CountryCodes CountryCodeToEnum(string country_code)
        {
            // Use default
            if (string.IsNullOrEmpty(country_code))
            {
                // An empty or null code falls back to Australia instead of failing.
                return CountryCodes.AU;
            }

            // Matching ignores case and accepts both the two- and three-letter forms. Any other
            // value throws.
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
                    throw new Exception("Unable to convert country code '" + country_code + "' to enum, value not supported");
            }
        }

        /// <summary>
        /// Get friendly country name for enum
        /// </summary>
        /// <param name="country_code">Country code enum</param>
        /// <returns>Country name</returns>
        public static string CountryCodeToName(CountryCodes country_code)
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
                    // Every supported enum value has a name. Any value added to CountryCodes
                    // without a case here throws.
                    throw new Exception(string.Format("Unable to get country name from code {0}, value not supported", country_code));
            }
        }
    } // End of class
}
