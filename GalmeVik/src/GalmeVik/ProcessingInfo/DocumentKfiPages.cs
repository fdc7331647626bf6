/*
 * Keeps an ordered list of KFI pages addressed by one-based page number, with page n at list
 * position n-1. Add fills any gap up to the requested number, GetOrCreate returns an existing page
 * or adds it, and HasRegoException checks every page's own flag. Unlike the group collection, the
 * methods that change this list are public.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace GalmeVik.ProcessingInfo
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("E71E7B4D-0B85-4529-BFC7-8E3C7B0A2831")]
    public class DocumentKfiPages : DocumentKfiPagesInterface, IDisposable
    {
        private List<DocumentKfiPage> _kfiPages;

        public DocumentKfiPages()
        {
            _kfiPages = new List<DocumentKfiPage>();
        }

        /// <summary>
        /// Subtracts one to reach the list position; 0, a negative number or a number above Count
        /// throws.
        /// </summary>
        public DocumentKfiPage this[int page_number] => _kfiPages[page_number - 1];

        public DocumentKfiPage ItemAt(int page_number)
        {
            return _kfiPages[page_number - 1];
        }

        public int Count => _kfiPages.Count;

        /// <summary>
        /// Throws if the number already exists, and also for 0 and negatives. Otherwise it creates
        /// pages numbered Count+1 up to page_number: with 2 pages, Add(5) creates pages 3, 4 and 5
        /// and returns page 5.
        /// </summary>
        public DocumentKfiPage Add(int page_number)
        {
            if (page_number <= _kfiPages.Count)
            {
                throw new ArgumentException($"Page number '{page_number}' already exists in the document KFI page collection");
            }

            DocumentKfiPage new_page = null;
            while(page_number > _kfiPages.Count)
            {
                new_page = new DocumentKfiPage(_kfiPages.Count + 1);
                _kfiPages.Add(new_page);
            }

            return new_page;
        }

        /// <summary>
        /// For 0 or a negative number, Contains is false and Add then throws.
        /// </summary>
        public DocumentKfiPage GetOrCreate(int page_number)
        {
            if (Contains(page_number))
            {
                return this[page_number];
            }

            return Add(page_number);
        }

        public bool Contains(int page_number)
        {
            return (page_number > 0 && page_number <= _kfiPages.Count);
        }

        public bool HasRegoException => _kfiPages.Any(page => page.HasRegoException);

        /// <summary>
        /// Numbers outside 1 to Count are ignored; pages after the removed one move down one list
        /// position.
        /// </summary>
        public void Remove(int page_number)
        {
            if (Contains(page_number))
            {
                _kfiPages.RemoveAt(page_number - 1);
            }
        }

        public void Clear()
        {
            _kfiPages.Clear();
        }

        private bool _isDisposed;

        /// <summary>
        /// Cleanup runs once, guarded by _isDisposed; afterwards the list field is null.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!_isDisposed)
            {
                if (disposing)
                {
                    if (_kfiPages != null)
                    {
                        _kfiPages.Clear();
                        _kfiPages = null;
                    }
                }

                _isDisposed = true;
            }
        }

        public void Dispose()
        {
            Dispose(disposing: true);
        }
    }
}
