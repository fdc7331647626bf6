/*
 * Tracks four page-number sets for a batch: selected, separator, QA'd and tagged pages. Each set
 * is created empty on first read, so the getters never return null. Selection and tagging also
 * write IsSelected and IsTagged onto the batch's pages so that the sets and the page flags change
 * together, while the separator and QA'd sets change only here. SelectToPage ends by asking the
 * batch to recalculate its document separations.
 */
using System;
using PriraTor.Models;
using GalmeVik.Common;
using System.Linq;

namespace GalmeVik.ProcessingInfo
{
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.ClassInterface(
        System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.Guid("9739DD8A-1698-4FDC-9EC1-551E10E68A7A")]
    public class LegacyPageSets : LegacyPageSetsInterface
    {
        /// <summary>
        /// Each backing field may stay null until its getter creates an empty PageSet; a setter may
        /// also store null, which the next read replaces.
        /// </summary>
        private PageSet _selectedPages;
        private PageSet _separatorPages;
        private PageSet _qaedPages;
        private PageSet _taggedPages;

        public PageSet SelectedPages
        {
            get 
            {
                if (_selectedPages==null)
                {
                    _selectedPages = new PageSet();    
                }
                return _selectedPages; 
            }
            set { _selectedPages = value; }
        }

        public PageSet SeparatorPages
        {
            get
            {
                if (_separatorPages == null)
                {
                    _separatorPages = new PageSet();
                }
                return _separatorPages;
            }
            set { _separatorPages = value; }
        }

        public PageSet QAedPages
        {
            get
            {
                if (_qaedPages == null)
                {
                    _qaedPages = new PageSet();
                }
                return _qaedPages;
            }
            set { _qaedPages = value; }
        }

        public PageSet TaggedPages
        {
            get
            {
                if (_taggedPages == null)
                {
                    _taggedPages = new PageSet();
                }
                return _taggedPages;
            }
            set { _taggedPages = value; }
        }

        public void AppendSeparatorPage(int page_number)
        {
            SeparatorPages.AddPage(page_number);
        }

        /// <summary>
        /// The number goes into the set even when the batch has no such page; only the page flag is
        /// skipped, with a logged error.
        /// </summary>
        public void AppendSelectedPage(int page_number, DocumentBatch document_batch)
        {
            SelectedPages.AddPage(page_number);
            
            if (document_batch.PageExists(page_number))
            {
                document_batch.Pages[page_number].IsSelected = true;
            }
            else
            {
                MireTo.DebugMessage($@"Can't select page {page_number} as it does not exist", MessageSeverity.ErrorSevere);
            }
        }

        public void AppendQAedPage(int page_number)
        {
            QAedPages.AddPage(page_number);
        }

        public bool PageIsSeparator(int page_number)
        {
            return SeparatorPages.HasPage(page_number);
        }

        public bool PageIsSelected(int page_number)
        {
            return SelectedPages.HasPage(page_number);
        }

        public bool PageIsQAed(int page_number)
        {
            return QAedPages.HasPage(page_number);
        }

        public bool PageIsTagged(int page_number)
        {
            return TaggedPages.HasPage(page_number);
        }

