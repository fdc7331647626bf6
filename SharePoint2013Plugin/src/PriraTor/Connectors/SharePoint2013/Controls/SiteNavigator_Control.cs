/*
 * Shows the children of one SharePoint location in a virtual-mode list and lets the user browse
 * into folders, lists, libraries and sites or step back up. Initialise must run before anything
 * else, because it supplies the connection and the logger that every other method uses. NavigateTo
 * cancels any running fetch, starts SharePointClient.GetSubNodesAsync filling a fresh observable
 * collection, and awaits it. Each collection change posts a VirtualListSize update to the UI
 * thread, and the list view then asks RetrieveVirtualItem for rows by index. List indices are
 * positions in _nodeCollection, so the selection, lookup and search code all index that collection
 * directly.
 */
using PriraTor.Connectors.Sdk.Common;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.SharePoint2013.Library;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace PriraTor.Connectors.SharePoint2013.Controls
{
    internal partial class SiteNavigator_Control : UserControl
    {
        /// <summary>
        /// Stored without a trailing slash, which Back_Button_Click relies on when it cuts off the
        /// last segment.
        /// </summary>
        private string _currentFolderUrl;
        private PriraTor.Connectors.Sdk.Core.IContextBase _logger;
        private SharePointClient _connection;

        /// <summary>
        /// Looked up by key in the constructor; IndexOfKey gives -1 if a key were absent.
        /// </summary>
        private readonly int _documentImageIndex;
        private readonly int _folderImageIndex;
        private readonly int _siteImageIndex;

        /// <summary>
        /// These three describe the single in-flight fetch; Cancel resets the token source and the
        /// task to null together.
        /// </summary>
        private CancellationTokenSource _fetchCts = null;
        private SPObservableCollection<SPNode> _nodeCollection;
        private Task _fetchTask = null;

        #region constructor

        public SiteNavigator_Control()
        {
            InitializeComponent();
            // Defaults to every SPNodeType value, so all node kinds are requested unless a caller
            // narrows this.
            DisplayNodeTypes = (SPNodeType[])Enum.GetValues(typeof(SPNodeType));
            _documentImageIndex = imageList1.Images.IndexOfKey("file");
            _folderImageIndex = imageList1.Images.IndexOfKey("folder");
            _siteImageIndex = imageList1.Images.IndexOfKey("site");
        }

        #endregion

        #region events

        [Category("Action")]
        public event EventHandler SelectionChanged;

        [Category("Action")]
        public event EventHandler BeforeNavigate;

        [Category("Action")]
        public event EventHandler AfterNavigate;

        #endregion

        #region public methods and properties

        public string CurrentFolderUrl { get { return _currentFolderUrl; } }

        public SPNode SelectedNode
        {
            get
            {
                // MultiSelect is off, so at most one index is selected; with none selected the
                // result is null.
                if (SP_ListView.SelectedIndices.Count > 0)
                {
                    return _nodeCollection[SP_ListView.SelectedIndices[0]];
                }
                else return null;
            }
        }

        /// <summary>
        /// Clear runs before Cancel(-1); -1 makes Task.Wait block with no time limit.
        /// </summary>
        public void Initialise(SharePointClient connection, PriraTor.Connectors.Sdk.Core.IContextBase logger)
        {
            _connection = connection;
            _logger = logger;
            Clear();
            Cancel(-1);
        }

        /// <summary>
        /// Requests cancellation, then waits up to the timeout for the task to stop. The task and
        /// its token source are disposed only if the task has finished. Both fields are nulled in
        /// every case, so a task that outlives the timeout is just dropped.
        /// </summary>
        public void Cancel(Int32 timeout_milliseconds)
        {
            if(_fetchTask == null) return;
            try
            {
                if (!_fetchTask.IsCompleted)
                {
                    _logger.LogDebugMessage(LogLevel.Trace, "Cancelling fetch task");
                    _fetchCts.Cancel();
                    _logger.LogDebugMessage(LogLevel.Trace, "Waiting for fetch task to abort");
                    _fetchTask.Wait(timeout_milliseconds);
                }
            }
            catch (OperationCanceledException) { } // thrown when cancellation (_fetchCts.Cancel) occurs
            catch (AggregateException ae)
            {
                // Only the first inner exception of the flattened aggregate is logged.
                _logger.LogException(LogLevel.Error, ae.Flatten().InnerException, false);
            }
            catch (Exception e_)
            {
                _logger.LogException(LogLevel.Error, e_, false);
            }
            finally
            {
                if (_fetchTask.IsCompleted)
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
                // Shrinking the list to zero first stops RetrieveVirtualItem from indexing a
                // collection that is about to be dropped.
                SP_ListView.VirtualListSize = 0; // update display to 0 items
                if (_nodeCollection != null)
                {
                    // Unsubscribing keeps late changes from an abandoned fetch from resizing the
                    // list.
                    _nodeCollection.CollectionChanged -= NodeCollection_CollectionChanged;
                    _nodeCollection = null;
                }
            }
            catch (Exception e_)
            {
                _logger.LogException(LogLevel.Error, e_, false);
            }
        }

        public IEnumerable<SPNodeType> DisplayNodeTypes { get; set; }

        /// <summary>
        /// Being async void, callers cannot await this; AfterNavigate, raised in the outer finally,
        /// is the signal that navigation has ended, including after errors or cancellation.
        /// </summary>
        public async void NavigateTo(string folder_url)
        {
            Cancel(-1);
            Clear();

            try
            {
                OnBeforeNavigate();
                try
                {
                    FormUtil.SetWaitCursor(this.SP_ListView);
                    Refresh(); // force UI to update here, otherwise UI update will only occur when we complete our work
                    try
                    {
                        // For example "a/b/Docs/" becomes "a/b/Docs".
                        _currentFolderUrl = TrimUrl(folder_url);
                        var file_ref = SPHelper.FileRefFromURL(_currentFolderUrl);
                        // Back is enabled only when SPHelper.FileRefFromURL yields a non-empty
                        // value for this URL.
                        Back_Button.Enabled = !String.IsNullOrEmpty(file_ref);
                        // Throws for a URL that is not absolute; the handler below logs it, and no
                        // fetch starts, so _nodeCollection stays null.
                        Location_TextBox.Text = new Uri(_currentFolderUrl).ToString();
                        this.Invalidate();

                        // The handler is attached before the fetch starts so that no additions are
                        // missed, and each navigation gets its own token source.
                        _nodeCollection = new SPObservableCollection<SPNode>();
                        _nodeCollection.CollectionChanged += NodeCollection_CollectionChanged;
                        _fetchCts = new CancellationTokenSource();
                        _fetchTask = _connection.GetSubNodesAsync(_currentFolderUrl, DisplayNodeTypes, _nodeCollection, _fetchCts.Token);
                        // -2 is the WinForms width that autosizes a column; as the only column it
                        // stretches to the list width.
                        AutoSizeListViewColumn();
                        _logger.LogDebugMessage(LogLevel.Trace, "Waiting for fetch task to complete");
                        // The continuation resumes on the UI thread, so the finally blocks below
                        // touch controls safely.
                        await _fetchTask;
                        _logger.LogDebugMessage(LogLevel.Trace, "Fetch task completed");
                    }
                    catch (OperationCanceledException) { } // thrown when cancellation (_fetchCts.Cancel()) occurs
                    catch (AggregateException ae)
                    {
                        _logger.LogException(LogLevel.Error, ae.Flatten().InnerException, false);
                    }
                    catch (Exception e_)
                    {
                        _logger.LogException(LogLevel.Error, e_, false);
                    }
                }
                finally
                {
                    FormUtil.SetDefaultCursor(this.SP_ListView);
                    Refresh(); // force UI to update here, otherwise UI update will only occur when we complete our work
                }
            }
            finally
            {
                OnAfterNavigate();
            }
        }

        /// <summary>
        /// Blocks the calling thread until the fetch finishes, then selects the first folder whose
        /// name matches ignoring case. Returns false when nothing matches, or when an exception is
        /// caught and logged, such as no navigation having set up the collection.
        /// </summary>
        public Boolean SelectFolderByName(String folder_name)
        {
            try
            {
                SP_ListView.SelectedIndices.Clear();
                if (_fetchTask != null && !_fetchTask.IsCompleted)
                {
                    _logger.LogDebugMessage(LogLevel.Trace, $"Waiting for task completion before selecting node '{folder_name}'");
                    _fetchTask.Wait();
                }
                // The list size updates the fetch queued to this thread may not have run yet.
                SP_ListView.VirtualListSize = _nodeCollection.Count;
                foreach (var node in _nodeCollection)
                {
                    // Only Folder nodes are matched; a list or library with the same name is
                    // skipped.
                    if (node.Type == SPNodeType.Folder && String.Equals(node.Name, folder_name, StringComparison.CurrentCultureIgnoreCase))
                    {
                        var i = _nodeCollection.IndexOf(node);
                        _logger.LogDebugMessage(LogLevel.Finest, "Found child node at index {0}", i);
                        SP_ListView.SelectedIndices.Add(i);
                        SP_ListView.EnsureVisible(i);
                        SP_ListView.Focus();
                        return true;
                    }
                }
            }
            catch (Exception e_)
            {
                _logger.LogException(LogLevel.Error, e_, false);
            }
            return false;
        }

        public String GetSelectedNodeUrl()
        {
            // Falls back to the current folder when nothing is selected.
            return (SelectedNode != null) ? SelectedNode.URL : _currentFolderUrl;
        }

        #endregion

        #region private methods

        private static string TrimUrl(string url)
        {
            return url.TrimEnd('/');
        }

        #region user events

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

        #endregion

        #region control events

        void Back_Button_Click(object sender, EventArgs e)
        {
            // Drops the last path segment, e.g. "a/b/Docs" becomes "a/b".
            var folder = _currentFolderUrl.Substring(0, _currentFolderUrl.LastIndexOf('/'));
            NavigateTo(folder);
        }

        private void SP_ListView_DoubleClick(object sender, EventArgs e)
        {
            // Documents are leaf nodes; every other node type is opened by double-click.
            if (SelectedNode != null && SelectedNode.Type != SPNodeType.Document)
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
            catch (Exception e_)
            {
                _logger.LogException(LogLevel.Error, e_, false);
            }
        }

        private void NodeCollection_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Skips updates once cancellation is requested, so an abandoned fetch cannot resize
            // the list.
            if (!_fetchCts.IsCancellationRequested)
            {
                // The collection may change on a worker thread, so the update is posted to the UI
                // thread. Count is read when the posted delegate runs, not when the event fired.
                this.BeginInvoke(new Action(() =>
                {
                    _logger.LogDebugMessage(LogLevel.Trace, "Setting virtual list size = {0}", _nodeCollection.Count);
                    SP_ListView.VirtualListSize = _nodeCollection.Count;
                }));
            }
        }

        private void SP_ListView_RetrieveVirtualItem(object sender, RetrieveVirtualItemEventArgs e)
        {
            try
            {
                // Indices outside the collection leave e.Item unset.
                if ((e.ItemIndex > -1) && (e.ItemIndex < _nodeCollection.Count))
                {
                    SPNode node = _nodeCollection[e.ItemIndex];
                    var item = new ListViewItem(node.Name);
                    item.Tag = node;

                    switch (node.Type)
                    {
                        case SPNodeType.Document:
                            item.ImageIndex = _documentImageIndex;
                            break;

                        case SPNodeType.Folder:
                            item.ImageIndex = _folderImageIndex;
                            break;

                        // Lists and libraries share the folder icon; a type not listed here keeps
                        // the item's default image index.
                        case SPNodeType.List:
                        case SPNodeType.Library:
                            item.ImageIndex = _folderImageIndex;
                            break;

                        case SPNodeType.Site:
                            item.ImageIndex = _siteImageIndex;
                            break;
                    }

                    e.Item = item;
                }
            }
            catch (Exception e_)
            {
                _logger.LogException(LogLevel.Error, e_, false);
            }
        }

        private void SP_ListView_SearchForVirtualItem(object sender, SearchForVirtualItemEventArgs e)
        {
            try
            {
                // Down scans from StartIndex to the end, Up scans from StartIndex back to 0, and
                // any other direction leaves e.Index unchanged.
                if (e.Direction == SearchDirectionHint.Down)
                {
                    for (int i = e.StartIndex; i < _nodeCollection.Count; i++)
                    {
                        if (NodeMatchesSearchParameters(_nodeCollection[i], e))
                        {
                            e.Index = i;
                            break;
                        }
                    }
                }
                else if (e.Direction == SearchDirectionHint.Up)
                {
                    for (int i = e.StartIndex; i >= 0; i--)
                    {
                        if (NodeMatchesSearchParameters(_nodeCollection[i], e))
                        {
                            e.Index = i;
                            break;
                        }
                    }
                }
            }
            catch (Exception e_)
            {
                _logger.LogException(LogLevel.Error, e_, false);
            }
        }

        /// <summary>
        /// A prefix search matches only at the start of the name, while a text search matches
        /// anywhere. For example "ments" finds "Documents" only in a text search; neither kind set
        /// returns false.
        /// </summary>
        private static bool NodeMatchesSearchParameters(SPNode node, SearchForVirtualItemEventArgs e)
        {
            if (e.IsPrefixSearch)
            {
                return node.Name.StartsWith(e.Text, StringComparison.CurrentCultureIgnoreCase);
            }
            else if (e.IsTextSearch)
            {
                return (node.Name.IndexOf(e.Text, StringComparison.CurrentCultureIgnoreCase) > -1);
            }
            return false;
        }

        #endregion

        #endregion
    }
}
