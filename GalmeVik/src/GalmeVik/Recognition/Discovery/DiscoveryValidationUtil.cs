/*
 * Turns a field's discovery profile into a ValidationOptions object, then checks each discovered
 * word against those options. GetValidationOptionsFromFieldSettings resolves placeholders and
 * converts the profile's date bounds (relative offsets or literal dates) and numeric bounds into
 * typed values. ValidateSearchResult runs its checks in a fixed order: data type, then confidence,
 * length, height, numeric range and required substrings. It returns false at the first failure
 * after writing a debug message, and true only when every enabled check passes. The private date
 * and currency helpers serve both methods, and the Canadian business number check is static, so it
 * can also be called on its own.
 */
using System;
using System.Text.RegularExpressions;
using System.Globalization;

using PriraTor.Models;
using PriraTor.Primitives.Extensions;
using GalmeVik.Common;
using GalmeVik.KFI;

namespace GalmeVik.Recognition.Discovery
{
    class DiscoveryValidationUtil
    {
        /// <summary>
        /// Matches a single "word", consisting of letters and spaces
        /// </summary>
        private const string VALIDATE_ALPHA_REGEX = "^[A-Z ]+$";
        /// <summary>
        /// Matches a single "word" containing digits and spaces
        /// </summary>
        private const string VALIDATE_NUMERIC_REGEX = "^[0-9 ]+$";
        /// <summary>
        /// Matches a single "word" containing letters, digits and spaces
        /// </summary>
        private const string VALIDATE_ALPHANUMERIC_REGEX = "^[A-Z0-9 ]+$";
        /// <summary>
        /// Validate a typical invoice number which can contain letters, numbers, '/' and '-'
        /// Must start with up to four letters followed by at least one number
        /// Must contain at least 4 consecutive numbers
        /// </summary>
        private const string VALIDATE_INVOICE_NO_REGEX = @"^(?=[A-Z0-9/-]+)(?=[A-Z]{0,4}[^A-Z]+)(?=.*\d{4,}.*)(?=\w+[/-]?\d+$).+\d$";
        /// <summary>
        /// Matches a currency value with 2 decimal places, with an optional 'A' or 'AUD' and optional '$'
        /// Allows for full numbers containing commas and/or spaces as thousands separators
        /// </summary>
        private const string VALIDATE_CURRENCY_REGEX = @"^(A|AUD)?\$?\d{1,3}([, ]?\d{3}([, ]?\d{3})?)?[.]\d\d$";
        /// <summary>
        /// Matches a 9 or 10 digit number, optionally followed by a 2 letter program identifier and a 4 digit reference
        /// (named groups "number", "program" and "reference")
        /// </summary>
        private const string CANADIAN_GST_NUMBER_REGEX = @"^(?<number>[0-9]{9,10})((?<program>[a-zA-Z]{2})(?<reference>[0-9]{4}))?$";

        private DiscoveryRecognition _discoveryCode;

        internal DiscoveryValidationUtil(DiscoveryRecognition discovery_code)
        {
            _discoveryCode = discovery_code;
        }

        /// <summary>
        /// Most settings are copied straight from the profile, but the confidence threshold comes
        /// from the field. Placeholders in the date and numeric bound texts are replaced before
        /// those bounds are parsed.
        /// </summary>
        internal ValidationOptions GetValidationOptionsFromFieldSettings(KfiField field, DiscoveryProfile discovery_profile, ReplacePlaceholderSettings replace_settings)
        {
            ValidationOptions result = new ValidationOptions();

            result.DataType = discovery_profile.TargetWordDataType;
            result.CustomRegex = discovery_profile.TargetWordValidationRegex;
            result.BusinessNumberType = discovery_profile.BusinessNumberValidationType;

            // Date bounds are only resolved for the Date type, and only when the profile text is
            // not blank. An unparseable literal date makes DateTime.Parse throw, and that
            // exception leaves this method.
            if (result.DataType == TargetWordDataTypes.Date)
            {
                if (!string.IsNullOrWhiteSpace(discovery_profile.DiscoveryDateFrom))
                    result.DateRangeMinimum = ConvertDateRangeStringToDate(discovery_profile.DiscoveryDateFrom, replace_settings);
                if (!string.IsNullOrWhiteSpace(discovery_profile.DiscoveryDateTo))
                    result.DateRangeMaximum = ConvertDateRangeStringToDate(discovery_profile.DiscoveryDateTo, replace_settings);
            }

            result.MinimumConfidence = field.DiscoveryConfidenceThreshold;
            result.MinimumLength = discovery_profile.TargetWordMinimumLength;
            result.MaximumLength = discovery_profile.TargetWordMaximumLength;
            result.MinimumHeight = discovery_profile.TargetWordMinimumHeight;
            result.MaximumHeight = discovery_profile.TargetWordMaximumHeight;
            // A bound text that is empty after placeholder replacement becomes null, which turns
            // that side of the numeric range check off.
            result.NumericRangeMinimum = ConvertCurrencyPlaceholderTextToDecimal(discovery_profile.NumericRangeValidationMinimum, replace_settings);
            result.NumericRangeMaximum = ConvertCurrencyPlaceholderTextToDecimal(discovery_profile.NumericRangeValidationMaximum, replace_settings);

            return result;
        }

