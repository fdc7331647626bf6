using System;
using System.Collections.Generic;
using System.Linq;
using PriraTor.Models;
using GalmeVik.Server;
using GalmeVik.Settings;
using System.IO;
using GalmeVik.Common;
using GalmeVik.Imaging;
using GalmeVik.KFI;
using GalmeVik.PDF;
using GalmeVik.ProcessingInfo;
using GalmeVik.Recognition;

namespace GalmeVik.Routing
{
    /// <summary>
    /// Represents a document to be routed
    /// </summary>
    internal class RouteDocument
    {
        private readonly Route _route;
        private readonly DateTime _startTime;
        private readonly string _workingFilePath;
        private readonly string _indexFilePath;

        /// <summary>
        /// Path to original document in search or original path.
        /// This may be a host server or remote machine give the
        /// Original path from the _specific_ workstation.
        /// </summary>
        private readonly string _originalFilePath;

        /// <summary>
        /// Local copy of source file in the original source path.
        /// The is the same file that may have been modified,
        /// cleaned, split, etc and then moved to routing.
        /// </summary>
        private readonly string _originalFileCopyPath;

        /// <summary>
        /// Batch, document information avaialble via DocumentBatch
        /// </summary>
        private readonly DocumentBatch _batchInfo;

        /// <summary>
        /// Barcode globals...
        /// </summary>
        private readonly DocumentBarcodeGlobals _barcodeGlobals;

        private readonly PdfProperties _pdfProperties;


        private readonly LegacyPageSets _pageSets;

        /// <summary>
        /// Only route, working_file_path and document_batch are checked; the index path, barcode
        /// globals and page sets may be null.
        /// </summary>
        internal RouteDocument(Route route, DateTime start_time, string working_file_path, string index_file_path, DocumentBatch document_batch,
            DocumentBarcodeGlobals barcode_globals,
            LegacyPageSets page_sets)
        {
            if (route == null) throw new ArgumentNullException(nameof(route));
            if (string.IsNullOrEmpty(working_file_path)) throw new ArgumentNullException(nameof(working_file_path));
            if (document_batch == null) throw new ArgumentNullException(nameof(document_batch));

            _route = route;
            _startTime = start_time;
            _workingFilePath = working_file_path;
            _indexFilePath = index_file_path;
            AncillaryFiles = new List<string>();

            _batchInfo = document_batch;
            _barcodeGlobals = barcode_globals;
            _pageSets = page_sets;

            _pdfProperties = new PdfProperties();
            // Take the path from the DocumentDetails object, not from the RouteDetails
            _originalFilePath = DocumentUtil.GetOriginalDocument(document_batch).SourceFile.Path;
            _originalFileCopyPath = DocumentUtil.GetOriginalDocument(document_batch).LocalCopyFile.Path;
        }

        /// <summary>
        /// Copy for a new working file. Everything except AncillaryFiles is shared by reference,
        /// including PdfDocumentProperties, so changes made through one document are seen by the
        /// other.
        /// </summary>
        internal RouteDocument(RouteDocument clone_from, string new_working_file_path)
        {
            if (clone_from == null) throw new ArgumentNullException("route");
            if (string.IsNullOrEmpty(new_working_file_path)) throw new ArgumentNullException("working_file_path");

            _route = clone_from._route;
            _startTime = clone_from._startTime;
            _workingFilePath = new_working_file_path;
            _indexFilePath = clone_from._indexFilePath;
            // A new list, so ancillary files added to the copy do not change the source. A null
            // list stays null.
            AncillaryFiles = clone_from.AncillaryFiles?.ToList();
            _batchInfo = clone_from._batchInfo;
            _barcodeGlobals = clone_from._barcodeGlobals;
            _pageSets = clone_from._pageSets;

            _pdfProperties = clone_from._pdfProperties;
            _originalFilePath = clone_from._originalFilePath;
            _originalFileCopyPath = clone_from._originalFileCopyPath;
        }

        public DateTime StartTime => _startTime;

        /// <summary>
        /// Return the elapsed time since the document was passed to the route
        /// </summary>
        /// <returns>number of seconds since the document was passed to the route</returns>
        public int GetElapsedTimeInSeconds() => (int)(DateTime.Now - StartTime).TotalSeconds;

        public string WorkingFilePath => _workingFilePath;

        public string IndexFilePath => _indexFilePath;

        public List<string> AncillaryFiles { get; set; }

        public bool SupportsImageOperations(UnsupportedFileActions file_action) => RoutingUtil.WorkflowFileSupportsImageOperations(file_action, WorkingFilePath);

        /// <summary>
        /// Gets the output page count.
        /// </summary>
        /// <param name="file_action">The file action.</param>
        /// <param name="default_page_count">The default page count if unsupported.</param>
        /// <returns></returns>
        public int GetOutputPageCount(UnsupportedFileActions file_action, int default_page_count = -1)
        {
            try
            {
                if (SupportsImageOperations(file_action))
                {
                    int total_page_count = ImageUtil.GetPageCount(_workingFilePath, false);
                    // The discarded first page is not counted, but a single page is always kept: 5
                    // pages gives 4, 1 page gives 1.
                    if (_route.DiscardFirstPage && total_page_count > 1) total_page_count--;
                    return total_page_count;
                }
            }
            catch (Exception ex)
            {
                // Logged quietly; the caller gets the default count instead.
                MireTo.DebugQuietError(ex);
            }

            return default_page_count;
        }

        public string OriginalFilePath => _originalFilePath;

        public string OriginalCopyPath => _originalFileCopyPath;

        public DocumentBatch BatchInfo => _batchInfo;

        public DocumentBarcodeGlobals BarcodeGlobals => _barcodeGlobals;

        public PdfProperties PdfDocumentProperties => _pdfProperties;


        public LegacyPageSets PageSets => _pageSets;
    }
}