        public void RemoveSelectedPage(int page_number)
        {
            try
            {
                SelectedPages.RemovePage(page_number);
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        public void RemoveQAedPage(int page_number)
        {
            try
            {
                QAedPages.RemovePage(page_number);
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        /// <summary>
        /// Changes the set only when the requested state differs from the current one.
        /// </summary>
        public void SetSeparatorPage(int page_number, bool is_separator)
        {
            if (PageIsSeparator(page_number) != is_separator)
            {
                if (is_separator)
                {
                    SeparatorPages.AddPage(page_number);
                }
                else
                {
                    SeparatorPages.RemovePage(page_number);
                }
            }
        }

        /// <summary>
        /// When any separator sits at or after the inserted page, those separators move up by one
        /// first and then the new page is added. Example: separators {3,6} with an insert at 4
        /// become {3,7} and then {3,4,7}. With none at or after it, the page is simply appended.
        /// </summary>
        public void InsertSeparatorPage(int page_number)
        {
            if (SeparatorPages.Items.Any(separator_page => separator_page >= page_number))
            {
                SeparatorPages.AdjustPages(page_number, 1);
                SeparatorPages.AddPage(page_number);
            }
            else
            {
                AppendSeparatorPage(page_number);
            }
        }

        /// <summary>
        /// Returns the lowest separator page, since the set is sorted, or 0 when there are none.
        /// </summary>
        public int NextSeparatorPage()
        {
            return SeparatorPages.PageCount > 0 ? SeparatorPages[0] : 0;
        }

        /// <summary>
        /// Replaces the selection with pages 1 through last_selected_page, clearing the batch's
        /// selection flags first, then recalculates separations; a value of 0 or less leaves
        /// nothing selected. Returns false when anything throws.
        /// </summary>
        public bool SelectToPage(int last_selected_page, DocumentBatch document_batch)
        {
            try
            {
                SelectedPages.ClearPages();
                document_batch.ClearSelectPages();

                for (int page = 1; page <= last_selected_page; ++page)
                {
                    AppendSelectedPage(page, document_batch);
                }
                document_batch.RecalculateDocumentSeparations();
                return true;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                return false;
            }
        }

        /// <summary>
        /// The batch flag is set even when the page was already in the set.
        /// </summary>
        public void InsertTaggedPage(int page_number, DocumentBatch document_batch)
        {
            TaggedPages.AddPage(page_number);
            document_batch.Pages[page_number].IsTagged = true;
        }

        /// <summary>
        /// The batch flag is flipped first, but the set decides the rest: a page not in the set is
        /// added and its flag forced true, while a page in the set is removed and keeps the flipped
        /// flag. Example: a page in the set with IsTagged true ends untagged in both.
        /// </summary>
        public void TagUntagPage(int page_number, DocumentBatch document_batch)
        {
            document_batch.Pages[page_number].IsTagged = !document_batch.Pages[page_number].IsTagged;
            if (!PageIsTagged(page_number))
            {
                InsertTaggedPage(page_number, document_batch);
            }
            else
            {
                TaggedPages.RemovePage(page_number);
            }

            MireTo.DebugMessage($@"Tagged page count now = {TaggedPages.PageCount}");
        }

        /// <summary>
        /// Tags every page from current_page to page_count with the same odd or even parity as
        /// current_page and never untags. Example: current 3 with count 8 tags 3, 5 and 7. The
        /// logged count includes pages that were already tagged.
        /// </summary>
        public void TagAlternatePages(int current_page, int page_count, DocumentBatch document_batch)
        {
            int pages_tagged = 0;

            for (int page = current_page; page <= page_count; ++page)
            {
                if (page % 2 == current_page % 2)
                {
                    pages_tagged++;

                    if (!PageIsTagged(page))
                    {
                        InsertTaggedPage(page, document_batch);
                    }
                }
            }

            MireTo.DebugMessage($@"{pages_tagged} alternate pages were tagged");
        }

        /// <summary>
        /// The current page's state picks the direction, then the walk goes back toward page 1
        /// until it meets a page already in the target state. Example: with {2} tagged and page 5
        /// current and untagged, pages 5, 4 and 3 are tagged and the walk stops at 2. Exceptions
        /// are logged, not rethrown.
        /// </summary>
        public void TagUntagUpToCurrentPage(int current_page, DocumentBatch document_batch)
        {
            try
            {
                // if not tagging, loop back until not tagged
                bool tagging_pages = !PageIsTagged(current_page);
                for (int page = current_page; page >= 1; --page)
                {
                    if (tagging_pages)
                    {
                        // if already tagged, terminate
                        if (PageIsTagged(page)) 
                            break;
                        // otherwise tag
                        InsertTaggedPage(page, document_batch);
                    }
                    else
                    {
                        // else if not tagged, terminate
                        if (!PageIsTagged(page)) 
                            break;
                        // else untag
                        TaggedPages.RemovePage(page);
                        document_batch.Pages[page].IsTagged = false;
                    }
                }
            }
            catch(Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        /// <summary>
        /// A null batch clears only the set; otherwise the batch's tagged flags are cleared as
        /// well.
        /// </summary>
        public void RemoveAllTaggedPages(DocumentBatch document_batch)
        {
            if (document_batch != null)
            {
                document_batch.ClearTaggedPages();
            }

            TaggedPages.ClearPages();
        }
    }
}
