/*
 * Two COM-visible collections, ScanSources and SourceDocuments, wrap a private list and share the
 * same rules: Add and AddRange never store an item already present by its equality, items keep
 * insertion order, and CopyTo or TransferTo merge one collection into another with that same
 * deduplication. Both also tell whether an item is still used by any page of a DocumentBatch, and
 * SourceDocuments can create documents and look them up by source path.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.Runtime.InteropServices;


namespace GalmeVik.ProcessingInfo
{
    [Guid("7E3B067C-D963-4B08-9DD0-8CDF38B58627"), ClassInterface(ClassInterfaceType.None), ComVisible(true)]
    public class ScanSources : ScanSourcesInterface, ICollection<ScanSource>, IEnumerable<ScanSource>, IEnumerable
    {
        /// <summary>
        /// Add and AddRange keep this list free of duplicates; the enumerable constructor copies
        /// its input as given.
        /// </summary>
        private readonly List<ScanSource> _scanSources;

        public ScanSources()
        {
            _scanSources = new List<ScanSource>();
        }

        internal ScanSources(IEnumerable<ScanSource> scan_sources)
        {
            _scanSources = new List<ScanSource>(scan_sources);
        }

        public ScanSource this[int source_index]
        {
            // An out-of-range index throws from the underlying List; ItemAt returns the same
            // element as this indexer.
            get { return _scanSources[source_index]; }
        }

        public ScanSource ItemAt(int source_index)
        {
            return _scanSources[source_index];
        }

        public Int32 Count
        {
            get { return _scanSources.Count; }
        }

        public void Add(ScanSource scan_source)
        {
            // An item already present, by its equality, is silently ignored, so Count may not grow
            // after Add.
            if (!_scanSources.Contains(scan_source))
            {
                _scanSources.Add(scan_source);
            }
        }

        internal void AddRange(IEnumerable<ScanSource> scan_sources)
        {
            // Union keeps existing items first, then appends new ones in input order and drops
            // duplicates from both sides: [A, B] merged with [B, C, C] becomes [A, B, C]. ToList
            // is needed because Union is lazy and would otherwise read the list after the Clear
            // below has emptied it.
            scan_sources = _scanSources.Union(scan_sources).ToList();

            _scanSources.Clear();
            _scanSources.AddRange(scan_sources);
        }

        public Boolean Remove(ScanSource scan_source)
        {
            return _scanSources.Remove(scan_source);
        }

        public void CopyTo(ScanSources scan_sources)
        {
            // The check compares references only; any other instance is merged through its
            // AddRange, so items it already holds are kept and not duplicated.
            if (scan_sources == this)
            {
                throw new ArgumentException("Cannot copy scan sources to self, this will cause an infinite recursion");
            }

            scan_sources.AddRange(_scanSources);
        }

        /// <summary>
        /// Array overload required by ICollection; List.CopyTo throws when the index is invalid or
        /// the array is too small.
        /// </summary>
        public void CopyTo(ScanSource[] array, int array_index)
        {
            _scanSources.CopyTo(array, array_index);
        }

        public void TransferTo(ScanSources scan_sources)
        {
            if (scan_sources == this)
            {
                throw new ArgumentException("Cannot transfer scan sources to self, this will cause an infinite recursion");
            }

            // Items are added to the target before this list is cleared; with itself as target,
            // that Clear would empty the collection, which the check above prevents.
            scan_sources.AddRange(_scanSources);
            _scanSources.Clear();
        }

        public ScanSource FirstOrDefault()
        {
            return _scanSources.FirstOrDefault();
        }

        public bool IsReferenced(ScanSource scan_source, DocumentBatch source_batch)
        {
            // Looks only at the batch's pages, not at this collection, comparing each page's
            // ScanSource with ==; true at the first match, false for a batch with no pages.
            return source_batch.Pages.Any(page => page.ScanSource == scan_source);
        }

        #region IEnumerable<ScanSource>, IEnumerable Members

        public IEnumerator<ScanSource> GetEnumerator()
        {
            return _scanSources.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return _scanSources.GetEnumerator();
        }

        #endregion

        #region ICollection<ScanSource> Members

        public bool Contains(ScanSource item)
        {
            return _scanSources.Contains(item);
        }

        public void Clear()
        {
            _scanSources.Clear();
        }

        public bool IsReadOnly
        {
            get { return false; }
        }

        #endregion
    }

    [Guid("F13E82B5-63FB-4E54-8303-796887501EB9"), ClassInterface(ClassInterfaceType.None), ComVisible(true)]
    public class SourceDocuments : SourceDocumentsInterface, ICollection<SourceDocument>, IEnumerable<SourceDocument>, IEnumerable
    {   
        /// <summary>
        /// Same rules as the scan source list: Add, AddRange and AddNew skip duplicates, and the
        /// enumerable constructor copies its input as given.
        /// </summary>
        private readonly List<SourceDocument> _sourceDocuments;

        public SourceDocuments()
        {
            _sourceDocuments = new List<SourceDocument>();
        }

        public SourceDocuments(IEnumerable<SourceDocument> source_documents)
        {
            _sourceDocuments = new List<SourceDocument>(source_documents);
        }

        public SourceDocument this[int document_index]
        {
            get { return _sourceDocuments[document_index]; }
        }

        public SourceDocument ItemAt(int document_index)
        {
            return _sourceDocuments[document_index];
        }

        public Int32 Count
        {
            get { return _sourceDocuments.Count; }
        }

        public void Add(SourceDocument source_document)
        {
            if (!_sourceDocuments.Contains(source_document))
            {
                _sourceDocuments.Add(source_document);
            }
        }

        internal void AddRange(IEnumerable<SourceDocument> source_documents)
        {
            // Materialised before Clear for the same reason as in ScanSources; [A, B] merged with
            // [B, C] becomes [A, B, C].
            source_documents = _sourceDocuments.Union(source_documents).ToList();

            _sourceDocuments.Clear();
            _sourceDocuments.AddRange(source_documents);
        }

        public SourceDocument AddNew(string source_path, string local_copy_path)
        {
            // Stored through Add, so if an equal document is already present, the instance
            // returned is not the one held in the collection.
            SourceDocument new_source_document = new SourceDocument(source_path, local_copy_path);

            this.Add(new_source_document);

            return new_source_document;
        }

        public Boolean Remove(SourceDocument source_document)
        {
            return _sourceDocuments.Remove(source_document);
        }

        public void CopyTo(SourceDocuments source_documents)
        {
            if (source_documents == this)
            {
                throw new ArgumentException("Cannot copy source documents to self, this will cause an infinite recursion");
            }

            source_documents.AddRange(_sourceDocuments);
        }

        public void CopyTo(SourceDocument[] array, int array_index)
        {
            _sourceDocuments.CopyTo(array, array_index);
        }

        public void TransferTo(SourceDocuments source_documents)
        {
            if (source_documents == this)
            {
                throw new ArgumentException("Cannot transfer source documents to self, this will cause an infinite recursion");
            }

            source_documents.AddRange(_sourceDocuments);
            // Runs after the target has received the items, so nothing is lost; the self check
            // above stops this from emptying the collection.
            _sourceDocuments.Clear();
        }

        public SourceDocument FirstOrDefault()
        {
            return _sourceDocuments.FirstOrDefault();
        }

        public bool IsReferenced(SourceDocument source_document, DocumentBatch source_batch)
        {
            // True when any page of the batch refers to the document, whether or not this
            // collection holds it.
            return source_batch.Pages.Any(page => page.SourceDocument == source_document);
        }

        /// <summary>
        /// Retrieves a SourceDocument based on its SourcePath property, returns NULL if not found.
        /// </summary>
        /// <param name="source_path">The full path of the document's source file</param>
        /// <returns>A reference to the SourceDocument that has its SourcePath property matched to source_path or NULL if not found</returns>
        public SourceDocument ItemBySourcePath(string source_path)
        {
            // Case is ignored under the current culture, and the first match in insertion order
            // wins.
            return _sourceDocuments.FirstOrDefault(item => string.Equals(item.SourcePath, source_path, StringComparison.CurrentCultureIgnoreCase));
        }


        #region IEnumerable<SourceDocument>, IEnumerable Members

        public IEnumerator<SourceDocument> GetEnumerator()
        {
            return _sourceDocuments.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return _sourceDocuments.GetEnumerator();
        }

        #endregion
    
        #region ICollection<SourceDocument> Members

        public void Clear()
        {
            _sourceDocuments.Clear();
        }

        public bool Contains(SourceDocument item)
        {
            return _sourceDocuments.Contains(item);
        }

        public bool IsReadOnly
        {
            get { return false; }
        }

        #endregion
    }
}
