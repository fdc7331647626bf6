/*
 * Counts failures raised by the imaging, OCR, cleanup and barcode libraries in three counters: out
 * of memory, file access and unrecoverable. ProcessException sorts an exception by its type and
 * hands it to a per-library handler, which maps that library's error code or subtype to one
 * counter. Exceptions of any other type, and codes no handler lists, are not counted. The three
 * counters are also kept in a list, so that IsDirty and Reset act on all of them at once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using Drarivan.BarcodeXpressSdk;
using Drarivan.ImagXpressSdk;
using Drarivan.ScanFixXpressSdk;
using GalmeVik.Common;
using PriraTor.Primitives.Extensions;


namespace GalmeVik.Common
{
    [Guid("2711D8BF-71CD-480E-8C26-DCEC31A6ECB6")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class ApplicationErrors : ApplicationErrorsInterface
    {
        /// <summary>
        /// Set by ApplicationInstance.SetApplicationInfo to the inner exception of a failed WMI
        /// query; it stays null when that query succeeds.
        /// </summary>
        internal Exception WmiException { get; set; }
        public OICounter OutOfMemoryErrors { get; } = new OICounter();
        public OICounter WriteFileErrors { get; } = new OICounter();
        public OICounter UnrecoverableErrors { get; } = new OICounter();

        /// <summary>
        /// Holds the same counter instances as the three properties. The constructor fills it, so a
        /// new counter property must also be added there, or IsDirty and Reset will skip it.
        /// </summary>
        private readonly List<OICounter> _errorCounters = new List<OICounter>();

        public ApplicationErrors()
        {
            _errorCounters.Add(OutOfMemoryErrors);
            _errorCounters.Add(WriteFileErrors);
            _errorCounters.Add(UnrecoverableErrors);
        }

        /// <summary>
        /// Reading gives true as soon as any one counter is dirty. Writing sets every counter to
        /// the value, so setting false after saving clears all three.
        /// </summary>
        public bool IsDirty
        {
            get { return _errorCounters.Any(i => i.IsDirty); }
            set { _errorCounters.ForEach(i => { i.IsDirty = value; }); }
        }

        public void Reset()
        {
            _errorCounters.ForEach(i => { i.Reset(); });
        }

        /// <summary>
        /// A null exception is ignored. The type checks run in order and only the first match is
        /// handled, so one exception is counted at most once.
        /// </summary>
        internal void ProcessException(Exception ex)
        {
            if (ex != null)
            {
                if (ex is ImagXpressException)
                {
                    ProcessImagXpressException((ImagXpressException)ex);
                }
                else if (ex is ImageGear.Core.ImGearException)
                {
                    ProcessImageGearException((ImageGear.Core.ImGearException)ex);
                }
                else if (ex is ScanFixException)
                {
                    ProcessScanFixXpressException((ScanFixException) ex);
                }
                else if (ex is BarcodeException)
                {
                    ProcessBarcodeXpressException((BarcodeException)ex);
                }
            }
        }

        /// <summary>
        /// Only the out-of-memory and file-access result codes are counted; every other ImagXpress
        /// result is dropped.
        /// </summary>
        private void ProcessImagXpressException(ImagXpressException ex)
        {
            switch (ex.Result)
            {
                case ErrorCodes.OutOfMemory:
                    OutOfMemoryErrors.Increment();
                    break;
                case ErrorCodes.FileAccessFailed:
                    WriteFileErrors.Increment();
                    break;
            }
        }

        /// <summary>
        /// Only recognition errors (IG_RECERR) are examined, and their detail code is read from
        /// Value1. The four out-of-memory variants count as memory errors, and the four file open
        /// or create variants count as write-file errors.
        /// </summary>
        private void ProcessImageGearException(ImageGear.Core.ImGearException ex)
        {
            if (ex.ErrorCode == ImageGear.Core.ImGearErrorCodes.IG_RECERR)
            {
                switch ((ImageGear.Recognition.ImGearRecErrorCodes)ex.Value1)
                {
                    case ImageGear.Recognition.ImGearRecErrorCodes.IG_RECERR_OUTOFMEMORY:
                    case ImageGear.Recognition.ImGearRecErrorCodes.IG_CLASSIFERR_OUTOFMEMORY:
                    case ImageGear.Recognition.ImGearRecErrorCodes.IG_OPTCHARERR_OUTOFMEMORY:
                    case ImageGear.Recognition.ImGearRecErrorCodes.IG_OCRERR_OUTOFMEMORY:
                        OutOfMemoryErrors.Increment();
                        break;
                    case ImageGear.Recognition.ImGearRecErrorCodes.IG_RECERR_FILEOPENERROR:
                    case ImageGear.Recognition.ImGearRecErrorCodes.IG_RECERR_FILECREATEERROR:
                    case ImageGear.Recognition.ImGearRecErrorCodes.IG_OCRERR_FILEOPENERROR:
                    case ImageGear.Recognition.ImGearRecErrorCodes.IG_OCRERR_FILEOPENLIBERROR:
                        WriteFileErrors.Increment();
                        break;
                }
            }
        }

        /// <summary>
        /// Either condition counts the failure as unrecoverable: the numeric code, or the message
        /// text containing the phrase in any letter case. The message goes through NonNull before
        /// the search.
        /// </summary>
        private void ProcessScanFixXpressException(ScanFixException ex)
        {
            if (ex.Number == 14301 ||
                ex.Message.NonNull().Contains("internal execution error", StringComparison.InvariantCultureIgnoreCase))
            {
                UnrecoverableErrors.Increment();
            }
        }

        /// <summary>
        /// InternalErrorException and InvalidLicenseException count as unrecoverable. The
        /// out-of-memory type is written with its full name because System also declares an
        /// OutOfMemoryException, and only the barcode library's own type is meant here.
        /// </summary>
        private void ProcessBarcodeXpressException(BarcodeException ex)
        {
            if (ex is InternalErrorException || ex is InvalidLicenseException)
            {
                UnrecoverableErrors.Increment();
            }
            else if (ex is Drarivan.BarcodeXpressSdk.OutOfMemoryException)
            {
                OutOfMemoryErrors.Increment();
            }
        }
    }
}
