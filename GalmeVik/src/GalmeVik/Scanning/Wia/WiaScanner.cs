/*
 * Drives a WIA scanner through its COM automation objects: it lists and connects scanner devices,
 * writes scan settings into device and item properties, then pulls pages through a transfer loop
 * and hands each frame to an imaging step that tags and saves it. A caller selects a device first,
 * through SelectScannerByName or ShowSelectScannerDialog. That fills _scannerDevice and the cached
 * _scannerInfo, which every later method reads. StartScanning then configures the device, either
 * from a settings dialog or from the scan profile, and runs ScanBatch. ScanBatch stores the target
 * path and save options in fields before transferring, because OnPageScanned reads them for each
 * page and raises PageScanned so a listener can cancel. COM wrappers are released with
 * Marshal.FinalReleaseComObject when done, and most methods log exceptions and return a failure
 * value instead of throwing.
 */
using Drarivan.ImagXpressSdk;
using PriraTor.Models;
using PriraTor.Drawing;
using GalmeVik.Common;
using GalmeVik.Dialogs;
using GalmeVik.Imaging;
using GalmeVik.ProcessingInfo;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using AppContext = GalmeVik.Common.AppContext;

namespace GalmeVik.Scanning.Wia
{
    /// <summary>
    /// Implements ScannerInterface over WIA. One instance holds at most one connected device at a
    /// time; that device is replaced on each selection attempt and released on Dispose.
    /// </summary>
    internal class WiaScanner : ScannerInterface
    {
        private const int FEEDER_LEFT_JUSTIFIED = 0;
        private const int FEEDER_CENTERED = 1;
        private const int FEEDER_RIGHT_JUSTIFIED = 2;

        /// <summary>
        /// Passed to the selection and scan-settings forms this class shows.
        /// </summary>
        private readonly AppContext _context;
        /// <summary>
        /// Created and unlocked in the constructor. Every ImageX load and Processor in
        /// OnPageScanned uses it, so it must stay alive until Dispose.
        /// </summary>
        private readonly ImagXpress _imagXpress = null;
        /// <summary>
        /// Connected device from the last successful SelectScannerByName, and null until then.
        /// Property and scan methods dereference it, and their catch blocks log the exception
        /// raised when it is missing.
        /// </summary>
        private WIA.Device _scannerDevice = null;
        /// <summary>
        /// Name and document-handling capabilities, read once at selection. GetScannerSourceType,
        /// ReadScannerCapabilities, the scan form and the name check for the centring offset all
        /// use this copy rather than reading the device again.
        /// </summary>
        private WiaScannerDeviceInfo _scannerInfo;

        //  the filepath and parameters for the current batch scan
        private string _saveFilePath;
        /// <summary>
        /// Also written back by OnPageScanned, which carries LastImageResolution from one page to
        /// the next through it.
        /// </summary>
        private ScanSaveOptions _saveOptions;

        /// <summary>
        /// Makes Dispose run its releases only once.
        /// </summary>
        private bool _isDisposed = false;

        /// <summary>
        /// Invoked once per scanned frame from OnPageScanned, after the page has been saved.
        /// Setting Cancel on the event args makes ScanBatch stop with UserCancelled.
        /// </summary>
        public PageScannedDelegate PageScanned { get; set; }
        
        public WiaScanner(AppContext context)
        {
            _imagXpress = new ImagXpress();

            // The control is unlocked right after creation, so that the loads in OnPageScanned run
            // against an unlocked instance.
            LicenseUtil.UnlockImagXpressControl(_imagXpress);
            
            _context = context;
        }

        /// <summary>
        /// Reads the info cached at selection, not the live device.
        /// </summary>
        public string ScannerName => _scannerInfo.ScannerName;

