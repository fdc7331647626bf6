// Written from its callers (Upload, Import, Output, KfiBrowse): browses the SharePoint site tree through the
// connection's ISharePointProxy.GetSubNodes and returns the chosen folder or file URL.
using System;
using System.Windows.Forms;
using global::SharePoint.Interfaces;

namespace PriraTor.Plugins.SharePoint
{
    /// <summary>
    /// Browses the site tree one level at a time, starting from a given URL or the connection's
    /// root. Double-click descends into folders, Up climbs towards the root, and OK returns a URL
    /// in ChosenUrl. In FILE mode only a file node can be returned. In FOLDER mode the result is
    /// the selected folder or else the folder being shown. The static Pop helpers create, show and
    /// dispose the dialog and turn a cancel into an empty string.
    /// </summary>
    internal class SPChooseFileDialog : Form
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
        /// URL of the level being shown; GoUp climbs from it, and FOLDER mode returns it when no
        /// folder row is selected.
        /// </summary>
        private string _currentUrl = "";

        public SPChooseFileDialog(Connection connection, FileOrFolder mode)
        {
            _connection = connection;
            _mode = mode;
            Text = mode == FileOrFolder.FILE ? "Choose a SharePoint document" : "Choose a SharePoint folder";
            Width = 500;
            Height = 450;
            StartPosition = FormStartPosition.CenterParent;
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            var ok = new Button { Text = "OK" };
            var up = new Button { Text = "Up" };
            buttons.Controls.Add(cancel);
            buttons.Controls.Add(ok);
            buttons.Controls.Add(up);
            Controls.Add(_nodes);
            Controls.Add(_location);
            Controls.Add(buttons);
            CancelButton = cancel;
            ok.Click += (s, e) => Choose();
            up.Click += (s, e) => GoUp();
            // A double-click on a folder descends into it; a double-click on a file goes straight
            // to Choose.
            _nodes.DoubleClick += (s, e) => Open(_nodes.SelectedItem as SPNode);
        }

        public string ChosenUrl { get; private set; }

        /// <summary>
        /// A null or empty url falls back to the connection's root. The current URL is updated
        /// before the fetch, so after a failure the empty list still belongs to the URL shown in
        /// the location box. The third argument to GetSubNodes is true only in FILE mode.
        /// </summary>
        public void DisplaySubNodes(string url)
        {
            if (string.IsNullOrEmpty(url))
                url = _connection.SharePointURL;

            _currentUrl = url;
            _location.Text = url;
            _nodes.Items.Clear();
            try
            {
                SPNode[] nodes = _connection.SharePoint.GetSubNodes(url, true, _mode == FileOrFolder.FILE);
                if (nodes != null)
                    _nodes.Items.AddRange(nodes);
            }
            catch (Exception ex)
            {
                PriraTor.Plugins.Common.PluginLogger.LogWarnSevere("SPChooseFileDialog.DisplaySubNodes: " + ex.Message);
                MessageBox.Show(this, ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void Open(SPNode node)
        {
            if (node == null)
                return;
            // In FOLDER mode, Choose ignores the file and returns the folder being shown, so
            // double-clicking a file returns the folder that contains it.
            if (node.Type == SPNodeType.FILE)
                Choose();
            else
                DisplaySubNodes(node.URL);
        }

        /// <summary>
        /// Moves one level up by cutting the current URL at its last '/'. For example, root "R" and
        /// current "R/Docs/Sub/" trim to "R/Docs/Sub" and become "R/Docs".
        /// </summary>
        private void GoUp()
        {
            string root = (_connection.SharePointURL ?? "").TrimEnd('/');
            string url = (_currentUrl ?? "").TrimEnd('/');
            // Trailing slashes are trimmed on both sides, so the root itself, or anything no
            // longer than it, stops the climb. The check compares lengths only.
            if (url.Length <= root.Length)
                return;
            int slash = url.LastIndexOf('/');
            // slash must be greater than 0, so a URL whose only '/' is its first character is
            // never cut down to an empty string.
            if (slash > 0)
                DisplaySubNodes(url.Substring(0, slash));
        }

        /// <summary>
        /// In FILE mode, OK does nothing unless a file row is selected. In FOLDER mode, a selected
        /// folder row wins, otherwise the level being shown is returned.
        /// </summary>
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
                ChosenUrl = (node != null && node.Type != SPNodeType.FILE) ? node.URL : _currentUrl;
            }
            DialogResult = DialogResult.OK;
        }

        public static string PopFolderDialog(Connection connection, string folder_url)
        {
            return Pop(connection, FileOrFolder.FOLDER, folder_url);
        }

        public static string PopFileDialog(Connection connection, string folder_url)
        {
            return Pop(connection, FileOrFolder.FILE, folder_url);
        }

        /// <summary>
        /// Opens at folder_url, or at the connection's root when folder_url is empty. It returns an
        /// empty string on cancel or when no URL was set, and the using block disposes the dialog
        /// in every case.
        /// </summary>
        private static string Pop(Connection connection, FileOrFolder mode, string folder_url)
        {
            using (var dialog = new SPChooseFileDialog(connection, mode))
            {
                dialog.DisplaySubNodes(folder_url);
                return dialog.ShowDialog() == DialogResult.OK ? dialog.ChosenUrl ?? "" : "";
            }
        }
    }
}
