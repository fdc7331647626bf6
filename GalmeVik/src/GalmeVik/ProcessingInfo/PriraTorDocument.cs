using System;
using System.Linq;
using System.Runtime.InteropServices;
using Newtonsoft.Json;

namespace GalmeVik.ProcessingInfo
{
    /// <summary>
    /// COM-visible document with Json reference tracking, so pages and their parent links serialise
    /// without cycles. ParentBatch and Pages are not serialised.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("593A746E-DB23-4D17-BC1C-47A9D669D7C4")]
    [ComVisible(true)]
    [JsonObject(IsReference = true)]
    public class PriraTorDocument : PriraTorDocumentInterface, IDisposable
    {
        #region — fields —

        PageCollection _documentPages;
        int _documentNumber;
        string _documentId;
        DocumentBatch _parentBatch;

        #endregion

        #region — life —

        public PriraTorDocument()
        {
            // false is passed to PageCollection on construction.
            _documentPages = new PageCollection(false);
        }
        #endregion

        #region — properties —
        public int DocumentNumber
        {
            get
            {
                return _documentNumber;
            }
            set
            {
                _documentNumber = value;
            }
        }

        public string DocumentId
        {
            get 
            { 
                return _documentId; 
            }
            set 
            {
                _documentId = value; 
            }
        }

        public bool GalvelorOcrWasPerformed { get; set; }

        public string[] GalvelorOcrText { get; set; }

        void PriraTorDocumentInterface.set_GalvelorOcrText(ref string[] new_value)
        {
            GalvelorOcrText = new_value;
        }

        /// <summary>
        /// returns the number of pages associated with the document
        /// </summary>
        public int PageCount
        {
            get { return _documentPages.Count; }
        }

        /// <summary>
        /// returns the number of pages associated with the actual page of the original document that was captured (this differs from PageCount as separator pages are removed from PageCount)
        /// </summary>
        public int DocumentPageCount
        {
            // Requires ParentBatch to be set, or this throws. Colour-separated documents drop
            // trailing separator pages. This relies on the indexer taking 1-based page numbers,
            // which is what PageCount as the first index implies.
            get 
            {
                if (_parentBatch.SeparationMethod == BatchSeparationTypes.SeparatedByColouredLastPage)
                {
                    int page_number = PageCount;

                    // If every page is a separator, this loop stops at zero.
                    while (page_number > 0 && Pages[page_number].IsSeparator)
                    {
                        page_number--;
                    }

                    return page_number;
                }
                // Only the first document of a fixed-length batch reports the batch's selected
                // page count.
                if (_parentBatch.SeparationMethod == BatchSeparationTypes.FixedDocumentLength
                    && DocumentNumber == 1)
                {
                    return _parentBatch.SelectedPageCount;
                }
                return PageCount;
            }
        }

        [JsonIgnore]
        public DocumentBatch ParentBatch
        {
            get { return _parentBatch; }
            set { _parentBatch = value; }
        }
        #endregion

        #region — public methods —

        /// <summary>
        /// Numbers the page as the next 1-based position and claims it for this document. Returns
        /// false, after logging, if adding fails.
        /// </summary>
        public bool AppendPage(DocumentPage document_page)
        {
            bool b_result = true;
            try
            {
                document_page.DocumentPageNumber = PageCount + 1;
                document_page.ParentDocument = this;
                _documentPages.Add(document_page);
            }
            catch (Exception ex)
            {
                Common.MireTo.DebugError(ex);
                b_result = false;
            }
            return b_result;
        }

        /// <summary>
        /// returns a value indicating whether the last page of the document is a separator page
        /// </summary>
        public bool LastPageIsSeparator 
        {
            get 
            {
                return ((PageCount > 0) && LastPage().IsSeparator);
            }
        }

        public DocumentPage this[int page_number]
        {
            get { return _documentPages[page_number]; }
        }

        // just here to prove compatibility with .net4 object tracker
        public DocumentPage ItemAt(int page_number)
        {
            return _documentPages[page_number];
        }

        [JsonIgnore]
        public PageCollection Pages
        {
            get { return _documentPages; }
            internal set { _documentPages = value; }
        }

        /// <summary>
        /// returns the first page in the document, else returns null
        /// </summary>
        public DocumentPage FirstPage()
        {
            return _documentPages.FirstOrDefault();
        }

        /// <summary>
        /// returns the last page in the document, else returns null
        /// </summary>
        public DocumentPage LastPage()
        {
            return _documentPages.LastOrDefault();
        }

        /// <summary>
        /// returns a value indicating whether a page with the specified number exists
        /// </summary>
        public bool PageExists(int page_number)
        {
            return _documentPages.Contains(page_number);
        }

        public ScanSources GetScanSources()
        {
            return new ScanSources(_documentPages.Where(page => page.ScanSource != null).Select(page => page.ScanSource).Distinct());
        }

        public SourceDocuments GetSourceDocuments()
        {
            return new SourceDocuments(_documentPages.Where(page => page.SourceDocument != null).Select(page => page.SourceDocument).Distinct());
        }

        /// <summary>
        /// clones the document without duplicating the underlying pages (i.e. the cloned document will have a shallow copy of the pages from this document)
        /// </summary>
        public PriraTorDocument Clone()
        {
            // Members are copied shallowly, so the clone shares its parent batch and OCR array.
            // Only the page list is new, and it holds the same page objects.
            var clone = (PriraTorDocument)this.MemberwiseClone();

            // reference existing pages
            clone._documentPages = new PageCollection(this.Pages);

            return clone;
        }

        /// <summary>
        /// Clears the page list and the parent link without disposing the pages themselves, which
        /// may still be shared with clones or the batch.
        /// </summary>
        public void Dispose()
        {
            try
            {
                _parentBatch = null;

                if (_documentPages != null)
                {
                    _documentPages.Clear();
                }
            }

            catch (Exception ex)
            {
                Common.MireTo.DebugError(ex);
            }
        }

        #endregion
    }
}
