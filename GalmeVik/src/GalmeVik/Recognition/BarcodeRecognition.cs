using PriraTor.Models;
using PriraTor.Primitives.Extensions;
using GalmeVik.Common;
using GalmeVik.Imaging;
using GalmeVik.ProcessingInfo;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using DrarivanBarcodeType = Drarivan.BarcodeXpressSdk.BarcodeType;
using DrarivanImageX = Drarivan.ImagXpressSdk.ImageX;

namespace GalmeVik.Recognition
{
    /// <summary>
    /// Performs barcode recognition of an image or TIFF document using the 'Drarivan Barcode Express' SDK
    /// </summary>
    class BarcodeRecognition : IDisposable
    {
        #region Private Fields
        /// <summary>
        /// An instance of the BarcodeXpress SDK class
        /// </summary>
        private Drarivan.BarcodeXpressSdk.BarcodeXpress _barcodeXpress;
        #endregion

        #region Public Methods
        /// <summary>
        /// Constructor
        /// </summary>
        public BarcodeRecognition()
        {
            MireTo.DebugMessage("Initialising BarcodeXpress", MessageSeverity.InfoDetail);

            // create new instance of BarcodeXpress control
            _barcodeXpress = new Drarivan.BarcodeXpressSdk.BarcodeXpress();

            // apply the licencing to the BarcodeXpress instance
            LicenseUtil.UnlockBarcodeXpressControl(_barcodeXpress);
        }
        #endregion

        #region Private Methods
        private enum ImageCleanupModes
        {
            Median,
            Despeckle1x1,
            Despeckle3x3
        }

        /// <summary>
        /// Applies despeckling to the image in an attempt to repair any imaging errors that
        /// may cause barcode recognition to fail
        /// </summary>
        /// <param name="image">The image to be processed</param>
        /// <param name="cleanup_mode">The cleanup mode to apply to the image</param>
        private static void CleanupImageForRecognition(ref DrarivanImageX image, ImageCleanupModes cleanup_mode)
        {
            // The processor is disposed on exit. The processed image survives only because
            // ReleaseImage hands it out before the using block ends.
            using (ImageProcessor_Class ip_class = new ImageProcessor_Class())
            {
            
                if (!ip_class.LoadImage(image))
                {
                    throw new Exception("Load image for cleanup failed");
                }

                switch (cleanup_mode)
                {
                    case ImageCleanupModes.Median:
                        MireTo.DebugMessage(
                            "Retrying barcode detection using image repair mode 1 (Median)",
                            MessageSeverity.InfoNormal);
                        ip_class.Median();
                        break;
                    case ImageCleanupModes.Despeckle1x1:
                        MireTo.DebugMessage(
                            "Retrying barcode detection using image repair mode 2 (Despeckle 1x1)",
                            MessageSeverity.InfoNormal);

                        // The despeckle step is only fed a 1-bit image. Colour or greyscale input
                        // is binarised first with the default options. The Median mode skips this
                        // step.
                        if (image.BitsPerPixel != 1)
                        {
                            ip_class.BinariseImage(
                                ImageProcessor_Class.CreateDefaultBinariseOptions());
                        }

                        ip_class.DespeckleImage(
                            new ImageDespeckleOptions
                            {
                                SpeckleHeight = 1,
                                SpeckleWidth = 1
                            });
                        break;
                    case ImageCleanupModes.Despeckle3x3:
                        MireTo.DebugMessage(
                            "Retrying barcode detection using image repair mode 3 (Despeckle 3x3)",
                            MessageSeverity.InfoNormal);

                        if (image.BitsPerPixel != 1)
                        {
                            ip_class.BinariseImage(
                                ImageProcessor_Class.CreateDefaultBinariseOptions());
                        }

                        ip_class.DespeckleImage(
                            new ImageDespeckleOptions
                            {
                                SpeckleHeight = 3,
                                SpeckleWidth = 3
                            });
                        break;
                }

                // original image is disposed, so replace our image
                // reference with the current processed image
                MireTo.DebugMessage(
                    "Returning cleansed barcode image",
                    MessageSeverity.InfoDetail);
                // The processor releases ownership of its working image into the caller's
                // reference. From here on, the caller is responsible for disposing it.
                ImageUtil.SetImageReference(ref image, ip_class.ReleaseImage());
            }

        }

