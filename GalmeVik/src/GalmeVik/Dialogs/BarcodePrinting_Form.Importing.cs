/*
 * Reads barcode rows from an ODBC query and turns each row into a BarcodeDetails_Struct, then
 * prints it, saves it as a profile, saves it as an image or prints a coversheet, depending on the
 * requested action. A profile's comma-separated field order maps each detail field to a column
 * ordinal, and the profile's own values are the defaults for unmapped columns. Before the query
 * runs, GetSQLString asks the user for every <<<name>>> placeholder in the query template, and a
 * cancel there stops the import through the shared _cancelQueryLoad flag. Other helpers build the
 * same struct from the form's controls or from a stored profile, compute checksums, and keep the
 * 1D/2D tabs and checkbox-dependent controls in step.
 */
using System;
using System.Data.Odbc;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using PriraTor.Models;
using GalmeVik.AuthorityServer;
using GalmeVik.Common;

namespace GalmeVik.Dialogs
{
    public partial class BarcodePrinting_Form
    {
        /// <summary>
        /// Runs the whole import. The form is disabled, the preview hidden and _previewOff set
        /// first, and the finally block undoes all three and closes the reader and connection
        /// whatever happens. Any exception stops the import at that row, but rows already
        /// dispatched stay printed or saved.
        /// </summary>
        private void ImportBarcodes(BarcodeImportActions import_type)
        {
            // A single details instance serves every row, and each processed row assigns its
            // fields again before it is dispatched.
            var barcode_details = new BarcodeDetails_Struct();
            // The command, connection and reader are declared outside the try block so that the
            // finally block can close them after a failure.
            OdbcCommand odbc_command = null;
            OdbcConnection odbc_connection = null; ;
            OdbcDataReader odbc_reader = null;
            // Holds the label of the mapped field being read, so the catch block can point the
            // user at the field mapping. After the first row it is never cleared, so a later
            // failure, for example inside a dispatch call, is also reported against the last label
            // set.
            string field = "";

            try
            {
                MireTo.DebugMessage("Importing Barcodes", MessageSeverity.InfoDetail);

                FormUtil.SetWaitCursor(this);
                Enabled = false;
                Preview_ImageXView.Visible = false;
                _previewOff = true;
                bool process_barcode;

                int barcode_style;
                int count = 0;
                string sql_string;
                string[] import_fields;

                // A null profile skips the whole import and only logs an error; the user gets no
                // message.
                var barcode_type = _context.Settings.UserSettings.Barcodes.ItemOrNullByName(_currentBarcode);

                if (barcode_type != null)
                {
                    // Position i in the field order is the detail field, and its value is the
                    // column ordinal. For example "0,,2" splits to ["0", "", "2"]: name from
                    // column 0, height unmapped, value from column 2.
                    import_fields = barcode_type.OdbcImportFieldOrder.Split(',');
                    // Padding with nulls to 31 entries keeps indexes 0 to 30 in range for short
                    // mappings. Entries past 31 are never read.
                    if (import_fields.Length < 31)
                    {
                        Array.Resize(ref import_fields, 31);
                    }
                    // Blank or whitespace entries become null, and null is passed on as column -1
                    // with the profile default. A non-numeric entry makes int.Parse throw later,
                    // and that error is reported with the field label.
                    for (int i = 0; i < import_fields.Length; i++)
                    {
                        if (string.IsNullOrWhiteSpace(import_fields[i]))
                            import_fields[i] = null;
                    }

                    odbc_connection = new OdbcConnection(barcode_type.OdbcConnectionString);
                    odbc_connection.Open();

                    // Prompts for each placeholder. If the user cancels, _cancelQueryLoad is set,
                    // nothing is queried, and the finally block still closes the open connection.
                    sql_string = GetSQLString(barcode_type.OdbcSqlStringTemplate);
                    if (!_cancelQueryLoad)
                    {
                        // An empty result after placeholder handling falls back to the profile's
                        // fixed SQL string.
                        if (string.IsNullOrEmpty(sql_string))
                        {
                            sql_string = barcode_type.OdbcSqlString;
                        }

                        odbc_command = new OdbcCommand(sql_string, odbc_connection);
                        // The query is run once only to count rows. It is then run again on the
                        // same command to process them, so it executes twice against the data
                        // source.
                        odbc_reader = odbc_command.ExecuteReader();

                        int rowCount = 0;
                        while (odbc_reader.Read())
                        {
                            rowCount++;
                        }
                        odbc_reader.Close();

                        MireTo.DebugMessage("Loading Barcode Settings", MessageSeverity.InfoDetail);

                        // With zero rows nothing is dispatched and no message is shown.
                        if (rowCount > 0)
                        {
                            odbc_reader = odbc_command.ExecuteReader();

                            count = 0;
                            while (odbc_reader.Read())
                            {
                                process_barcode = true;

                                field = "Barcode Name (string)";
                                // An unmapped or empty name column falls back to a generated name
                                // from CreateBarcodeName.
                                barcode_details.BarcodeName = ODBC_Class.GetOdbcStringValueOrDefault(odbc_reader, import_fields[0] == null ? -1 : int.Parse(import_fields[0]), CreateBarcodeName());

                                field = "Barcode Height (integer)";
                                if (!Using2DBarcode())
                                {
                                    barcode_details.BarcodeHeight = ODBC_Class.GetOdbcIntegerValueOrDefault(odbc_reader, import_fields[1] == null ? -1 : int.Parse(import_fields[1]), barcode_type.BarcodeHeight);
                                }
                                else
                                {
                                    barcode_details.BarcodeHeight = ODBC_Class.GetOdbcIntegerValueOrDefault(odbc_reader, import_fields[1] == null ? -1 : int.Parse(import_fields[1]), barcode_type.BarcodeHeight);
                                }

                                field = "Barcode Value (string)";
                                barcode_details.BarcodeValue = ODBC_Class.GetOdbcStringValueOrDefault(odbc_reader, import_fields[2] == null ? -1 : int.Parse(import_fields[2]), barcode_type.BarcodeValue);
                                // A row without a value cannot be encoded, so the user must choose
                                // for this row before any further columns are read.
                                if (string.IsNullOrEmpty(barcode_details.BarcodeValue))
                                {
                                    // Barcode value is mandatory for a barcode
                                    // Give user choice to skip barcode or abort printing
                                    using (var box = new CustomMessageBox_Dialog())
                                    {
                                        var buttons = new System.Collections.Generic.List<CustomMessageBox_Dialog.CustomMessageBoxButton>()
                                        {
                                            new CustomMessageBox_Dialog.CustomMessageBoxButton(
                                                "Skip", "Skip this barcode and continue processing", true),
                                            new CustomMessageBox_Dialog.CustomMessageBoxButton(
                                                "Abort", "Abort processing", true)
                                        };

                                        var result = box.ShowCustomMessageBoxDialog(_context, this, "The imported barcode has not got a defined value. What would you like to do?",
                                            buttons, CustomMessageBox_Dialog.CustomMessageBoxIcons.Critical, 1, 0, "Missing value");

                                        // A result of 1 skips only this row. Any other result
                                        // leaves the read loop through break, so the remaining
                                        // rows are not processed, although the saved-image count
                                        // below still reports what was done.
                                        if (result == 1)
                                        {
                                            MireTo.DebugMessage("Missing value detected: Skipping barcode.", MessageSeverity.WarnNormal);
                                            process_barcode = false;
                                        }
                                        else
                                        {
                                            MireTo.DebugMessage("Missing value detected: Barcode import aborted.", MessageSeverity.InfoNormal);
                                            break;
                                        }
                                    }
                                }

                                if (process_barcode)
                                {
                                    field = "Barcode Suffix (string)";
                                    barcode_details.BarcodeSuffix = ODBC_Class.GetOdbcStringValueOrDefault(odbc_reader, import_fields[3] == null ? -1 : int.Parse(import_fields[3]), barcode_type.BarcodeSuffix);


                                    field = "Barcode Font Size (integer)";
                                    if (!Using2DBarcode())
                                    {
                                        barcode_details.BarcodeFontSize = ODBC_Class.GetOdbcIntegerValueOrDefault(odbc_reader, import_fields[4] == null ? -1 : int.Parse(import_fields[4]), barcode_type.BarcodeTextFontSize);
                                    }
                                    else
                                    {
                                        barcode_details.BarcodeFontSize = ODBC_Class.GetOdbcIntegerValueOrDefault(odbc_reader, import_fields[4] == null ? -1 : int.Parse(import_fields[4]), barcode_type.BarcodeTextFontSize);
                                    }

                                    field = "Barcode Style (integer)";
                                    // The style is read as text so that the column may hold either
                                    // a numeric style code or a style name. The integer path is
                                    // tried first and the name path second; the default is the
                                    // profile style turned into text.
                                    string barcode_style_str = ODBC_Class.GetOdbcStringValueOrDefault(odbc_reader, import_fields[5] == null ? -1 : int.Parse(import_fields[5]), barcode_type.BarcodeStyle.ToString());
                                    if (int.TryParse(barcode_style_str, out barcode_style))
                                    {
                                        barcode_details.BarcodeType = BarcodeUtil.IntegerToDrarivanBarcodeType(barcode_style);
                                    }
                                    else
                                    {
                                        barcode_details.BarcodeType = BarcodeUtil.StringToDrarivanBarcodeType(barcode_style_str);
                                    }

                                    field = "Barcode Value Gap (integer)";
                                    barcode_details.BarcodeValueGap = ODBC_Class.GetOdbcIntegerValueOrDefault(odbc_reader, import_fields[6] == null ? -1 : int.Parse(import_fields[6]), barcode_type.BarcodeValueGap);

                                    field = "Barcode Bar Size (integer)";
                                    barcode_details.BarcodeBarSize = ODBC_Class.GetOdbcIntegerValueOrDefault(odbc_reader, import_fields[7] == null ? -1 : int.Parse(import_fields[7]), barcode_type.BarcodeBarsize);

                                    field = "Barcode Heading (string)";
                                    // The heading is built from up to five columns, indexes 8 to
                                    // 12, joined by the two-character sequence backslash-n rather
                                    // than a real newline. After each join the trailing separator
                                    // is removed when the added column was empty. For example, "A"
                                    // plus "B" plus empty gives "A\nB" and then "A\nB\n", which is
                                    // trimmed back to "A\nB".
                                    barcode_details.BarcodeHeader = ODBC_Class.GetOdbcStringValueOrDefault(odbc_reader, import_fields[8] == null ? -1 : int.Parse(import_fields[8]), barcode_type.BarcodeDescription);

                                    // The field label is not updated for columns 9 to 12, so an
                                    // error in those columns is reported as the heading field.
                                    barcode_details.BarcodeHeader += "\\n" + ODBC_Class.GetOdbcStringValueOrDefault(odbc_reader, import_fields[9] == null ? -1 : int.Parse(import_fields[9]), "");
                                    barcode_details.BarcodeHeader = CommonFunctions.ReplaceTrailing(barcode_details.BarcodeHeader, "\\n", "", StringComparison.CurrentCultureIgnoreCase);

                                    barcode_details.BarcodeHeader += "\\n" + ODBC_Class.GetOdbcStringValueOrDefault(odbc_reader, import_fields[10] == null ? -1 : int.Parse(import_fields[10]), "");
                                    barcode_details.BarcodeHeader = CommonFunctions.ReplaceTrailing(barcode_details.BarcodeHeader, "\\n", "", StringComparison.CurrentCultureIgnoreCase);

                                    barcode_details.BarcodeHeader += "\\n" + ODBC_Class.GetOdbcStringValueOrDefault(odbc_reader, import_fields[11] == null ? -1 : int.Parse(import_fields[11]), "");
                                    barcode_details.BarcodeHeader = CommonFunctions.ReplaceTrailing(barcode_details.BarcodeHeader, "\\n", "", StringComparison.CurrentCultureIgnoreCase);

                                    barcode_details.BarcodeHeader += "\\n" + ODBC_Class.GetOdbcStringValueOrDefault(odbc_reader, import_fields[12] == null ? -1 : int.Parse(import_fields[12]), "");
                                    barcode_details.BarcodeHeader = CommonFunctions.ReplaceTrailing(barcode_details.BarcodeHeader, "\\n", "", StringComparison.CurrentCultureIgnoreCase);

                                    field = "Barcode 2d Width (integer)";
                                    barcode_details.Barcode2DWidth = ODBC_Class.GetOdbcIntegerValueOrDefault(odbc_reader, import_fields[13] == null ? -1 : int.Parse(import_fields[13]), barcode_type.Width2D);

                                    field = "Barcode 2D Columns (integer)";
                                    barcode_details.Barcode2DColumns = ODBC_Class.GetOdbcIntegerValueOrDefault(odbc_reader, import_fields[14] == null ? -1 : int.Parse(import_fields[14]), barcode_type.Columns2D);

                                    field = "Barcode 2D Rows (integer)";
                                    barcode_details.Barcode2DRows = ODBC_Class.GetOdbcIntegerValueOrDefault(odbc_reader, import_fields[15] == null ? -1 : int.Parse(import_fields[15]), barcode_type.Rows2D);

                                    field = "Barcode 2D Error Correction (integer)";
                                    barcode_details.Barcode2DErrorCorrection = ODBC_Class.GetOdbcIntegerValueOrDefault(odbc_reader, import_fields[16] == null ? -1 : int.Parse(import_fields[16]), barcode_type.ErrorCorrection2D);


                                    field = "Printer Number (integer)";
                                    // Logs the mapping entry for the printer column, and the next
                                    // log shows the value actually read.
                                    MireTo.DebugMessage($"Printer Index = {import_fields[17]}", MessageSeverity.InfoDetail);

                                    // The printer column may hold a printer index or a printer
                                    // name, and the profile's printer number is the default. The
                                    // style variable is reused here only as scratch output for
                                    // TryParse: a number is used as the index directly, and any
                                    // other text is resolved by GetPrinterIndex.
                                    var barcode_style_index = ODBC_Class.GetOdbcStringValueOrDefault(odbc_reader, import_fields[17] == null ? -1 : int.Parse(import_fields[17]), barcode_type.BarcodePrinterNumber.ToString());
                                    MireTo.DebugMessage($"Printer Name = {barcode_style_index}", MessageSeverity.InfoDetail);
                                    int print_index = 0;
                                    if (int.TryParse(barcode_style_index, out barcode_style))
                                    {
                                        print_index = barcode_style;
                                    }
                                    else
                                    {
                                        print_index = GetPrinterIndex(barcode_style_index);
                                    }
                                    barcode_details.PrinterNumber = print_index;


                                    field = "Print Vertically (boolean)";
                                    barcode_details.PrintVertically = ODBC_Class.GetOdbcBooleanValueOrDefault(odbc_reader, import_fields[18] == null ? -1 : int.Parse(import_fields[18]), barcode_type.BarcodePrintVertically);

                                    field = "Printer X Offset (integer)";
                                    // These SetTextBoxIfBlank calls only fill blank form boxes
                                    // with "0" and do not affect the imported value, which comes
                                    // from the column or the profile. Copies is filled with "0"
                                    // here, while GetCurrentBarcodeDetails uses "1" for the same
                                    // box.
                                    FormUtil.SetTextBoxIfBlank(XOffset_TextBox, "0");
                                    barcode_details.PrinterXOffset = ODBC_Class.GetOdbcIntegerValueOrDefault(odbc_reader, import_fields[19] == null ? -1 : int.Parse(import_fields[19]), barcode_type.BarcodePrinterXOffset);

                                    field = "Printer Y Offset (integer)";
                                    FormUtil.SetTextBoxIfBlank(YOffset_TextBox, "0");
                                    barcode_details.PrinterYOffset = ODBC_Class.GetOdbcIntegerValueOrDefault(odbc_reader, import_fields[20] == null ? -1 : int.Parse(import_fields[20]), barcode_type.BarcodePrinterYOffset);

                                    field = "Copies (integer)";
                                    FormUtil.SetTextBoxIfBlank(Copies_TextBox, "0");
                                    barcode_details.Copies = ODBC_Class.GetOdbcIntegerValueOrDefault(odbc_reader, import_fields[21] == null ? -1 : int.Parse(import_fields[21]), barcode_type.BarcodePrinterCopies);

                                    field = "Increment (boolean)";
                                    barcode_details.Increment = ODBC_Class.GetOdbcBooleanValueOrDefault(odbc_reader, import_fields[22] == null ? -1 : int.Parse(import_fields[22]), barcode_type.BarcodeIncrementSuffix);

                                    field = "Form Feed (boolean)";
                                    barcode_details.FormFeed = ODBC_Class.GetOdbcBooleanValueOrDefault(odbc_reader, import_fields[23] == null ? -1 : int.Parse(import_fields[23]), barcode_type.BarcodePrinterRequiresFormFeed);

                                    field = "Attach Annotation (boolean)";
                                    barcode_details.AttachAsAnnotation = ODBC_Class.GetOdbcBooleanValueOrDefault(odbc_reader, import_fields[24] == null ? -1 : int.Parse(import_fields[24]), barcode_type.BarcodeAttachAsAnnotation);

                                    field = "Viewer X Offset (integer)";
                                    FormUtil.SetTextBoxIfBlank(AttachmentXOffset_TextBox, "0");
                                    barcode_details.ViewerXOffset = ODBC_Class.GetOdbcIntegerValueOrDefault(odbc_reader, import_fields[25] == null ? -1 : int.Parse(import_fields[25]), barcode_type.BarcodeViewerXOffset);

                                    field = "Viewer Y Offset (integer)";
                                    FormUtil.SetTextBoxIfBlank(AttachmentYOffset_TextBox, "0");
                                    barcode_details.ViewerYOffset = ODBC_Class.GetOdbcIntegerValueOrDefault(odbc_reader, import_fields[26] == null ? -1 : int.Parse(import_fields[26]), barcode_type.BarcodeViewerYOffset);

                                    field = "Modulo Value (string)";
                                    barcode_details.ModuloValue = ODBC_Class.GetOdbcStringValueOrDefault(odbc_reader, import_fields[27] == null ? -1 : int.Parse(import_fields[27]), barcode_type.ModuloValue);

                                    field = "Modulo Weighting Mask (string)";
                                    barcode_details.ModuloWeightingMask = ODBC_Class.GetOdbcStringValueOrDefault(odbc_reader, import_fields[28] == null ? -1 : int.Parse(import_fields[28]), barcode_type.ModuloWeightingMask);

                                    // The checksum uses the value, suffix and modulo settings of
                                    // this row. A '\0' result turns into a one-character string
                                    // holding a NUL, not an empty string.
                                    barcode_details.Checksum = GetChecksumValue(barcode_details.BarcodeValue, barcode_details.BarcodeSuffix, barcode_details.ModuloValue, barcode_details.ModuloWeightingMask).ToString();

                                    field = "Delay Value (decimal)";
                                    FormUtil.SetTextBoxIfBlank(Delay_TextBox, "0");
                                    barcode_details.DelayValue = ODBC_Class.GetOdbcDecimalValueOrDefault(odbc_reader, import_fields[29] == null ? -1 : int.Parse(import_fields[29]), barcode_type.DelayLength);
                                    // Delay printing follows the delay value alone: any positive
                                    // delay turns it on. Zero or a negative delay turns it off.
                                    barcode_details.DelayPrinting = (barcode_details.DelayValue > 0);

                                    field = "Percent Width of Page (decimal)";
                                    FormUtil.SetTextBoxIfBlank(PercentWidthOfPage_TextBox, "-1");
                                    barcode_details.PercentWidthOfPage = ODBC_Class.GetOdbcDecimalValueOrDefault(odbc_reader, import_fields[30] == null ? -1 : int.Parse(import_fields[30]), barcode_type.PercentWidthOfPage);

                                    // An action not listed here dispatches nothing, but the row is
                                    // still counted.
                                    switch (import_type)
                                    {
                                        case BarcodeImportActions.Print:
                                            MireTo.DebugMessage("Import Barcodes: Printing Barcode", MessageSeverity.InfoDetail);
                                            PrintImportedBarcode(barcode_details);
                                            break;
                                        case BarcodeImportActions.SaveToBarcodeDatabase:
                                            MireTo.DebugMessage("Import Barcodes: Saving Barcode Settings", MessageSeverity.InfoDetail);
                                            SaveImportedBarcode(barcode_details);
                                            break;
                                        case BarcodeImportActions.SaveAsImage:
                                            MireTo.DebugMessage("Import Barcodes: Saving Barcode Image", MessageSeverity.InfoDetail);
                                            SaveImportedBarcodeImage(barcode_details);
                                            break;
                                        case BarcodeImportActions.PrintQuickCoversheets:
                                            MireTo.DebugMessage("Import Barcodes: Printing Coversheet", MessageSeverity.InfoDetail);
                                            PrintQuickCoversheets(barcode_details, barcode_type.PreviewCoversheetBeforePrinting);
                                            break;
                                    }
                                    count++;
                                }
                            }

                            // Only the save-as-image action tells the user how many rows were
                            // handled and where the images went.
                            if (count > 0 && import_type == BarcodeImportActions.SaveAsImage)
                            {
                                MireTo.LogWarningAndShowUser($"{count.ToString()} Barcode image(s) saved to '{BarcodeUtil.PicturesPath(_context)}'", "", MessageSeverity.InfoDetail);
                            }
                        }
                    }
                }
                else
                {
                    MireTo.DebugError("Error during Import: Barcode not found");
                }

            }
            catch (Exception ex)
            {
                // The full exception goes to the debug log, while the user sees only the message
                // and, when known, the field being read.
                MireTo.DebugError(ex);
                // Check if any import errors were caused by field mapping
                if (field != "")
                {
                    MessageBox.Show($"Error in ImportBarcodes at {field}: {ex.Message}\nCheck field mapping.");
                }
                else
                {
                    MessageBox.Show($"Error in ImportBarcodes: {ex.Message}");
                }
            }
            finally
            {
                // The reader is closed before the connection. After an abort or a failed read,
                // this is where both are released.
                if (odbc_reader != null)
                    odbc_reader.Close();

                if (odbc_connection != null)
                    odbc_connection.Close();

                Enabled = true;
                _previewOff = false;
                Preview_ImageXView.Visible = true;

                FormUtil.SetDefaultCursor(this);
            }
        }


