/*
 * A Windows Forms control that browses a SharePoint hierarchy one level at a time in a
 * virtual-mode list view. NavigateTo cancels any fetch still running, clears the list, shows the
 * new location, and then starts the client's GetSubNodesAsync, which fills a shared observable
 * collection. Each change to that collection queues a list size update onto the UI thread, and the
 * list view builds its rows from the collection by index when it needs them. Initialise supplies
 * the client and logger that later calls use. Double-click goes into a node that is not a file,
 * and the back button drops the last path segment.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

using PriraTor.Connectors.Sdk.Common;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.SharePoint2016.Library;

namespace PriraTor.Connectors.SharePoint2016.Controls
{
    internal class SiteNavigator_Control : UserControl
    {
        /// <summary>
        /// Kept without a trailing slash by TrimUrl, so the back button can cut the URL at its last
        /// '/'.
        /// </summary>
        private string _currentFolderUrl;

        private IContextBase _logger;
        private SharePointClient _connection;

        /// <summary>
        /// Resolved once from the keys that InitializeComponent gives images 0 to 2, so each row
        /// needs no key lookup.
        /// </summary>
        private readonly int _documentImageIndex;
        private readonly int _folderImageIndex;
        private readonly int _siteImageIndex;

        /// <summary>
        /// Token source for the single fetch in flight. Cancel nulls it together with _fetchTask,
        /// and both are null when no fetch is pending.
        /// </summary>
        private CancellationTokenSource _fetchCts;
        /// <summary>
        /// Filled by GetSubNodesAsync and read by index by the virtual list view, so its order is
        /// the order the rows are shown in.
        /// </summary>
        private SPObservableCollection<SPNode> _nodeCollection;
        private Task _fetchTask;

        private IContainer components;
        private ListView SP_ListView;
        private TableLayoutPanel tableLayoutPanel1;
        private Button Back_Button;
        private TextBox Location_TextBox;
        private ImageList imageList1;
        private ToolTip tooltip;
        private ColumnHeader ItemName_ColumnHeader;

        public SiteNavigator_Control()
        {
            InitializeComponent();

            // Defaults to every SPNodeType value, so all node kinds are requested unless a caller
            // narrows the set.
            DisplayNodeTypes = (SPNodeType[])Enum.GetValues(typeof(SPNodeType));

            _documentImageIndex = imageList1.Images.IndexOfKey("file");
            _folderImageIndex = imageList1.Images.IndexOfKey("folder");
            _siteImageIndex = imageList1.Images.IndexOfKey("site");
        }

        [Category("Action")]
        public event EventHandler SelectionChanged;

        [Category("Action")]
        public event EventHandler BeforeNavigate;

        [Category("Action")]
        public event EventHandler AfterNavigate;

        public string CurrentFolderUrl
        {
            get => _currentFolderUrl;
        }

        public SPNode SelectedNode
        {
            get
            {
                // MultiSelect is false, so at most one virtual index is selected, and it maps
                // straight to a position in the collection.
                if (SP_ListView.SelectedIndices.Count > 0)
                {
                    return _nodeCollection[SP_ListView.SelectedIndices[0]];
                }

                return null;
            }
        }
     
        public void Initialise(SharePointClient connection, IContextBase logger)
        {
            _connection = connection;
            _logger = logger;

            Clear();
            // A timeout of -1 makes Task.Wait block without limit. Cancel returns at once when no
            // fetch exists.
            Cancel(-1);
        }

        /// <summary>
        /// Sets the token, then waits up to the given time for the fetch to stop. Task.Wait reports
        /// a faulted or cancelled task as an AggregateException, which is logged here as its first
        /// inner exception.
        /// </summary>
        public void Cancel(int timeout_milliseconds)
        {
            if (_fetchTask == null)
            {
                return;
            }

            try
            {
                if (_fetchTask.IsCompleted == false)
                {
                    _logger.LogDebugMessage(LogLevel.Finest, "Cancelling fetch task");
                    _fetchCts.Cancel();

                    _logger.LogDebugMessage(LogLevel.Finest, "Waiting for fetch task to abort");
                    _fetchTask.Wait(timeout_milliseconds);
                }
            }
            catch (OperationCanceledException)
            {
                // trapped operation abort
                return;
            }
            catch (AggregateException ex)
            {
                _logger.LogException(LogLevel.Warning, ex.Flatten().InnerException);
            }
            catch (Exception ex)
            {
                _logger.LogException(LogLevel.Warning, ex);
            }
            finally
            {
                // The task and token source are disposed only when the task has finished. If the
                // wait timed out, they are released without disposal. The fields are cleared
                // either way, so the next NavigateTo starts with a new pair.
                if (_fetchTask.IsCompleted == true)
                {
                    _fetchTask.Dispose();
                    _fetchCts.Dispose();
                }

                _fetchTask = null;
                _fetchCts = null;
            }
        }

        public void Clear()
        {
            try
            {
                // Zeroing the size first stops the list view from asking for items from a
                // collection that is about to be dropped.
                SP_ListView.VirtualListSize = 0;

                if (_nodeCollection != null)
                {
                    // Unhooking the handler keeps late additions from an old fetch from resizing
                    // the list.
                    _nodeCollection.CollectionChanged -= NodeCollection_CollectionChanged;
                    _nodeCollection = null;
                }
            }
            catch (Exception ex)
            {
                _logger.LogException(LogLevel.Warning, ex);
            }
        }

        public IEnumerable<SPNodeType> DisplayNodeTypes { get; set; }

        /// <summary>
        /// The method is async void, so a caller regains control at the first await. Errors are
        /// logged, not rethrown. AfterNavigate is raised from the outer finally once the fetch ends
        /// or fails.
        /// </summary>
        public async void NavigateTo(string folder_url)
        {
            // abort any outstanding fetches
            Cancel(-1);
            Clear();

            try
            {
                OnBeforeNavigate();

                try
                {
                    FormUtil.SetWaitCursor(SP_ListView);
                    // Forces a repaint so the wait cursor and the emptied list appear before the
                    // work begins.
                    Refresh();

                    try
                    {
                        // update current folder URL and back enabled state
                        _currentFolderUrl = TrimUrl(folder_url);
                        var fileRef = SPHelper.FileRefFromURL(_currentFolderUrl);
                        // Back is enabled only when SPHelper.FileRefFromURL returns a non-empty
                        // value for this folder.
                        Back_Button.Enabled = string.IsNullOrEmpty(fileRef) == false;

                        // update location
                        Location_TextBox.Text = new Uri(_currentFolderUrl).ToString();
                        Invalidate();

                        // create new results collection with item count callback
                        _nodeCollection = new SPObservableCollection<SPNode>();
                        // Attached before the fetch starts, so no addition goes unreported.
                        _nodeCollection.CollectionChanged += NodeCollection_CollectionChanged;

                        // fetch child nodes asynchronously
                        _fetchCts = new CancellationTokenSource();
                        _fetchTask = _connection.GetSubNodesAsync(_currentFolderUrl, DisplayNodeTypes, _nodeCollection, _fetchCts.Token);

                        // A width of -2 sizes the column to its header. For the control's only
                        // column, this stretches it across the remaining width.
                        AutoSizeListViewColumn();

                        _logger.LogDebugMessage(LogLevel.Finest, "Waiting for fetch task to complete");
                        await _fetchTask;
                        _logger.LogDebugMessage(LogLevel.Finest, "Fetch task completed");
                    }
                    catch (OperationCanceledException)
                    {
                        // trapped operation abort
                    }
                    catch (AggregateException ex)
                    {
                        _logger.LogException(LogLevel.Warning, ex.Flatten().InnerException);
                    }
                    catch (Exception ex)
                    {
                        _logger.LogException(LogLevel.Warning, ex);
                    }
                }
                finally
                {
                    FormUtil.SetDefaultCursor(SP_ListView);
                    Refresh();
                }
            }
            finally
            {
                OnAfterNavigate();
            }
        }

        /// <summary>
        /// Blocks the UI thread until the fetch completes, then selects the first node of type
        /// Folder whose name matches, ignoring case. It returns false when nothing matches or on
        /// any error, including a faulted fetch or a collection never created because no navigation
        /// has happened.
        /// </summary>
        public bool SelectFolderByName(string folder_name)
        {
            try
            {
                // clear selection
                SP_ListView.SelectedIndices.Clear();

                // wait for any outstanding fetch to complete prior to attempting to select node
                if (_fetchTask != null && _fetchTask.IsCompleted == false)
                {
                    _logger.LogDebugMessage(LogLevel.Finest, $"Waiting for task completion before selecting node '{folder_name}'");
                    _fetchTask.Wait();
                }

                // The list size updates the fetch queued to this thread may not have run yet.
                SP_ListView.VirtualListSize = _nodeCollection.Count;

                // find node with matching name...
                foreach (var node in _nodeCollection)
                {
                    if (node.Type == SPNodeType.Folder &&
                        string.Equals(node.Name, folder_name, StringComparison.CurrentCultureIgnoreCase))
                    {
                        var index = _nodeCollection.IndexOf(node);

                        _logger.LogDebugMessage(LogLevel.Info, $"Found child node at index {index}");
                        SP_ListView.SelectedIndices.Add(index);
                        SP_ListView.EnsureVisible(index);
                        SP_ListView.Focus();

                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                _logger.LogException(LogLevel.Warning, ex);
            }

            return false;
        }

        public string GetSelectedNodeUrl()
        {
            if (SelectedNode != null)
            {
                return SelectedNode.URL;
            }

            // With nothing selected, the caller gets the folder being shown.
            return _currentFolderUrl;
        }

        private static string TrimUrl(string url)
        {
            // Strips every trailing slash, so "a/b//" becomes "a/b".
            return url.TrimEnd('/');
        }

        private void OnSelectionChanged()
        {
            SelectionChanged?.Invoke(this, new EventArgs());
        }

        private void OnBeforeNavigate()
        {
            BeforeNavigate?.Invoke(this, new EventArgs());
        }

        private void OnAfterNavigate()
        {
            AfterNavigate?.Invoke(this, new EventArgs());
        }

        private void Back_Button_Click(object sender, EventArgs e)
        {
            // For example, "a/b/c" becomes "a/b". The result is passed through TrimUrl again
            // inside NavigateTo.
            var url = _currentFolderUrl.Substring(0, _currentFolderUrl.LastIndexOf('/'));
            NavigateTo(url);
        }

        private void SP_ListView_DoubleClick(object sender, EventArgs e)
        {
            // Files are leaves. Any other node type is opened as a folder.
            if (SelectedNode != null &&
                SelectedNode.Type != SPNodeType.File)
            {
                NavigateTo(SelectedNode.URL);
            }
        }

        private void SP_ListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            OnSelectionChanged();
        }

        private void AutoSizeListViewColumn()
        {
            try
            {
                SP_ListView.Columns[0].Width = -2;
            }
            catch (Exception ex)
            {
                _logger.LogException(LogLevel.Warning, ex);
            }
        }

        private void NodeCollection_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Updates stop once cancellation is requested, so a stale fetch cannot resize the
            // list. BeginInvoke moves the work onto the UI thread. The count is read when the
            // queued action runs, so several queued updates all apply the latest count.
            if (_fetchCts.IsCancellationRequested == false)
            {
                BeginInvoke(new Action(() =>
                {
                    _logger.LogDebugMessage(LogLevel.Finest, $"Setting virtual list size = {_nodeCollection.Count}");
                    SP_ListView.VirtualListSize = _nodeCollection.Count;
                }));
            }
        }

        private void SP_ListView_RetrieveVirtualItem(object sender, RetrieveVirtualItemEventArgs e)
        {
            // create virtual items for list view
            try
            {
                // Guards against a request for an index past the current count while size updates
                // are still queued.
                if (e.ItemIndex > -1 &&
                    e.ItemIndex < _nodeCollection.Count)
                {
                    var node = _nodeCollection[e.ItemIndex];

                    var item = new ListViewItem(node.Name)
                    {
                        Tag = node
                    };

                    // Node types without a case here, such as Folder, keep the item's default
                    // image index.
                    switch (node.Type)
                    {
                        case SPNodeType.File:
                            item.ImageIndex = _documentImageIndex;
                            break;

                        case SPNodeType.FolderInfo:
                            item.ImageIndex = _folderImageIndex;
                            break;

                        case SPNodeType.ListInfo:
                        case SPNodeType.Library:
                            item.ImageIndex = _folderImageIndex;
                            break;

                        case SPNodeType.SiteInfo:
                            item.ImageIndex = _siteImageIndex;
                            break;
                    }
                    e.Item = item;
                }
            }
            catch (Exception ex)
            {
                _logger.LogException(LogLevel.Warning, ex);
            }
        }

        /// <summary>
        /// Serves keyboard type-ahead in virtual mode. The search does not wrap around, and leaving
        /// e.Index unchanged reports no match.
        /// </summary>
        private void SP_ListView_SearchForVirtualItem(object sender, SearchForVirtualItemEventArgs e)
        {
            try
            {
                // search down from current index to end
                if (e.Direction == SearchDirectionHint.Down)
                {
                    for (var index = e.StartIndex; index < _nodeCollection.Count; index++)
                    {
                        if (NodeMatchesSearchParameters(_nodeCollection[index], e))
                        {
                            e.Index = index;
                            return;
                        }
                    }
                }
                // search in reverse from current index to zero
                else if (e.Direction == SearchDirectionHint.Up)
                {
                    for (var index = e.StartIndex; index >= 0; index--)
                    {
                        if (NodeMatchesSearchParameters(_nodeCollection[index], e))
                        {
                            e.Index = index;
                            return;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                _logger.LogException(LogLevel.Warning, ex);
            }
        }

        /// <summary>
        /// A prefix search is checked first. For example, "Rep" as a prefix matches "Reports", and
        /// "port" as text matches it anywhere in the name. Any other search returns false.
        /// </summary>
        private static bool NodeMatchesSearchParameters(SPNode node, SearchForVirtualItemEventArgs e)
        {
            if (e.IsPrefixSearch)
            {
                return node.Name.StartsWith(e.Text, StringComparison.CurrentCultureIgnoreCase);
            }

            if (e.IsTextSearch)
            {
                var idx = node.Name.IndexOf(e.Text, StringComparison.CurrentCultureIgnoreCase);
                return idx > -1;
            }

            return false;
        }

        protected override void Dispose(bool disposing)
        {
            // components owns the image list and the tooltip. The child controls are disposed
            // through base.Dispose.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The image keys "site", "folder" and "file" set here are the ones the
        /// constructor looks up by name.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            var resources = new ComponentResourceManager(typeof(SiteNavigator_Control));
            SP_ListView = new ListView();
            ItemName_ColumnHeader = new ColumnHeader();
            imageList1 = new ImageList(components);
            tableLayoutPanel1 = new TableLayoutPanel();
            Location_TextBox = new TextBox();
            Back_Button = new Button();
            tooltip = new ToolTip(components);
            tableLayoutPanel1.SuspendLayout();
            SuspendLayout();

            // SP_ListView
            SP_ListView.Columns.AddRange(new ColumnHeader[] { ItemName_ColumnHeader });
            tableLayoutPanel1.SetColumnSpan(SP_ListView, 2);
            SP_ListView.Dock = DockStyle.Fill;
            SP_ListView.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            SP_ListView.FullRowSelect = true;
            SP_ListView.HeaderStyle = ColumnHeaderStyle.None;
            SP_ListView.Location = new Point(3, 39);
            SP_ListView.MultiSelect = false;
            SP_ListView.Name = "SP_ListView";
            SP_ListView.Size = new Size(523, 433);
            SP_ListView.SmallImageList = imageList1;
            SP_ListView.Sorting = SortOrder.Ascending;
            SP_ListView.TabIndex = 9;
            SP_ListView.UseCompatibleStateImageBehavior = false;
            SP_ListView.View = View.Details;
            SP_ListView.VirtualMode = true;
            SP_ListView.RetrieveVirtualItem += SP_ListView_RetrieveVirtualItem;
            SP_ListView.SearchForVirtualItem += SP_ListView_SearchForVirtualItem;
            SP_ListView.SelectedIndexChanged += SP_ListView_SelectedIndexChanged;
            SP_ListView.DoubleClick += SP_ListView_DoubleClick;

            // ItemName_ColumnHeader
            ItemName_ColumnHeader.Width = 521;

            // imageList1
            imageList1.ImageStream = (ImageListStreamer)resources.GetObject("imageList1.ImageStream");
            imageList1.TransparentColor = Color.Transparent;
            imageList1.Images.SetKeyName(0, "site");
            imageList1.Images.SetKeyName(1, "folder");
            imageList1.Images.SetKeyName(2, "file");

            // tableLayoutPanel1
            tableLayoutPanel1.ColumnCount = 2;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(Location_TextBox, 1, 0);
            tableLayoutPanel1.Controls.Add(Back_Button, 0, 0);
            tableLayoutPanel1.Controls.Add(SP_ListView, 0, 1);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new Point(0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 2;
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Size = new Size(529, 475);
            tableLayoutPanel1.TabIndex = 10;

            // Location_TextBox
            Location_TextBox.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            Location_TextBox.Enabled = false;
            Location_TextBox.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Location_TextBox.Location = new Point(39, 6);
            Location_TextBox.Name = "Location_TextBox";
            Location_TextBox.Size = new Size(487, 23);
            Location_TextBox.TabIndex = 11;

            // Back_Button
            Back_Button.Anchor = AnchorStyles.None;
            Back_Button.AutoSize = true;
            Back_Button.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Back_Button.BackColor = Color.Transparent;
            Back_Button.Image = (Image)resources.GetObject("Back_Button.Image");
            Back_Button.Location = new Point(3, 3);
            Back_Button.Name = "Back_Button";
            Back_Button.Size = new Size(30, 30);
            Back_Button.TabIndex = 10;
            Back_Button.UseVisualStyleBackColor = false;
            Back_Button.Click += Back_Button_Click;

            // tooltip
            tooltip.IsBalloon = true;

            // SiteNavigator_Control
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(tableLayoutPanel1);
            Name = "SiteNavigator_Control";
            Size = new Size(529, 475);
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            ResumeLayout(false);
        }
    }
}
