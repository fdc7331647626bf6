/*
 * Holds the top-level state of the job buttons menu: edit mode, title, colour, the colours offered
 * by a colour picker, a column count and the columns. Columns is get-only and created in the
 * constructor, so its instance never changes. Its CollectionChanged handler calls
 * NotifyPropertyChanged for Columns whenever columns are added, removed or reset. ColumnCount is
 * set by callers, and nothing here keeps it equal to Columns.Count.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using PriraTor.UI.Wpf.Framework;

namespace PriraTor.UI.Wpf.ViewModels
{
    public class JobButtonsMenuViewModel : ObservableObject
    {
        private bool _editMode;
        private string _title;
        private string _colour;
        private List<string> _colourPickerColours;
        private int _columnCount;


        public bool EditMode
        {
            get => _editMode;
            set => SetValueProperty(ref _editMode, value);
        }


        public string Title
        {
            get => _title;
            set => SetProperty(ref _title, value);
        }


        public string Colour
        {
            get => _colour;
            set => SetProperty(ref _colour, value);
        }


        /// <summary>
        /// The picker list is replaced as a whole, and editing items inside an existing list calls
        /// no setter.
        /// </summary>
        public List<string> ColourPickerColours
        {
            get => _colourPickerColours;
            set => SetProperty(ref _colourPickerColours, value);
        }


        public int ColumnCount
        {
            get => _columnCount;
            set => SetValueProperty(ref _columnCount, value);
        }


        public ObservableCollection<JobButtonsMenuColumnViewModel> Columns { get; }


        public JobButtonsMenuViewModel()
        {
            Columns = new ObservableCollection<JobButtonsMenuColumnViewModel>();
            Columns.CollectionChanged += MenuButtons_CollectionChanged;
        }


        private void MenuButtons_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            NotifyPropertyChanged(nameof(Columns));
        }
    }
}
