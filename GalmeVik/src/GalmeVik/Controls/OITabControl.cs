/*
 * Keeps a registry of every plain TabPage ever added, so a page can be hidden by taking it out of
 * TabPages and shown again later in its original relative position. OnControlAdded appends to the
 * registry. HideTab only removes from TabPages. ShowTab reinserts from the registry with
 * _ignoreAdding set, so the re-add is not recorded a second time. Lookups by name go through
 * GetPage, which matches page Text and throws when nothing matches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GalmeVik.Controls
{
    public class OITabControl : TabControl
    {
        /// <summary>
        /// Set only while ShowTab reinserts a registered page, so OnControlAdded skips that page.
        /// </summary>
        protected bool _ignoreAdding;

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);

            // The exact type test means subclasses of TabPage are not registered.
            if (e.Control.GetType() == typeof(TabPage) && !_ignoreAdding)
            {
                Array.Resize<TabPage>(ref _allTabPages, _allTabPages.Length + 1);
                _allTabPages[_allTabPages.GetUpperBound(0)] = (TabPage)e.Control;
            }
        }

        /// <summary>
        /// Hidden pages are not children of the control, so base disposal would not reach them;
        /// only registered pages missing from TabPages are disposed here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_allTabPages != null)
                {
                    foreach (TabPage p in _allTabPages)
                    {
                        if (!TabPages.Contains(p))
                        {
                            p.Dispose();
                        }
                    }
                }
            }
            base.Dispose(disposing);
        }

        public IEnumerable<TabPage> AllTabPages
        {
            get
            {
                return _allTabPages;
            }
        }

        public void ShowTab(string page_name)
        {
            TabPage p = GetPage(page_name);
            if (p != null)
            {
                this.ShowTab(p);
            }
        }

        /// <summary>
        /// A page that is already visible returns at once; a page that was never registered throws
        /// ArgumentException.
        /// </summary>
        public void ShowTab(TabPage page)
        {
            if (this.TabPages.Contains(page))
            {
                return;
            }
            if (_allTabPages.Length == 0)
            {
                return;
            }
            int pageIndex = Array.IndexOf<TabPage>(_allTabPages, page);
            if (pageIndex > -1)
            {
                // Example: the registry holds [A,B,C,D] with B hidden. Showing B finds C at
                // registry index 2, which sits at TabPages index 1, so B is inserted at 1 and the
                // order A,B,C,D comes back. If no later page is visible, the page is appended.
                int nearestVisibleTabIndex = FindNearestVisibleNeighbour(pageIndex);
                _ignoreAdding = true;
                if (nearestVisibleTabIndex > -1)
                {
                    if (!IsHandleCreated)
                    {
                        this.CreateHandle();
                    }
                    TabPages.Insert(nearestVisibleTabIndex, page);
                }
                else
                {
                    TabPages.Add(page);
                }
                _ignoreAdding = false;
                // The reinserted page takes on the control's wait-cursor setting.
                if (page.UseWaitCursor != UseWaitCursor)
                {
                    page.UseWaitCursor = UseWaitCursor;
                }
            }
            else
            {
                throw new ArgumentException("Invalid tab page", "page");
            }
        }

        /// <summary>
        /// Matching is case-insensitive in the current culture, and the first registered page with
        /// that Text wins.
        /// </summary>
        public TabPage GetPage(string page_name)
        {
            foreach (TabPage p in _allTabPages)
            {
                if (p.Text.Equals(page_name, StringComparison.CurrentCultureIgnoreCase))
                {
                    return p;
                }
            }
            throw new ArgumentException("Invalid tab page name '" + page_name + "'", "page_name");
        }

        public void HideTab(string page_name)
        {
            TabPage p = GetPage(page_name);
            if (p != null)
            {
                this.HideTab(p);
            }
        }

        /// <summary>
        /// The page stays in the registry, so ShowTab can bring it back.
        /// </summary>
        public void HideTab(TabPage page)
        {
            if (!TabPages.Contains(page))
            {
                return;
            }
            TabPages.Remove(page);
        }

        public bool TabIsVisible(string page_name)
        {
            TabPage p = GetPage(page_name);
            return (p != null && this.TabIsVisible(p));
        }

        public bool TabIsVisible(TabPage page)
        {
            return TabPages.Contains(page);
        }

        /// <summary>
        /// Scans forward only and returns the TabPages index of the first later registered page
        /// that is visible, or -1.
        /// </summary>
        protected int FindNearestVisibleNeighbour(int tab_index)
        {
            tab_index++;
            while (tab_index < _allTabPages.Length)
            {
                if (this.TabIsVisible(_allTabPages[tab_index]))
                {
                    return TabPages.IndexOf(_allTabPages[tab_index]);
                }
                tab_index++;
            }
            return -1;
        }

        public bool ContainsPage(string page_name)
        {
            try
            {
                GetPage(page_name);
                return true;
            }
            catch (Exception)
            {
                // The method throws an exception if the page is not found.
                return false;
            }
        }

        /// <summary>
        /// Unlike TabIsVisible, this is also true for hidden pages.
        /// </summary>
        public bool ContainsPage(TabPage page)
        {
            return Array.IndexOf<TabPage>(_allTabPages, page) > -1;
        }

        protected TabPage[] _allTabPages = new TabPage[0];
    }
}