        /// <summary>
        /// Replaces each &lt;&lt;&lt;name&gt;&gt;&gt; placeholder in the template with text the
        /// user enters, and returns the finished SQL. When the user cancels it returns the
        /// unchanged template and sets _cancelQueryLoad, which the caller must check before using
        /// the result.
        /// </summary>
        private string GetSQLString(string sql_string_template)
        {
            string sql_string = "";
            int arg_part_count;
            string cmd_line_arg;
            string pattern = "<<<.*>>>";

            // The flag is reset on every call, so a cancel from an earlier import does not block
            // this one.
            _cancelQueryLoad = false;

            // Newlines are removed so the query is one line; the dot in the pattern does not match
            // a newline in .NET regular expressions by default.
            sql_string = sql_string_template.Replace("\n", "");

            arg_part_count = 0;

            cmd_line_arg = "";
            // Loops until no "<<<" followed by ">>>" is left. Each pass handles one placeholder
            // name and replaces every occurrence of it.
            while (RegexUtil.IsMatch(sql_string, pattern, RegexOptions.IgnoreCase))
            {
                string arg_name = "";
                bool requesting_arg;

                // Grows a prefix one character at a time until it matches the pattern, which stops
                // it at the first ">>>" after a "<<<". For "id=<<<Id>>> AND x=<<<X>>>" the prefix
                // stops at "id=<<<Id>>>", giving the name "Id".
                for (int i = 0; i < sql_string.Length; i++)
                {
                    arg_name += sql_string[i].ToString();

                    if (RegexUtil.IsMatch(arg_name, pattern, RegexOptions.IgnoreCase))
                    {
                        break;
                    }
                }

                // Cuts from the first "<<<" and strips the markers, leaving only the placeholder
                // name used in the prompt and the replacement.
                arg_name = arg_name.Substring(arg_name.IndexOf("<<<"));
                arg_name = arg_name.Replace("<<<", "");
                arg_name = arg_name.Replace(">>>", "");
                requesting_arg = true;

                while (requesting_arg)
                {
                    // The same variable is passed by ref to every prompt, so whatever it holds
                    // after one prompt is what the next prompt receives.
                    if (InputBox_Dialog.InputBox(string.Format("Please enter a value for {0}", arg_name), arg_name, ref cmd_line_arg, null) == DialogResult.OK)
                    {
                        // Every occurrence of the same placeholder is replaced with the one
                        // answer, so a repeated name is asked for only once.
                        sql_string = sql_string.Replace(string.Format("<<<{0}>>>", arg_name), cmd_line_arg);
                        arg_part_count++;

                        requesting_arg = false;
                    }
                    else
                    {
                        // On cancel the partly filled query is thrown away and the raw template is
                        // returned.
                        sql_string = sql_string_template;
                        _cancelQueryLoad = true;
                        break;
                    }
                }

                if (_cancelQueryLoad)
                {
                    break;
                }
            }

            return sql_string;
        }