        /// <summary>
        /// search_result.Text must not be null, because Trim is called on it. The data type, length
        /// and substring checks use the trimmed text, while the numeric range check parses the
        /// original text.
        /// </summary>
        internal bool ValidateSearchResult(DiscoverResult search_result, ValidationOptions validation_options)
        {
            MireTo.DebugMessage("Validating search result: " + search_result.Text, MessageSeverity.InfoDetail);
            string result_text = search_result.Text.Trim();

            // Any skips type checking entirely. The switch has no default, so a type value not
            // listed here also passes this stage.
            if (validation_options.DataType != TargetWordDataTypes.Any)
            {
                string failure_reason = "";

                switch (validation_options.DataType)
                {
                    case TargetWordDataTypes.Alpha:
                        // All the built-in patterns need at least one character, so text that is
                        // empty or only spaces after trimming fails every data type except Any.
                        // IgnoreCase lets lowercase letters pass the A-Z classes.
                        if(!RegexUtil.IsMatch(result_text, VALIDATE_ALPHA_REGEX, RegexOptions.IgnoreCase))
                        {
                            MireTo.DebugMessage("Search result text failed Alpha data type validation", MessageSeverity.InfoDetail);
                            return false;
                        }
                        break;
                    case TargetWordDataTypes.Numeric:
                        if (!RegexUtil.IsMatch(result_text, VALIDATE_NUMERIC_REGEX, RegexOptions.IgnoreCase))
                        {
                            MireTo.DebugMessage("Search result text failed Numeric data type validation", MessageSeverity.InfoDetail);
                            return false;
                        }
                        break;
                    case TargetWordDataTypes.Currency:
                        if (!RegexUtil.IsMatch(result_text, VALIDATE_CURRENCY_REGEX, RegexOptions.IgnoreCase))
                        {
                            MireTo.DebugMessage("Search result text failed Currency data type validation", MessageSeverity.InfoDetail);
                            return false;
                        }
                        break;
                    case TargetWordDataTypes.AlphaNumeric:
                        if (!RegexUtil.IsMatch(result_text, VALIDATE_ALPHANUMERIC_REGEX, RegexOptions.IgnoreCase))
                        {
                            MireTo.DebugMessage("Search result text failed AlphaNumeric data type validation", MessageSeverity.InfoDetail);
                            return false;
                        }
                        break;
                    case TargetWordDataTypes.Date:
                        // The date is parsed and compared against the bounds that
                        // GetValidationOptionsFromFieldSettings resolved. A null bound means that
                        // side is unchecked.
                        if (!IsDateStringValid(result_text, validation_options.DateRangeMinimum, validation_options.DateRangeMaximum, out failure_reason))
                        {
                            MireTo.DebugMessage("Search result text failed Date data type validation - " + failure_reason, MessageSeverity.InfoDetail);
                            return false;
                        }
                        break;
                    case TargetWordDataTypes.Custom:
                        // The profile's own pattern is also matched case-insensitively, and the
                        // text must still satisfy every later check.
                        if (!RegexUtil.IsMatch(result_text, validation_options.CustomRegex, RegexOptions.IgnoreCase))
                        {
                            MireTo.DebugMessage("Search result text failed Custom data type validation", MessageSeverity.InfoDetail);
                            return false;
                        }
                        break;
                    case TargetWordDataTypes.BusinessNumber:
                        // Each business number kind uses its own checksum routine, which fills
                        // failure_reason for the log. A BusinessNumberType not listed here passes
                        // without a checksum.
                        switch (validation_options.BusinessNumberType)
                        {
                            case BusinessNumberValidationTypes.AustraliaBusinessNumber:
                                if (!ChecksumUtil.ValidateStringUsingAbnChecksum(result_text, out failure_reason))
                                {
                                    MireTo.DebugMessage("Search result text failed BusinessNumber data type validation - " + failure_reason, MessageSeverity.InfoDetail);
                                    return false;
                                }
                                break;
                            case BusinessNumberValidationTypes.AustraliaTaxFileNumber:
                                if (!ChecksumUtil.ValidateStringUsingIrdChecksum(result_text, out failure_reason))
                                {
                                    MireTo.DebugMessage("Search result text failed BusinessNumber data type validation - " + failure_reason, MessageSeverity.InfoDetail);
                                    return false;
                                }
                                break;
                            case BusinessNumberValidationTypes.CanadianGstRegistrationNumber:
                                if (!IsValidCandaianBusinessNumber(result_text, out failure_reason))
                                {
                                    MireTo.DebugMessage("Search result text failed BusinessNumber data type validation - " + failure_reason, MessageSeverity.InfoDetail);
                                    return false;
                                }
                                break;
                        }
                        break;
                    case TargetWordDataTypes.CreditCardNumber:
                        // An exception from the Luhn routine is logged and counted as a failed
                        // validation rather than being passed on.
                        try
                        {
                            // This will strip any spaces from the input, if any exist.
                            if (!ChecksumUtil.ValidateStringUsingLuhnChecksum(result_text.Replace(" ", "")))
                            {
                                MireTo.DebugMessage("Search result text failed Credit Card Number (Luhn) validation", MessageSeverity.InfoDetail);
                                return false;
                            }
                        }
                        catch (Exception e)
                        {
                            MireTo.DebugError(e);
                            return false;
                        }
                        break;
                }
            }

            // For confidence, length and height, a threshold of zero or below turns that check
            // off.
            if (validation_options.MinimumConfidence > 0)
            {
                if (search_result.MinimumCharacterConfidence < validation_options.MinimumConfidence)
                {
                    MireTo.DebugMessage(string.Format("Search result validation failed, confidence {0} is less than minimum confidence {1}", search_result.MinimumCharacterConfidence, validation_options.MinimumConfidence), MessageSeverity.InfoDetail);
                    return false;
                }              
            }

            if (validation_options.MinimumLength > 0)
            {
                // Length counts the trimmed text, so "  AB12 " has length 4.
                if (result_text.Length < validation_options.MinimumLength)
                {
                    MireTo.DebugMessage(string.Format("Search result validation failed, length {0} is less than minimum length {1}", result_text.Length, validation_options.MinimumLength), MessageSeverity.InfoDetail);
                    return false;
                }
            }

            if (validation_options.MaximumLength > 0)
            {
                if (result_text.Length > validation_options.MaximumLength)
                {
                    MireTo.DebugMessage(string.Format("Search result validation failed, length {0} is greater than maximum length {1}", result_text.Length, validation_options.MaximumLength), MessageSeverity.InfoDetail);
                    return false;
                }
            }

            if (validation_options.MinimumHeight > 0)
            {
                // The minimum is compared with the smallest character height and the maximum with
                // the largest, so every character must fall inside the configured height range.
                if (search_result.MinimumCharacterHeight < validation_options.MinimumHeight)
                {
                    MireTo.DebugMessage(string.Format("Search result validation failed, height {0} is less than minimum height {1}", search_result.MinimumCharacterHeight, validation_options.MinimumHeight), MessageSeverity.InfoDetail);
                    return false;
                }
            }

            if (validation_options.MaximumHeight > 0)
            {
                if (search_result.MaximumCharacterHeight > validation_options.MaximumHeight)
                {
                    MireTo.DebugMessage(string.Format("Search result validation failed, height {0} is greater than minimum height {1}", search_result.MaximumCharacterHeight, validation_options.MaximumHeight), MessageSeverity.InfoDetail);
                    return false;
                }
            }

            // When either bound is set, text that cannot be parsed fails, even if it passed the
            // Currency type check. Space-separated thousands such as "1 234.50" are one case of
            // this. Worked example: "$1,250.00" with a minimum of 1000 and a maximum of 5000
            // parses to 1250 and passes.
            if (validation_options.NumericRangeMinimum != null || validation_options.NumericRangeMaximum != null)
            {
                var number = ConvertCurrencyTextToDecimalAllowingNull(search_result.Text, MessageSeverity.InfoDetail);
                if (number == null)
                {
                        MireTo.DebugMessage("Search result numeric range validation failed, could not parse text for comparison", MessageSeverity.InfoDetail);
                        return false;
                }

                if (validation_options.NumericRangeMinimum != null && number < validation_options.NumericRangeMinimum)
                {
                    MireTo.DebugMessage(string.Format("Search result numeric range validation failed, value {0} is less than minimum {1}", number, validation_options.NumericRangeMinimum), MessageSeverity.InfoDetail);
                    return false;
                }

                if (validation_options.NumericRangeMaximum != null && number > validation_options.NumericRangeMaximum)
                {
                    MireTo.DebugMessage(string.Format("Search result numeric range validation failed, value {0} is greater than maximum {1}", number, validation_options.NumericRangeMaximum), MessageSeverity.InfoDetail);
                    return false;
                }
            }

            // Every listed string must appear somewhere in the trimmed text, compared ordinally
            // without regard to case. An empty string in the list always matches, because IndexOf
            // returns 0 for it.
            if (validation_options.MustContain != null && validation_options.MustContain.Length > 0)
            {
                foreach(string s in validation_options.MustContain)
                {
                    if (result_text.IndexOf(s, StringComparison.OrdinalIgnoreCase) == -1)
                    {
                        MireTo.DebugMessage(string.Format("Search result validation failed, text '{0}' does not contain string '{1}'", result_text, s), MessageSeverity.InfoDetail);
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Accepts either a relative offset from today or a literal date. "-30D" gives today minus
        /// 30 days and "+1Y" gives one year ahead, both at midnight because DateTime.Today has no
        /// time part. Anything else goes to DateTime.Parse with the current culture.
        /// </summary>
        private DateTime ConvertDateRangeStringToDate(string date_string, ReplacePlaceholderSettings replace_settings)
        {
            date_string = KfiUtil.ReplacePlaceholders(date_string, replace_settings);
            
            if (RegexUtil.IsMatch(date_string, @"^[+-]?[0-9]+[DMY]$", RegexOptions.IgnoreCase))
            {
                DateTime result_date = DateTime.Today;
                // Each Regex.Replace keeps only one capture group by replacing the whole match,
                // which works because IsMatch has already confirmed the full pattern. int.Parse
                // throws OverflowException for an offset too large for an int.
                int number = int.Parse(Regex.Replace(date_string, @"^([+-]?[0-9]+)[DMY]$", "$1", RegexOptions.IgnoreCase));
                // ToUpper makes a lowercase unit such as "d" reach its case, since IgnoreCase let
                // it through the match.
                string type = Regex.Replace(date_string, @"^[+-]?[0-9]+([DMY])$", "$1", RegexOptions.IgnoreCase).ToUpper();

                switch (type)
                {
                    case "D":
                        result_date = result_date.AddDays(number); break;
                    case "M":
                        result_date = result_date.AddMonths(number); break;
                    case "Y":
                        result_date = result_date.AddYears(number); break;
                }

                return result_date;
            }
            else
            {
                return DateTime.Parse(date_string);
            }
        }

        private bool IsDateStringValid(string date_string, DateTime? date_range_minimum, DateTime? date_range_maximum, out string failure_reason)
        {
            // The initial value only satisfies definite assignment for the out parameter, because
            // both parse calls overwrite it.
            DateTime input_date = DateTime.Now;
            try
            {
                // The current-culture TryParse is tried first, and DateUtil's conversion is only
                // used when that fails. An exception from either parse is caught below and turned
                // into a failure reason.
                if (!DateTime.TryParse(date_string, out input_date) && !DateUtil.ConvertDateUnknownFormat(date_string, out input_date))
                {
                    failure_reason = "Value '" + date_string + "' is not a recognised date";
                    return false;
                }
            }
            catch (Exception ex)
            {
                failure_reason = "Date format for value '" + date_string + "' could not be recognised. Error = " + ex.Message;
                return false;
            }

            // Comparisons include the time of day. A date-only string parses to midnight, so the
            // day equal to a bound passes, but a parsed value with a later time on the maximum's
            // day fails.
            if (date_range_minimum != null && input_date.CompareTo(date_range_minimum.Value) < 0)
            {
                failure_reason = "Input date is before the minimum date " + date_range_minimum.Value.ToShortDateString();
                return false;
            }

            if (date_range_maximum != null && input_date.CompareTo(date_range_maximum.Value) > 0)
            {
                failure_reason = "Input date is after the maximum date " + date_range_maximum.Value.ToShortDateString();
                return false;
            }

            failure_reason = "";
            return true;
        }

        private static decimal? ConvertCurrencyPlaceholderTextToDecimal(string input_text, ReplacePlaceholderSettings replace_settings)
        {
            // The raw setting passes through NonNull and placeholder replacement before parsing,
            // so a missing bound ends up as null through the empty-text branch below.
            return ConvertCurrencyTextToDecimalAllowingNull(KfiUtil.ReplacePlaceholders(input_text.NonNull(), replace_settings), MessageSeverity.InfoDetail);
        }

        private static decimal? ConvertCurrencyTextToDecimalAllowingNull(string input_text, MessageSeverity log_level)
        {
            // Empty input returns null without writing a log message. Only a real parse failure is
            // logged, at the caller's chosen level.
            if (string.IsNullOrEmpty(input_text))
            {
                return null;
            }

            // NumberStyles.Currency with the invariant format and "$" as the currency symbol accepts
            // "$" and "," thousands separators and "." as the decimal point. For example,
            // "$1,234.50" gives 1234.50. Text that cannot be parsed, including a space-separated
            // value like "1 234.50", gives null.
            NumberFormatInfo number_format = (NumberFormatInfo)CultureInfo.InvariantCulture.NumberFormat.Clone();
            // The invariant culture's NumberFormat is read-only, so it has to be cloned before the
            // symbol can be set; setting it directly would throw. NumberStyles.Currency also
            // accepts parentheses for negatives, so "(100.00)" gives -100.
            number_format.CurrencySymbol = "$";
            if (decimal.TryParse(input_text, NumberStyles.Currency, number_format, out decimal result))
            {
                return result;
            }

            MireTo.DebugMessage("Unable to parse '" + input_text + "' as decimal (invariant culture)", log_level);
            return null;
        }

        /// <summary>
        /// Canadian business numbers are a 9 digit number (10 digits for Québec), optionally followed by a 2 letter program
        /// identifier and a 4 digit reference number, eg: "123451234TQ5433". Only the number part is checksum validated.
        /// </summary>
        internal static bool IsValidCandaianBusinessNumber(string input_value, out string failure_reason)
        {
            try
            {
                // Spaces are removed before matching, so "123 451 234" is checked as "123451234".
                input_value = Regex.Replace(input_value.NonNull(), " ", "");

                // The pattern is matched case-sensitively, but its program class lists both upper
                // and lower case letters, so "tq" is accepted.
                System.Text.RegularExpressions.Match match = Regex.Match(input_value, CANADIAN_GST_NUMBER_REGEX, RegexOptions.None);
                
                if (match.Success)
                {
                    var number = match.Groups["number"].Value;
                    var program = match.Groups["program"].Value;
                    var reference = match.Groups["reference"].Value;

                    // The nine-digit versus ten-digit branch only selects a debug message. Both
                    // paths reach the same Luhn check on the number group.
                    if (number.Length == 9)
                    {
                        if (!string.IsNullOrEmpty(program))
                        {
                            MireTo.DebugMessage("Input value appears to be a Canadian GST/HST Number", MessageSeverity.InfoDetail);
                        }
                        else
                        {
                            MireTo.DebugMessage("Input value appears to be a Canadian Business Number", MessageSeverity.InfoDetail);
                        }
                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(program))
                        {
                            MireTo.DebugMessage("Input value appears to be a Québec QST Number", MessageSeverity.InfoDetail);
                        }
                        else
                        {
                            MireTo.DebugMessage("Input value appears to be a Québec Enterprise Number", MessageSeverity.InfoDetail);
                        }
                    }

                    MireTo.DebugMessage("Validating number '" + number + "' using Luhn", MessageSeverity.InfoDetail);

                    // Only the checksum result decides the outcome. The program and reference
                    // groups take part only through the match that captured them.
                    if (ChecksumUtil.IsChecksumValid(ChecksumValidationTypes.Luhn, number, -1, ""))
                    {
                        failure_reason = "";
                        return true;
                    }
                    else
                    {
                        failure_reason = "Checksum validation failed";
                        return false;
                    }
                }
                else
                {
                    // Any text that does not fully match the pattern ends here, for example
                    // letters in the number, eight or eleven digits, or a program without a
                    // reference.
                    failure_reason = "IRD length is invalid, or contains invalid characters";
                    return false;
                }
            }
            catch (Exception e)
            {
                // Any exception is logged and its message becomes the failure reason, so callers
                // always get false instead of an exception.
                MireTo.DebugError(e);
                failure_reason = e.Message;
                return false;
            }
        }
    }
}
