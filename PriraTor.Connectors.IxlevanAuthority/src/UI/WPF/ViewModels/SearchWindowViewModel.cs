/*
 * Holds the state a search window binds to: the title, the searchable fields and operators with
 * the current choices, the search term, the result columns and sort column, the result items and
 * selected item, and the result limit, count and busy flags. Each notifying setter raises a change
 * notification only when the new value differs from the stored one. Subclasses fill in
 * WindowTitle, DisplayMembers and SearchFields in their constructors. The four commands are plain
 * settable properties with no behaviour defined here.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Input;
using PriraTor.UI.Wpf.Framework;

namespace PriraTor.Connectors.IxlevanAuthority.UI.WPF.ViewModels
{
    class SearchWindowViewModel : ObservableObject
    {
        private string _windowTitle;
        /// <summary>
        /// Starts at 200. The setter accepts any int, including zero or negative values.
        /// </summary>
        private int _maxResults = 200;
        private SearchField _selectedSearchField;
        private SearchOperator _selectedSearchOperator;
        private IList<SearchOperator> _searchOperators;
        private string _searchTerm;
        private ObservableCollection<DisplayMember> _displayMembers;
        private DisplayMember _sortingDisplayMember;
        private object _selectedItem;
        private ObservableCollection<object> _items;
        private int? _itemsCount;
        private bool _refreshOnNextSearch;
        private bool _allowRefresh;
        private bool _isBusy;

        public string WindowTitle
        {
            get => _windowTitle;
            set
            {
                // Strings compare by value with ==, so assigning an equal title sends no
                // notification.
                if (value == _windowTitle) return;
                _windowTitle = value;
                NotifyPropertyChanged();
            }
        }

        public SearchField SelectedSearchField
        {
            get => _selectedSearchField;
            set
            {
                // SearchField doesn't override Equals, so only a different instance counts as a
                // change.
                if (!Equals(value, _selectedSearchField))
                {
                    _selectedSearchField = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Only subclasses set this, and it raises no notification, so it must be assigned before
        /// the view reads it. It may be null, as in the held status code search.
        /// </summary>
        public IReadOnlyList<SearchField> SearchFields { get; protected set; }

        public SearchOperator SelectedSearchOperator
        {
            get => _selectedSearchOperator;
            set
            {
                if (!Equals(value, _selectedSearchOperator))
                {
                    _selectedSearchOperator = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Notifies only when the list itself is replaced. Adding or removing entries isn't
        /// reported by this property.
        /// </summary>
        public IList<SearchOperator> SearchOperators
        {
            get => _searchOperators;
            set
            {
                if (!Equals(value, _searchOperators))
                {
                    _searchOperators = value;
                    NotifyPropertyChanged();
                }
            }
        }

        public string SearchTerm
        {
            get => _searchTerm;
            set
            {
                if (!Equals(value, _searchTerm))
                {
                    _searchTerm = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Notifies only when the collection instance is replaced. Added or removed columns are
        /// reported by the ObservableCollection itself.
        /// </summary>
        public ObservableCollection<DisplayMember> DisplayMembers
        {
            get => _displayMembers;
            set
            {
                if (!Equals(value, _displayMembers))
                {
                    _displayMembers = value;
                    NotifyPropertyChanged();
                }
            }
        }

        public int MaxResults
        {
            get => _maxResults;
            set
            {
                if (value == _maxResults) return;
                _maxResults = value;
                NotifyPropertyChanged();
            }
        }

        /// <summary>
        /// DisplayMember doesn't override Equals, so this compares references: the same column
        /// object set again sends no notification.
        /// </summary>
        public DisplayMember SortingDisplayMember
        {
            get => _sortingDisplayMember;
            set
            {
                if (!Equals(value, _sortingDisplayMember))
                {
                    _sortingDisplayMember = value;
                    NotifyPropertyChanged();
                }
            }
        }

        public object SelectedItem
        {
            get => _selectedItem;
            set
            {
                // == on object compares references, so a boxed value equal to the current one
                // still counts as a change and notifies.
                if (value == _selectedItem) return;
                _selectedItem = value;
                NotifyPropertyChanged();
            }
        }

        public ObservableCollection<object> Items
        {
            get => _items;
            set
            {
                if (!Equals(value, _items))
                {
                    _items = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Nullable: null and 0 are different values here, so switching between them notifies.
        /// </summary>
        public int? ItemsCount
        {
            get => _itemsCount;
            set
            {
                if (value == _itemsCount) return;
                _itemsCount = value;
                NotifyPropertyChanged();
            }
        }

        public bool RefreshOnNextSearch
        {
            get => _refreshOnNextSearch;
            set
            {
                if (value == _refreshOnNextSearch) return;
                _refreshOnNextSearch = value;
                NotifyPropertyChanged();
            }
        }

        public bool AllowRefresh
        {
            get => _allowRefresh;
            set
            {
                if (value == _allowRefresh) return;
                _allowRefresh = value;
                NotifyPropertyChanged();
            }
        }

        public bool IsBusy
        {
            get => _isBusy;
            set
            {
                if (value == _isBusy) return;
                _isBusy = value;
                NotifyPropertyChanged();
            }
        }

        #region Commands

        /// <summary>
        /// Nothing in these classes assigns the commands, so they stay null until a caller sets
        /// them.
        /// </summary>
        public ICommand SearchCommand { get; set; }
        public ICommand RefreshCommand { get; set; }
        public ICommand OkCommand { get; set; }
        public ICommand CancelCommand { get; set; }

        #endregion
    }
}
