/*
 * Holds one batch's pages and the documents they are grouped into, and keeps the two in step as
 * pages are appended, inserted or removed. Appending adds a page to the batch, registers its
 * source document and scan source, and hangs it on the last document. Insertion and loading
 * instead renumber every page and rebuild the documents from page order through
 * RecalculateDocumentSeparations. Persistence goes through Json.NET in opt-in mode, with private
 * list properties standing in for the collections; loading deserialises into a second batch and
 * copies its state across. Source lookups are handed to DocumentUtil.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using GalmeVik.Common;
using GalmeVik.Scanning;
using Newtonsoft.Json;
using PriraTor.Models;

namespace GalmeVik.ProcessingInfo
{
    /// <summary>
    /// The batch in processing: its pages (1-based, in batch order), the documents they are split
    /// into by SeparationMethod, the scan sources and source documents they came from, and the
    /// paths of its workflow, index and zone-exception files. SaveTo / LoadFrom keep it as JSON
    /// beside the workflow file (JobUtil's DocumentBatch.json, the route's &lt;name&gt;.json); the
    /// documents are not written but rebuilt from the pages on load.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.AutoDispatch)]
    [JsonObject(MemberSerialization.OptIn)]
    public class DocumentBatch : IDisposable
    {
        private string _workflowFilePath;
        /// <summary>
        /// Starts as an empty OIFileInfo, so WorkflowFile is not null before WorkflowFilePath is
        /// first set; after that, the setter rebuilds it.
        /// </summary>
        private OIFileInfo _workflowFile = new OIFileInfo();

        /// <summary>
        /// A new batch gets fresh BatchGuid and DocumentGuid values and a start time of now.
        /// Json.NET also uses this constructor when loading, and the saved GUIDs then overwrite the
        /// fresh ones when the JSON holds them.
        /// </summary>
        public DocumentBatch()
        {
            Pages = new PageCollection(true);
            // The collection starts empty and knows its batch through ParentBatch.
            Documents = new DocumentCollection { ParentBatch = this };
            ScanSources = new ScanSources();
            SourceDocuments = new SourceDocuments();
            BatchGuid = Guid.NewGuid();
            DocumentGuid = Guid.NewGuid();
            DocumentProcessingStartTime = DateTime.Now;
        }

        #region — settings and paths —

        [JsonProperty]
        public DocumentSources InitialSource { get; set; }

        [JsonProperty]
        public BatchSeparationTypes SeparationMethod { get; set; }

        [JsonProperty]
        public int FixedPageLimit { get; set; }

        [JsonProperty]
        public Guid BatchGuid { get; set; }

        [JsonProperty]
        public Guid DocumentGuid { get; set; }

        [JsonProperty]
        public string WorkflowFilePath
        {
            get { return _workflowFilePath; }
            set
            {
                _workflowFilePath = value;
                // Each assignment, including the one in LoadFrom, replaces WorkflowFile with a new
                // OIFileInfo built from the path, so the path and the object stay matched.
                _workflowFile = OIFileInfo.Create(value);
            }
        }

        public OIFileInfo WorkflowFile => _workflowFile;

        [JsonProperty]
        public string CurrentFilename { get; set; }

        /// <summary>
        /// A null CurrentFilename yields an empty string; for example "scan001.tif" gives
        /// "scan001".
        /// </summary>
        public string CurrentFilenameWithoutExt => Path.GetFileNameWithoutExtension(CurrentFilename ?? string.Empty);

        [JsonProperty]
        public string IndexSourcePath { get; set; }

        [JsonProperty]
        public string IndexWorkflowPath { get; set; }

        [JsonProperty]
        public string ZoneExceptionsSourcePath { get; set; }

        [JsonProperty]
        public string ZoneExceptionsWorkflowPath { get; set; }

        [JsonProperty]
        public bool SourceFilesRemoved { get; set; }

        [JsonProperty]
        public bool HasDeletedPages { get; set; }

        [JsonProperty]
        public string RoutingBarcodeValue { get; set; }

        [JsonProperty]
        public int RoutingDocumentNumber { get; set; }

        /// <summary>
        /// This has no JsonProperty, so with opt-in serialisation neither it nor
        /// DocumentProcessingStartTime is saved, and LoadFrom leaves this instance's values in
        /// place.
        /// </summary>
        public bool OpenedForViewingOnly { get; set; }

        public DateTime DocumentProcessingStartTime { get; private set; }

        public void ResetDocumentProcessingTime()
        {
            DocumentProcessingStartTime = DateTime.Now;
        }

        #endregion

        #region — pages, documents and sources —

        public PageCollection Pages { get; private set; }

        public DocumentCollection Documents { get; private set; }

        public ScanSources ScanSources { get; private set; }

        public SourceDocuments SourceDocuments { get; private set; }

        // The sources are written before the pages, so each page's SourceDocument and ScanSource
        // become references ($ref) to the same objects (both types are JSON reference types).
        [JsonProperty("SourceDocuments", ObjectCreationHandling = ObjectCreationHandling.Replace)]
        private List<SourceDocument> SerialisedSourceDocuments
        {
            // The getter hands Json.NET a copy, so Replace is needed: it makes Json.NET build a
            // new list and pass it to the setter instead of filling this throwaway copy.
            get { return SourceDocuments.ToList(); }
            // A missing or null list becomes an empty collection.
            set { SourceDocuments = new SourceDocuments(value ?? new List<SourceDocument>()); }
        }

        [JsonProperty("ScanSources", ObjectCreationHandling = ObjectCreationHandling.Replace)]
        private List<ScanSource> SerialisedScanSources
        {
            get { return ScanSources.ToList(); }
            set { ScanSources = new ScanSources(value ?? new List<ScanSource>()); }
        }

        [JsonProperty("Pages", ObjectCreationHandling = ObjectCreationHandling.Replace)]
        private List<DocumentPage> SerialisedPages
        {
            get { return Pages.ToList(); }
            set
            {
                // Pages are added one by one into a fresh collection, so each goes through
                // PageCollection.Add; LoadFrom later renumbers them and rebuilds the documents.
                Pages = new PageCollection(true);
                (value ?? new List<DocumentPage>()).ForEach(page => Pages.Add(page));
            }
        }

        public int PageCount => Pages.Count;

        /// <summary>
        /// Counts the pages whose IsSelected flag is set; ClearSelectPages resets every one.
        /// </summary>
        public int SelectedPageCount => Pages.Count(page => page.IsSelected);

        public bool PageExists(int page_number)
        {
            return Pages.Contains(page_number);
        }

        /// <summary>
        /// Adds a new page at the end of the batch, in the last document (or a new one when the
        /// last is complete by the separation method).
        /// </summary>
        public DocumentPage AppendPage(DocumentSources source_type, SourceDocument source_document, ScanSource scan_source, int source_page_number = 0, ScannedPageInfo scanned_page_info = null)
        {
            // source_page_number defaults to 0 when the caller gives none.
            var document_page = new DocumentPage(source_type, source_document, scan_source, source_page_number)
            {
                ScannedPageInfo = scanned_page_info
            };

            // Going through AddExistingPage updates the batch list, the source registries and the
            // last document together.
            AddExistingPage(document_page);
            return document_page;
        }

        /// <summary>
        /// Pages added only to match a file's page count take the batch's initial source.
        /// </summary>
        public void AppendPages(int pages_to_append)
        {
            AppendPages(pages_to_append, InitialSource, null, null);
        }

        public void AppendPages(int pages_to_append, DocumentSources source_type, SourceDocument source_document, ScanSource scan_source)
        {
            // A count of zero or less appends nothing.
            for (var appended_pages = 0; appended_pages < pages_to_append; ++appended_pages)
            {
                AppendPage(source_type, source_document, scan_source);
            }
        }

        public void AppendPages(IEnumerable<NewPageInfo> new_pages, DocumentSources source_type, SourceDocument source_document, ScanSource scan_source)
        {
            foreach (var new_page in new_pages)
            {
                // Each page takes the page number and scan info from its own NewPageInfo, while
                // the source type and sources are shared by the whole run.
                AppendPage(source_type, source_document, scan_source, new_page.PageNumber, new_page.ScannedPageInfo);
            }
        }

        public DocumentPage AppendSeparatorPage()
        {
            var separator_page = new DocumentPage();
            separator_page.Replace(true);
            AddExistingPage(separator_page);
            return separator_page;
        }

        /// <summary>
        /// Unlike InsertExistingPage, this neither renumbers pages nor recalculates separations;
        /// the page just joins the end of the batch and of the last document.
        /// </summary>
        public void AddExistingPage(DocumentPage document_page)
        {
            Pages.Add(document_page);
            AddPageSources(document_page);
            Documents.LastOrDefault().AppendPage(document_page);
        }

        /// <summary>
        /// insert_at_page is 1-based; a position past the last page appends.
        /// </summary>
        public void InsertExistingPage(DocumentPage document_page, int insert_at_page)
        {
            // Example: with 5 pages, an insert_at_page of 6 or more appends, and 0 or a negative
            // value is raised to 1, so the page goes in at position 1.
            if (insert_at_page > Pages.Count)
            {
                AddExistingPage(document_page);
                return;
            }

            Pages.Insert(Math.Max(insert_at_page, 1), document_page);
            AddPageSources(document_page);
            // An insertion shifts every later page, so all batch numbers are redone and the
            // documents are rebuilt from the new order.
            RefreshPageNumbers();
            RecalculateDocumentSeparations();
        }

        /// <summary>
        /// A page without a source document or scan source adds nothing to either registry.
        /// </summary>
        private void AddPageSources(DocumentPage document_page)
        {
            if (document_page.SourceDocument != null)
            {
                SourceDocuments.Add(document_page.SourceDocument);
            }

            if (document_page.ScanSource != null)
            {
                ScanSources.Add(document_page.ScanSource);
            }
        }

        public void RemovePage(int page_number)
        {
            RemovePages(page_number, page_number);
        }

        /// <summary>
        /// Removes batch pages first_page to last_page (1-based, inclusive) from the batch and from
        /// their documents. Documents are not dropped or re-split here: DocumentCollection.RemoveAt
        /// relies on its numbering staying put; RecalculateDocumentSeparations re-splits.
        /// </summary>
        public void RemovePages(int first_page, int last_page)
        {
            var pages_to_remove = new List<DocumentPage>();

            // The range is clamped to 1..PageCount. For example, first 0 and last 10 on a 4-page
            // batch take pages 1 to 4, and first greater than last takes none. The pages are
            // collected before any removal, so numbers do not shift under the loop.
            for (int page_number = Math.Max(first_page, 1); page_number <= Math.Min(last_page, Pages.Count); page_number++)
            {
                pages_to_remove.Add(Pages[page_number]);
            }

            RemovePages(pages_to_remove);
        }

        public void RemoveTaggedPages()
        {
            // ToList takes the tagged pages before anything is removed, so Pages is not changed
            // while it is being enumerated.
            RemovePages(Pages.Where(page => page.IsTagged).ToList());
        }

        private void RemovePages(List<DocumentPage> pages_to_remove)
        {
            // An empty list returns without touching HasDeletedPages or any numbering.
            if (pages_to_remove.Count == 0)
            {
                return;
            }

            foreach (var document_page in pages_to_remove)
            {
                Pages.Remove(document_page);
                // The page also leaves its own document; a page with no ParentDocument is only
                // removed from the batch.
                document_page.ParentDocument?.Pages.Remove(document_page);
            }

            HasDeletedPages = true;
            RefreshPageNumbers();
            // Each document's pages are renumbered from 1 in their own order. A document left with
            // no pages stays in Documents, just empty.
            Documents.ForEach(document =>
            {
                var document_page_number = 0;
                document.Pages.ForEach(page => page.DocumentPageNumber = ++document_page_number);
            });
        }

        /// <summary>
        /// Empties the pages and documents; the scan sources and source documents stay.
        /// </summary>
        public void RemoveAllPages()
        {
            // Each document's page list is emptied before the documents themselves are removed;
            // HasDeletedPages is not changed.
            Documents.ForEach(document => document.Pages.Clear());
            Documents.Clear();
            Pages.Clear();
        }

        public void ClearSelectPages()
        {
            Pages.ForEach(page => page.IsSelected = false);
        }

        public void ClearTaggedPages()
        {
            Pages.ForEach(page => page.IsTagged = false);
        }

        public void UpdatePageSource(DocumentSources page_source)
        {
            Pages.ForEach(page => page.PageSource = page_source);
        }

        public void RefreshPageNumbers()
        {
            // Numbers run from 1 in collection order, so after an insert or removal this must run
            // before BatchPageNumber is relied on.
            var batch_page_number = 0;
            Pages.ForEach(page => page.BatchPageNumber = ++batch_page_number);
        }

        /// <summary>
        /// Splits the pages into documents again by SeparationMethod: one document; a document of
        /// FixedPageLimit pages each; a document ending on each separator page (coloured last
        /// page); or a document starting on each separator page (first page with a barcode).
        /// Existing document objects are reused in order, so their ids stay.
        /// </summary>
        public void RecalculateDocumentSeparations()
        {
            // A snapshot is taken before clearing, because NextDocument reuses these objects by
            // position.
            var previous_documents = Documents.ToList();
            Documents.Clear();

            PriraTorDocument current_document = null;

            PriraTorDocument NextDocument()
            {
                // Documents.Count is the number of documents built so far, so the n-th new
                // document reuses the n-th old one. Once the old ones run out, new
                // PriraTorDocument objects are made, and old ones beyond the count needed are left
                // out of Documents.
                var document = Documents.Count < previous_documents.Count
                    ? previous_documents[Documents.Count]
                    : new PriraTorDocument();

                // A reused document is emptied first, or it would keep pages from the old split.
                document.Pages.Clear();
                Documents.Add(document);
                return document;
            }

            foreach (var document_page in Pages)
            {
                bool start_new_document;

                switch (SeparationMethod)
                {
                    case BatchSeparationTypes.FixedDocumentLength:
                        // Example: FixedPageLimit 3 and 7 pages give documents of 3, 3 and 1
                        // pages; a limit of 0 or less keeps everything in one document.
                        start_new_document = current_document != null && FixedPageLimit > 0 && current_document.PageCount >= FixedPageLimit;
                        break;

                    case BatchSeparationTypes.SeparatedByColouredLastPage:
                        // The split falls after the separator: if page 3 is a separator, pages 1
                        // to 3 form the first document and page 4 starts the second.
                        start_new_document = current_document != null && current_document.LastPageIsSeparator;
                        break;

                    case BatchSeparationTypes.SeparatedByFirstPageWithBarcode:
                        // The split falls before the separator. With separators on pages 1 and 4,
                        // page 1 opens the first document because current_document is still null,
                        // and page 4 opens the second, giving pages 1 to 3 and 4 onward. The
                        // PageCount check stops a new document starting while the current one is
                        // empty.
                        start_new_document = current_document != null && document_page.IsSeparator && current_document.PageCount > 0;
                        break;

                    default:
                        // SingleDocumentBatch, and any other value, keeps every page in one
                        // document.
                        start_new_document = false;
                        break;
                }

                // The first page always opens a document, so an empty batch ends with no documents
                // at all and a non-empty one with at least one.
                if (current_document == null || start_new_document)
                {
                    current_document = NextDocument();
                }

                current_document.AppendPage(document_page);
            }
        }

        #endregion

        #region — source helpers (as DocumentUtil) —

        /// <summary>
        /// These helpers pass this batch to DocumentUtil and add nothing of their own.
        /// </summary>
        public DocumentSources GetBatchSourceType() => DocumentUtil.GetBatchSourceType(this);

        public SourceDocument GetOriginalDocument() => DocumentUtil.GetOriginalDocument(this);

        public OIFileInfo GetImportedFile() => DocumentUtil.GetImportedFile(this);

        public OIFileInfo GetWorkflowFile() => DocumentUtil.GetWorkflowFile(this);

        public bool PagesNeedToBeCheckedForBlanks(EnhanceProfile enhancement_profile) => DocumentUtil.PagesNeedToBeCheckedForBlanks(this, enhancement_profile);

        public void CreateOrUpdateSourceDocument(string current_source_path, string new_source_path, string new_local_copy_path, string relative_import_folder, bool is_initial_batch_source)
        {
            DocumentUtil.CreateOrUpdateSourceDocument(this, current_source_path, new_source_path, new_local_copy_path, relative_import_folder, is_initial_batch_source, null);
        }

        #endregion

        #region — copy, save and load —

        /// <summary>
        /// A copy with its own pages (each page cloned) and documents; the scan sources and source
        /// documents are shared with this batch.
        /// </summary>
        public DocumentBatch Clone()
        {
            // MemberwiseClone copies every field, including the OIFileInfo behind WorkflowFile,
            // which the two batches then share; the collections are replaced below.
            var clone = (DocumentBatch)MemberwiseClone();

            clone.Pages = new PageCollection(true);
            Pages.ForEach(page => clone.Pages.Add(page.Clone()));
            clone.ScanSources = new ScanSources(ScanSources);
            clone.SourceDocuments = new SourceDocuments(SourceDocuments);
            // Without its own DocumentCollection, the clone would still point at this batch's
            // Documents, and the call below would clear them and refill them with the clone's
            // pages.
            clone.Documents = new DocumentCollection { ParentBatch = clone };
            // The new collection holds no previous documents, so every document of the clone is
            // newly created.
            clone.RecalculateDocumentSeparations();

            return clone;
        }

        public bool SaveTo(string batch_info_file_path)
        {
            try
            {
                var folder = Path.GetDirectoryName(batch_info_file_path);
                // A bare file name has no directory part, so a folder is only created for a real
                // path; CreateDirectory does nothing if the folder already exists.
                if (!string.IsNullOrEmpty(folder))
                {
                    Directory.CreateDirectory(folder);
                }

                // WriteAllText replaces any existing file; any failure, whether in serialisation
                // or IO, is logged and reported as false.
                File.WriteAllText(batch_info_file_path, JsonConvert.SerializeObject(this, Formatting.Indented));
                return true;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                return false;
            }
        }

        /// <summary>
        /// Reads a batch saved by SaveTo into this batch and splits its documents again. False when
        /// the file is missing or unreadable; the batch is then left as it was.
        /// </summary>
        public bool LoadFrom(string batch_info_file_path)
        {
            try
            {
                if (string.IsNullOrEmpty(batch_info_file_path) || !File.Exists(batch_info_file_path))
                {
                    return false;
                }

                // Deserialising into a separate object means a bad file throws or yields null
                // before anything in this batch changes.
                var loaded_batch = JsonConvert.DeserializeObject<DocumentBatch>(File.ReadAllText(batch_info_file_path));
                if (loaded_batch == null)
                {
                    return false;
                }

                InitialSource = loaded_batch.InitialSource;
                SeparationMethod = loaded_batch.SeparationMethod;
                FixedPageLimit = loaded_batch.FixedPageLimit;
                BatchGuid = loaded_batch.BatchGuid;
                DocumentGuid = loaded_batch.DocumentGuid;
                // Assigning through the property also rebuilds WorkflowFile.
                WorkflowFilePath = loaded_batch.WorkflowFilePath;
                CurrentFilename = loaded_batch.CurrentFilename;
                IndexSourcePath = loaded_batch.IndexSourcePath;
                IndexWorkflowPath = loaded_batch.IndexWorkflowPath;
                ZoneExceptionsSourcePath = loaded_batch.ZoneExceptionsSourcePath;
                ZoneExceptionsWorkflowPath = loaded_batch.ZoneExceptionsWorkflowPath;
                SourceFilesRemoved = loaded_batch.SourceFilesRemoved;
                HasDeletedPages = loaded_batch.HasDeletedPages;
                RoutingBarcodeValue = loaded_batch.RoutingBarcodeValue;
                RoutingDocumentNumber = loaded_batch.RoutingDocumentNumber;

                // Old pages and documents are cleared before the loaded sources are taken over.
                // The loaded collections are assigned rather than copied, so the loaded pages and
                // the registries keep pointing at the same instances.
                RemoveAllPages();
                ScanSources = loaded_batch.ScanSources;
                SourceDocuments = loaded_batch.SourceDocuments;
                loaded_batch.Pages.ForEach(page => Pages.Add(page));
                // Documents are not part of the saved JSON, so page numbers are recomputed and the
                // documents are rebuilt from page order and SeparationMethod.
                RefreshPageNumbers();
                RecalculateDocumentSeparations();

                return true;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                return false;
            }
        }

        public void Dispose()
        {
            try
            {
                // Each document is disposed before the collections are emptied, so a second call
                // finds Documents empty and disposes nothing more. Exceptions are logged rather
                // than thrown.
                Documents?.ForEach(document => document.Dispose());
                Documents?.Clear();
                Pages?.Clear();
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        #endregion
    }
}
