/*
 * Keeps pages in an ordered list addressed by 1-based page numbers. When built with
 * update_batch_page_numbers true, Add, and so AddNew, AddRange and CopyTo or TransferTo into such
 * a collection, stamps each page's BatchPageNumber with its new position. Insert, Remove, RemoveAt
 * and MovePages reorder the list without renumbering. A collection built from an existing sequence
 * never stamps numbers, because its flag keeps its default of false.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using GalmeVik.Common;

namespace GalmeVik.ProcessingInfo
{
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.ClassInterface(
        System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.Guid("C0C00FB1-4C24-4196-B294-16853E792BBA")]
    public class PageCollection : PageCollectionInterface, IEnumerable<DocumentPage>
    {
        /// <summary>
        /// Fixed at construction; decides whether Add writes BatchPageNumber.
        /// </summary>
        private readonly bool _updateBatchPageNumbers;
        private readonly List<DocumentPage> _pages;

        public PageCollection(bool update_batch_page_numbers)
        {
            _updateBatchPageNumbers = update_batch_page_numbers;
            _pages = new List<DocumentPage>();
        }

        public PageCollection(IEnumerable<DocumentPage> pages)
        {
            _pages = new List<DocumentPage>(pages);
        }

        public DocumentPage this[int page_number] => _pages[page_number - 1];

        // guarantee this fits with .this[] operator without introducing another operator overload
        public DocumentPage ItemAt(int page_number)
        {
            return _pages[page_number - 1];
        }

        /// <summary>
        /// Returns the zero-based list index, not the page number: with 3 pages the new page gets
        /// BatchPageNumber 4 when stamping, and the call returns 3.
        /// </summary>
        public int Add(DocumentPage page)
        {
            if (_updateBatchPageNumbers)
            {
                page.BatchPageNumber = Count + 1;
            }

            _pages.Add(page);
            return _pages.Count - 1;
        }

        public DocumentPage AddNew(
            PriraTor.Models.DocumentSources source_type,
            SourceDocument source_document = null,
            ScanSource scan_source = null, 
            int source_page_number = 0)
        {
            var document_page = new DocumentPage(source_type, source_document, scan_source, source_page_number);
            Add(document_page);
            return document_page;
        }

        /// <summary>
        /// Appends pages_to_append new pages from the same source, each with source page number 0;
        /// zero or a negative count adds none.
        /// </summary>
        public void AddRange(int pages_to_append, PriraTor.Models.DocumentSources source_type, SourceDocument source_document = null, ScanSource scan_source = null)
        {
            for (var appended_pages = 0; appended_pages < pages_to_append; ++appended_pages)
            {
                AddNew(source_type, source_document, scan_source);
            }
        }

        /// <summary>
        /// insert_at_page is 1-based; existing BatchPageNumbers are left as they were.
        /// </summary>
        public void Insert(int insert_at_page, DocumentPage page)
        {
            _pages.Insert(insert_at_page - 1, page);
        }

        public bool Remove(DocumentPage item)
        {
            return _pages.Remove(item);
        }

        public void RemoveAt(int page_to_remove)
        {
            _pages.RemoveAt(page_to_remove - 1);
        }

        public bool Contains(int page_number)
        {
            return (page_number > 0 && page_number <= Count);
        }

        public int Count => _pages.Count;

        public void ForEach(Action<DocumentPage> action)
        {
            foreach (var page in _pages)
            {
                if (page != null)
                {
                    action(page);
                }
            }
        }

        public IEnumerator<DocumentPage> GetEnumerator()
        {
            return _pages.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        public void Clear()
        {
            _pages.Clear();
        }

        /// <summary>
        /// Positions are 1-based, and move_first_page_to counts in the list after the moved block
        /// has been taken out. Example with pages 1..5: moving 2 pages from 2 to position 4 lifts
        /// [2,3], leaves [1,4,5] and inserts at index 3, giving [1,4,5,2,3]. Out-of-range arguments
        /// are logged and return false.
        /// </summary>
        public bool MovePages(int first_page_to_move, int pages_to_move, int move_first_page_to)
        {
            try
            {
                var pages_sublist = _pages.GetRange(first_page_to_move - 1, pages_to_move);
                _pages.RemoveRange(first_page_to_move - 1, pages_to_move);
                _pages.InsertRange(move_first_page_to - 1, pages_sublist);
                return true;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                return false;
            }
        }

        /// <summary>
        /// Appends every page through the target's Add, so the target's own flag decides whether
        /// the pages are renumbered; this collection is left unchanged.
        /// </summary>
        public void CopyTo(PageCollection document_pages)
        {
            _pages.ForEach(document_page => document_pages.Add(document_page));
        }

        /// <summary>
        /// Does the same as CopyTo, then empties this collection.
        /// </summary>
        public void TransferTo(PageCollection document_pages)
        {
            _pages.ForEach(document_page => document_pages.Add(document_page));
            _pages.Clear();
        }

        /// <summary>
        /// Returns a zero-based index, or -1 when the page is not held.
        /// </summary>
        internal int IndexOf(DocumentPage p) => _pages.IndexOf(p);
    }
}