        /// <summary>
        /// Returns the check character for value plus suffix, or '\0' when no modulo is set or the
        /// calculation fails. A non-numeric modulo turns into -1 before ChecksumUtil sees it.
        /// Failures are shown to the user and not thrown, so callers always get a character back.
        /// </summary>
        private char GetChecksumValue(string barcode_value, string barcode_suffix, string modulo_value, string modulo_weighting_mask)
        {
            if (string.IsNullOrEmpty(modulo_value))
            {
                return '\0';
            }

            try
            {
                // Validation is fixed to numeric for every barcode handled here.
                const ChecksumValidationTypes checksum_validation = ChecksumValidationTypes.Numeric;
                var barcode_string = barcode_value + barcode_suffix;
                var modulo_div = CommonFunctions.ForceConvertToInt32(modulo_value, -1);

                return ChecksumUtil.GetChecksum(checksum_validation, barcode_string, modulo_div,
                    modulo_weighting_mask);
            }
            catch (Exception ex)
            {
                MireTo.LogWarningAndShowUser("Get checksum error: " + ex.Message, "", MessageSeverity.InfoNormal);

                return '\0';
            }
        }

        /// <summary>
        /// Prints one imported barcode through the form's normal print path.
        /// </summary>
        private void PrintImportedBarcode(BarcodeDetails_Struct barcode_details)
        { 
            PrintBarcode(barcode_details, false);
        }