        /// <summary>
        /// Releases the device and the imaging control once; a second call does nothing because of
        /// _isDisposed. Any exception is logged rather than thrown to the caller.
        /// </summary>
        public void Dispose()
        {
            try
            {
                if (!this._isDisposed)
                {
                    ReleaseComObject(this._scannerDevice);

                    _imagXpress?.Dispose();

                    this._isDisposed = true;
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        /// <summary>
        /// Accepts the call to satisfy ScannerInterface and ignores both arguments.
        /// </summary>
        public void EnableDebugging(string log_file_path, bool new_value)
        {
            // sorry - not supported :(
        }
        
        /// <summary>
        /// Returns the first scanner name in enumeration order. When GetScannerNames returns null
        /// the result is null, and an empty array also yields null through FirstOrDefault.
        /// </summary>
        public string GetDefaultScannerName()
        {
            string[] items = this.GetScannerNames();
            if (items == null)
                return null;
            return items.FirstOrDefault();
        }

        /// <summary>
        /// Collects the names of all devices whose type is scanner, growing the array by one slot
        /// per match; a device without the name property contributes an empty string. If creating
        /// the device manager throws, the result is null. If enumeration throws later, the names
        /// gathered so far are returned. The manager is released on both paths.
        /// </summary>
        string[] GetScannerNames()
        {
            WIA.DeviceManager deviceManager = null;
            string[] strArray = null;

            try
            {
                deviceManager = new WIA.DeviceManagerClass();
                // Assigned only after the manager exists, which is why an early failure leaves the
                // result null rather than empty.
                strArray = new string[0];

                foreach (WIA.DeviceInfo deviceInfo in deviceManager.DeviceInfos)
                {
                    if (deviceInfo.Type == WIA.WiaDeviceType.ScannerDeviceType)
                    {
                        WIA.Property deviceIdProp = GetProperty(deviceInfo.Properties, WiaPropertyIds.WIA_DIP_DEV_NAME);
                        string scannerName = deviceIdProp != null ? (string)deviceIdProp.Value : "";

                        Array.Resize(ref strArray, strArray.Length + 1);
                        strArray[strArray.GetUpperBound(0)] = scannerName;
                    }
                }
            } 
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }

            ReleaseComObject(deviceManager);

            return strArray;
        }

        /// <summary>
        /// Connects to the first scanner whose name equals scanner_name ignoring case, and caches
        /// its hardware info. The previous device is released and _scannerInfo reset before
        /// searching. Returns false with "Scanner not found" or with the exception message.
        /// scan_profile is not read, and user_cancelled is always false here.
        /// </summary>
        public bool SelectScannerByName(string scanner_name, ScanProfile scan_profile, out bool user_cancelled, out string error_message)
        {
            WIA.DeviceManager deviceManager = null;

            error_message = "";
            user_cancelled = false;

            try
            {
                ReleaseComObject(_scannerDevice);
                _scannerInfo = new WiaScannerDeviceInfo();

                deviceManager = new WIA.DeviceManagerClass();

                foreach (WIA.DeviceInfo deviceInfo in deviceManager.DeviceInfos)
                {
                    if (deviceInfo.Type == WIA.WiaDeviceType.ScannerDeviceType)
                    {
                        WIA.Property deviceIdProp = GetProperty(deviceInfo.Properties, WiaPropertyIds.WIA_DIP_DEV_NAME);
                        string scannerName = deviceIdProp != null ? (string)deviceIdProp.Value : "";

                        if (string.Compare(scannerName, scanner_name, true) == 0)
                        {
                            // Connect opens the device. Its Properties and Items are what all
                            // later get and set calls work on.
                            this._scannerDevice = deviceInfo.Connect();

                            this._scannerInfo = GetScannerInfo(this._scannerDevice);
                            return true;
                        }
                    }
                }
                
                error_message = "Scanner not found";
                return false;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                error_message = ex.Message;
                return false;
            }
            finally
            {
                // The manager is released on every exit path, while the device obtained through it
                // stays in _scannerDevice.
                ReleaseComObject(deviceManager);
            }
        }

        /// <summary>
        /// Gets a WIA property from the current scanner
        /// </summary>
        bool GetPropertyValue(bool is_device_property, WiaPropertyIds property_id, out object value)
        {
            // Device properties come from the device itself; item properties come from Items[1],
            // the first entry of WIA's 1-based item collection. Returns true only when the
            // property exists. A missing property or any exception leaves value null and returns
            // false, so callers keep their own default.
            bool retVal = false;
            value = null;

            try
            {
                WIA.Property wiaProp = null;

                if (is_device_property)
                {
                    MireTo.DebugMessage($"Getting property '{property_id.ToString()}' from device properties",
                        MessageSeverity.InfoDetail);
                    wiaProp = GetProperty(_scannerDevice.Properties, property_id);
                }
                else
                {
                    // get image properties
                    //               see http://msdn.microsoft.com/en-us/library/ms630507(v=vs.85).aspx
                    // also        http://msdn.microsoft.com/en-us/library/ms630841(VS.85).aspx
                    MireTo.DebugMessage($"Getting property '{property_id.ToString()}' from item properties",
                        MessageSeverity.InfoDetail);
                    wiaProp = GetProperty((WIA.Properties)_scannerDevice.Items[1].Properties, property_id);
                }

                if (wiaProp != null)
                {
                    value = wiaProp.Value;
                    retVal = true;
                }
            }
            catch (COMException comex)
            {
                //  Can't do anything with this anyway - just log it in case we need it later
                MireTo.DebugError(comex);
                retVal = false;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                retVal = false;
            }

            return retVal;
        }

        (ScannerResult result, List<ScannedPageInfo> scannedPages) ScanBatch(string file_path, ScanSaveOptions save_options, int pages_to_scan)
        {
            // True only after a loop pass has found the feeder ready, and until the next
            // ShowTransfer returns. The generic catch below uses it to choose between an error
            // result and success.
            bool batchScanningStarted = false;

            //  Save these, so we can access them in the "PageTransfer" event method
            this._saveFilePath = file_path;
            // OnPageScanned reads both fields for every page, so they must be set before the first
            // transfer.
            this._saveOptions = save_options;

            WIA.ImageFile imageFile = null;
            WIA.CommonDialog wiaCommonDialog = null;
            WIA.Item item = null;
            // One entry is added per frame before that frame is processed, so every early return
            // hands back the pages counted so far.
            var scannedPages = new List<ScannedPageInfo>();

            try
            {
                bool continueBatch = true;

                //  Get the document handling status of the device - this will tell us if there are valid feeders
                DocumentHandlingStatus docStatus = (DocumentHandlingStatus)GetProperty(_scannerDevice.Properties, WiaPropertyIds.WIA_DPS_DOCUMENT_HANDLING_STATUS).Value;

                //  Get the document handling selection from the device, so that we know what kind of feeder to use
                DocumentHandlingSelect docSelect = (DocumentHandlingSelect)GetProperty(_scannerDevice.Properties, WiaPropertyIds.WIA_DPS_DOCUMENT_HANDLING_SELECT).Value;

                //  check for paper jams, etc - let the user know straight away, before going through all the hoops
                if ((docStatus & DocumentHandlingStatus.PATH_COVER_UP) == DocumentHandlingStatus.PATH_COVER_UP)
                {
                    // Each blocking condition is shown to the user and ends the batch before any
                    // transfer. Only a paper jam reports PaperJam; the two cover checks report
                    // ScannerError.
                    MireTo.LogWarningAndShowUser("Feeder cover is open", "WIA Error", MessageSeverity.ErrorSevere);
                    return (ScannerResult.ScannerError, scannedPages);
                }
                if ((docStatus & DocumentHandlingStatus.FLAT_COVER_UP) == DocumentHandlingStatus.FLAT_COVER_UP)
                {
                    MireTo.LogWarningAndShowUser("Flatbed cover is open", "WIA Error", MessageSeverity.ErrorSevere);
                    return (ScannerResult.ScannerError, scannedPages);
                }
                if ((docStatus & DocumentHandlingStatus.PAPER_JAM) == DocumentHandlingStatus.PAPER_JAM)
                {
                    MireTo.LogWarningAndShowUser("Paper jam detected", "WIA Error", MessageSeverity.ErrorSevere);
                    return (ScannerResult.PaperJam, scannedPages);
                }

                // A missing FEED_READY flag ends the batch only when the feeder is selected; with
                // the flatbed selected, paper presence is not checked.
                if ((docSelect & DocumentHandlingSelect.FEEDER) == DocumentHandlingSelect.FEEDER &&
                    (docStatus & DocumentHandlingStatus.FEED_READY) != DocumentHandlingStatus.FEED_READY)
                {
                    MireTo.LogWarningAndShowUser("No paper loaded in feeder", "WIA Error", MessageSeverity.ErrorSevere);
                    return (ScannerResult.ScannerError, scannedPages);
                }

                // The first item of the 1-based collection, the same item whose properties the
                // configure methods write.
                item = _scannerDevice.Items[1];
                wiaCommonDialog = new WIA.CommonDialog();

                // Running page number across all transfers, so numbering keeps rising when the
                // feeder loop calls ShowTransfer repeatedly.
                int count = 0;
                while (continueBatch)
                {
                    try
                    {
                        MireTo.DebugMessage("Calling ShowTransfer", MessageSeverity.InfoDetail);
                        // The format is chosen on each pass from the item's advertised formats by
                        // GetPreferredFormatID.
                        imageFile = wiaCommonDialog.ShowTransfer(item, GetPreferredFormatID(item), false);
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2145320957)
                    {
                        // This one COM error code ends the batch as Success with the pages already
                        // collected. Any other COMException reaches the outer catch and reports
                        // ScannerError.
                        return (ScannerResult.Success, scannedPages);
                    }

                    // From here on, a non-COM exception in this pass is reported as an error.
                    batchScanningStarted = false;  //  once "ShowTransfer" returns, the batch scanning is done (from our point of view)

                    // Read before the wrapper is released below. Each frame of a multi-frame file
                    // becomes one batch page.
                    int frameCount = imageFile.FrameCount;

                    //  this file is not part of the batch. It will be copied 
                    //  into the batch when we add it to the Image Page List.
                    string tempScanFilePath = FileSystemUtil.GenerateTempFilePathInApplicationTempFolder(imageFile.FileExtension);

                    //  delete any existing files with the same name (leftover from previous runs, perchance?)
                    FileSystemUtil.DeleteUntilGone(tempScanFilePath, attempts: 3, max_millis_per_attempt: 100);

                    MireTo.DebugMessage("Saving image file to {temp_file_path}", MessageSeverity.InfoDetail);
                    // Written to a temp path so that OnPageScanned can load single frames from
                    // disk.
                    imageFile.SaveFile(tempScanFilePath);

                    try
                    {
                        //  release the COM object, JUST IN CASE it causes any file locking...
                        ReleaseComObject(imageFile);

                        MireTo.DebugMessage("FrameCount=" + frameCount, MessageSeverity.InfoDetail);
                        // Frame indices are 1-based and go to OnPageScanned as source_page_number,
                        // while count is the running batch number. Example: two transfers of two
                        // frames each give counts 1, 2, 3, 4 with frame indices 1, 2, 1, 2.
                        for (int i = 1; i <= frameCount; i++)
                        {
                            count++;
                            scannedPages.Add(new ScannedPageInfo(count));

                            bool cancelScan = false;

                            // Failures inside OnPageScanned are logged there and leave cancelScan
                            // false. The page stays counted and the loop goes on.
                            OnPageScanned(tempScanFilePath, i, count, ref cancelScan);

                            if (cancelScan)
                            {
                                MireTo.DebugMessage("User cancelled scan", MessageSeverity.WarnNormal);

                                return (ScannerResult.UserCancelled, scannedPages);
                            }

                            //  if we have done all the required pages, return
                            if (pages_to_scan > 0 && count >= pages_to_scan)
                            {
                                // A pages_to_scan of zero or less means no limit. With 3 and
                                // two-frame transfers, the batch returns on the first frame of the
                                // second transfer, at count 3.
                                MireTo.DebugMessage($"Finished scanning {pages_to_scan} pages", MessageSeverity.WarnNormal);

                                return (ScannerResult.Success, scannedPages);
                            }
                        }
                    }
                    finally
                    {
                        //  delete the batch file from the temp directory
                        //  if locked still by something (probably the thumbnail display?) 
                        //  try a few times after a delay
                        FileSystemUtil.DeleteUntilGone(tempScanFilePath, attempts: 3, max_millis_per_attempt: 100);
                    }

                    //  ShowTransfer only scans one page (if using the feeder) 
                    //  check to see if the feeder has more pages to scan
                    docSelect = (DocumentHandlingSelect)GetProperty(_scannerDevice.Properties, WiaPropertyIds.WIA_DPS_DOCUMENT_HANDLING_SELECT).Value;
                    // The select and status values are read again after each transfer, because the
                    // feeder state changes as sheets are pulled.
                    docStatus = (DocumentHandlingStatus)GetProperty(_scannerDevice.Properties, WiaPropertyIds.WIA_DPS_DOCUMENT_HANDLING_STATUS).Value;
                    // Only a selected feeder that reports FEED_READY keeps the loop going. A
                    // flatbed scan stops after one transfer.
                    continueBatch = false;
                    if ((docSelect & DocumentHandlingSelect.FEEDER) == DocumentHandlingSelect.FEEDER)
                    {
                        continueBatch = ((docStatus & DocumentHandlingStatus.FEED_READY) == DocumentHandlingStatus.FEED_READY);
                        // Until the next ShowTransfer returns, a non-COM exception is treated as
                        // the end of a batch already under way rather than as a failure.
                        batchScanningStarted = true;
                    }
                }
            }
            catch (COMException comex)
            {
                MireTo.DebugError(comex);
                return (ScannerResult.ScannerError, scannedPages);
            }
            catch (Exception ex)
            {
                // Before feeding has started this is an error. Once it has started, the exception
                // is dropped and execution reaches the Success return below, with the pages
                // gathered so far.
                if (!batchScanningStarted)
                {
                    MireTo.DebugError(ex);
                    return (ScannerResult.ScannerError, scannedPages);
                }
                else
                {
                    // ignore - processing has started, so we need to keep going so that the files are imported
                }
            }
            finally
            {
                // Runs on every exit, including the early returns inside the loop.
                ReleaseComObject(item);
                ReleaseComObject(wiaCommonDialog);
                ReleaseComObject(imageFile);
            }

            // Reached when the feeder has no more paper, after a single flatbed transfer, or after
            // a dropped exception in a feeder batch already under way.
            return (ScannerResult.Success, scannedPages);
        }
        
        /// <summary>
        /// Handles one frame in order: load it from the temp file, optionally rotate it, adjust
        /// resolution units, write TIFF tags, and save it to _saveFilePath with options built from
        /// _saveOptions.ImageOptions. Then PageScanned is raised while the image is still open.
        /// cancel is only ever set to true here, never cleared.
        /// </summary>
        void OnPageScanned(string source_file_path, int source_page_number, int scan_page_number, ref bool cancel)
        {
            try
            {
                MireTo.DebugMessage($"Loading scanned image {source_page_number} from file {source_file_path}", MessageSeverity.InfoDetail);

                using (ImageX image = ImageX.FromFile(_imagXpress, source_file_path, source_page_number))
                {
                    // With DuplexFlipRearPage set, every even batch page is turned 180 degrees, so
                    // pages 2 and 4 rotate and pages 1 and 3 do not. The parity comes from the
                    // running batch number, not from the frame index.
                    if (_saveOptions.DuplexFlipRearPage && (scan_page_number) % 2 == 0)
                    {
                        using (var processor = new Processor(_imagXpress, image))
                            processor.Rotate(180);
                    }

                    // The resolution left by the previous page goes in by ref, and the updated
                    // value is stored back for the next page.
                    var currentResolution = _saveOptions.LastImageResolution;
                    ScanningUtil.FixScannedImageResUnits(image, false, ref currentResolution);
                    _saveOptions.LastImageResolution = currentResolution;

                    // Kofax recommends adding software tag when the scanned image is TIFF
                    // https://docshield.kofax.com/Portal/Products/EASYIMPORT/302000-z75/EasyImport.htm#Scanningsteps
                    ImageTagEditor.UpdateCreationDateTiffTag(image, DateTime.Now, false);
                    // Tags are written into the image before the save below, so the saved page
                    // carries them.
                    ImageTagEditor.AddSoftwareTiffTag(image, _saveOptions.TiffSoftwareTag);

                    var imageOptions = ImageUtil.CreateImagXpressTiffSaveOptions(
                        image, _saveOptions.ImageOptions,
                        true, false);

                    // The save happens before the event, so a listener that cancels does not undo
                    // this page.
                    image.Save(_saveFilePath, imageOptions);

                    // The image is disposed when the using block ends, so a handler must finish
                    // with it inside the call.
                    var e = new PageScannedEventArgs(scan_page_number, image);
                    PageScanned?.Invoke(e);
                    if (e.Cancel)
                    {
                        MireTo.DebugMessage("Cancelling scan", MessageSeverity.WarnNormal);
                        cancel = true;
                    }
                }
            }
            catch (Exception ex)
            {
                // Because the error is swallowed, ScanBatch keeps pulling pages and the caller
                // sees no cancel.
                MireTo.DebugError(ex);
                //  don't cancel the batch or re-throw the error - WIA will continue eg. if you get
                //  feeder empty or paper jam when scanning with the feeder
            }
        }

        /// <summary>
        /// Matches format_id against the item's advertised format IDs, ignoring case. The result is
        /// false when the list is empty.
        /// </summary>
        bool FormatExists(WIA.Item item, string format_id)
        {
            foreach (string format in item.Formats)
            {
                if (string.Compare(format, format_id, ignoreCase: true) == 0)
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Sets the best scanner image format
        /// </summary>
        string GetPreferredFormatID(WIA.Item item)
        {
            // set default format to TIFF
            string formatTiff = "{B96B3CB1-0728-11D3-9D7B-0000F81EF32E}";
            string formatJpeg = "{B96B3CAE-0728-11D3-9D7B-0000F81EF32E}";
            string formatBmp = "{B96B3CAB-0728-11D3-9D7B-0000F81EF32E}";
            string formatPng = "{B96B3CAF-0728-11D3-9D7B-0000F81EF32E}";
            string formatGif = "{B96B3CB0-0728-11D3-9D7B-0000F81EF32E}";

            // Candidates are checked in the order formatTiff, formatJpeg, formatBmp, formatPng,
            // formatGif. The first one the item lists wins, and formatFound stops the later
            // checks. Example: an item listing only formatBmp and formatPng gets formatBmp.
            string retVal = formatTiff;
            bool formatFound = false;

            try
            {
                //  Use TIFF as the preferred format. TIFF is marginally faster (so most scanning software recommends it)
                //  and it's a better format for archival (compared with JPEG)
                //  BMP format is slower again - microseconds vs milliseconds

                if (!formatFound && FormatExists(item, formatTiff))
                {
                    MireTo.DebugMessage("Using scan format TIFF", MessageSeverity.WarnNormal);
                    retVal = formatTiff;
                    formatFound = true;
                }
                if (!formatFound && FormatExists(item, formatJpeg))
                {
                    MireTo.DebugMessage("Using scan format JPEG", MessageSeverity.WarnNormal);
                    retVal = formatJpeg;
                    formatFound = true;
                }
                if (!formatFound && FormatExists(item, formatBmp))
                {
                    MireTo.DebugMessage("Using scan format BMP", MessageSeverity.WarnNormal);
                    retVal = formatBmp;
                    formatFound = true;
                }
                if (!formatFound && FormatExists(item, formatPng))
                {
                    MireTo.DebugMessage("Using scan format PNG", MessageSeverity.WarnNormal);
                    retVal = formatPng;
                    formatFound = true;
                }
                if (!formatFound && FormatExists(item, formatGif))
                {
                    MireTo.DebugMessage("Using scan format GIF", MessageSeverity.WarnNormal);
                    retVal = formatGif;
                    formatFound = true;
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
            finally
            {
                // If nothing matched, or Formats could not be enumerated, formatTiff is returned
                // even though the item did not list it.
                if (!formatFound)
                {
                    MireTo.DebugMessage("Defaulting to scan format TIFF", MessageSeverity.WarnNormal);
                    retVal = formatTiff;
                }
            }

            return retVal;
        }

        /// <summary>
        /// Sets a WIA property on the current scanner (device) or its first item (image)
        /// </summary>
        bool SetPropertyValue(bool is_device_property, WiaPropertyIds property_id, object value)
        {
            // Looks the property up on the device or on Items[1]. Without writing anything,
            // returns false when the device does not expose the property. Also returns false when
            // the write throws.
            try
            {
                MireTo.DebugMessage($"Setting property '{property_id.ToString()}' = '{value}' on {(is_device_property ? "device" : "item")} properties",
                    MessageSeverity.InfoDetail);

                WIA.Property wiaProp = is_device_property
                    ? GetProperty(_scannerDevice.Properties, property_id)
                    : GetProperty((WIA.Properties)_scannerDevice.Items[1].Properties, property_id);

                if (wiaProp == null)
                {
                    MireTo.DebugMessage($"Property '{property_id.ToString()}' is not supported by the scanner", MessageSeverity.WarnNormal);
                    return false;
                }

                // Enum arguments are stored as their Int32 value, so a flag combination such as
                // FEEDER | DUPLEX arrives as one integer. Other values, decimals included, pass
                // through unchanged.
                wiaProp.Value = value is Enum ? Convert.ToInt32(value) : value;
                return true;
            }
            catch (COMException comex)
            {
                MireTo.DebugError(comex);
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }

            return false;
        }

        /// <summary>
        /// Sets a ranged WIA property to the given fraction (0-1) of its range
        /// </summary>
        bool SetPropertyRangeValue(bool is_device_property, WiaPropertyIds property_id, double range_fraction)
        {
            // Like SetPropertyValue, this returns false when the property is absent or any step
            // throws.
            try
            {
                WIA.Property wiaProp = is_device_property
                    ? GetProperty(_scannerDevice.Properties, property_id)
                    : GetProperty((WIA.Properties)_scannerDevice.Items[1].Properties, property_id);

                if (wiaProp == null)
                {
                    MireTo.DebugMessage($"Property '{property_id.ToString()}' is not supported by the scanner", MessageSeverity.WarnNormal);
                    return false;
                }

                // Out-of-range fractions are clamped, so 1.5 acts as 1 and -0.2 as 0.
                double fraction = Math.Max(0, Math.Min(1, range_fraction));
                // Maps the fraction onto the property's SubTypeMin..SubTypeMax range. Example: for
                // range -1000..1000 and fraction 0.75, the value is -1000 + round(2000 × 0.75) =
                // 500. Math.Round rounds halves to even, so range 0..5 at fraction 0.5 gives 2,
                // not 3.
                int value = wiaProp.SubTypeMin + (int)Math.Round((wiaProp.SubTypeMax - wiaProp.SubTypeMin) * fraction);
                // The write goes through SetPropertyValue, which looks the property up a second
                // time.
                return SetPropertyValue(is_device_property, property_id, value);
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }

            return false;
        }

        /// <summary>
        /// Linear search by numeric ID that returns the first match. It returns null when the
        /// collection lacks the ID, and callers treat that as unsupported.
        /// </summary>
        WIA.Property GetProperty(WIA.Properties properties, WiaPropertyIds property_id)
        {
            foreach (WIA.Property property in properties)
            {
                if (property.PropertyID == (int)property_id)
                {
                    MireTo.DebugMessage("Found property: " + property.Name, MessageSeverity.InfoDetail);
                    return property;
                }
            }

            return null;
        }
        
        /// <summary>
        /// Gets the scanner specific hardware properties
        /// </summary>
        WiaScannerDeviceInfo GetScannerInfo(WIA.IDevice device_info)
        {
            // A fresh info object is returned even on failure. Fields read before an exception
            // keep their values, and the rest stay at their defaults.
            WiaScannerDeviceInfo scannerInfo = new WiaScannerDeviceInfo();
            try
            {
                WIA.Property devProp = null;

                //  get device properties
                devProp = GetProperty(device_info.Properties, WiaPropertyIds.WIA_DIP_DEV_ID);
                scannerInfo.DeviceId = devProp != null ? (string)devProp.Value : "";

                devProp = GetProperty(device_info.Properties, WiaPropertyIds.WIA_DIP_VEND_DESC);
                scannerInfo.VendorDescription = devProp != null ? (string)devProp.Value : "";

                devProp = GetProperty(device_info.Properties, WiaPropertyIds.WIA_DIP_DEV_NAME);
                scannerInfo.ScannerName = devProp != null ? (string)devProp.Value : "";

                devProp = GetProperty(device_info.Properties, WiaPropertyIds.WIA_DPS_DOCUMENT_HANDLING_CAPABILITIES);
                // A missing capabilities property counts as 0, so every capability flag below
                // comes out false.
                DocumentHandlingCapabilities docCapability = (DocumentHandlingCapabilities)(devProp != null ? (DocumentHandlingCapabilities)devProp.Value : 0);
                // Each flag tests its own bits. Example: a value with FEED and DUP set makes
                // HasAdf and DuplexSupported true and HasFlatbed false.
                scannerInfo.HasAdf = (docCapability & DocumentHandlingCapabilities.FEED) == DocumentHandlingCapabilities.FEED;
                scannerInfo.HasFlatbed = (docCapability & DocumentHandlingCapabilities.FLAT) == DocumentHandlingCapabilities.FLAT;
                scannerInfo.DuplexSupported = (docCapability & DocumentHandlingCapabilities.DUP) == DocumentHandlingCapabilities.DUP;
                scannerInfo.HasAdfDetect = (docCapability & DocumentHandlingCapabilities.DETECT_FEED) == DocumentHandlingCapabilities.DETECT_FEED;
                scannerInfo.HasFlatbedDetect = (docCapability & DocumentHandlingCapabilities.DETECT_FLAT) == DocumentHandlingCapabilities.DETECT_FLAT;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }

            return scannerInfo;
        }

        /// <summary>
        /// Null and non-COM arguments are skipped, so callers can pass any field or local without
        /// checking it first.
        /// </summary>
        void ReleaseComObject(object com_object)
        {
            // FinalReleaseComObject throws for an object that is not a COM wrapper.
            if (com_object != null && Marshal.IsComObject(com_object))
            {
                //  I forgot about this method for years and years. It solves all our locked files!!!
                Marshal.FinalReleaseComObject(com_object);
                com_object = null;
            }
        }

        #region ScannerInterface

        /// <summary>
        /// Lists the current scanner names in a choose-from-list form. On OK, the chosen name goes
        /// to SelectScannerByName, whose result and out values become this method's. Any other
        /// dialog result sets user_cancelled and returns false.
        /// </summary>
        public bool ShowSelectScannerDialog(ScanProfile scan_profile, IWin32Window owner, out bool user_cancelled, out string error_message)
        {
            user_cancelled = false;
            error_message = "";

            try
            {
                // Can be null if the device manager could not be created; the form receives it as
                // is.
                string[] scanner_names = GetScannerNames();

                using (var form = new ChooseFromList_Form())
                {
                    string scannerName = "";
                    var result = form.ShowChooseFromListForm(_context,
                        "WIA Scanners", "", scanner_names, "", 
                        "Select an item", out scannerName, owner, ApplicationInstance.ApplicationName);

                    if (result == DialogResult.OK)
                    {
                        MireTo.DebugMessage("User selected scanner: " + scannerName, MessageSeverity.InfoDetail);
                        return SelectScannerByName(scannerName, scan_profile, out user_cancelled, out error_message);
                    }
                }

                user_cancelled = true;
                return false;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                error_message = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Gets the capabilities for the current scanner.
        /// </summary>
        public bool ReadScannerCapabilities(ScanProfile scan_profile, out ScannerDetails scanner_details)
        {
            // Only the name, feeder and duplex values come from the _scannerInfo cached at
            // selection. Every other value is a fixed answer for all WIA devices, and IsOnline is
            // reported true regardless of the device.
            scanner_details = new ScannerDetails();

            try
            {
                scanner_details.ScannerName = this._scannerInfo.ScannerName;
                scanner_details.IsOnline = true;  //  Can't tell if currently offline using WIA.

                scanner_details.HasFeeder = this._scannerInfo.HasAdf;
                scanner_details.SupportsDuplex = this._scannerInfo.DuplexSupported;

                scanner_details.SupportsHalftones = false;
                scanner_details.SupportsAutoColour = false;
                scanner_details.SupportsAutoGrayscale = false;

                scanner_details.BitonalDetails.IsSupported = true;
                scanner_details.BitonalDetails.SupportsBrightness = true;
                scanner_details.BitonalDetails.SupportsContrast = true;
                scanner_details.BitonalDetails.SupportsThreshold = false;

                scanner_details.GrayscaleDetails.IsSupported = true;
                scanner_details.GrayscaleDetails.SupportsBrightness = true;
                scanner_details.GrayscaleDetails.SupportsContrast = true;
                scanner_details.GrayscaleDetails.SupportsThreshold = false;

                scanner_details.ColourDetails.IsSupported = true;
                scanner_details.ColourDetails.SupportsBrightness = true;
                scanner_details.ColourDetails.SupportsContrast = true;
                scanner_details.ColourDetails.SupportsThreshold = false;

                return true;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                return false;
            }
        }
        
        /// <summary>
        /// Configures the connected device and then runs ScanBatch. When UseTwainSettings is false,
        /// the WIA settings form is shown and its choices are applied; when true, the scan profile
        /// is applied directly.
        /// </summary>
        public ScanBatchResult StartScanning(string scan_file_path,
                ScanProfile scan_profile, ReplacePlaceholderSettings replace_settings,
                ScanSaveOptions save_options, DocumentAction_Enum document_action,
                int pages_to_scan, IProgressManager progress_dialog, IWin32Window owner)
        {
            try
            {
                //  create a ScanSource instance in case we use the WIA user interface 
                var source = ScanningUtil.CreateScanSource(scan_profile);

                //  Configure scanner - eg. resolution, bitdepth, paper size, etc
                if (!scan_profile.UseTwainSettings)
                {
                    // Cancelling the form returns before any property is written, and the result
                    // carries no page list.
                    if (!ShowScannerUI(scan_profile, owner, out WiaBasicScanSettings scan_settings))
                    {
                        MireTo.DebugMessage("User cancelled scanner dialog", MessageSeverity.WarnNormal);
                        return new ScanBatchResult(ScannerResult.UserCancelled, null, source);
                    }

                    MireTo.DebugMessage("Calling ConfigureScannerWithBasicSettings", MessageSeverity.WarnNormal);
                    ConfigureScannerWithBasicSettings(scan_profile, scan_settings);
                }
                else
                {
                    MireTo.DebugMessage("Calling ConfigureScanner", MessageSeverity.WarnNormal);
                    ConfigureScanner(scan_profile);
                }

                // The pages and result come straight from ScanBatch, paired with the source built
                // above.
                var (result, scannedPages) = ScanBatch(scan_file_path, save_options, pages_to_scan);

                return new ScanBatchResult(result, scannedPages, source);
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                // Any exception here returns ScannerError with neither pages nor source.
                return new ScanBatchResult(ScannerResult.ScannerError, null, null);
            }
        }

        bool ShowScannerUI(ScanProfile scan_profile, IWin32Window owner, out WiaBasicScanSettings scan_settings)
        {
            // scan_settings starts as a new instance and is passed by ref so the form can fill it.
            // A non-OK result or an exception returns false, and StartScanning then stops.
            scan_settings = new WiaBasicScanSettings();

            try
            {
                MireTo.DebugMessage("Showing WIA Scan Form", MessageSeverity.WarnNormal);

                using (var form = new WiaScan_Form())
                {
                    if (form.ShowWiaScanDialog(_context, owner, _scannerInfo, ref scan_settings) == DialogResult.OK)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                return false;
            }
            finally
            {
                MireTo.DebugMessage("WIA Scan Form Closed", MessageSeverity.WarnNormal);
            }
        }

        /// <summary>
        /// Configures the scanner settings with settings from the scanner UI, as we are using it to configure the hardware first
        /// and ignore the standard scan profile.
        /// </summary>
        void ConfigureScannerWithBasicSettings(ScanProfile scan_profile, WiaBasicScanSettings scan_settings)
        {
            try
            {
                // The source is set first, because SetPaperSizeAndFeederOffset chooses between bed
                // and sheet-feed sizes by that same source. Failures of single writes are logged
                // inside SetPropertyValue, and the remaining writes still run.
                SetScannerInputSource(scan_settings.Source);

                // A colour type outside the three cases leaves the intent property as it was.
                switch (scan_settings.ColourType)
                {
                    case WiaColourType.Bitonal:
                        MireTo.DebugMessage("Setting scanner colour = Bitonal", MessageSeverity.WarnNormal);
                        SetPropertyValue(false, WiaPropertyIds.WIA_IPS_CUR_INTENT, WiaColourType.Bitonal);
                        break;

                    case WiaColourType.Grayscale:
                        MireTo.DebugMessage("Setting scanner colour = Greyscale", MessageSeverity.WarnNormal);
                        SetPropertyValue(false, WiaPropertyIds.WIA_IPS_CUR_INTENT, WiaColourType.Grayscale);
                        break;

                    case WiaColourType.Colour:
                        MireTo.DebugMessage("Setting scanner colour = Colour", MessageSeverity.WarnNormal);
                        SetPropertyValue(false, WiaPropertyIds.WIA_IPS_CUR_INTENT, WiaColourType.Colour);
                        break;
                }

                MireTo.DebugMessage("Setting scanner resolution", MessageSeverity.WarnNormal);
                // The same resolution is written to both axes and used again by
                // SetPaperSizeAndFeederOffset to turn inches into pixel extents.
                SetPropertyValue(false, WiaPropertyIds.WIA_IPS_XRES, scan_settings.Resolution);
                SetPropertyValue(false, WiaPropertyIds.WIA_IPS_YRES, scan_settings.Resolution);

                // The custom width and height are passed as 0 on this path.
                PaperDetails paperDetails = ScanningUtil.GetPaperDetailsFromNameAllowingCustom(
                        scan_settings.PaperSize, 0, 0);

                // Landscape is always false on this path, while the profile's CustomX and CustomY
                // offsets still apply.
                SetPaperSizeAndFeederOffset(scan_profile, scan_settings.Source, paperDetails, false, scan_settings.Resolution);

                MireTo.DebugMessage("Setting scanner brightness", MessageSeverity.WarnNormal);
                // Brightness and Contrast from the form are used directly as 0–1 fractions of each
                // property's range.
                SetPropertyRangeValue(false, WiaPropertyIds.WIA_IPS_BRIGHTNESS, scan_settings.Brightness);
                MireTo.DebugMessage("Setting scanner contrast", MessageSeverity.WarnNormal);
                SetPropertyRangeValue(false, WiaPropertyIds.WIA_IPS_CONTRAST, scan_settings.Contrast);
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        /// <summary>
        /// Configures the scanner given the current scan profile
        /// </summary>
        void ConfigureScanner(ScanProfile scan_profile)
        {
            try
            {
                // The source follows the profile narrowed by the cached capabilities. It then
                // decides both the handling-select value and which size properties
                // SetPaperSizeAndFeederOffset reads.
                WiaScannerSource scannerSource = GetScannerSourceType(scan_profile);
                SetScannerInputSource(scannerSource);

                if (scan_profile.UseScannerScanAhead)
                {
                    //  Scan 2 pages into the hardware buffer ahead of the scanner trigger.
                    //  This means there should always be 1 extra page for a document break to be invoked on!
                    MireTo.DebugMessage("Setting scan ahead pages = 2", MessageSeverity.WarnNormal);
                    SetPropertyValue(true, WiaPropertyIds.WIA_DPS_SCAN_AHEAD_PAGES, 2);
                }
                else
                {
                    MireTo.DebugMessage("Setting scan ahead pages = 0", MessageSeverity.WarnNormal);
                    SetPropertyValue(true, WiaPropertyIds.WIA_DPS_SCAN_AHEAD_PAGES, 0);
                }

                // BlackAndWhite, Greyscale and Colour map to the WIA intent values; any other mode
                // leaves the device's current intent.
                switch (scan_profile.UseColour)
                {
                    case ScanColourModes.BlackAndWhite:
                        MireTo.DebugMessage("Setting scanner colour = Bitonal", MessageSeverity.WarnNormal);
                        SetPropertyValue(false, WiaPropertyIds.WIA_IPS_CUR_INTENT, WiaColourType.Bitonal);
                        break;

                    case ScanColourModes.Greyscale:
                        MireTo.DebugMessage("Setting scanner colour = Greyscale", MessageSeverity.WarnNormal);
                        SetPropertyValue(false, WiaPropertyIds.WIA_IPS_CUR_INTENT, WiaColourType.Grayscale);
                        break;

                    case ScanColourModes.Colour:
                        MireTo.DebugMessage("Setting scanner colour = Colour", MessageSeverity.WarnNormal);
                        SetPropertyValue(false, WiaPropertyIds.WIA_IPS_CUR_INTENT, WiaColourType.Colour);
                        break;
                }

                MireTo.DebugMessage("Setting scanner resolution", MessageSeverity.WarnNormal);
                // Density is written as the resolution on both axes.
                SetPropertyValue(false, WiaPropertyIds.WIA_IPS_XRES, scan_profile.Density);
                SetPropertyValue(false, WiaPropertyIds.WIA_IPS_YRES, scan_profile.Density);

                PaperDetails paperDetails = ScanningUtil.GetPaperDetailsFromNameAllowingCustom(
                    scan_profile.PaperSize,
                    Convert.ToDecimal(scan_profile.CustomWidth),
                    Convert.ToDecimal(scan_profile.CustomHeight));

                // Unlike the dialog path, this passes the profile's landscape flag and custom size
                // on.
                SetPaperSizeAndFeederOffset(scan_profile, scannerSource, paperDetails, scan_profile.UseLandscape, scan_profile.Density);

                // A value of 0 leaves the device setting untouched. Values 1..255 map linearly
                // onto 0..1: 1 gives 0, 128 gives 127/254 = 0.5, and 255 gives 1. Anything higher
                // is clamped by SetPropertyRangeValue.
                if (scan_profile.Brightness > 0)
                {
                    MireTo.DebugMessage("Setting scanner brightness", MessageSeverity.WarnNormal);
                    SetPropertyRangeValue(false, WiaPropertyIds.WIA_IPS_BRIGHTNESS,
                        (scan_profile.Brightness - 1) / 254.0);
                }
                // Uses the same mapping as brightness; for example, contrast 64 gives 63/254 ≈
                // 0.248 of the range.
                if (scan_profile.Contrast > 0)
                {
                    MireTo.DebugMessage("Setting scanner contrast", MessageSeverity.WarnNormal);
                    SetPropertyRangeValue(false, WiaPropertyIds.WIA_IPS_CONTRAST,
                        (scan_profile.Contrast - 1) / 254.0);
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        /// <summary>
        /// Gets the scanner input type - ADF, Flatbed, etc - based on what the scan profile specifies, and what
        /// the scanner is capable of.
        /// </summary>
        WiaScannerSource GetScannerSourceType(ScanProfile scan_profile)
        {
            // The profile's request is narrowed by the cached capabilities: the ADF needs HasAdf,
            // and duplex also needs DuplexSupported. Example: UseADF and UseDuplex on a feeder
            // scanner without duplex logs a message and gives AdfSimplex, while UseADF on a
            // scanner with no feeder falls back to Flatbed.
            try
            {
                if (scan_profile.UseADF && _scannerInfo.HasAdf)
                {
                    if (scan_profile.UseDuplex && _scannerInfo.DuplexSupported)
                    {
                        return WiaScannerSource.AdfDuplex;
                    }
                    else
                    {
                        if (scan_profile.UseDuplex)
                            MireTo.DebugMessage("Scanner does not support Duplex", MessageSeverity.ErrorSevere);
                        return WiaScannerSource.AdfSimplex;
                    }
                }
                else
                {
                    if (scan_profile.UseADF)
                        MireTo.DebugMessage("Scanner does not support ADF", MessageSeverity.ErrorSevere);
                    return WiaScannerSource.Flatbed;
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                // An exception yields AdfSimplex.
                return WiaScannerSource.AdfSimplex;
            }
        }

        /// <summary>
        /// Sets the scanner input source to either Feeder simplex, feeder duplex, or flatbed
        /// </summary>
        void SetScannerInputSource(WiaScannerSource scanner_source)
        {
            try
            {
                // Maps each source to document-handling-select flags. Duplex combines FEEDER and
                // DUPLEX into one value, which SetPropertyValue writes as an integer. Any other
                // source value writes nothing.
                switch (scanner_source)
                {
                    case WiaScannerSource.Flatbed:
                        MireTo.DebugMessage("Setting scanner source = Flatbed", MessageSeverity.WarnNormal);
                        SetPropertyValue(true, WiaPropertyIds.WIA_DPS_DOCUMENT_HANDLING_SELECT, DocumentHandlingSelect.FLATBED);
                        break;

                    case WiaScannerSource.AdfSimplex:
                        MireTo.DebugMessage("Setting scanner source = Feeder Simplex", MessageSeverity.WarnNormal);
                        SetPropertyValue(true, WiaPropertyIds.WIA_DPS_DOCUMENT_HANDLING_SELECT, DocumentHandlingSelect.FEEDER);
                        break;

                    case WiaScannerSource.AdfDuplex:
                        MireTo.DebugMessage("Setting scanner source = Feeder Duplex", MessageSeverity.WarnNormal);
                        SetPropertyValue(true, WiaPropertyIds.WIA_DPS_DOCUMENT_HANDLING_SELECT, DocumentHandlingSelect.FEEDER | DocumentHandlingSelect.DUPLEX);
                        break;
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        void SetPaperSizeAndFeederOffset(ScanProfile scan_profile, WiaScannerSource scanner_source, 
            PaperDetails paper_details, bool use_landscape, int scan_resolution)
        {
            try
            {
                  // CustomX and CustomY are treated as inch offsets. They are added to the extents
                  // and to the positions below, and the clamping checks include them.
                  decimal leftMarginPaperOffset = Convert.ToDecimal(scan_profile.CustomX);
                  decimal topMarginPaperOffset = Convert.ToDecimal(scan_profile.CustomY);

                // Zero means the size is unknown, and the clamping checks below skip a zero
                // dimension.
                decimal bedWidthInches = 0;
                decimal bedHeightInches = 0;

                object value;

                // The flatbed reads bed sizes, and any feeder source reads sheet-feed sizes. Both
                // readings are divided by 1000, so a reported 8500 becomes 8.5 inches.
                if (scanner_source == WiaScannerSource.Flatbed)
                {
                    if (GetPropertyValue(true, WiaPropertyIds.WIA_DPS_HORIZONTAL_BED_SIZE, out value))
                        bedWidthInches = Convert.ToInt32(value) / 1000.0M;

                    if (GetPropertyValue(true, WiaPropertyIds.WIA_DPS_VERTICAL_BED_SIZE, out value))
                        bedHeightInches = Convert.ToInt32(value) / 1000.0M;

                    if (GetPropertyValue(true, WiaPropertyIds.WIA_DPS_HORIZONTAL_BED_REGISTRATION, out value))
                    {
                        int feederPosition = Convert.ToInt32(value);
                    }
                }
                else
                {
                    bedWidthInches = 0;
                    bedHeightInches = 0;

                    if (GetPropertyValue(true, WiaPropertyIds.WIA_DPS_HORIZONTAL_SHEET_FEED_SIZE, out value))
                        bedWidthInches = Convert.ToInt32(value) / 1000.0M;

                    if (GetPropertyValue(true, WiaPropertyIds.WIA_DPS_VERTICAL_SHEET_FEED_SIZE, out value))
                        bedHeightInches = Convert.ToInt32(value) / 1000.0M;

                    if (GetPropertyValue(true, WiaPropertyIds.WIA_DPS_SHEET_FEEDER_REGISTRATION, out value))
                    {
                        int feederPosition = Convert.ToInt32(value);
                    }
                }

                // Named sizes are swapped for landscape, while a custom size is used as given.
                if (use_landscape && paper_details.PaperSize != PaperSizes.Custom)
                {
                    MireTo.DebugMessage("Swapping paper dimensions to Landscape", MessageSeverity.WarnNormal);
                    paper_details.SwapDimensions();
                }

                // When the paper plus the left offset is wider than the known bed, the paper width
                // is set to the bed width. Example: a 9.0-inch width with no offset on an 8.5-inch
                // bed becomes 8.5.
                if (bedWidthInches > 0 && (paper_details.PaperWidthInches + leftMarginPaperOffset) > bedWidthInches)
                {
                    MireTo.DebugMessage("Paper width is greater than glass width. Using glass width instead", MessageSeverity.ErrorSevere);
                    paper_details.PaperWidthInches = bedWidthInches;
                }

                // The same rule applies to length: an 11.69-inch length with no top offset on an
                // 11.0-inch bed becomes 11.0.
                if (bedHeightInches > 0 && 
                    (paper_details.PaperLengthInches + topMarginPaperOffset) > bedHeightInches)
                {
                    MireTo.DebugMessage("Paper length is greater than glass length. Using glass length instead", MessageSeverity.ErrorSevere);
                    paper_details.PaperLengthInches = bedHeightInches;
                }

                MireTo.DebugMessage("Setting scanner paper size", MessageSeverity.WarnNormal);

                //  allow 1/100th of an inch margin (in case of scanner calibration issues)
                decimal paperWidthInches = Math.Truncate(paper_details.PaperWidthInches * 100) / 100;
                // Both sizes are cut to hundredths. For example, 8.267 × 100 = 826.7, truncated to
                // 826, gives 8.26.
                decimal paperHeightInches = Math.Truncate(paper_details.PaperLengthInches * 100) / 100;
                // Extents are in pixels, computed as (size + offset) × resolution and truncated to
                // int. Example: 8.26 inches at 300 dpi with no offset gives 2478.
                SetPropertyValue(false, WiaPropertyIds.WIA_IPS_XEXTENT, (int)Math.Truncate((paperWidthInches + leftMarginPaperOffset) * scan_resolution));
                SetPropertyValue(false, WiaPropertyIds.WIA_IPS_YEXTENT, (int)Math.Truncate((paperHeightInches + topMarginPaperOffset) * scan_resolution));

                //  set the scanning position
                decimal feederOffsetLeft = 0;
                //  work around for the feeder alignment issue on HP Scanjet models 
                MireTo.DebugMessage("Setting scanner feeder/flatbed position", MessageSeverity.WarnNormal);

                // For a matching scanner name, the scan area is centred in the bed width. Example:
                // a bed of 8.5 and paper of 8.26 give (8.5 − 8.26) / 2 = 0.12 inch, which at 300
                // dpi is a position of 36.
                if (DoesCurrentScannerRequireFeederAlignmentFix(_scannerInfo.ScannerName))
                {
                    MireTo.DebugMessage("Fixing feeder alignment. Should be left justified", MessageSeverity.WarnNormal);
                    feederOffsetLeft = (bedWidthInches - paperWidthInches) / 2.0M;
                }

                // Positions are passed as decimal products rather than truncated ints like the
                // extents. SetPropertyValue hands such values to the property unchanged.
                SetPropertyValue(false, WiaPropertyIds.WIA_IPS_XPOS, (feederOffsetLeft + leftMarginPaperOffset) * scan_resolution);
                SetPropertyValue(false, WiaPropertyIds.WIA_IPS_YPOS, topMarginPaperOffset * scan_resolution);
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        /// <summary>
        /// Returns true only when the name check below matches. The result switches on the centring
        /// offset in SetPaperSizeAndFeederOffset.
        /// </summary>
        static bool DoesCurrentScannerRequireFeederAlignmentFix(string scanner_name)
        {
            //  HP Scanjets have a bug that never right aligns pages - they are always left aligned, which means you need to shift the scanning ROI
            //  to keep the scanning area flat on the glass.
            if (IsCurrentScannerHPScanjetSeries(scanner_name))
                return true;

            return false;
        }

        static bool IsCurrentScannerHPScanjetSeries(string scanner_name)
        {
            // Compares the whole name, ignoring case under the current culture, so a longer name
            // that merely contains the phrase does not match.
            return String.Equals(scanner_name, "HP Scanjet", StringComparison.CurrentCultureIgnoreCase);
        }
        #endregion
    }
}
