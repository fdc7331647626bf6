// Written from its callers (Upload, Import, Output, KfiBrowse): browses the SharePoint site tree (sites,
// libraries, folders and, for a document, files) through SharePointClient.GetSubNodes and returns the chosen
// folder or document URL.
using System;
using System.Windows.Forms;
using PriraTor.Plugins.Common;
using SharePoint2013Plugin.Plugin;

namespace SharePoint2013Plugin.Forms
{
    /// <summary>
    /// Modal picker run by Pop: DisplaySubNodes fills the list for one URL, Up and double-click
    /// move through the tree, and Choose sets ChosenUrl and closes the dialog with OK.
    /// </summary>
    internal class BrowseFolders_Form : Form
    {
        public enum FileOrFolder
        {
            FILE,
            FOLDER
        }

        private readonly Connection _connection;
        private readonly FileOrFolder _mode;
        private readonly TextBox _location = new TextBox { Dock = DockStyle.Top, ReadOnly = true };
        private readonly ListBox _nodes = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false };
        /// <summary>
        /// URL currently listed; GoUp walks upward from it, and folder mode falls back to it when
        /// no folder is selected.
        /// </summary>
        private string _currentUrl = "";

        public BrowseFolders_Form(Connection connection, FileOrFolder mode)
        {
            _connection = connection;
            _mode = mode;
            Text = mode == FileOrFolder.FILE ? "Choose a SharePoint document" : "Choose a SharePoint folder";
            Width = 500;
            Height = 450;
            StartPosition = FormStartPosition.CenterParent;
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            // OK carries no DialogResult, unlike Cancel, so the dialog closes only when Choose
            // sets one; in FILE mode a non-document selection leaves it open.
            var ok = new Button { Text = "OK" };
            var up = new Button { Text = "Up" };
            buttons.Controls.AddRange(new Control[] { cancel, ok, up });
            Controls.Add(_nodes);
            Controls.Add(_location);
            Controls.Add(buttons);
            CancelButton = cancel;
            ok.Click += (s, e) => Choose();
            up.Click += (s, e) => GoUp();
            // A double-click with nothing selected passes null, which Open ignores.
            _nodes.DoubleClick += (s, e) => Open(_nodes.SelectedItem as SPNode);
        }

        public string ChosenUrl { get; private set; }

        /// <summary>Lists what is inside the URL (the connection's site when blank).</summary>
        public void DisplaySubNodes(string url)
        {
            // A null or empty URL is replaced by the connection's site URL, which is also the
            // level where GoUp stops.
            if (string.IsNullOrEmpty(url))
                url = _connection.SharePointURL;

            _currentUrl = url;
            _location.Text = url;
            // The list is cleared before the fetch, so a null result leaves it empty and only logs
            // a warning.
            _nodes.Items.Clear();
            SPNode[] nodes = _connection.SharePoint.GetSubNodes(url, true, _mode == FileOrFolder.FILE);
            if (nodes != null)
                _nodes.Items.AddRange(nodes);
            else
                PluginLogger.LogWarnNormal("BrowseFolders_Form.DisplaySubNodes: nothing could be listed at " + url);
        }

        private void Open(SPNode node)
        {
            if (node == null)
                return;
            // A document is handed to Choose, which reads the same selected item and applies the
            // mode rules; anything else is opened as the next level down.
            if (node.Type == SPNodeType.FILE)
                Choose();
            else
                DisplaySubNodes(node.URL);
        }

        private void GoUp()
        {
            // Both URLs lose trailing slashes, so a root given as site/ and a current URL of site
            // compare as equal lengths. Example: a current site/Docs/Sub becomes site/Docs, while
            // at the root the length check blocks any move.
            string root = (_connection.SharePointURL ?? "").TrimEnd('/');
            string url = (_currentUrl ?? "").TrimEnd('/');
            int slash = url.LastIndexOf('/');
            if (url.Length > root.Length && slash > 0)
                DisplaySubNodes(url.Substring(0, slash));
        }

        private void Choose()
        {
            SPNode node = _nodes.SelectedItem as SPNode;
            if (_mode == FileOrFolder.FILE)
            {
                if (node == null || node.Type != SPNodeType.FILE)
                    return;
                ChosenUrl = node.URL;
            }
            else
            {
                // A selected non-document wins; otherwise the folder being listed is chosen, so OK
                // with no selection accepts the current level.
                ChosenUrl = (node != null && node.Type != SPNodeType.FILE) ? node.URL : _currentUrl;
            }
            DialogResult = DialogResult.OK;
        }

        /// <summary>The chosen folder URL, or "" when cancelled.</summary>
        public static string PopFolderDialog(Connection connection, string folder_url)
        {
            return Pop(connection, FileOrFolder.FOLDER, folder_url);
        }

        /// <summary>The chosen document URL, or "" when cancelled.</summary>
        public static string PopFileDialog(Connection connection, string folder_url)
        {
            return Pop(connection, FileOrFolder.FILE, folder_url);
        }

        private static string Pop(Connection connection, FileOrFolder mode, string folder_url)
        {
            using (var dialog = new BrowseFolders_Form(connection, mode))
            {
                dialog.DisplaySubNodes(folder_url);
                // The list is filled before ShowDialog so it shows at once; Cancel or a null
                // ChosenUrl returns "", and using disposes the form either way.
                return dialog.ShowDialog() == DialogResult.OK ? dialog.ChosenUrl ?? "" : "";
            }
        }
    }
}
