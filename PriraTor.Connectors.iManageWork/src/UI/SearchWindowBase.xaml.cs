using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using PriraTor.Connectors.iManageWork.Library;
using PriraTor.Connectors.Sdk.Core;

namespace PriraTor.Connectors.iManageWork.UI
{
    public abstract partial class SearchWindowBase : Window, IDisposable
    {
        /// <summary>
        /// Replaced on every search and never disposed here; CancelSearch only acts on the most
        /// recent source.
        /// </summary>
        private CancellationTokenSource _searchCts;
        private Task<IEnumerable<object>> _searchTask;
        private object _selectedItem;
        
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

        /// <summary>
        /// Must be constructed on the UI thread so that SynchronizationContext captures the
        /// dispatcher context rather than null.
        /// </summary>
        internal SearchWindowBase(Sdk.Client.IContext context, IRestClient client, bool auto_search = false, int max_results = 0)
        {
            InitializeComponent();

            Context = context;
            Client = client;
            AutoSearch = auto_search;
            MaxSearchResults = max_results;
            // Captured for subclasses that need to marshal work back to the UI thread from
            // OnSearchAsync.
            SynchronizationContext = SynchronizationContext.Current;
        }

        public Sdk.Client.IContext Context { get; }

        internal IRestClient Client { get; }

        public bool AutoSearch { get; set; }

        public int MaxSearchResults { get; set; }

        /// <summary>
        /// Reads the live grid selection, so after the window closes it reflects whatever row the
        /// grid still holds.
        /// </summary>
        public object SelectedItem => SearchResults_DataGrid.SelectedItem;

        protected SynchronizationContext SynchronizationContext { get; }

        /// <summary>
        ///     Subclasses should override this method to setup the data-grid columns,
        ///     including any data-bindings. The passed DataGrid columns collection has already been cleared.
        /// </summary>
        protected abstract void SetupColumnBindings(ObservableCollection<DataGridColumn> columns);

        /// <summary>
        ///     Subclasses should override this method to yield a collection of result objects based on the search_text.
        ///     The actual search should return an enumeration to defer any particularly heavy iterator evaluation.
        ///     This method is invoked asynchronously.
        /// </summary>
        protected abstract Task<IEnumerable<object>> OnSearchAsync(string search_text, CancellationToken cancellation_token);

