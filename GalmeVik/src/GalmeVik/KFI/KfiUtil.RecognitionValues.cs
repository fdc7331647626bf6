/*
 * Cleans raw recognised zone text into a field value and converts placeholder tokens between their
 * short and long forms. ValidateRecognitionValue runs one fixed pipeline over the zone text:
 * look-alike character swaps chosen by field type, configured removals and regex replaces, a
 * per-position validation mask, alternative text, date parsing, case change, a per-character
 * filter capped by length, format-specific post-processing, and then error substitution and erase
 * rules. It returns the cleaned string and reports problems by setting ValidationError and
 * ErrorMessage on the ProcessingInfo.DocumentKfiField it is given. ConvertKFIToLongFormat expands
 * short tokens such as <<F1>>, <<Z1>>, <<G1>>, <<H1>> and <<V1>> into readable names taken from
 * the Kfi's Fields and OmrGroups. ConvertKFIToShortFormat maps the field, lookup and group names
 * back to those tokens, then calls ConvertSystemPlaceholdersToShortFormat.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using PriraTor.Models;
using PriraTor.Primitives.Extensions;
using GalmeVik.Common;
using GalmeVik.Settings;
using PriraTor.Settings.Models.Extensions;

namespace GalmeVik.KFI
{
    internal static partial class KfiUtil
    {
        /// <summary>
        /// Returns the cleaned value for one field and may set
        /// field_processing_info.ValidationError and ErrorMessage. Steps run in a fixed order, and
        /// later steps see the output of earlier ones. Alternative text, for example, is applied
        /// after masks and before date parsing, so a replacement date must still parse. Any
        /// exception is logged and the method returns an empty string, leaving the flags as they
        /// were at the point of failure.
        /// </summary>
        internal static string ValidateRecognitionValue(ProcessingInfo.DocumentKfiField field_processing_info, Kfi kfi, KfiField current_field, string zone_value, ReplacePlaceholderSettings replace_settings)
        {
            // Declared outside the loop because the for loop's own step appends it to out_value
            // after each iteration.
            string value;
            try
            {
                // The provider is a copy of the document's field values with this field's slot
                // overridden by the raw zone text, so FieldIgnoresItself judges the candidate
                // value and not the stored one.
                var temp_fpi = new FieldValueProvider(field_processing_info.DocumentKfi);
                temp_fpi.OverrideFieldValue(field_processing_info.Index, zone_value);
                // An empty value on a field that ignores itself returns at once. That skips error
                // substitution, erase rules and every error flag update below.
                if (FieldIgnoresItself(kfi, current_field, temp_fpi, replace_settings) && string.IsNullOrEmpty(zone_value))
                    return "";

                var out_value = "";
                var field_error = false;

                var field_format = current_field.Format.NonNull();
                zone_value = zone_value.NonNull();

                // pattern_on is true only when the confidence threshold for the field's own
                // recognition type is zero. In that case the character swaps below still change
                // the text but no longer flag an error. Recognition types not listed here leave it
                // false.
                var pattern_on = false;
                if (current_field.RecognitionType == RecognitionTypes.Ocr)
                    pattern_on = current_field.OcrConfidenceThreshold == 0;
                else if (current_field.RecognitionType == RecognitionTypes.Icr)
                    pattern_on = current_field.IcrConfidenceThreshold == 0;
                else if (current_field.RecognitionType == RecognitionTypes.Micr)
                    pattern_on = current_field.MicrConfidenceThreshold == 0;
                else if (current_field.RecognitionType == RecognitionTypes.Discovery)
                    pattern_on = current_field.DiscoveryConfidenceThreshold == 0;

                // Checked against the raw Format, not the null-guarded field_format, and used both
                // to cap the output length and to choose the post-processing branch.
                var is_predefined_numeric = GalmeVik.Recognition.Ocr.PREDEFINED_NUMERIC_FORMATS.Contains(current_field.Format);

                var mask_ok = true;
                var using_variable_date_mask = false;

                // For dates, mask_ok means letters may stay in the value. That holds for the
                // variable-date format or a format containing ddd or mmm in any case. Otherwise
                // the date goes through the numeric look-alike swaps below.
                if (current_field.IsDate)
                {
                    using_variable_date_mask = string.Equals(current_field.Format, ApplicationConstants.VARIABLE_DATE_NAME, StringComparison.InvariantCultureIgnoreCase);
                    mask_ok = using_variable_date_mask || Regex.IsMatch(field_format, "ddd|mmm", RegexOptions.IgnoreCase);
                    if (using_variable_date_mask)
                    {
                        using_variable_date_mask = true;
                        // Apostrophes and semicolons are stripped before the unknown-format parse
                        // further down.
                        zone_value = Regex.Replace(zone_value, @"[';]", "");
                    }
                    else
                    {
                        // With format dd.mm.yyyy, the value 12,05,2020 becomes 12.05.2020 here,
                        // because the format uses dots and no commas.
                        if (field_format.Contains('.') && !field_format.Contains(',') && zone_value.Contains(',')) zone_value = zone_value.Replace(',', '.');
                        // Drops every separator from ". ,:;" that the format does not itself
                        // contain. For example, format ddmmyyyy turns 12.05.2020 into 12052020.
                        foreach (char c in "., :;".Where(c => !field_format.Contains(c) && zone_value.Contains(c)))
                        {
                            zone_value = zone_value.Replace(c.ToString(), "");
                        }
                    }
                }
                else if (current_field.IsNumeric)
                {
                    // Only the two decimal formats get special handling here. A value with a comma
                    // but no dot is flagged unless pattern_on, and the value is then passed
                    // through SimplifyDecimalString.
                    switch (field_format)
                    {
                        case "999.99":
                        case "9.0":
                            field_error = !pattern_on && (field_error || (zone_value.Contains(',') && !zone_value.Contains('.')));
                            zone_value = GalmeVik.Recognition.Ocr.SimplifyDecimalString(zone_value);
                            break;
                    }
                }

                // Numeric fields, and dates whose mask allows no letters, get OCR look-alike
                // letters turned into digits. The snapshot taken next lets any change be flagged
                // once at the end.
                if (current_field.IsNumeric || (current_field.IsDate && !mask_ok))
                {
                    // The swaps run in this order and some are case-sensitive. O and o both become
                    // 0, but only uppercase Q does. So with format 999, the value l2O becomes 120
                    // and is flagged as an error unless pattern_on.
                    var unchanged_values = zone_value;
                    zone_value = zone_value.Replace("o", "0", StringComparison.CurrentCultureIgnoreCase); // translate o
                    zone_value = zone_value.Replace('Q', '0'); // translate Q
                    zone_value = zone_value.Replace("i", "1", StringComparison.CurrentCultureIgnoreCase); // translate i
                    zone_value = zone_value.Replace("l", "1", StringComparison.CurrentCultureIgnoreCase); // translate l
                    zone_value = zone_value.Replace(']', '1'); // translate ]

                    // In the currency format, a value starting with s or ~ (s in any case) has
                    // every s and ~ turned into $. In every other numeric format, s becomes 5.
                    if (field_format == "999.99")
                    {
                        if (zone_value.StartsWith("s", StringComparison.CurrentCultureIgnoreCase) || zone_value.StartsWith("~"))
                        {
                            zone_value = zone_value.Replace('~', '$');
                            zone_value = zone_value.Replace("s", "$", StringComparison.CurrentCultureIgnoreCase);
                        }
                    }
                    else
                    {
                        zone_value = zone_value.Replace("s", "5", StringComparison.CurrentCultureIgnoreCase); // translate s
                    }

                    if (field_format == "9.0" || field_format == "999.99")
                    {
                        // A dash between digits at the very end becomes a decimal point, so 12-50
                        // becomes 12.50 at this step.
                        zone_value = Regex.Replace(zone_value, "([0-9])-([0-9]+)$", "$1.$2"); // remove any rightmost dashes
                    }

                    zone_value = zone_value.Replace("T", "7", StringComparison.CurrentCultureIgnoreCase); // translate T
                    zone_value = zone_value.Replace('g', '9'); // translate g
                    // Removing commas here also removes thousands separators, so 1,234 becomes
                    // 1234. Lowercase g, b and e and uppercase B are matched by exact case.
                    zone_value = zone_value.Replace(",", ""); // remove commas                        
                    zone_value = zone_value.Replace("z", "2", StringComparison.CurrentCultureIgnoreCase); // translate z
                    zone_value = zone_value.Replace('b', '6'); // translate b
                    zone_value = zone_value.Replace('e', '8'); // translate e/B
                    zone_value = zone_value.Replace('B', '8'); // translate e/B
                    zone_value = zone_value.Replace('@', '9'); // translate @
                    if (unchanged_values != zone_value) field_error = !pattern_on;
                }

                // Alphabetic formats get the reverse swap, digits to look-alike letters. 501
                // becomes sol, and the change is flagged unless pattern_on.
                if (!current_field.IsNumeric && !current_field.IsDate)
                {
                    switch (field_format)
                    {
                        case "A-Z":
                        case "A-Z,Punc":
                            var unchanged_values = zone_value;
                            zone_value = zone_value.Replace('0', 'o');
                            zone_value = zone_value.Replace('1', 'l');
                            zone_value = zone_value.Replace('2', 'z');
                            zone_value = zone_value.Replace('5', 's');
                            zone_value = zone_value.Replace('7', 't');
                            zone_value = zone_value.Replace('9', 'g');
                            if (unchanged_values != zone_value) field_error = !pattern_on;
                            break;
                    }
                }

                // clear out any InputCharactersToRemove
                if (!string.IsNullOrEmpty(current_field.InputCharactersToRemove))
                {
                    // Every occurrence of each configured character is removed, in any field type.
                    foreach (char c in current_field.InputCharactersToRemove.Where(c => zone_value.Contains(c)))
                    {
                        zone_value = zone_value.Replace(c.ToString(), "");
                    }
                }

                // handle any Input Regex Replaces before applying field validation
                if (current_field.UseInputReplaceRegex && current_field.InputReplaceRegex?.Any() == true)
                {
                    // The field's list of input replace rules is applied case-insensitively,
                    // before the validation mask and the character filter, so their output is
                    // still filtered.
                    zone_value = RegexUtil.Replace(zone_value, current_field.InputReplaceRegex, RegexOptions.IgnoreCase);
                }

                // handle fillwith / validation mask
                if (!current_field.IsNumeric && !current_field.IsDate && field_format == "All" && !string.IsNullOrEmpty(current_field.InputValidationMask))
                {
                    // The mask check starts from a clean error flag, so errors raised by the
                    // earlier swaps are discarded for free-text fields that have a mask.
                    field_error = false;
                    for (var loop_count = 0; loop_count < zone_value.Length; loop_count++)
                    {
                        // Each position is checked against the mask character at the same index. A
                        // is a letter, 9 is a digit, and the punctuation symbols are literals.
                        // Positions past the mask's end, or under any other mask character, pass
                        // unchecked. With mask 99/99, the value 1Z71O becomes 12/10.
                        var input_character = zone_value[loop_count].ToString();
                        var output_character = input_character;
                        var input_validationmask_character = ""; if (current_field.InputValidationMask.Length > loop_count) input_validationmask_character = current_field.InputValidationMask.Substring(loop_count, 1);
                        switch (input_validationmask_character)
                        {
                            case "A":
                                switch (output_character)
                                {
                                    case "0":
                                        output_character = "o";
                                        break;
                                    case "1":
                                        output_character = "i";
                                        break;
                                    case "2":
                                        output_character = "z";
                                        break;
                                    case "5":
                                        output_character = "s";
                                        break;
                                    case "7":
                                        output_character = "t";
                                        break;
                                    case "8":
                                        output_character = "b";
                                        break;
                                    case "9":
                                        output_character = "g";
                                        break;
                                    default:
                                        // A non-letter under an A position that has no look-alike
                                        // mapping is kept as it is but flagged.
                                        if (output_character.Length == 1 && !char.IsLetter(output_character, 0))
                                            field_error = true;
                                        break;
                                }
                                break;
                            case "9":
                                switch (output_character)
                                {
                                    case "o":
                                    case "O":
                                    case "e":
                                    case "Q":
                                    case "a":
                                    case "c":
                                    case "C":
                                    case "D":
                                        output_character = "0";
                                        break;
                                    case "i":
                                    case "I":
                                    case "l":
                                    case "L":
                                        output_character = "1";
                                        break;
                                    case "z":
                                    case "Z":
                                        output_character = "2";
                                        break;
                                    case "A":
                                        output_character = "4";
                                        break;
                                    case "s":
                                    case "S":
                                        output_character = "5";
                                        break;
                                    case "b":
                                    case "G":
                                        output_character = "6";
                                        break;
                                    case "T":
                                        output_character = "7";
                                        break;
                                    case "B":
                                        output_character = "8";
                                        break;
                                    case "g":
                                    case "q":
                                        output_character = "9";
                                        break;
                                    default:
                                        // A non-digit under a 9 position that has no mapping is
                                        // kept as it is but flagged.
                                        if (output_character.Length == 1 && !char.IsDigit(output_character, 0))
                                            field_error = true;
                                        break;
                                }
                                break;
                            case ",":
                                if (output_character == ".")
                                {
                                    output_character = ",";
                                }
                                else if (output_character != ",")
                                {
                                    field_error = true;
                                }
                                break;
                            case ".":
                                if (output_character == ","
                                    || output_character == " ")
                                {
                                    output_character = ".";
                                }
                                else if (output_character != ".")
                                {
                                    field_error = true;
                                }
                                break;
                            case "/":
                                if (output_character == "7" || output_character == "1")
                                {
                                    output_character = "/";
                                }
                                else if (output_character != "/")
                                {
                                    field_error = true;
                                }
                                break;
                            case "\\":
                                if (output_character != "\\")
                                    field_error = true;
                                break;
                            case " ":
                                if (output_character != " ")
                                    field_error = true;
                                break;
                            case "|":
                                switch (output_character)
                                {
                                    case "1":
                                    case "i":
                                    case "I":
                                    case "l":
                                    case "L":
                                        output_character = "|";
                                        break;
                                    case "|":
                                        break;
                                    default:
                                        field_error = true;
                                        break;
                                }
                                break;
                        }
                        if (output_character != input_character)
                        {
                            // The swap is always one character for one character, so the length
                            // and the loop index stay aligned. Any substitution is an error unless
                            // pattern_on.
                            zone_value = zone_value.Substring(0, loop_count) + output_character + zone_value.Substring(loop_count + 1);
                            if (!pattern_on) field_error = true;
                        }
                    }
                    // Characters beyond the mask length are cut off after checking, so 12/105 with
                    // mask 99/99 becomes 12/10.
                    if (zone_value.Length > current_field.InputValidationMask.NonNull().Length)
                        zone_value = zone_value.Substring(0, current_field.InputValidationMask.NonNull().Length);
                }

                // Apply Defined Alternative Text
                if (!string.IsNullOrEmpty(current_field.CleansedReplaceInputStringFrom()) || !string.IsNullOrWhiteSpace(current_field.ReplaceInputStringTo))
                {
                    // Four modes are tried in order. E_M_P_T_Y fills only an empty value and also
                    // clears an earlier validation error. *text* replaces the whole value when it
                    // contains text. Plain text replaces each occurrence of that text. An empty
                    // "from" with a "to" fills only an empty value.
                    if (string.Equals(current_field.CleansedReplaceInputStringFrom(), "E_M_P_T_Y", StringComparison.InvariantCultureIgnoreCase))
                    {
                        if (string.IsNullOrEmpty(zone_value))
                        {
                            field_processing_info.ValidationError = false;
                            zone_value = ReplacePlaceholders(current_field.ReplaceInputStringTo.NonNull(), replace_settings);
                        }
                    }
                    else if (current_field.CleansedReplaceInputStringFrom().StartsWith("*") && current_field.CleansedReplaceInputStringFrom().EndsWith("*") && current_field.CleansedReplaceInputStringFrom().Length > 2)
                    {
                        // The stars are trimmed off, so *VOID* tests whether the value contains
                        // VOID.
                        if (zone_value.Contains(current_field.CleansedReplaceInputStringFrom().Substring(1, current_field.CleansedReplaceInputStringFrom().Length - 2)))
                        {
                            zone_value = ReplacePlaceholders(current_field.ReplaceInputStringTo.NonNull(), replace_settings);
                        }
                    }
                    else if (!string.IsNullOrEmpty(current_field.CleansedReplaceInputStringFrom()) && zone_value.Contains(current_field.CleansedReplaceInputStringFrom()))
                    {
                        // Only the matched substring is replaced, and the replacement has
                        // placeholders resolved first.
                        zone_value = zone_value.Replace(current_field.CleansedReplaceInputStringFrom(), ReplacePlaceholders(current_field.ReplaceInputStringTo.NonNull(), replace_settings));
                    }
                    else if (string.IsNullOrEmpty(zone_value) && string.IsNullOrEmpty(current_field.CleansedReplaceInputStringFrom()))
                    {
                        zone_value = ReplacePlaceholders(current_field.ReplaceInputStringTo, replace_settings);
                    }
                }

                // validate date format
                if (current_field.IsDate)
                {
                    // Fixed formats are tried as given, then again with separators stripped from
                    // both value and format, so 12/05/2020 can still match dd.mm.yyyy.
                    var is_dt = false;
                    DateTime dt;
                    if (using_variable_date_mask)
                    {
                        dt = DateUtil.ConvertDateUnknownFormat(zone_value, out is_dt);
                    }
                    else
                    {
                        is_dt = DateUtil.DateFromFormat(zone_value, current_field.Format.NonNull(), out dt);
                        if (!is_dt) is_dt = DateUtil.DateFromFormat(Regex.Replace(zone_value, @"[., :;]", ""), Regex.Replace(current_field.Format.NonNull(), @"[., :;]", ""), out dt);
                    }
                    if (is_dt)
                    {
                        // A parsed variable-format date is reformatted only when a DateMask is
                        // set. A fixed-format date is always rewritten in the field's own format.
                        if (using_variable_date_mask)
                        {
                            if (!string.IsNullOrEmpty(current_field.DateMask))
                                zone_value = dt.ToString(DateUtil.DateFormatToNative(current_field.DateMask));
                        }
                        else
                        {
                            zone_value = dt.ToString(DateUtil.DateFormatToNative(current_field.Format.NonNull()));
                        }
                    }
                    else
                    {
                        // A date that fails to parse keeps its text but is flagged.
                        field_error = true;
                    }
                }

                // handle case change
                if (current_field.IndexCase != 0)
                {
                    // IndexCase is cast straight to CaseChanges. Zero means no change.
                    zone_value = CommonFunctions.ConvertCase(zone_value, (CaseChanges)current_field.IndexCase);
                }

                if (is_predefined_numeric)
                {
                    // Predefined numeric values are trimmed so that leading spaces do not use up
                    // the format-length cap.
                    zone_value = zone_value.Trim();
                }

                // loop through all the characters in the zone value, clean up each of them as defined by the current character mask and pre-defined mask
                for (var loop_count = 0; loop_count < zone_value.Length && ((!is_predefined_numeric && out_value.Length < current_field.MaxLength) || (is_predefined_numeric && out_value.Length < current_field.Format.NonNull().Length)); out_value += value, loop_count++)
                {
                    // Each character is kept or blanked to "" by the rules for the field type, and
                    // the loop step then appends it. The cap counts only kept characters, so with
                    // format 999 and MaxLength 3, the value 1a234 gives 123.
                    value = zone_value.Substring(loop_count, 1);
                    if (current_field.IsNumeric)
                    {
                        if (string.Equals(current_field.Format, "999"))
                        {
                            // A plus or minus sign survives only as the first kept character.
                            // Spaces and backspace are kept, and everything else that is not a
                            // digit is dropped.
                            if (!char.IsDigit(value, 0) && value != " " && value != "\b" && (!string.IsNullOrEmpty(out_value) || (value != "+" && value != "-")))
                                value = "";
                        }
                        else if (string.Equals(current_field.Format, "999.99") || string.Equals(current_field.Format, "999.9999") || string.Equals(current_field.Format, "9.0"))
                        {
                            // Same as the integer rule, plus one decimal point. A second dot is
                            // dropped, so 1.2.3 gives 1.23.
                            if (!char.IsDigit(value, 0) && value != " " && value != "\b" && (!string.IsNullOrEmpty(out_value) || (value != "+" && value != "-"))
                                && !(value == "." && !out_value.Contains('.')))
                                value = "";
                        }
                        else if (string.Equals(current_field.Format, "99:99"))
                        {
                            // Time values keep digits and the first colon only. Spaces are dropped
                            // here, unlike the other numeric formats.
                            if (!char.IsDigit(value, 0) && value != "\b" && !(value == ":" && !out_value.Contains(':')))
                                value = "";
                        }
                        else if (is_predefined_numeric)
                        {
                            if (!char.IsDigit(value, 0) && value != " " && value != "\b")
                                value = "";
                        }
                        else if (string.Equals(current_field.Format, "9P9P9P9"))
                        {
                            // This format keeps digits and the listed punctuation. Numeric formats
                            // matched by no branch here keep every character unchanged.
                            switch (value)
                            {
                                case "\b":
                                case " ":
                                case "+":
                                case "-":
                                case ".":
                                case ":":
                                case "_":
                                    break;
                                default:
                                    if (!char.IsDigit(value, 0))
                                        value = "";
                                    break;
                            }
                        }
                    }
                    else
                    {
                        if (current_field.IsDate)
                        {
                            // Spaces are dropped only when the date mask is not textual. The
                            // separators / - . are kept for variable dates or formats without a
                            // dot, and dropped when the fixed format contains a dot. Letters
                            // survive only with a textual mask.
                            switch (value)
                            {
                                case "\b":
                                    break;
                                case " ":
                                    if (!mask_ok)
                                        value = "";
                                    break;
                                case "/":
                                case "-":
                                case ".":
                                    if (using_variable_date_mask || !current_field.Format.NonNull().Contains('.'))
                                        break;
                                    else
                                        value = "";
                                    break;
                                default:
                                    if (!char.IsDigit(value, 0) && !(char.IsLetter(value, 0) && mask_ok))
                                        value = "";
                                    break;
                            }
                        }
                        else
                        {
                            // All drops only double quotes. Formats not listed here keep every
                            // character.
                            switch (current_field.Format.NonNull())
                            {
                                case "All":
                                    if (value == "\"")
                                        value = "";
                                    break;
                                case "A-Z":
                                    if (value != " " && value != "\b" && !char.IsLetter(value, 0))
                                        value = "";
                                    break;
                                case "A-Z,Punc":
                                    switch (value)
                                    {
                                        case " ":
                                        case "\b":
                                        case "_":
                                        case "-":
                                        case "+":
                                        case "'":
                                        case ".":
                                        case ",":
                                            break;
                                        default:
                                            if (!char.IsLetter(value, 0))
                                                value = "";
                                            break;
                                    }
                                    break;
                                case "A-Z,0-9":
                                    if (value != " " && value != "\b" && !char.IsLetter(value, 0) && !char.IsDigit(value, 0))
                                        value = "";
                                    break;
                                case "A-Z,0-9,Punc":
                                    switch (value)
                                    {
                                        case " ":
                                        case "\b":
                                        case "_":
                                        case "-":
                                        case "+":
                                        case "'":
                                        case ".":
                                        case ",":
                                            break;
                                        default:
                                            if (!char.IsLetter(value, 0) && !char.IsDigit(value, 0))
                                                value = "";
                                            break;
                                    }
                                    break;
                            }
                        }
                    }
                }

                // Post-processing runs only when something was kept. An empty result goes straight
                // to error substitution.
                if (out_value != "")
                {
                    if (string.Equals(current_field.Format, "999"))
                    {
                        // FillZeros pads using a zero format of that width, so 42 with FillZeros 5
                        // becomes 00042. A value that does not parse as a long, such as -, is
                        // flagged.
                        if (current_field.FillZeros > 0)
                        {
                            if (long.TryParse(out_value, out long l))
                            {
                                out_value = l.ToString(new string('0', current_field.FillZeros));
                            }
                            else
                            {
                                field_error = true;
                            }
                        }
                    }
                    else if (string.Equals(current_field.Format, "999.99"))
                    {
                        if (double.TryParse(out_value, out double d))
                        {
                            // Without a dot, more than one digit is read as implied cents: 1250
                            // becomes 12.50, while 7 becomes 7.00.
                            if (!out_value.Contains('.') && out_value.Length > 1) d /= 100;
                            out_value = d.ToString("#0.00");
                        }
                        else
                        {
                            field_error = true;
                        }
                    }
                    else if (string.Equals(current_field.Format, "99:99"))
                    {
                        // Digits without a colon are padded to four and split, so 930 becomes 0930
                        // and then 09:30. Extra digits are cut off, so 12345 becomes 12:34.
                        if (!out_value.Contains(':') && int.TryParse(out_value, out int i))
                        {
                            out_value = i.ToString("0###");
                            out_value = out_value.Substring(0, 2) + ":" + out_value.Substring(2, 2);
                        }
                    }
                    else if (is_predefined_numeric)
                    {
                        // Reformatting happens only when the digit count without spaces equals the
                        // format length without spaces. Then each 9 after the first becomes #,
                        // with a leading 0. A length mismatch leaves the filtered value unchanged
                        // and does not flag it.
                        var stripped_format = current_field.Format.Replace(" ", "");
                        var stripped_value = out_value.Replace(" ", "");
                        if (stripped_format.Length == stripped_value.Length)
                        {
                            if (long.TryParse(stripped_value, out long l))
                                out_value = l.ToString("0" + current_field.Format.Substring(1).Replace('9', '#'));
                            else
                            {
                                field_error = true;
                            }
                        }
                    }
                }

                // Apply Error Substitution Text
                if ((out_value == "") | field_error || field_processing_info.ValidationError)
                {
                    // An empty value, a local error or an earlier ValidationError is replaced by
                    // the substitution text when one is set, and both error flags are cleared.
                    if (!string.IsNullOrEmpty(current_field.ErrorSubstitutionText))
                    {
                        out_value = current_field.ErrorSubstitutionText;
                        field_error = false;
                        field_processing_info.ValidationError = false;
                    }
                }

                // This only ever sets the shared flag. It never clears a ValidationError set
                // elsewhere.
                if (field_error)
                    field_processing_info.ValidationError = field_error;

                // Trimming happens after substitution, so substitution text with outer spaces is
                // trimmed too.
                out_value = out_value.Trim();

                // The equals and not-equals checks compare case-insensitively against the final
                // value, so substitution text can itself trigger them. When both apply, the second
                // message overwrites the first.
                if (!string.IsNullOrEmpty(current_field.SetErrorWhenInputStringEquals) && string.Equals(out_value, current_field.SetErrorWhenInputStringEquals, StringComparison.CurrentCultureIgnoreCase))
                {
                    field_processing_info.ValidationError = true;
                    field_processing_info.ErrorMessage = $"Invalid when field value is '{current_field.SetErrorWhenInputStringEquals}'";
                }

                if (!string.IsNullOrEmpty(current_field.SetErrorWhenInputStringNotEquals) && !string.Equals(out_value, current_field.SetErrorWhenInputStringNotEquals, StringComparison.CurrentCultureIgnoreCase))
                {
                    field_processing_info.ValidationError = true;
                    field_processing_info.ErrorMessage = "Invalid when field value is not '" + current_field.SetErrorWhenInputStringNotEquals + "'";
                }

                // Short non-empty values are erased and given a message, but ValidationError is
                // not set.
                if (current_field.EraseValueIfLengthLessThan > 0 && out_value.Length < current_field.EraseValueIfLengthLessThan && out_value.Length > 0)
                {
                    MireTo.DebugMessage($"Erasing field because only {out_value.Length} characters were read. This is less than {current_field.EraseValueIfLengthLessThan}");
                    field_processing_info.ErrorMessage = $"Value cleared due to a length of {out_value.Length}";
                    out_value = "";
                }

                // The confidence erase works the same way, keeping the flag as it is and only
                // replacing the message.
                if (current_field.EraseValueIfConfidenceLessThan > 0 && field_processing_info.RecognitionConfidence < current_field.EraseValueIfConfidenceLessThan && out_value.Trim().Length > 0)
                {
                    MireTo.DebugMessage($"Erasing field because only recognition confidence {field_processing_info.RecognitionConfidence} is less than {current_field.EraseValueIfConfidenceLessThan}");
                    field_processing_info.ErrorMessage = $"Value cleared due to a low confidence of {field_processing_info.RecognitionConfidence}%";
                    out_value = "";
                }

                // Runs last, so it clears errors from every earlier step, including the equals
                // checks. ErrorMessage is left in place.
                if (current_field.IgnoreValidationError && field_processing_info.ValidationError)
                {
                    MireTo.DebugMessage("Field validation error detected - ignore field validation error is set, setting validation error to false");
                    field_processing_info.ValidationError = false;
                }

                return out_value;
            }
            catch (System.Exception ex)
            {
                // After logging, control falls through to return an empty string.
                MireTo.DebugError(ex);
            }
            return "";
        }

        /// <summary>
        /// Rewrites short tokens into readable long form, and only when the text contains &lt;&lt;.
        /// For example, &lt;&lt;F2&gt;&gt; for a field with Index 1 named Amount becomes
        /// &lt;&lt;Amount&gt;&gt;. Searches include the closing &gt;&gt; or @, so F1 never matches
        /// inside F10.
        /// </summary>
        internal static string ConvertKFIToLongFormat(this string value, Kfi kfi = null)
        {
            if (!string.IsNullOrEmpty(value) && value.Contains("<<"))
            {
                // Generic Placeholders
                var placeholders = KfiPlaceholders.ExtractPlaceholderNames(value)
                    .Select(n => new PlaceholderInstance(n));

                foreach (var instance in placeholders)
                {
                    // Names with no system definition are left as they are. Known ones become the
                    // description in parentheses, followed by any format suffix the instance
                    // carries.
                    var definition = Placeholders.System.ById(instance.Name);
                    if (definition != null)
                    {
                        value = value.Replace(instance.RawValue, $"<<({definition.Description}){instance.Format}>>");
                    }
                }

                // KFI Dependant Placeholders
                if (kfi != null)
                {
                    // First Group
                    // <<V1>> = <<Group Hits Combined Expected Value - DisplayName>>
                    // <<H1>> = <<Group Hits Combined - DisplayName>>
                    // <<G1>> = <<Group - DisplayName>>
                    var group_counter = -1;
                    foreach (var group in kfi.OmrGroups)
                    {
                        group_counter++;
                        var group_counter_display = (group_counter + 1).ToString();
                        // Groups are numbered by their position in OmrGroups starting at one.
                        // Their display name comes from GetNameOrDefault with that zero-based
                        // position.
                        var group_name = group.GetNameOrDefault(group_counter, kfi);

                        value = value.Replace("<<V" + group_counter_display + ">>", "<<Group Hits Combined Expected Value - " + group_name + ">>", StringComparison.CurrentCultureIgnoreCase);
                        value = value.Replace("<<H" + group_counter_display + ">>", "<<Group Hits Combined - " + group_name + ">>", StringComparison.CurrentCultureIgnoreCase);
                        value = value.Replace("<<G" + group_counter_display + ">>", "<<Group - " + group_name + ">>", StringComparison.CurrentCultureIgnoreCase);
                    }

                    // Fields
                    // <<F1>> - <<DisplayName>>
                    // <<Z1>> - <<Zone Image - DisplayName>>

                    foreach (var field in kfi.Fields)
                    {
                        // Fields are numbered by Index plus one, not by their position in the
                        // list.
                        var field_counter_display = (field.Index + 1).ToString();
                        var field_name = field.Name.NonNull();

                        value = value.Replace("<<F" + field_counter_display + ">>", "<<" + field_name + ">>", StringComparison.CurrentCultureIgnoreCase);
                        value = value.Replace("<<Z" + field_counter_display + ">>", "<<Zone Image - " + field_name + ">>", StringComparison.CurrentCultureIgnoreCase);
                    }

                    // Lookup
                    foreach (var field in kfi.Fields.Where(field => field.EnableOdbcLookup))
                    {
                        if (field.EnableOdbcLookup)
                        {
                            // Only the opening <<F1@ part of a lookup token is rewritten, and the
                            // rest of the lookup text is kept.
                            value = value.Replace($"<<F{field.Index + 1}@", "<<" + field.Name + "@", StringComparison.CurrentCultureIgnoreCase);
                        }
                    }
                }

                // Unique Use Cases
                if (value.Contains("<<BD", StringComparison.CurrentCultureIgnoreCase))
                {
                    // <<BDdocument_numberVvalue_number>> - <<Barcode Document documnet_number Value value_number>>
                    value = Regex.Replace(value, @"(<<BD)(\d+)(V)(\d+)(>>)", "<<Barcode Document $2 Value $4>>", RegexOptions.IgnoreCase);
                }
                // Only the batch header form <<BBHV number>> is rewritten. Any other <<BB token is
                // left as it is.
                if (value.Contains("<<BB", StringComparison.CurrentCultureIgnoreCase))
                {
                    // <<BBHVvalue_number>> - <<Barcode Batch Header Value $2>>
                    value = Regex.Replace(value, @"(<<BBHV)(\d+)(>>)", "<<Barcode Batch Header Value $2>>", RegexOptions.IgnoreCase);
                }

            }

            // Text that is null, empty or without << is returned unchanged.
            return value;
        }

        /// <summary>
        /// Maps long forms back to short tokens, case-insensitively, in this order: fields, then
        /// lookup prefixes, then groups, then system placeholders. System placeholders are
        /// converted even when kfi is null.
        /// </summary>
        internal static string ConvertKFIToShortFormat(this string value, Kfi kfi = null)
        {
            if (!string.IsNullOrEmpty(value) && value.Contains("<<"))
            {
                if (kfi != null)
                {
                    // Fields
                    // <<F1>> - <<DisplayName>>
                    // <<Z1>> - <<Zone Image - DisplayName>>

                    foreach (var field in kfi.Fields)
                    {
                        var field_counter_display = (field.Index + 1).ToString();
                        var field_name = field.Name.NonNull();

                        value = value.Replace("<<" + field_name + ">>", "<<F" + field_counter_display + ">>", StringComparison.CurrentCultureIgnoreCase);
                        value = value.Replace("<<Zone Image - " + field_name + ">>", "<<Z" + field_counter_display + ">>", StringComparison.CurrentCultureIgnoreCase);
                    }

                    // Lookup
                    foreach (var field in kfi.Fields.Where(field => field.EnableOdbcLookup))
                    {
                        if (field.EnableOdbcLookup)
                        {
                            // The @ prefix on field is C# verbatim-identifier syntax and names the
                            // same loop variable.
                            value = value.Replace($"<<{@field.Name}@", $"<<F{@field.Index + 1}@", StringComparison.CurrentCultureIgnoreCase);
                        }
                    }

                    // First Group
                    // <<V1>> = <<Group Hits Combined Expected Value - DisplayName>>
                    // <<H1>> = <<Group Hits Combined - DisplayName>>
                    // <<G1>> = <<Group - DisplayName>>
                    var group_counter = -1;
                    foreach (var group in kfi.OmrGroups)
                    {
                        group_counter++;
                        var group_counter_display = (group_counter + 1).ToString();
                        var group_name = group.GetNameOrDefault(group_counter, kfi);

                        // Uses the same one-based positions and GetNameOrDefault names as the
                        // long-form conversion, so a group name that changes between the two calls
                        // will not map back.
                        value = value.Replace("<<Group Hits Combined Expected Value - " + group_name + ">>", "<<V" + group_counter_display + ">>", StringComparison.CurrentCultureIgnoreCase);
                        value = value.Replace("<<Group Hits Combined - " + group_name + ">>", "<<H" + group_counter_display + ">>", StringComparison.CurrentCultureIgnoreCase);
                        value = value.Replace("<<Group - " + group_name + ">>", "<<G" + group_counter_display + ">>", StringComparison.CurrentCultureIgnoreCase);
                    }
                }

                // KFI-specific names are replaced first, so system placeholders are converted only
                // in the text that is left.
                value = ConvertSystemPlaceholdersToShortFormat(value);
            }
            return value;
        }
    }
}