        /// <summary>
        /// Saves imported details as a barcode profile. An unknown name gets a new profile cloned
        /// from the defaults and added to the user settings before the combo box is refilled. A
        /// known name is only selected. In both cases the imported values are written into the
        /// controls last, so they are what the controls hold when SaveSettings runs.
        /// </summary>
        private void SaveImportedBarcode(BarcodeDetails_Struct barcode_details)
        {
            if (_context.Settings.UserSettings.Barcodes.ContainsName(barcode_details.BarcodeName) == false)
            {
                var barcode_template = PriraTor.Models.Barcode.Default();
                var barcode = barcode_template.CloneAsNew(barcode_details.BarcodeName);

                // Add to barcode settings
                _context.Settings.UserSettings.Barcodes.Add(barcode);


                // Refresh profiles combo box
                FillBarcodeProfilesComboBox(barcode.Name);

                // Populate controls with imported settings - no need to go through the barcode settings again
                FillControlsFromBarcodeDetails(barcode_details);
                SaveSettings();
            }
            else
            {
                // Load barcode back
                FormUtil.SafeComboBoxTextSelect(Barcodes_ComboBox, barcode_details.BarcodeName, 0);

                // Populate controls with imported settings - no need to go through the barcode settings again
                FillControlsFromBarcodeDetails(barcode_details);
                SaveSettings();
            }
        }