        private void Search_TextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return && Search_Button.IsEnabled)
                Search();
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
            // The button is only enabled with a selection, but the check keeps Enter or a stale
            // click from closing with nothing chosen.
            if (SearchResults_DataGrid.SelectedItem != null)
            {
                e.Handled = true;
                Window_Submit_Selection();
            }
        }

        private void Window_Submit_Selection()
        {
            // Copied before Close so the chosen item is captured at the moment of submission.
            _selectedItem = SearchResults_DataGrid.SelectedItem;
            // Setting DialogResult already closes a window shown with ShowDialog; Close is then
            // harmless.
            DialogResult = true;
            Close();
        }

        private void Cancel_Button_Click(object sender, RoutedEventArgs e)
        {
            // Cancels first so a running search ends with OperationCanceledException instead of
            // filling a closed window.
            CancelSearch();
            DialogResult = false;
            Close();
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // Subclasses rely on receiving an empty collection, so this runs before
            // SetupColumnBindings.
            SearchResults_DataGrid.Columns.Clear();
            SetupColumnBindings(SearchResults_DataGrid.Columns);
            
            if (AutoSearch)
                Search();
        }

        /// <summary>
        ///     Run the search - this method is reentrant as it has await's in it.
        /// </summary>
        private async void Search()
        {
            // Controls are locked and DataContext cleared so stale rows cannot be selected while
            // the new search runs.
            Cursor = Cursors.Wait;
            Search_Button.IsEnabled = false;
            Select_Button.IsEnabled = false;
            SearchResults_DataGrid.IsEnabled = false;
            DataContext = null;

            try
            {
                var search_text = Search_TextBox.Text;
                // A fresh source per search; the Search button and Enter in the text box are
                // ignored meanwhile.
                _searchCts = new CancellationTokenSource();

                Context.LogDebugMessage(LogLevel.Debug, $"Starting search async: Text='{search_text}'");
                _searchTask = OnSearchAsync(search_text, _searchCts.Token);

                // If we start typing in the search box whilst a search is in progress,
                // then we will just continue to wait for it to complete before we continue.

                Context.LogDebugMessage(LogLevel.Debug, "Awaiting search task");
                // Resumes on the UI thread because the await captures the dispatcher context, so
                // grid updates below are allowed.
                var results = await _searchTask;
                // Count() enumerates the results; a lazy sequence from OnSearchAsync is evaluated
                // here and again in the check below.
                Context.LogDebugMessage(LogLevel.Debug, $"Filling grid with results: Count={results.Count()}");
                DataContext = results;

                // Selection only happens when there is at least one row; an empty result leaves
                // Select disabled.
                if (!results.Equals(null) && results.Count() > 0)
                {
                    SearchResults_DataGrid.IsEnabled = true;
                    // Generates row containers so SelectRowByIndex can find the first row's cell.
                    SearchResults_DataGrid.UpdateLayout();
                    SelectRowByIndex(SearchResults_DataGrid, 0);
                }
            }
            catch (OperationCanceledException)
            {
                // We cancelled - ignore

                Context.LogDebugMessage(LogLevel.Debug, "Task cancelled");
            }
            catch (Exception ex)
            {
                Context.LogException(LogLevel.Error, ex, false);
                // The message box is owned by this window so it stays in front of the dialog.
                MessageBox.Show(this, "Search Failed. Error = " + ex.Message, "Search Failed", MessageBoxButton.OK, MessageBoxImage.Error);
            }
            finally
            {
                Cursor = Cursors.Arrow;
                Search_Button.IsEnabled = true;
                // Re-enabled on every path, including failure and cancellation, so the grid never
                // stays locked.
                SearchResults_DataGrid.IsEnabled = true;

                UpdateSelectButton();
            }
        }

        /// <summary>
        ///     If an active search is in progress, cancel it.
        /// </summary>
        private void CancelSearch()
        {
            // Only cancels a search still running and not already cancelled; with no search
            // started, _searchTask is null and nothing happens.
            if (_searchTask?.IsCompleted == false &&
                _searchCts.IsCancellationRequested == false)
            {
                Context.LogDebugMessage(LogLevel.Debug, "Cancelling search task");
                _searchCts.Cancel();
            }
        }

        private void UpdateSelectButton()
        {
            Select_Button.IsEnabled = SearchResults_DataGrid.SelectedItem != null;
        }

        public void Dispose()
        {
        }

        private void Window_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                e.Handled = true;
                // Escape closes without setting DialogResult, which ShowDialog reports as false,
                // and it does not cancel the search.
                Close();
            }
        }

        private void SearchResults_DataGrid_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Handled here so the grid's own Enter handling does not move the selection down a row
            // before submitting.
            if (e.Key == Key.Return &&
                SearchResults_DataGrid.SelectedItem != null)
            {
                e.Handled = true;
                Window_Submit_Selection();
            }
        }

        /// <summary>
        /// Requires at least one row and one column; index 0 on an empty grid or with no columns
        /// throws.
        /// </summary>
        private static void SelectRowByIndex(DataGrid data_grid, int row_index)
        {
            // http://stackoverflow.com/questions/10473385/how-to-bring-row-into-view-even-if-its-inside-a-virtualized-datagrid
            // http://stackoverflow.com/questions/642542/how-to-programmatically-select-and-focus-and-then-edit-a-row-in-a-datagrid

            var row_data = data_grid.Items[row_index];
            data_grid.SelectedItem = row_data;

            // The first column is used only to locate a cell to focus.
            var first_col = data_grid.Columns[0];

            // Get the dataGrid cell
            var cell = first_col.GetCellContent(row_data);

            // If its null then the row is not visible in the GUI
            // If we scroll the row into view, then update the layout , the cell content will not be null
            // (and we dont need to repeat this procedure, assuming the row remains in view)
            if (cell == null)
            {
                // With virtualisation, off-screen rows have no cell content until scrolled in and
                // laid out.
                data_grid.ScrollIntoView(row_data, first_col);
                data_grid.UpdateLayout();

                cell = first_col.GetCellContent(row_data);
            }

            // Now the cell is visible and we can set focus
            ((DataGridCell)cell?.Parent)?.Focus();
        }

        private void SearchResults_DataGrid_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            if (SearchResults_DataGrid.SelectedItem != null)
            {
                e.Handled = true;
                Window_Submit_Selection();
            }
        }
    }
}
