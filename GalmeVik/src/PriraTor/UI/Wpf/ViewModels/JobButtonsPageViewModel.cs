/*
 * Holds the state of one page of job buttons: its number, edit mode, colour and colour-picker
 * choices, an optional single-column header text with its show flag, header image options, the
 * selected job button, a column count and a command that clears the page. Columns is get-only and
 * created in the constructor. A CollectionChanged handler calls NotifyPropertyChanged for Columns
 * whenever its contents change.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using PriraTor.UI.Wpf.Framework;

namespace PriraTor.UI.Wpf.ViewModels
{
    public class JobButtonsPageViewModel : ObservableObject
    {
        private int _number;
        private bool _editMode;
        private string _colour;
        private List<string> _colourPickerColours;
        private bool _showSingleColumnHeaderText;
        private string _singleColumnHeaderText;
        private List<JobButtonsImageOption> _headerImageList;
        private JobButtonViewModel _selectedJobButton;
        private int _columnCount;


        public int Number
        {
            get => _number;
            set => SetValueProperty(ref _number, value);
        }


        public bool EditMode
        {
            get => _editMode;
            set => SetValueProperty(ref _editMode, value);
        }


        public string Colour
        {
            get => _colour;
            set => SetProperty(ref _colour, value);
        }


        public List<string> ColourPickerColours
        {
            get => _colourPickerColours;
            set => SetProperty(ref _colourPickerColours, value);
        }


        public bool ShowSingleColumnHeaderText
        {
            get => _showSingleColumnHeaderText;
            set => SetValueProperty(ref _showSingleColumnHeaderText, value);
        }


        /// <summary>
        /// The header text is stored whatever ShowSingleColumnHeaderText is set to, and the two
        /// fields are independent.
        /// </summary>
        public string SingleColumnHeaderText
        {
            get => _singleColumnHeaderText;
            set => SetProperty(ref _singleColumnHeaderText, value);
        }


        public List<JobButtonsImageOption> HeaderImageList
        {
            get => _headerImageList;
            set => SetProperty(ref _headerImageList, value);
        }


        /// <summary>
        /// Stored by reference through SetProperty. Nothing here checks that the button belongs to
        /// one of the Columns.
        /// </summary>
        public JobButtonViewModel SelectedJobButton
        {
            get => _selectedJobButton;
            set => SetProperty(ref _selectedJobButton, value);
        }


        /// <summary>
        /// Set by callers and not derived from Columns.Count.
        /// </summary>
        public int ColumnCount
        {
            get => _columnCount;
            set => SetValueProperty(ref _columnCount, value);
        }


        public ObservableCollection<JobButtonsColumnViewModel> Columns { get; }


        public JobButtonsPageViewModel()
        {
            Columns = new ObservableCollection<JobButtonsColumnViewModel>();
            Columns.CollectionChanged += Columns_CollectionChanged;
        }

        
        /// <summary>
        /// An auto-property with no base-class setter. It stays null until whoever builds this view
        /// model assigns it.
        /// </summary>
        public IDelegateCommand ClearPage { get; set; }


        private void Columns_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            NotifyPropertyChanged(nameof(Columns));
        }
    }
}