        /// <summary>
        /// Builds details from the form's current control values. Each blank numeric box is first
        /// filled with a default, for example 135 for the 1D height, and that default is written
        /// back into the box. Text that is not a number makes the conversion throw; the error is
        /// logged and the partly filled details are returned.
        /// </summary>
        private BarcodeDetails_Struct GetCurrentBarcodeDetails()
        {
            BarcodeDetails_Struct barcode_details = new BarcodeDetails_Struct();

            try
            {
                barcode_details.BarcodeName = Barcodes_ComboBox.Text;
                barcode_details.BarcodeValue = BarcodeValue_TextBox.Text;
                barcode_details.BarcodeSuffix = BarcodePart2_TextBox.Text.ToString();
                barcode_details.BarcodeType = BarcodeUtil.StringToDrarivanBarcodeType(BarcodeType_ComboBox.Text);

                barcode_details.BarcodeHeader = BarcodeHeader_TextBox.Text;

                // Height and font size come from the 1D or 2D boxes depending on the current
                // barcode type, while bar size, value gap and the 2D-only settings are always
                // read.
                if (!Using2DBarcode())
                {
                    FormUtil.SetTextBoxIfBlank(Height1D_TextBox, "135");
                    barcode_details.BarcodeHeight = Convert.ToInt32(Height1D_TextBox.Text);
                }
                else
                {
                    FormUtil.SetTextBoxIfBlank(Height2D_TextBox, "2");
                    barcode_details.BarcodeHeight = Convert.ToInt32(Height2D_TextBox.Text);
                }

                FormUtil.SetTextBoxIfBlank(MinimumBarSize1D_TextBox, "1");
                barcode_details.BarcodeBarSize = Convert.ToInt32(MinimumBarSize1D_TextBox.Text);

                FormUtil.SetTextBoxIfBlank(ValueGap1D_TextBox, "10");
                barcode_details.BarcodeValueGap = Convert.ToInt32(ValueGap1D_TextBox.Text);

                if (!Using2DBarcode())
                {
                    FormUtil.SetTextBoxIfBlank(TextFontSize1D_TextBox, "16");
                    barcode_details.BarcodeFontSize = Convert.ToInt32(TextFontSize1D_TextBox.Text);
                }
                else
                {
                    FormUtil.SetTextBoxIfBlank(TextFontSize2D_TextBox, "16");
                    barcode_details.BarcodeFontSize = Convert.ToInt32(TextFontSize2D_TextBox.Text);
                }

                FormUtil.SetTextBoxIfBlank(Width2D_TextBox, "2");
                barcode_details.Barcode2DWidth = Convert.ToInt32(Width2D_TextBox.Text);

                FormUtil.SetTextBoxIfBlank(Columns2D_TextBox, "-1");
                barcode_details.Barcode2DColumns = Convert.ToInt32(Columns2D_TextBox.Text);

                FormUtil.SetTextBoxIfBlank(Rows2D_TextBox, "-1");
                barcode_details.Barcode2DRows = Convert.ToInt32(Rows2D_TextBox.Text);

                FormUtil.SetTextBoxIfBlank(ErrorCorrection2D_TextBox, "-1");
                barcode_details.Barcode2DErrorCorrection = Convert.ToInt32(ErrorCorrection2D_TextBox.Text);

                barcode_details.PrinterNumber = 0;
                // The printer box holds a printer name that GetPrinterIndex resolves to an index.
                barcode_details.PrinterNumber = GetPrinterIndex(BarcodePrinter_TextBox.Text);

                barcode_details.PrintVertically = PrintVertically_CheckBox.Checked;

                FormUtil.SetTextBoxIfBlank(XOffset_TextBox, "0");
                barcode_details.PrinterXOffset = Convert.ToInt32(XOffset_TextBox.Text);

                FormUtil.SetTextBoxIfBlank(YOffset_TextBox, "0");
                barcode_details.PrinterYOffset = Convert.ToInt32(YOffset_TextBox.Text);

                FormUtil.SetTextBoxIfBlank(Copies_TextBox, "1");
                barcode_details.Copies = Convert.ToInt32(Copies_TextBox.Text);
                barcode_details.Increment = Increment_CheckBox.Checked;
                barcode_details.FormFeed = FormFeed_CheckBox.Checked;

                barcode_details.AttachAsAnnotation = AttachBarcode_CheckBox.Checked;

                FormUtil.SetTextBoxIfBlank(AttachmentXOffset_TextBox, "0");
                barcode_details.ViewerXOffset = Convert.ToInt32(AttachmentXOffset_TextBox.Text);

                FormUtil.SetTextBoxIfBlank(AttachmentYOffset_TextBox, "0");
                barcode_details.ViewerYOffset = Convert.ToInt32(AttachmentYOffset_TextBox.Text);

                FormUtil.SetTextBoxIfBlank(PercentWidthOfPage_TextBox, "-1");
                barcode_details.PercentWidthOfPage = decimal.Parse(PercentWidthOfPage_TextBox.Text);

                barcode_details.ModuloValue = ModuloValue_TextBox.Text.ToString();
                barcode_details.ModuloWeightingMask = WeightingMask_TextBox.Text.ToString();

                barcode_details.DelayPrinting = Delay_CheckBox.Checked;
                FormUtil.SetTextBoxIfBlank(Delay_TextBox, "0");
                barcode_details.DelayValue = decimal.Parse(Delay_TextBox.Text);

                // The checksum is taken from its text box as shown, not computed again.
                barcode_details.Checksum = ChecksumValue_TextBox.Text;

                return barcode_details;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);

                return barcode_details;
            }
        }
        
