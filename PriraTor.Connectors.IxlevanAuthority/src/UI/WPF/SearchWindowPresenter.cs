using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;

using PriraTor.UI.Wpf.Framework;
using PriraTor.Connectors.IxlevanAuthority.OData;
using PriraTor.Connectors.IxlevanAuthority.UI.WPF.ViewModels;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.Sdk.Common;
using PriraTor.Connectors.IxlevanAuthority.Utils;

namespace PriraTor.Connectors.IxlevanAuthority.UI.WPF
{
    /// <summary>
    /// Window-level controller for a search dialog whose data comes from the caller through
    /// SearchFunction. Each public constructor chains to the private one, which attaches a new
    /// SearchWindow and stores the logger. Only then does it install a view model, bind the Search,
    /// Cancel, Ok and Refresh commands to presenter methods, and fill the operator list for the
    /// initially selected field. View-model property changes keep Ok enablement, the operator list
    /// and the item count in step. A search turns the chosen sort, field, operator and term into an
    /// ODataQuery, then replaces Items with what SearchFunction returns.
    /// </summary>
    internal class SearchWindowPresenter<TViewModel> : PresenterWindowBase<TViewModel>
        where TViewModel : SearchWindowViewModel, new()
    {
        /// <summary>
        /// Called with the built query and the current RefreshOnNextSearch flag. If it is unset,
        /// Invoke is skipped through the null-conditional and null is passed on to NonNull.
        /// </summary>
        public Func<ODataQuery, bool, IEnumerable<object>> SearchFunction { get; set; }

        /// <summary>
        /// May be null; every use in this class goes through "?." so logging is simply skipped.
        /// </summary>
        public ILogger Logger { get; }

        /// <summary>
        /// Logger stays null with this constructor, so nothing is logged; errors are still shown.
        /// </summary>
        protected SearchWindowPresenter()
            : this(new SearchWindow(), null)
        {
            var ViewModel = new TViewModel();
            this.ViewModel = ViewModel;
            // PresenterCall wraps each handler so an exception from a command goes to
            // ExceptionHandler instead of propagating out of the WPF command. Ok additionally gets
            // OkPermittedDelegate as its can-execute check.
            ViewModel.SearchCommand = new DelegateCommand(this.PresenterCall(this.SearchCommandDelegate), null);
            ViewModel.CancelCommand = new DelegateCommand(this.PresenterCall(this.CancelCommandDelegate), null);
            ViewModel.OkCommand = new DelegateCommand(this.PresenterCall(this.OkCommandDelegate), this.OkPermittedDelegate);
            ViewModel.RefreshCommand = new DelegateCommand(this.PresenterCall(this.RefreshCommandDelegate), null);
            this.AttachViewModelEvents();

            // With no selected field, the operator list and the selected operator both end up
            // null.
            UpdateSearchOperators(this.ViewModel.SelectedSearchField);
        }

        public SearchWindowPresenter(ILogger logger)
            : this(new SearchWindow(), logger)
        {
            var ViewModel = new TViewModel();
            this.ViewModel = ViewModel;
            ViewModel.SearchCommand = new DelegateCommand(this.PresenterCall(this.SearchCommandDelegate), null);
            ViewModel.CancelCommand = new DelegateCommand(this.PresenterCall(this.CancelCommandDelegate), null);
            ViewModel.OkCommand = new DelegateCommand(this.PresenterCall(this.OkCommandDelegate), this.OkPermittedDelegate);
            ViewModel.RefreshCommand = new DelegateCommand(this.PresenterCall(this.RefreshCommandDelegate), null);
            this.AttachViewModelEvents();

            UpdateSearchOperators(this.ViewModel.SelectedSearchField);
        }

        /// <summary>
        /// Any commands already on the supplied view model are overwritten by the presenter's own.
        /// </summary>
        public SearchWindowPresenter(ILogger logger, TViewModel view_model)
            : this(new SearchWindow(), logger)
        {
            this.ViewModel = view_model;
            this.ViewModel.SearchCommand = new DelegateCommand(this.PresenterCall(this.SearchCommandDelegate), null);
            this.ViewModel.CancelCommand = new DelegateCommand(this.PresenterCall(this.CancelCommandDelegate), null);
            this.ViewModel.OkCommand = new DelegateCommand(this.PresenterCall(this.OkCommandDelegate), this.OkPermittedDelegate);
            this.ViewModel.RefreshCommand = new DelegateCommand(this.PresenterCall(this.RefreshCommandDelegate), null);
            this.AttachViewModelEvents();

            UpdateSearchOperators(this.ViewModel.SelectedSearchField);
        }

        private SearchWindowPresenter(Window parent, ILogger logger)
        {
            // This runs before any public constructor body, so View exists before a view model is
            // attached to it.
            this.AttachView(parent);

            this.Logger = logger;
        }

        protected override void OnViewModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                // Ok's enabled state depends on SelectedItem, so WPF is asked to re-query it
                // whenever the selection changes.
                case "SelectedItem":
                    (this.ViewModel.OkCommand as IDelegateCommand)?.RaiseCanExecuteChanged();
                    break;
                case "SelectedSearchField":
                    UpdateSearchOperators(this.ViewModel.SelectedSearchField);
                    break;
                // ItemsCount becomes null rather than 0 when Items is null.
                case "Items":
                    this.ViewModel.ItemsCount = this.ViewModel.Items?.Count;
                    break;
            }
        }

        private void UpdateSearchOperators(SearchField search_field)
        {
            IList<SearchOperator> GenerateOperators()
            {
                // Example: a String field yields Contains, Starts With and Ends With, with
                // Contains selected. An Integer field yields only Equals. A null field or any
                // other data type yields a null list.
                switch (search_field?.DataType)
                {
                    case FieldDataTypes.String:
                        return new List<SearchOperator>() { new SearchOperator("Contains", "Contains", SearchOperatorTypes.Contains), new SearchOperator("StartsWith", "Starts With", SearchOperatorTypes.StartsWith), new SearchOperator("EndsWith", "Ends With", SearchOperatorTypes.EndsWith) };
                    case FieldDataTypes.Integer:
                        return new List<SearchOperator>() { new SearchOperator("Equals", "Equals", SearchOperatorTypes.Equals) };

                    default: return null; //empty fields are allowed
                }
            }

            this.ViewModel.SearchOperators = GenerateOperators();
            // The "?." keeps FirstOrDefault from being called on a null list, so the selected
            // operator is simply cleared.
            this.ViewModel.SelectedSearchOperator = this.ViewModel.SearchOperators?.FirstOrDefault();
        }

        private Action PresenterCall(Action func)
        {
            return () =>
            {
                try
                {
                    func();
                }
                catch (AggregateException ex) { this.ExceptionHandler(ex.Flatten().InnerException); }
                catch (Exception ex) { this.ExceptionHandler(ex); }
            };
        }

        public void ExceptionHandler(Exception ex)
        {
            // Also unwraps aggregates passed in directly rather than through PresenterCall. Only
            // the first flattened inner exception is reported.
            if (ex is AggregateException)
            {
                ex = (ex as AggregateException).Flatten().InnerException;
            }
            this.Logger?.LogException(LogLevel.Error, ex);

            // The box is shown even when Logger is null.
            MessageBox.Show(ex.Message, "", MessageBoxButton.OK, MessageBoxImage.Error);
        }

        public void SearchCommandDelegate()
        {
            try
            {
                // IsBusy stays true for the whole search and is cleared in the finally block on
                // every exit path, including the early returns.
                this.ViewModel.IsBusy = true;
                ODataQuery QueryLines = new ODataQuery();

                // MaxResults is copied straight into the query's $top-style limit.
                QueryLines.Top = this.ViewModel.MaxResults;

                //If there is a sorting option and it has a sort order, add orderby expresion.
                if (this.ViewModel.SortingDisplayMember?.SortOrder != null)
                {
                    // Dotted member paths become slash-separated OData paths, e.g. "Customer.Name"
                    // becomes "Customer/Name".
                    string PropertyName = this.ViewModel.SortingDisplayMember.Name.Replace(".", "/");

                    OrderbyExpressionWriter orderby_expression = new OrderbyExpressionWriter(null);
                    orderby_expression.WritePropertyAndOrder(PropertyName, this.ViewModel.SortingDisplayMember.SortOrder.Value);
                    QueryLines.OrderBy = orderby_expression.Text;
                }

                //If a search term was entered, add a filter statement
                if (!string.IsNullOrEmpty(this.ViewModel.SearchTerm))
                {
                    // A filter is written only when both a search term and a named field exist;
                    // otherwise the query is sent unfiltered.
                    if (!string.IsNullOrEmpty(this.ViewModel.SelectedSearchField?.Name))
                    {
                        string PropertyName = this.ViewModel.SelectedSearchField.Name.Replace(".", "/");

                        FilterExpressionWriter filter_expression = new FilterExpressionWriter(null);

                        switch (this.ViewModel.SelectedSearchField.DataType)
                        {
                            case FieldDataTypes.String:
                                {
                                    // String searches first require the property to be non-null,
                                    // then join the chosen string function with And. A null
                                    // SelectedSearchOperator throws here, and the general catch
                                    // below reports it as a failed search.
                                    filter_expression.WritePropertyComparison(PropertyName, LogicalOperators.NotEqual, null);
                                    filter_expression.WriteLogicalOperator(LogicalOperators.And);

                                    switch (this.ViewModel.SelectedSearchOperator.Type)
                                    {
                                        case SearchOperatorTypes.Contains:
                                            filter_expression.WriteContains(PropertyName, this.ViewModel.SearchTerm);
                                            break;
                                        case SearchOperatorTypes.StartsWith:
                                            filter_expression.WriteStartsWith(PropertyName, this.ViewModel.SearchTerm);
                                            break;
                                        case SearchOperatorTypes.EndsWith:
                                            filter_expression.WriteEndsWith(PropertyName, this.ViewModel.SearchTerm);
                                            break;
                                    }
                                }
                                break;
                            case FieldDataTypes.Integer:
                                {
                                    SearchOperatorTypes OperatorType = this.ViewModel.SelectedSearchOperator.Type; //Currently only equals so assume is Equals

                                    // A non-numeric term such as "abc" makes int.Parse throw. It
                                    // is reported as "Search Failed" and Items keeps its previous
                                    // contents.
                                    filter_expression.WritePropertyComparison(PropertyName, LogicalOperators.Equal, int.Parse(this.ViewModel.SearchTerm));
                                }
                                break;
                        }

                        QueryLines.Filter = filter_expression.Text;
                    }
                }

                // The results are copied into a new ObservableCollection. Assigning it to Items
                // triggers the "Items" branch of OnViewModelPropertyChanged, which refreshes
                // ItemsCount, if the view model raises that change.
                ObservableCollection<object> return_items = new ObservableCollection<object>((this.SearchFunction?.Invoke(QueryLines, this.ViewModel.RefreshOnNextSearch)).NonNull().ToList());

                this.ViewModel.Items = return_items;

                // The refresh flag is cleared only after a successful search, so a failed search
                // keeps the refresh request for the next attempt.
                this.ViewModel.RefreshOnNextSearch = false;
            }
            catch (AggregateException ex)
            {
                // Inner exceptions are handled in order, and each non-cancellation failure gets
                // its own message box. The first OperationCanceledException ends the loop quietly,
                // so any exceptions after it are neither logged nor shown.
                foreach(var InnerEx in ex.Flatten().InnerExceptions)
                {
                    //If the error is caused by the task being cancelled, log as debug and don't show message box.
                    if(InnerEx is OperationCanceledException)
                    {
                        this.Logger?.LogDebugMessage(LogLevel.Trace, InnerEx.Message);
                        return;
                    }

                    this.Logger?.LogException(LogLevel.Warning, InnerEx);
                    MessageBox.Show(string.Format("Search Failed - {0}", InnerEx.Message), "Search Failed", MessageBoxButton.OK, MessageBoxImage.Error);
                }
                return;
            }
            catch (Exception ex)
            {
                this.Logger?.LogException(LogLevel.Warning, ex);
                MessageBox.Show(string.Format("Search Failed - {0}", ex.Message), "Search Failed", MessageBoxButton.OK, MessageBoxImage.Error);
            }
            finally
            {
                (this.ViewModel.OkCommand as IDelegateCommand)?.RaiseCanExecuteChanged();
                this.ViewModel.IsBusy = false;
            }
        }

        public void RefreshCommandDelegate()
        {
            // No search runs here; the flag is only passed to SearchFunction on the next search.
            this.ViewModel.RefreshOnNextSearch = true;
        }

        public void OkCommandDelegate()
        {
            // Setting DialogResult on a window shown as a dialog closes it; DialogUtil then reads
            // the selection only when this value is true.
            this.View.DialogResult = true;
        }

        public bool OkPermittedDelegate()
        {
            return this.ViewModel.SelectedItem != null;
        }

        public void CancelCommandDelegate()
        {
            this.View.DialogResult = false;
        }
    }
}