        /// <summary>
        /// wrapper for RecogniseBarcodesOnImageXDestructive that doesn't
        /// modify the original image
        /// </summary>
        internal bool RecogniseBarcodesOnImageX(DrarivanImageX image,
            BarcodeRecognitionOptions recognition_options, out BarcodeResult[] barcode_results)
        {
            bool ret_val = false;
            DrarivanImageX barcode_image = null;
            barcode_results = null;


            try
            {
                // copy image here to preserve the original for later used (in the event of page re-ordering)
                barcode_image = image.Copy();

                // Only the copy goes to the destructive method, so the caller's image is never
                // changed or disposed. The copy is freed in finally in every case.
                ret_val = RecogniseBarcodesOnImageXDestructive(ref barcode_image, recognition_options, out barcode_results);
                     
            }
            catch (Exception ex_copy)
            {
                MireTo.DebugError(ex_copy);
                ApplicationInstance.Errors.ProcessException(ex_copy);

                // A failed copy or recognition is reported as "no barcode found" rather than
                // thrown. barcode_results may then be null, or whatever partial array was already
                // set.
                ret_val = false;
            }
            finally
            {
                ImageUtil.DisposeImage(ref barcode_image);
            }

            return ret_val;
        }

        /// <summary>
        /// Recognises barcodes in the passed image
        /// </summary>
        /// <param name="image"></param>
        /// <param name="barcode_results">Any barcode results are added to this list</param>
        /// <returns></returns>
        internal bool RecogniseBarcodesOnImageXDestructive(ref DrarivanImageX image,
            BarcodeRecognitionOptions recognition_options, out BarcodeResult[] barcode_results)
        {
            bool ret_val = false;
            BarcodeResult barcode_result;
            // Starts as an empty array rather than null, so callers see zero results, not null,
            // when nothing is found or an error occurs.
            barcode_results = new BarcodeResult[] { };
            Drarivan.BarcodeXpressSdk.Result[] results = null;

            try
            {

                // set barcode types to look for
                BarcodeUtil.SetBarcodeTypesFromOITypes(_barcodeXpress, recognition_options.BarcodeTypes);

                // set the maximum barcodes to look for on the image
                _barcodeXpress.reader.MaximumBarcodes = recognition_options.MaximumBarcodes;

                // check and set a valid scan distance 
                if (!recognition_options.ScanDistance.IsBetween(1, 10))
                {
                    // Out-of-range scan distances fall back to 5. This writes back into the
                    // caller's options object, so the correction persists for later calls that
                    // reuse it.
                    recognition_options.ScanDistance = 5;
                }

                _barcodeXpress.reader.ScanDistance = recognition_options.ScanDistance;

                MireTo.DebugMessage("Starting BarcodeXpress Analyse", MessageSeverity.InfoNormal);


                // analyse the image for valid barcode(s)
                results = _barcodeXpress.reader.Analyze(image);


                // check for zero results from analysis, and image repair mode is enabled
                if (results.Length == 0 &&
                   recognition_options.AutoRepairImage)
                {
                    // Cleanup modes run in enum declaration order (Median, then Despeckle 1x1,
                    // then Despeckle 3x3), and each one works on the image the previous mode left
                    // behind, so the repairs add up rather than each starting from the raw scan.
                    // Reordering the enum members changes the retry sequence.
                    foreach (ImageCleanupModes cleanup_mode in Enum.GetValues(typeof(ImageCleanupModes)))
                    {
                        // The image is replaced by reference here: the pre-cleanup image is
                        // released, and the caller's reference now points at the processed image.
                        // That is why this method is "Destructive" and why the finally block
                        // disposes whatever image the reference holds at the end.
                        CleanupImageForRecognition(ref image, cleanup_mode);

                        // re-run the barcode analysis
                        results = _barcodeXpress.reader.Analyze(image);

                        if (results.Length != 0)
                        {
                            // Stops at the first cleanup mode that yields any result. If every
                            // mode fails, results stays empty and the method returns false.
                            break;
                        }
                    }


                }

                // Reports the final count after any retries, with plural handling: "1 barcode
                // found", "0 barcodes found".
                MireTo.DebugMessage(string.Format("{0} barcode{1} found", results.Length, (results.Length == 1 ? "" : "s")), MessageSeverity.InfoNormal);

                // check for valid results
                if (results.Length > 0)
                {


                    // store results
                    foreach (Drarivan.BarcodeXpressSdk.Result result in results)
                    {
                        barcode_result = new BarcodeResult();

                        // try to create a UTF-8 string based on the returned bits
                        // if that fails, then use the direct barcode value
                        try
                        {
                            // Trailing NUL bytes are stripped from the decoded bytes. A null byte
                            // array becomes an empty string, and the SDK's BarcodeValue is only
                            // used if decoding throws.
                            barcode_result.Value = System.Text.Encoding.UTF8.GetString(result.BarcodeDataAsByte ?? new byte[] { }).TrimEnd('\0');
                        }
                        catch
                        {
                            barcode_result.Value = result.BarcodeValue ?? "";
                        }

                        // remove any non-printable chars up-front
                        barcode_result.Value = new String(barcode_result.Value.Select(c =>
                        {
                            // Every control character, including tab and newline, becomes '$' so
                            // values stay on one line. A mask character "$" can then match
                            // positions that held a control code, e.g. "AB\tC" becomes "AB$C".
                            return Char.IsControl(c) ? '$' : c;
                        }).ToArray()).Trim();

                        barcode_result.BarcodeType = ConvertDrarivanBarcodeType(result.BarcodeType);
                        barcode_result.BarcodeName = result.BarcodeName;
                        barcode_result.Area = result.Area;
                        barcode_result.Confidence = result.Confidence;
                        // Skew is normalised per barcode type before it is stored. See
                        // GetCorrectBarcodeSkew.
                        barcode_result.Skew = GetCorrectBarcodeSkew(result);

                        // Results keep the order the SDK returned them in.
                        ArrayUtil.Append(ref barcode_results, barcode_result);
                    }


                    ret_val = true;
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                ApplicationInstance.Errors.ProcessException(ex);

                ret_val = false;
            }
            finally
            {
                // This always disposes the image passed in by reference, including any replacement
                // produced by cleanup, even when the call succeeded. Callers must not use the
                // image after this call. RecogniseBarcodesOnImageX exists so callers can keep
                // their own image.
                ImageUtil.DisposeImage(ref image);
            }

            return ret_val;
        }

        /// <summary>
        /// Converts an Drarivan barcode type to the equivalent barcode type
        /// </summary>
        private BarcodeTypes ConvertDrarivanBarcodeType(DrarivanBarcodeType barcode_type)
        {
            switch (barcode_type)
            {
                case DrarivanBarcodeType.BarcodeADD2:                               //            20
                    return BarcodeTypes.Add2Barcode;
                case DrarivanBarcodeType.BarcodeADD5:                               //            19
                    return BarcodeTypes.Add5Barcode;
                case DrarivanBarcodeType.BarcodeAUSPOST4STATE:                      //            29
                    return BarcodeTypes.AustralianPost4StateBarcode;
                case DrarivanBarcodeType.BarcodeAZTEC:                              //            30
                    return BarcodeTypes.AztecBarcode;
                case DrarivanBarcodeType.BarcodeBCDMATRIX:                          //             6
                    return BarcodeTypes.BCDMatrixBarcode;
                case DrarivanBarcodeType.BarcodeCODABAR2:                           //            11
                    return BarcodeTypes.CodabarBarcode;
                case DrarivanBarcodeType.BarcodeCODE128:                            //            14
                    return BarcodeTypes.Code128Barcode;
                case DrarivanBarcodeType.BarcodeCODE32:                             //             8
                    return BarcodeTypes.Code32Barcode;
                case DrarivanBarcodeType.BarcodeCODE39:                             //             9
                    return BarcodeTypes.Code39Barcode;
                case DrarivanBarcodeType.BarcodeCODE39EXTENDED:                     //            10
                    return BarcodeTypes.Code39ExtendedBarcode;
                case DrarivanBarcodeType.BarcodeCODE93:                             //            12
                    return BarcodeTypes.Code93Barcode;
                case DrarivanBarcodeType.BarcodeCODE93EXTENDED:                     //            13
                    return BarcodeTypes.Code93ExtendedBarcode;
                case DrarivanBarcodeType.BarcodeDATALOGIC2OF5:                      //             4
                    return BarcodeTypes.DataLogic2of5Barcode;
                case DrarivanBarcodeType.BarcodeDATAMATRIX:                         //            25
                    return BarcodeTypes.DataMatrixBarcode;
                case DrarivanBarcodeType.BarcodeEAN128:                             //            21
                    return BarcodeTypes.EAN128Barcode;
                case DrarivanBarcodeType.BarcodeEAN13:                              //            15
                    return BarcodeTypes.EAN13Barcode;
                case DrarivanBarcodeType.BarcodeEAN8:                               //            16
                    return BarcodeTypes.EAN8Barcode;
                case DrarivanBarcodeType.BarcodeIATA2OF5:                           //             3
                    return BarcodeTypes.IATA2of5Barcode;
                case DrarivanBarcodeType.BarcodeINDUSTRY2OF5:                       //             1
                    return BarcodeTypes.Industry2of5Barcode;
                case DrarivanBarcodeType.BarcodeINTELLIGENT_MAIL:                   //            27
                    return BarcodeTypes.IntelligentMailBarcode;
                case DrarivanBarcodeType.BarcodeINTERLEAVED2OF5:                    //             2
                    return BarcodeTypes.Interleaved2of5Barcode;
                case DrarivanBarcodeType.BarcodeINVERT2OF5:                         //             5
                    return BarcodeTypes.Invert2of5Barcode;
                case DrarivanBarcodeType.BarcodeMATRIX25:                           //             7
                    return BarcodeTypes.Matrix2of5Barcode;
                case DrarivanBarcodeType.BarcodePATCHCODE:                          //            22
                    return BarcodeTypes.PatchCodeBarcode;
                case DrarivanBarcodeType.BarcodePDF417:                             //            24
                    return BarcodeTypes.PDF417Barcode;
                case DrarivanBarcodeType.BarcodePOSTNET:                            //            23
                    return BarcodeTypes.PostNetBarcode;
                case DrarivanBarcodeType.BarcodeQR:                                 //            26
                    return BarcodeTypes.QRCodeBarcode;
                case DrarivanBarcodeType.BarcodeRM4STATE:                           //            28
                    return BarcodeTypes.RoyalPost4StateBarcode;
                case DrarivanBarcodeType.BarcodeUNKNOWN:                            //             0
                    return BarcodeTypes.UnknownBarcode;
                case DrarivanBarcodeType.BarcodeUPCA:                               //            17
                    return BarcodeTypes.UPCABarcode;
                case DrarivanBarcodeType.BarcodeUPCE:                               //            18
                    return BarcodeTypes.UPCEBarcode;
                default:
                    // Any SDK type not listed here aborts the whole page's recognition through the
                    // caller's catch, rather than being mapped to Unknown.
                    throw new Exception("Unknown BarcodeType value detected");
            }
        }

        /// <summary>
        /// Determines if the passed barcode value starts with the specified value and meets
        /// the required length settings
        /// </summary>
        public bool FoundRequiredBarcode(string barcode_result,
            string start_with, int minimum_length, int maximum_length)
        {
            return FoundRequiredBarcode_Internal(barcode_result, start_with, minimum_length, maximum_length);
        }

        /// <summary>
        /// Determines if a barcode was found in the indicated results that starts with the specified value and meets
        /// other required settings as per the passed parameters
        /// </summary>
        /// <param name="barcode_result"></param>
        /// <param name="start_with"></param>
        /// <param name="minimum_length"></param>
        /// <param name="maximum_length"></param>
        /// <returns></returns>
        internal static bool FoundRequiredBarcode_Internal(string barcode_result,
            string start_with, int minimum_length, int maximum_length)
        {
            bool barcode_found = false;

            // A null value is treated as empty, and empty values never match, whatever the prefix
            // or lengths are.
            barcode_result = barcode_result.NonNull();

            if (!string.IsNullOrEmpty(barcode_result))
            {
                start_with = start_with.NonNull();

                int barcode_length = barcode_result.Length;

                // is this a barcode page mask?
                if (start_with.StartsWith("<<") && start_with.EndsWith(">>"))
                {
                    // barcode mask is in format <<xxxxxx>>
                    // mask format uses 9 for digits and A for alpha, the symbols . - _ / \ $ % must match, any other chars are not checked
                    start_with = start_with.Replace("<<", "").Replace(">>", "");

                    // was barcode found using the indicated mask?
                    barcode_found = (DoesBarcodeStartWithMaskValue(barcode_result, start_with))
                        && (!(barcode_length < minimum_length));

                    // has the maximum length been met?  if so, ignore the barcode
                    barcode_found = barcode_found && ((barcode_length <= maximum_length) || (maximum_length < 1));
                }
                else
                {
                    // just a normal barcode search value
                    barcode_found = barcode_result.StartsWith(start_with,
                        StringComparison.CurrentCultureIgnoreCase) && (!(barcode_length < minimum_length));

                    // has the maximum length been met?  if so, ignore the barcode
                    barcode_found = barcode_found && ((barcode_length <= maximum_length) || (maximum_length < 1));
                }
            }

            return barcode_found;
        }

        /// <summary>
        /// Determines if a barcode result begins with the mask value passed
        /// </summary>
        /// <param name="barcode_result"></param>
        /// <param name="barcode_mask"></param>
        /// <returns></returns>
        private static bool DoesBarcodeStartWithMaskValue(string barcode_result, string barcode_mask)
        {
            bool ret_val = true;

            try
            {

                MireTo.DebugMessage($"Barcode Value = {barcode_result}, Barcode Starts With Mask Value = {barcode_mask}", MessageSeverity.InfoNormal);

                // An empty mask fails outright. This differs from the plain-prefix path, where an
                // empty prefix matches everything.
                if (barcode_result.Length > 0 && barcode_mask.Length > 0)
                {
                    string[] mask_patterns = { "9", "A", ".", "-", "_", "/", @"\", "$", "%" };

                    // Only the first mask-length characters are compared, so extra barcode
                    // characters beyond the mask are allowed. For example, mask "AA99" accepts
                    // "XY12345".
                    for (int ctr = 0; (ctr < barcode_mask.Length) && ret_val; ctr++)
                    {
                        // A barcode shorter than the mask fails, e.g. mask "AA99" rejects "XY1".
                        if (ctr < barcode_result.Length)
                        {
                            // get current character in mask and barcode result
                            string mask_char = barcode_mask.Substring(ctr, 1);
                            string barcode_char = barcode_result.Substring(ctr, 1);

                            // is mask char one or our pattern chars?
                            if (ArrayUtil.Contains(mask_patterns, mask_char, StringComparison.InvariantCultureIgnoreCase))
                            {
                                // check using pattern char
                                switch (mask_char.ToUpper())
                                {
                                    case "9":
                                        ret_val = Regex.IsMatch(barcode_char, @"^[0-9]$", RegexOptions.IgnoreCase);
                                        break;
                                    case "A":
                                        // With IgnoreCase, "A" matches lower-case letters too.
                                        // Only ASCII letters match, not accented ones.
                                        ret_val = Regex.IsMatch(barcode_char, @"^[A-Z]$", RegexOptions.IgnoreCase);
                                        break;
                                    case @"\":
                                        // treat backslash as forwardslash
                                        ret_val = (string.Compare(barcode_char, "/", true) == 0);
                                        break;
                                    default:
                                        ret_val = (string.Compare(barcode_char, mask_char, true) == 0);
                                        break;
                                }
                            }

                        }
                        else
                        {
                            // shorter than barcode value - mask fails
                            ret_val = false;
                        }


                    }
                }
                else
                {
                    ret_val = false;

                }

                MireTo.DebugMessage("DoesBarcodeStartWithMaskValue = " + ret_val.ToString(), MessageSeverity.InfoNormal);


            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                // Any exception during the check counts as no match.
                ret_val = false;

            }

            return ret_val;
        }
        /// <summary>
        /// Get the skew for the barcode recorded in the recognition result. For some barcode types the barcode result itself
        /// needs to be checked to see if the skew needs to be corrected.
        /// </summary>
        /// <returns></returns>
        private static int GetCorrectBarcodeSkew(Drarivan.BarcodeXpressSdk.Result barcode_result)
        {
            if (barcode_result.BarcodeType == DrarivanBarcodeType.BarcodePDF417 || barcode_result.BarcodeType == DrarivanBarcodeType.BarcodeDATAMATRIX)
            {

                /*PDF417 and DataMatrix barcodes seem to always return rotate_by 0
                 but actually return the rotation direction when passed to the SDK
                so we need to check if the value has been set before modifying:
                notes: 
                - there is something wrong with the US based SDK, it is returning the 'real' rotation value
                - the AU SDK returns the negative rotation value
                both directions are correct since it depends on if the values are normalised to 0-360 (US SDK) or exist as negatives (AU SDK)
                it is unclear to me why they are different, even when compiling with various settings from scratch, then applying the exact same sdk to the project
                the rotation value is still different between AU and US sdk, grr */
                return (360 - barcode_result.Skew) % 360;
            }
            else
            {
                return barcode_result.Skew;
            }
        }

        /// <summary>
        /// Applies column masking against the passed barcode text using the passed start/end column positions.
        /// </summary>
        /// <param name="barcode_text"></param>
        /// <returns></returns>
        public string ApplyColumnMask(string barcode_text, int mask_start_column, int mask_end_column)
        {
            // apply barcode column mask, if required
            // explicitly check for end mask -first-, in the event that a user sets both as the same character
            if (mask_end_column > 0
                && mask_end_column <= barcode_text.Length)
            {
                // End column is 1-based and inclusive, and it is applied first, so the start
                // column counts from the original left edge. For example, "ABCDEFG" with start 3
                // and end 5 becomes "ABCDE", then "CDE".
                barcode_text = barcode_text.Substring(0, mask_end_column);
            }

            // This check uses the length after the end-column cut. A start column beyond that
            // length leaves the text as it is.
            if (mask_start_column > 0
                && mask_start_column <= barcode_text.Length)
            {
                barcode_text = barcode_text.Substring(mask_start_column - 1);
            }
            return barcode_text;
        }

        /// <summary>
        /// Based upon the passed paramaters, finds the next document within the passed document
        /// </summary>
        internal static bool FindDocumentWithBarcode
            (Job job, string file_path, PageBarcode_Type document1_barcode,
            bool auto_rotate, bool find_separators, bool find_batch_header, out decimal barcode_rotation,
            bool batch_barcode_restarts_batchdocid, int page_count,
            int barcode_count, bool find_doc2, PageBarcode_Type document2_barcode,
            PageBarcode_Type batch_barcode, int batch_header_page_offset, bool route_exceptions,
            string exceptions_folder, PriraTorImagingOptions exception_imaging_options,
            bool display_exception_messages,
            DocumentBatch current_batch, ref bool removed_pages,
            DocumentBarcodeGlobals barcode_globals,
            bool email_exceptions, string exception_addresses, string parent_name, string child_name,
            ReplacePlaceholderSettings replace_settings,
            System.Windows.Forms.IWin32Window owner,
            IProgressManager progress_manager, LegacyPageSets page_sets, PaperSizes max_page_size, Common.AppContext context, Common.IMainViewer main_viewer)
        {
            try
            {
                using (DocumentDetection detection = new DocumentDetection())
                {
                    var options = new FindDocumentWithBarcodeOptions();
                    options.FindSeparators = find_separators;
                    options.AutoRotate = auto_rotate;
                    options.FindBarcode2 = find_doc2;
                    options.FindBatchHeader = find_batch_header;
                    options.BatchBarcodeRestartsBatchDocId = batch_barcode_restarts_batchdocid;
                    options.BatchHeaderPageOffset = batch_header_page_offset;
                    options.DisplayExceptionMessages = display_exception_messages;
                    options.RouteExceptions = route_exceptions;
                    options.ExceptionImagingOptions = exception_imaging_options;
                    options.ExceptionsFolderPath = exceptions_folder.NonNull();
                    options.EmailExceptions = email_exceptions;
                    options.ExceptionAddresses = exception_addresses.NonNull();
                    options.BarcodeCount = barcode_count;
                    options.PageCount = page_count;
                    options.ParentName = parent_name.NonNull();
                    options.ChildName = child_name.NonNull();
                    options.MaxPageSize = max_page_size;

                    // Returns what the detection component decides. Any exception is swallowed,
                    // logged, and treated as "not found" with zero rotation. In that case
                    // removed_pages keeps its incoming value.
                    return detection.FindDocumentWithBarcode(job,
                                                             replace_settings,
                                                             page_sets,
                                                             file_path,
                                                             current_batch,
                                                             barcode_globals,
                                                             document1_barcode,
                                                             document2_barcode,
                                                             batch_barcode,
                                                             options,
                                                             out barcode_rotation,
                                                             out removed_pages,
                                                             progress_manager,
                                                             owner,
                                                             context,
                                                             main_viewer);

                }
            }
            catch (Exception e)
            {
                MireTo.DebugError(e);
                barcode_rotation = 0;
                return false;
            }



        }




        /// <summary>
        /// Determines if a barcode exception directory should be used based upon the indicated info
        /// </summary>
        /// <param name="job"></param>
        /// <param name="document_source"></param>
        /// <returns>True if exception routing is enabled for the passed document source</returns>
        internal static bool JobBarcodeExceptionRoutingEnabled(Job job, DocumentSources document_source)
        {
            // Routing needs the job flag and a non-blank directory. Beyond that, the source's own
            // flag must be set. ImportFile uses the MailImport flag, and any other source never
            // routes.
            if (job.BarcodeRouteExceptions &&
                !string.IsNullOrWhiteSpace(job.BarcodeRouteExceptionsDirectory))
            {
                // check routing using passed document source
                switch (document_source)
                {
                    case DocumentSources.Scanner:
                        return ((job.BarcodeRouteExceptionFlags & BarcodeExceptionFlags.Scanner) == BarcodeExceptionFlags.Scanner);
                    case DocumentSources.Directory:
                        return ((job.BarcodeRouteExceptionFlags & BarcodeExceptionFlags.Directory) == BarcodeExceptionFlags.Directory);
                    case DocumentSources.ImportFile:
                        return ((job.BarcodeRouteExceptionFlags & BarcodeExceptionFlags.MailImport) == BarcodeExceptionFlags.MailImport);
                }
            }

            return false;
        }

        /// <summary>
        /// determines if the passed typeflag is actually a 'fake' barcode type
        /// </summary>
        /// <param name="barcode_type"></param>
        /// <returns></returns>
        internal static bool IsAnyBarcodeType(BarcodeTypeFlags barcode_type)
        {
            switch (barcode_type)
            {
                case BarcodeTypeFlags.BarcodeNone:
                case BarcodeTypeFlags.BarcodeAnyNone:
                case BarcodeTypeFlags.BarcodeAnyAnyNone:
                    return false;

                default:
                    return true;
            }
        }

        /// <summary>
        /// determines if the passed barcode type is a real barcode (returns false if it's a 'fake' type)
        /// </summary>
        /// <param name="barcode_type"></param>
        /// <returns></returns>
        internal static bool BarcodeTypeIsRealBarcode(BarcodeTypeFlags barcode_type)
        {
            switch (barcode_type)
            {
                case BarcodeTypeFlags.BarcodeNone:
                case BarcodeTypeFlags.BarcodeAnyNone:
                case BarcodeTypeFlags.BarcodeAnyAnyNone:
                    return false;

                default:
                    return true;
            }
        }

        internal static string BarcodeNameFromType(BarcodeTypeFlags barcode_type)
        {
            switch (barcode_type)
            {
                case BarcodeTypeFlags.BarcodeNone:
                    return "NONE (Separator Pages)";

                case BarcodeTypeFlags.BarcodeAnyAnyNone:
                    return "NONE (Fixed Page Count)";

                case BarcodeTypeFlags.BarcodeAnyNone:
                    return "NONE";

                case BarcodeTypeFlags.BarcodeUnknown:
                    return "UNKNOWN";

                case BarcodeTypeFlags.BarcodeIndustry2of5:
                    return "INDUSTRY 2 OF 5";

                case BarcodeTypeFlags.BarcodeInvert2:
                    return "INTLEAVED 2 OF 5";

                case BarcodeTypeFlags.BarcodeIATA2of5:
                    return "IATA 2 OF 5";

                case BarcodeTypeFlags.BarcodeDataLogic2of5:
                    return "DATALOGIC 2 OF 5";

                case BarcodeTypeFlags.BarcodeMatrix2of5:
                    return "INVERT 2 OF 5";

                case BarcodeTypeFlags.BarcodeBCDMatrix:
                    return "BCD MATRIX";

                case BarcodeTypeFlags.BarcodeMatrix25:
                    return "MATRIX 2 OF 5";

                case BarcodeTypeFlags.BarcodeCode32:
                    return "CODE 32";

                case BarcodeTypeFlags.BarcodeCode39:
                    return "CODE 39";

                case BarcodeTypeFlags.BarcodeCode39Extended:
                    return "CODE 39 EXTENDED";

                case BarcodeTypeFlags.BarcodeCodabar:
                    return "CODABAR 2";

                case BarcodeTypeFlags.BarcodeCode93:
                    return "CODE 93";

                case BarcodeTypeFlags.BarcodeCode93Extended:
                    return "CODE 93 EXTENDED";

                case BarcodeTypeFlags.BarcodeCode128:
                    return "CODE 128";

                case BarcodeTypeFlags.BarcodeEAN13:
                    return "EAN 13";

                case BarcodeTypeFlags.BarcodeEAN8:
                    return "EAN 8";

                case BarcodeTypeFlags.BarcodeUPCA:
                    return "UPCA";

                case BarcodeTypeFlags.BarcodeUPCE:
                    return "UPCE";

                case BarcodeTypeFlags.BarcodeAdd5:
                    return "ADD 5";

                case BarcodeTypeFlags.BarcodeAdd2:
                    return "ADD 2";

                case BarcodeTypeFlags.BarcodeEAN128:
                    return "UCC128/EAN128";

                case BarcodeTypeFlags.BarcodePatchCode:
                    return "PATCH CODE";

                case BarcodeTypeFlags.BarcodePostNet:
                    return "POSTNET";

                case BarcodeTypeFlags.BarcodePDF417:
                    return "PDF417";

                case BarcodeTypeFlags.BarcodeDataMatrix:
                    return "DATAMATRIX";

                case BarcodeTypeFlags.BarcodeQR:
                    return "QR";

                case BarcodeTypeFlags.BarcodeOneCode:
                    return "ONE CODE";

                case BarcodeTypeFlags.BarcodeRM4State:
                    return "ROYAL MAIL 4 STATE";

                case BarcodeTypeFlags.BarcodeAusPost4State:
                    return "AUSTRALIA POST 4 STATE";

                case BarcodeTypeFlags.BarcodeAusPost4StateCust1:
                    return "AUSTRALIA POST 4 STATE CUSTOM ALPHA";

                case BarcodeTypeFlags.BarcodeAusPost4StateCustAll:
                    return "AUSTRALIA POST 4 STATE CUSTOM DIGITS";

                case BarcodeTypeFlags.BarcodeAztec:
                    return "AZTEC";

                default:
                    MireTo.DebugMessage(
                        $"BarcodeNameFromType - Barcode type '{barcode_type}' does not match known types - defaulting to 'Unknown'",
                        MessageSeverity.WarnNormal);

                    return "UNKNOWN";
            }
        }

        /// <summary>
        /// Converts the passed barcode type flags bits to a list of barcode names
        /// </summary>
        /// <param name="barcode_types"></param>
        /// <returns></returns>
        internal static List<string> BarcodeNamesFromTypes(BarcodeTypeFlags barcode_types)
        {
            var barcode_names = new List<string>();

            // Values up to BarcodeUnknown, which covers the "none" types and unknown, are named
            // directly below instead of being decomposed into bits.
            if (barcode_types > BarcodeTypeFlags.BarcodeUnknown)
            {
                // iterate the flags set in the barcode types
                for (var b = BarcodeTypeFlags.BarcodeIndustry2of5; b <= BarcodeTypeFlags.BarcodeAztec; b = (BarcodeTypeFlags)((int)b * 2))
                {
                    if ((barcode_types & b) == b)
                    {
                        barcode_names.Add(BarcodeNameFromType(b));
                        // Clears each matched bit. If none matched, any leftover high bits reach
                        // the fallback name below.
                        barcode_types &= ~b;
                    }
                }
            }

            // in the event that the type is an 'any' type, add the type name now
            if (barcode_names.Count == 0)
            {
                // Reached for the "none" and unknown values, or when no known bit was set. An
                // unrecognised value is logged and named "UNKNOWN".
                barcode_names.Add(BarcodeNameFromType(barcode_types));
            }

            return barcode_names;
        }

        /// <summary>
        /// At closedown
        /// </summary>
        public void Dispose()
        {

            // Nulling the field makes repeated Dispose calls harmless. Recognition after Dispose
            // would fail inside the try and be reported as no result.
            if (_barcodeXpress != null)
            {
                MireTo.DebugMessage("Disposing BarcodeXpress", MessageSeverity.InfoDetail);
                _barcodeXpress.Dispose();
                _barcodeXpress = null;
            }
        }
        #endregion



    }
}
