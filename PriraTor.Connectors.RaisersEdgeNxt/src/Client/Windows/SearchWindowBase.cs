/*
 * Runs a modal pick-from-list dialog with a search box, a results grid and Select and Cancel
 * buttons, while subclasses supply the grid columns and the search itself. Pressing Enter in the
 * box, clicking the search button or the first render starts Search. Search cancels any earlier
 * search, runs OnSearchAsync on the thread pool and binds the returned sequence as the
 * DataContext. The latest CancellationTokenSource also marks which search is current, so results
 * from a superseded search are dropped and that search does not re-enable the controls. The
 * generic subclass turns the object-typed hooks into typed ones and casts SelectedItem.
 */
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Core;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace PriraTor.Connectors.RaisersEdgeNxt.Client.Windows
{
    public abstract partial class SearchWindowBase : Window
    {
        private bool _shown = false;
        /// <summary>
        /// Belongs to the most recent search; Search compares it by reference to tell whether its
        /// own run is still current.
        /// </summary>
        private CancellationTokenSource _searchCts;
        private Task<IEnumerable<object>> _searchTask;

        internal PriraTor.Connectors.Sdk.Client.IContext Context { get; }
        internal ApiClientFactory ClientFactory { get; }
        public object SelectedItem => SearchResults_DataGrid.SelectedItem;
        /// <summary>
        /// Captured in the constructor, so it is the UI thread's context when the window is built
        /// on that thread; subclasses hand it to their virtual collections.
        /// </summary>
        protected SynchronizationContext SynchronizationContext { get; }

        public bool AutoSearch { get; set; } = true;

        public string SearchText
        {
            get => Search_TextBox.Text;
            set => Search_TextBox.Text = value;
        }

        protected abstract void OnSetupColumnBindings(ObservableCollection<DataGridColumn> columns);
        protected abstract Task<IEnumerable<object>> OnSearchAsync(string search_text, CancellationToken cancellation_token);

        internal SearchWindowBase(PriraTor.Connectors.Sdk.Client.IContext context, ApiClientFactory client_factory)
        {
            Context = context;
            ClientFactory = client_factory;
            SynchronizationContext = SynchronizationContext.Current;
            InitializeComponent();
        }

        /// <summary>
        /// PreviewKeyDown tunnels from the window first, so Escape closes the dialog whichever
        /// control has focus.
        /// </summary>
        private void Window_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                e.Handled = true;
                Close();
            }
        }

        private void Search_TextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                Search();
            }
        }

        private void Search_Button_Click(object sender, RoutedEventArgs e)
        {
            Search();
        }

        private void SearchResults_DataGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            UpdateSelectButton();
        }

        private void Select_Button_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
        }

        private void Cancel_Button_Click(object sender, RoutedEventArgs e)
        {
            CancelSearch();
            DialogResult = false;
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            SearchResults_DataGrid.Columns.Clear();
            // Columns are built on Loaded, before OnContentRendered starts the first automatic
            // search, so SelectRowByIndex can rely on a first column being present.
            OnSetupColumnBindings(SearchResults_DataGrid.Columns);
        }

        protected override void OnContentRendered(EventArgs e)
        {
            base.OnContentRendered(e);

            // _shown limits the automatic search to the first ContentRendered.
            if (!_shown)
            {
                if (AutoSearch)
                {
                    Search();
                }
                _shown = true;
            }
        }

        private void SearchResults_DataGrid_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Marking Enter as handled stops the grid's own Enter handling. Copying CurrentItem
            // makes the focused row the returned selection before the dialog closes.
            if ((e.Key == Key.Return) && (SearchResults_DataGrid.SelectedIndex > -1))
            {
                e.Handled = true;
                SearchResults_DataGrid.SelectedItem = SearchResults_DataGrid.CurrentItem;
                DialogResult = true;
            }
        }

        private async void Search()
        {
            string search_text;
            CancellationTokenSource cts = null;

            Cursor = Cursors.Wait;
            Search_Button.IsEnabled = false;
            Select_Button.IsEnabled = false;
            SearchResults_DataGrid.IsEnabled = false;

            // Clearing DataContext empties the grid while the new search runs.
            DataContext = null;

            try
            {
                // The text is read here on the UI thread, before the work moves to the thread
                // pool.
                search_text = Search_TextBox.Text;

                CancelSearch();
                cts = new CancellationTokenSource();
                _searchCts = cts;

                Context.LogDebugMessage(LogLevel.Trace, $"Starting search async: Text='{search_text}'");

                // Task.Run keeps subclass work off the UI thread. The await below has no
                // ConfigureAwait(false), so it resumes on the UI context and can set DataContext.
                _searchTask = Task.Run(() => OnSearchAsync(search_text, cts.Token), cts.Token);

                Context.LogDebugMessage(LogLevel.Trace, "Awaiting search task");

                var search_results = await _searchTask;

                // A newer search has replaced _searchCts, so these results are stale and are
                // dropped; the finally block also skips restoring the controls and leaves that to
                // the newer search.
                if (!ReferenceEquals(_searchCts, cts))
                {
                    return;
                }

                Context.LogDebugMessage(LogLevel.Trace, $"Filling grid with results: Count={search_results.Count()}");

                DataContext = search_results;

                // The first row is selected only when there is at least one result.
                if (search_results != null && search_results.Count() > 0)
                {
                    SearchResults_DataGrid.IsEnabled = true;
                    SelectRowByIndex(SearchResults_DataGrid, 0);
                }

                return;
            }
            catch (OperationCanceledException)
            {
                Context.LogDebugMessage(LogLevel.Trace, "Task cancelled");
            }
            catch (Exception ex)
            {
                Context.LogException(LogLevel.Info, ex);

                MessageBox.Show(this, $"Search Failed. Error = {ex.Message}", "Search Failed", MessageBoxButton.OK, MessageBoxImage.Hand);
            }
            finally
            {
                // Only the current search restores the cursor and controls. This block also runs
                // after a cancellation, an error or an early return.
                if (ReferenceEquals(_searchCts, cts))
                {
                    Cursor = Cursors.Arrow;
                    Search_Button.IsEnabled = true;
                    SearchResults_DataGrid.IsEnabled = true;
                    UpdateSelectButton();
                }
            }
        }

        private void CancelSearch()
        {
            // Cancels only a search that is still running and not yet cancelled. Cancellation is
            // cooperative, so the work stops only where it checks the token.
            if (_searchTask != null && !_searchTask.IsCompleted && !_searchCts.IsCancellationRequested)
            {
                Context.LogDebugMessage(LogLevel.Trace, "Cancelling search task");

                _searchCts.Cancel();
            }
        }

        private void UpdateSelectButton()
        {
            // Uses CurrentItem, the row with keyboard focus, rather than SelectedItem.
            Select_Button.IsEnabled = (SearchResults_DataGrid.CurrentItem != null);
        }

        /// <summary>
        /// Selects the row and moves keyboard focus to its first cell. If that cell has no content
        /// yet, the row is scrolled into view and laid out once before trying again.
        /// </summary>
        private static void SelectRowByIndex(DataGrid data_grid, int row_index)
        {
            //Select row based on index
            object item = data_grid.Items[row_index];
            data_grid.SelectedItem = item;

            DataGridColumn column = data_grid.Columns[0];

            //Get content of the cell
            FrameworkElement element = column.GetCellContent(item);

            //If the content is null, try scrolling into view
            if (element == null)
            {
                data_grid.ScrollIntoView(item, column);
                data_grid.UpdateLayout();
                element = column.GetCellContent(item);
            }

            //If the content is still null, it's a virtualised grid.  Give up!
            if (element != null)
            {
                ((DataGridCell)element.Parent).Focus();
            }
        }

        private class ColumnBindings
        {
            private readonly DataGrid _dataGrid;

            public ColumnBindings(DataGrid data_grid)
            {
                _dataGrid = data_grid;
            }

            public void Clear()
            {
                _dataGrid.Columns.Clear();
            }
        }
    }

    /// <summary>
    /// T must be a reference type so that SelectedItem can use "as" and so that
    /// IEnumerable&lt;T&gt; converts to IEnumerable&lt;object&gt; in OnSearchAsync.
    /// </summary>
    public abstract class SearchWindowBase<T> : SearchWindowBase where T : class
    {
        internal SearchWindowBase(PriraTor.Connectors.Sdk.Client.IContext context, ApiClientFactory client_factory) : base(context, client_factory)
        {
        }

        public new T SelectedItem
        {
            get
            {
                // Yields null when nothing is selected or when the selected row is not a T.
                return base.SelectedItem as T;
            }
        }

        protected override void OnSetupColumnBindings(ObservableCollection<DataGridColumn> columns)
        {
            SetupColumnBindings(columns);
        }

        protected override async Task<IEnumerable<object>> OnSearchAsync(string search_text, CancellationToken cancellation_token)
        {
            var search_results = await SearchAsync(search_text, cancellation_token);

            return search_results;
        }

        protected abstract void SetupColumnBindings(ObservableCollection<DataGridColumn> columns);
        protected abstract Task<IEnumerable<T>> SearchAsync(string search_text, CancellationToken cancellation_token);
    }
}
