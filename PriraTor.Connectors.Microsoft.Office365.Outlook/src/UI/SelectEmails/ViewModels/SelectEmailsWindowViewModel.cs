/*
 * Holds all bindable state for the email selection window: busy and loading flags, filter text,
 * sort settings, grid layout, counters, the preview text and the current folder. It contains no
 * logic of its own. Commands, sort option lists and the sorted view are assigned from outside. The
 * constructor only creates the collections and sets the default layout. Every mutable property
 * raises PropertyChanged with its own name, and only when the value actually changes.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using PriraTor.UI.Wpf.Framework;
using PriraTor.Connectors.Microsoft.Office365.Outlook.UI.SelectEmails.Common;

namespace PriraTor.Connectors.Microsoft.Office365.Outlook.UI.SelectEmails.ViewModels
{
    public class SelectEmailsWindowViewModel : ObservableObject
    {

        private bool _isBusy;
        private string _windowTitle;
        private string _filterTerm;
        private string _filterHint;
        private ListCollectionView _sortedItems;
        private MessageGridItemViewModel _selectedItem;
        private SortDescription _currentSortDescription;
        private ObservableCollection<SortDescription> _sortDescriptions;
        /// <summary>
        /// The sorter is stored and change-notified only; nothing in this class applies it to
        /// SortedItems.
        /// </summary>
        private ICustomSorter _itemSorter;
        private ObservableCollection<DataGridLength> _columnWidths;
        /// <summary>
        /// Kept as a GridLength so it can bind directly to a Grid row or column size.
        /// </summary>
        private System.Windows.GridLength _selectorHeight;
        private bool _submitPermitted;
        private bool _sortDirectionContextMenuOpen;
        
        /// <summary>
        /// Indicates whether the window is currently in use
        /// </summary>
        public bool IsBusy
        {
            get => _isBusy;
            set
            {
                // Each setter in this class follows the same pattern. It returns on an unchanged
                // value, stores the new one, then notifies using a literal name that must match
                // the property name exactly, or bindings will miss the change.
                if (value == _isBusy) return;
                _isBusy = value;
                NotifyPropertyChanged("IsBusy");
            }
        }

        public string WindowTitle
        {
            get => _windowTitle;
            set
            {
                if (value == _windowTitle) return;
                _windowTitle = value;
                NotifyPropertyChanged("WindowTitle");
            }
        }

        public string FilterTerm
        {
            get => _filterTerm;
            set
            {
                if (value == _filterTerm) return;
                _filterTerm = value;
                NotifyPropertyChanged("FilterTerm");
            }
        }

        public string FilterHint
        {
            get => _filterHint;
            set
            {
                if (value == _filterHint) return;
                _filterHint = value;
                NotifyPropertyChanged("FilterHint");
            }
        }


        /// <summary>
        /// Both lists are plain settable properties without notification, so they must be assigned
        /// before the view binds to them.
        /// </summary>
        public IList<ViewerOptionSortDirectionViewModel> SortDirections { get; set; }
        public IList<ViewerOptionSortViewModel> SortOptions { get; set; }


        public ListCollectionView SortedItems
        {
            get => _sortedItems;
            set
            {
                // This is a reference comparison, so assigning the same view instance again raises
                // nothing.
                if (value == _sortedItems) return;
                _sortedItems = value;
                NotifyPropertyChanged("SortedItems");
            }
        }

        public MessageGridItemViewModel SelectedItem
        {
            get => _selectedItem;
            set
            {
                if (value == _selectedItem) return;
                _selectedItem = value;
                NotifyPropertyChanged("SelectedItem");
            }
        }

        /// <summary>
        /// Created in the constructor and settable without notification, so replacing it later does
        /// not update bindings.
        /// </summary>
        public Filter Filter { get; set; }

        public SortDescription CurrentSortDescription
        {
            get => _currentSortDescription;
            set
            {
                // The SortDescription struct compares property name and direction by value, so
                // assigning an equal description does not notify.
                if (value == _currentSortDescription) return;
                _currentSortDescription = value;
                NotifyPropertyChanged("CurrentSortDescription");
            }
        }

        public ObservableCollection<SortDescription> SortDescriptions
        {
            get => _sortDescriptions;
            set
            {
                // Only replacing the whole collection raises this notification. Adding or removing
                // items is reported through the collection's own CollectionChanged event.
                if (value == _sortDescriptions) return;
                _sortDescriptions = value;
                NotifyPropertyChanged("SortDescriptions");
            }
        }

        public ICustomSorter ItemSorter
        {
            get => _itemSorter;
            set
            {
                if (value == _itemSorter) return;
                _itemSorter = value;
                NotifyPropertyChanged("ItemSorter");
            }
        }


        /// <summary>
        /// Holds one width per grid column, in column order. The constructor sets seven.
        /// </summary>
        public ObservableCollection<DataGridLength> ColumnWidths
        {
            get => _columnWidths;
            set
            {
                if (value == _columnWidths) return;
                _columnWidths = value;
                NotifyPropertyChanged("ColumnWidths");
            }
        }

        public System.Windows.GridLength SelectorHeight
        {
            get => _selectorHeight;
            set
            {
                // Compared with Equals, which matches both the numeric value and the unit type, so
                // 1* and 1 pixel count as different.
                if (value.Equals(_selectorHeight)) return;
                _selectorHeight = value;
                NotifyPropertyChanged("SelectorHeight");
            }
        }

        public bool SubmitPermitted
        {
            get => _submitPermitted;
            set
            {
                if (value == _submitPermitted) return;
                _submitPermitted = value;
                NotifyPropertyChanged("SubmitPermitted");
            }
        }

        public bool SortContextMenuOpen
        {
            get => _sortContextMenuOpen;
            set
            {
                if (value == _sortContextMenuOpen) return;
                _sortContextMenuOpen = value;
                NotifyPropertyChanged("SortContextMenuOpen");
            }
        }

        public bool SortDirectionContextMenuOpen
        {
            get => _sortDirectionContextMenuOpen;
            set
            {
                if (value == _sortDirectionContextMenuOpen) return;
                _sortDirectionContextMenuOpen = value;
                NotifyPropertyChanged("SortDirectionContextMenuOpen");
            }
        }

        /// <summary>
        /// The setter only stores and notifies. It does not change Selected on any item, so that
        /// has to be done elsewhere.
        /// </summary>
        public bool AllSelected
        {
            get => _allSelected;
            set
            {
                if (value == _allSelected) return;
                _allSelected = value;
                NotifyPropertyChanged("AllSelected");
            }
        }

        /// <summary>
        /// These counters are independent values. Nothing here keeps them in step with CurrentItems
        /// or SelectedItems.
        /// </summary>
        public int SelectedCount
        {
            get => _selectedCount;
            set
            {
                if (value == _selectedCount) return;
                _selectedCount = value;
                NotifyPropertyChanged("SelectedCount");
            }
        }

        public int TotalCount
        {
            get => _totalCount;
            set
            {
                if (value == _totalCount) return;
                _totalCount = value;
                NotifyPropertyChanged("TotalCount");
            }
        }

        public int LoadedCount
        {
            get => _loadedCount;
            set
            {
                if (value == _loadedCount) return;
                _loadedCount = value;
                NotifyPropertyChanged("LoadedCount");
            }
        }

        public string PreviewContent
        {
            get => _previewContent;
            set
            {
                if (value == _previewContent) return;
                _previewContent = value;
                NotifyPropertyChanged("PreviewContent");
            }
        }

        /// <summary>
        /// Changes are detected by reference, since MailFolderViewModel does not override equality.
        /// </summary>
        public MailFolderViewModel CurrentFolder
        {
            get => _currentFolder;
            set
            {
                if (value == _currentFolder) return;
                _currentFolder = value;
                NotifyPropertyChanged("CurrentFolder");
            }
        }

        /// <summary>
        /// Both collections are get-only and created once in the constructor. Callers change their
        /// contents but never replace them, so bindings stay attached.
        /// </summary>
        public ObservableCollection<MessageGridItemViewModel> CurrentItems { get; }
        public ObservableCollection<MessageGridItemViewModel> SelectedItems { get; }

        /// <summary>
        /// None of the commands is created here. Each stays null until it is assigned.
        /// </summary>
        public ICommand CancelCommand { get; set; }
        public ICommand DeleteCommand { get; set; }
        public ICommand FilterCommand { get; set; }
        public ICommand OkCommand { get; set; }
        public ICommand RefreshCommand { get; set; }
        public ICommand SelectAllCommand { get; set; }
        public ICommand SelectCommand { get; set; }
        public ICommand SortSelectCommand { get; set; }
        public ICommand SortDirectionSelectCommand { get; set; }
        public ICommand StopCommand { get; set; }

        public bool IsLoading
        {
            get => _isLoading;
            set
            {
                if (value == _isLoading) return;
                _isLoading = value;
                NotifyPropertyChanged("IsLoading");
            }
        }

        private bool _isLoading;
        private MailFolderViewModel _currentFolder;
        private string _previewContent;
        private int _loadedCount;
        private int _totalCount;
        private int _selectedCount;
        private bool _allSelected;
        private bool _sortContextMenuOpen;

        /// <summary>
        /// Filter and the collections are created first, so bound views never see null collections.
        /// </summary>
        public SelectEmailsWindowViewModel()
        {
            Filter = new Filter();
            // The setter raises PropertyChanged here as well, but no view can be listening yet.
            FilterHint = "Enter Filter term here";
            SelectedItems = new ObservableCollection<MessageGridItemViewModel>();
            CurrentItems = new ObservableCollection<MessageGridItemViewModel>();
            SortDescriptions = new ObservableCollection<SortDescription>();
            // One width per grid column, in order. The second column takes the remaining space at
            // 1*, and the other six size automatically.
            var dgl = new List<DataGridLength>
            {
                new DataGridLength(50, DataGridLengthUnitType.Auto),
                new DataGridLength(1.0, DataGridLengthUnitType.Star),
                new DataGridLength(250, DataGridLengthUnitType.Auto),
                new DataGridLength(200, DataGridLengthUnitType.Auto),
                new DataGridLength(50, DataGridLengthUnitType.Auto),
                new DataGridLength(50, DataGridLengthUnitType.Auto),
                new DataGridLength(100, DataGridLengthUnitType.Auto)
            };
            ColumnWidths = new ObservableCollection<DataGridLength>(dgl);
            // 1* makes the selector take all remaining space in its grid row or column.
            SelectorHeight = new System.Windows.GridLength(1, System.Windows.GridUnitType.Star);
        }
    }
}