        /// <summary>
        /// Builds details from the stored profile with the given name and ignores the form's
        /// controls. When the lookup gives null, empty details are returned. Errors while copying
        /// are logged, and the partly filled details are returned.
        /// </summary>
        private BarcodeDetails_Struct GetOriginalBarcodeDetails(string barcode_name)
        {
            BarcodeDetails_Struct barcode_details = new BarcodeDetails_Struct();
            PriraTor.Models.Barcode barcode = _context.Settings.UserSettings.Barcodes[barcode_name];

            try
            {
                if (barcode != null)
                {
                    barcode_details.BarcodeName = barcode.Name;

                    barcode_details.BarcodeValue = barcode.BarcodeValue;
                    barcode_details.BarcodeSuffix = barcode.BarcodeSuffix;
                    // The stored style is mapped through GetBarcodeStyleIndex before it is turned
                    // into a barcode type.
                    barcode_details.BarcodeType = BarcodeUtil.IntegerToDrarivanBarcodeType(GetBarcodeStyleIndex(barcode.BarcodeStyle));

                    barcode_details.BarcodeHeader = barcode.BarcodeDescription;
                    barcode_details.BarcodeHeight = barcode.BarcodeHeight;
                    barcode_details.BarcodeBarSize = barcode.BarcodeBarsize;
                    barcode_details.BarcodeValueGap = barcode.BarcodeValueGap;
                    barcode_details.BarcodeFontSize = barcode.BarcodeTextFontSize;

                    barcode_details.Barcode2DWidth = barcode.Width2D;
                    barcode_details.Barcode2DColumns = barcode.Columns2D;
                    barcode_details.Barcode2DRows = barcode.Rows2D;
                    barcode_details.Barcode2DErrorCorrection = barcode.ErrorCorrection2D;

                    barcode_details.PrinterNumber = barcode.BarcodePrinterNumber;
                    barcode_details.PrintVertically = barcode.BarcodePrintVertically;
                    barcode_details.PrinterXOffset = barcode.BarcodePrinterXOffset;
                    barcode_details.PrinterYOffset = barcode.BarcodePrinterYOffset;
                    barcode_details.Copies = barcode.BarcodePrinterCopies;
                    barcode_details.Increment = barcode.BarcodeIncrementSuffix;
                    barcode_details.FormFeed = barcode.BarcodePrinterRequiresFormFeed;
                    barcode_details.PercentWidthOfPage = barcode.PercentWidthOfPage;
                    // Here delay printing comes from the profile's slow-print flag, not from the
                    // delay value as in the import.
                    barcode_details.DelayPrinting = barcode.PrintSlowly;
                    barcode_details.DelayValue = barcode.DelayLength;

                    barcode_details.AttachAsAnnotation = barcode.BarcodeAttachAsAnnotation;
                    barcode_details.ViewerXOffset = barcode.BarcodeViewerXOffset;
                    barcode_details.ViewerYOffset = barcode.BarcodeViewerYOffset;

                    barcode_details.ModuloValue = barcode.ModuloValue;
                    barcode_details.ModuloWeightingMask = barcode.ModuloWeightingMask;
                    // Unlike GetCurrentBarcodeDetails, the checksum is computed again from the
                    // stored value, suffix and modulo settings.
                    barcode_details.Checksum = GetChecksumValue(barcode_details.BarcodeValue, barcode_details.BarcodeSuffix, barcode_details.ModuloValue, barcode_details.ModuloWeightingMask).ToString();
                }

                return barcode_details;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);

                return barcode_details;
            }
        }

        /// <summary>
        /// Shows the About dialog as a modal dialog and disposes it when it closes.
        /// </summary>
        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (var about = new About_Form())
            {
                about.ShowDialog(_context, this);
            }
        }

        /// <summary>
        /// Shows the licensing dialog. If the user held a valid concurrent license before it and no
        /// longer has one afterwards, that license is released on the license server. Errors are
        /// only logged.
        /// </summary>
        private void licensingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var was_concurrent = false;
            Uri uri = null;

            try
            {
                // Remember whether the user currently holds a concurrent license
                if (_context.License.IsConcurrent && _context.License.IsValid)
                {
                    // A concurrent license is only remembered when the server URL parses as
                    // absolute, because that URI is needed later to release it. With a bad URL no
                    // release is attempted.
                    if (Uri.TryCreate(_context.Settings.LicenseServerUrl, UriKind.Absolute, out uri))
                    {
                        was_concurrent = true;
                    }
                    else
                    {
                        MireTo.DebugMessage($@"License server uri '{_context.Settings.LicenseServerUrl}' is invalid",
                            MessageSeverity.WarnNormal);
                        uri = null;
                    }
                }

                Licensing_Form.ShowDialog(this, _context);

                // Release concurrent license if the user is no longer a concurrent user
                if (!_context.License.IsConcurrent & was_concurrent)
                {
                    // The client is disposed right after the release call.
                    using (var license_client = AuthorityServerUtil.CreateLicenseClient(new AuthorityServerEndpointOptions(uri, _context.Settings.LicenseServerTenantId)))
                    {
                        license_client.ReleaseLicense();
                    }
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        /// <summary>
        /// PDF417 and Data Matrix show the 2D settings tab, and every other type shows the 1D tab.
        /// The preview is redrawn from the controls unless the form is still loading.
        /// </summary>
        private void BarcodeType_ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (BarcodeType_ComboBox.Text == "PDF417" || BarcodeType_ComboBox.Text == "Data Matrix")
            {
                BarcodeSettings_TablessTabControl.HideTab(Settings1D_TabPage);
                BarcodeSettings_TablessTabControl.ShowTab(Settings2D_TabPage);
            }
            else
            {
                BarcodeSettings_TablessTabControl.HideTab(Settings2D_TabPage);
                BarcodeSettings_TablessTabControl.ShowTab(Settings1D_TabPage);
            }

            if (!_isLoading)
                ValidateAndDisplayBarcode(GetCurrentBarcodeDetails(), true);
        }

        /// <summary>
        /// Turns the modulo and weighting mask inputs on or off with the checkbox. Unchecking it
        /// clears the shown checksum, and checking it computes the checksum again before the shared
        /// checkbox handling runs.
        /// </summary>
        private void EnableChecksum_CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            ModuloValue_Label.Enabled = EnableChecksum_CheckBox.Checked;
            ModuloValue_TextBox.Enabled = EnableChecksum_CheckBox.Checked;

            WeightingMask_Label.Enabled = EnableChecksum_CheckBox.Checked;
            WeightingMask_TextBox.Enabled = EnableChecksum_CheckBox.Checked;

            if (!EnableChecksum_CheckBox.Checked)
            {
                ChecksumValue_TextBox.Text = "";
            }
            else
            {
                UpdateChecksum();
            }

            HandleCheckBoxChangedEvent();
        }

        /// <summary>
        /// Turns the viewer offset inputs and the attach button on or off with the checkbox, then
        /// runs the shared checkbox handling.
        /// </summary>
        private void AttachBarcode_CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            AttachmentXOffset_Label.Enabled = AttachBarcode_CheckBox.Checked;
            AttachmentXOffset_TextBox.Enabled = AttachBarcode_CheckBox.Checked;

            AttachmentYOffset_Label.Enabled = AttachBarcode_CheckBox.Checked;
            AttachmentYOffset_TextBox.Enabled = AttachBarcode_CheckBox.Checked;

            Attach_Button.Enabled = AttachBarcode_CheckBox.Checked;

            HandleCheckBoxChangedEvent();
        }

        /// <summary>
        /// The delay amount can be edited only while delay printing is checked.
        /// </summary>
        private void Delay_CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            Delay_TextBox.Enabled = Delay_CheckBox.Checked;

            HandleCheckBoxChangedEvent();
        }
    }
}
