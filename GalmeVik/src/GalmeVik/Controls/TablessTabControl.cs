/*
 * TablessTabControl builds on the registered-page tab control so that only the selected page stays
 * in TabPages. Outside design mode it answers one window message itself with result 1 instead of
 * passing it to the base. ListViewExtended raises ScrollEvent, with null event arguments, for
 * scroll, key-down and mouse-wheel messages, then lets the list view handle the message as usual.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GalmeVik.Controls
{
    public class TablessTabControl : OITabControl
    {
        protected override void WndProc(ref Message m)
        {
            if ((m.Msg == 0x1328 && !this.DesignMode))
            {
                m.Result = (IntPtr)1;
            }
            else
            {
                base.WndProc(ref m);
            }
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);

            // The base call has already registered the page, so a length over 1 means each plain
            // page after the first is hidden as soon as it is added, leaving the first one
            // showing.
            if (e.Control.GetType() == typeof(TabPage) &&
                !_ignoreAdding &&
                !this.DesignMode &&
                _allTabPages.Length > 1)
            {
                HideTab((TabPage)e.Control);
            }
        }

        public new TabPage SelectedTab
        {
            get { return base.SelectedTab; }
            // ShowTab runs first so the page is in TabPages, which HideOtherTabs relies on when it
            // sizes its array to one fewer than the count.
            set
            {
                ShowTab(value);
                HideOtherTabs(value);
            }
        }

        public void SelectTab(string page_name)
        {
            TabPage p = GetPage(page_name);
            if (p != null)
            {
                SelectTab(p);
            }
        }

        public void SelectTab(TabPage page)
        {
            SelectedTab = page;
        }

        private void HideOtherTabs(TabPage page)
        {
            if (TabPages.Count < 2)
            {
                return;
            }
            // Pages are copied out before removal because removing from TabPages while enumerating
            // it would change the collection under the loop.
            TabPage[] tp = new TabPage[TabPages.Count - 1];
            int j = 0;
            foreach (TabPage t in TabPages)
            {
                if (t != page)
                {
                    tp[j] = t;
                    j++;
                }
            }
            foreach (TabPage t in tp)
            {
                TabPages.Remove(t);
            }
        }
    }

    class ListViewExtended : ListView
    {
        public event EventHandler ScrollEvent;

        private const int WM_HSCROLL = 0x114;
        private const int WM_VSCROLL = 0x115;
        private const int WM_KEYDOWN = 0x100;
        private const int WM_MOUSEWHEEL = 0x020A;

        protected override void WndProc(ref Message m)
        {
            if (m.Msg == WM_VSCROLL || m.Msg == WM_HSCROLL || m.Msg == WM_KEYDOWN || m.Msg == WM_MOUSEWHEEL)
            {
                // raise an event to indicate that the listview has been scrolled
                if (ScrollEvent != null)
                    ScrollEvent(this, null);
            }
            // send message for default processing
            base.WndProc(ref m);
        }

        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
    }
}
