using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using GalmeVik.Common;
using Newtonsoft.Json;

namespace GalmeVik.ProcessingInfo
{
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.ClassInterface(
        System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.Guid("A134ED5B-52BC-46FD-BFE3-35B6F4C6FD96")]
    public class DocumentCollection : DocumentCollectionInterface, ICollection<PriraTorDocument>
    {
        /// <summary>
        /// Backing list; the list index is the document number minus one, so document 1 sits at
        /// index 0.
        /// </summary>
        private readonly List<PriraTorDocument> _documents;
        /// <summary>
        /// Owning batch, stamped onto documents by Add and Insert and read by LastOrDefault and by
        /// RemoveAt when it removes pages.
        /// </summary>
        private DocumentBatch _parentBatch;

        public DocumentCollection()
        {
            _documents = new List<PriraTorDocument>();
        }

        public DocumentCollection(IEnumerable<PriraTorDocument> documents)
        {
            // Copies the sequence into a new list without assigning DocumentNumber or ParentBatch,
            // so incoming documents keep whatever values they already had.
            _documents = new List<PriraTorDocument>(documents);
        }

        [JsonIgnore]
        public DocumentBatch ParentBatch
        {
            get { return _parentBatch; }
            // Assigning the batch also reassigns it on every document already held, so after a set
            // the collection and its documents agree on the owner.
            set
            {
                _parentBatch = value;
                _documents.ForEach(d => d.ParentBatch = value);
            }
        }

        /// <summary>
        /// Takes a 1-based document number; 0 or a number above Count throws from the underlying
        /// list.
        /// </summary>
        public PriraTorDocument this[int document_number] => _documents[document_number - 1];

        // guarantee this fits with .this[] operator without introducing another operator overload
        public PriraTorDocument ItemAt(int document_number)
        {
            return _documents[document_number - 1];
        }

        public void Add(PriraTorDocument document)
        {
            // Numbered before the list grows: with 3 documents the new one gets 4, which matches
            // its 1-based position once added.
            document.DocumentNumber = Count + 1;
            document.ParentBatch = ParentBatch;
            _documents.Add(document);
        }

        public PriraTorDocument AddNew()
        {
            var document = new PriraTorDocument();
            Add(document);
            return document;
        }

        public void Insert(int insert_at_document, PriraTorDocument document)
        {
            // insert_at_document is 1-based, so inserting at 1 puts the document first;
            // RefreshDocumentNumbers below then renumbers the documents shifted up behind it.
            document.DocumentNumber = insert_at_document;
            document.ParentBatch = _parentBatch;
            _documents.Insert(insert_at_document - 1, document);
            RefreshDocumentNumbers();
        }

        public void RemoveAt(int document_to_remove, bool remove_pages_from_batch)
        {
            if (remove_pages_from_batch)
            {
                // With remove_pages_from_batch set, the batch removes one range running from the
                // first page's BatchPageNumber through the last page's, before the document itself
                // is dropped; a document with no pages removes no batch pages.
                var document = _documents[document_to_remove - 1];

                if (document.Pages.Count > 0)
                {
                    var first_page_to_delete = document.Pages.First().BatchPageNumber;
                    var last_page_to_delete = document.Pages.Last().BatchPageNumber;
                    _parentBatch.RemovePages(first_page_to_delete, last_page_to_delete);
                }
            }

            _documents.RemoveAt(document_to_remove - 1);
            // Closes the gap: after removing document 2 of 4, the old documents 3 and 4 become 2
            // and 3.
            RefreshDocumentNumbers();
        }

        /// <summary>
        /// Checks only that the number is a valid 1-based position, not that any particular
        /// document is held.
        /// </summary>
        public bool Contains(int document_number)
        {
            return (document_number > 0 && document_number <= _documents.Count);
        }

        public int Count => _documents.Count;

        public PriraTorDocument FirstOrDefault()
        {
            return _documents.FirstOrDefault();
        }


        /// <summary>
        /// Returns the document that new pages should go into, creating one when needed. An empty
        /// collection yields a new first document because the complete flag starts true. Separation
        /// methods not named in the switch also leave the flag true, so each such call starts a new
        /// document. Exceptions are logged and rethrown.
        /// </summary>
        public PriraTorDocument LastOrDefault()
        {
            try
            {
                var last_document = _documents.LastOrDefault();

                var last_document_is_complete = true;

                if (last_document != null)
                {
                    // If last document is complete, like when a batch finishes scanning, add new doc if we have the seps to justify one
                    switch (_parentBatch.SeparationMethod)
                    {
                        case BatchSeparationTypes.SeparatedByColouredLastPage:
                            last_document_is_complete = last_document.LastPageIsSeparator; // presume we separate on page sep
                            break;

                        case BatchSeparationTypes.FixedDocumentLength:
                            // Example: with FixedPageLimit 5, a last document of 5 pages is
                            // complete and a new one is added, while one of 4 pages is returned as
                            // is.
                            last_document_is_complete = (last_document.PageCount >= _parentBatch.FixedPageLimit); // we got us a doc of size so finish up
                            break;

                        // we don't allow adding sep pages incrementally so only way this will work is if imported batch had separators that matter
                        case BatchSeparationTypes.SeparatedByFirstPageWithBarcode:
                            last_document_is_complete = false;
                            break;

                        case BatchSeparationTypes.SingleDocumentBatch:
                            last_document_is_complete = false;   // no depth to offer here 
                            break;
                    }
                }

                if (last_document_is_complete)
                {
                    last_document = AddNew();
                }

                return last_document;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                throw;
            }
        }

        /// <summary>
        /// Walks positions 1..Count and writes the position into any document whose number differs,
        /// restoring the rule that DocumentNumber equals 1-based position.
        /// </summary>
        private void RefreshDocumentNumbers()
        {
            for (int i = 1; i <= Count; ++i)
            {
                PriraTorDocument document = this[i];

                if (document.DocumentNumber != i)
                {
                    document.DocumentNumber = i;
                }
            }
        }

        /// <summary>
        /// Skips null entries, unlike the enumerator, which yields them.
        /// </summary>
        public void ForEach(Action<PriraTorDocument> action)
        {
            foreach (var document in _documents)
            {
                if (document != null)
                {
                    action(document);
                }
            }
        }

        #region ICollection<PriraTorDocument> Members

        public IEnumerator<PriraTorDocument> GetEnumerator()
        {
            return _documents.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        public void Clear()
        {
            // Drops every document without touching their ParentBatch or numbers.
            _documents.Clear();
        }

        public bool Contains(PriraTorDocument item)
        {
            return _documents.Contains(item);
        }

        public void CopyTo(PriraTorDocument[] array, int array_index)
        {
            _documents.CopyTo(array, array_index);
        }

        public bool IsReadOnly => false;

        /// <summary>
        /// Removing by reference renumbers the remaining documents only when something was actually
        /// removed.
        /// </summary>
        public bool Remove(PriraTorDocument item)
        {
            var removed = _documents.Remove(item);
            if (removed)
            {
                RefreshDocumentNumbers();
            }
            return removed;
        }

        #endregion
    }
}
