/*
 * Describes one column of job buttons: its name, header text and image settings, edit mode and a
 * button count, plus the collection of button view models it shows. The constructor creates that
 * collection once and subscribes to it. Any add, remove, move, replace or reset then raises a
 * change notification for JobButtons itself.
 */
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using PriraTor.UI.Wpf.Framework;

namespace PriraTor.UI.Wpf.ViewModels
{
    public class JobButtonsColumnViewModel : ObservableObject
    {
        private string _name;
        private bool _showHeaderText;
        private bool _editMode;
        private bool _showHeaderImage;
        private string _headerImagePath;
        private string _selectedHeaderImageName;
        private int _buttonCount;

        public string Name
        {
            get { return _name; }
            set { SetProperty(ref _name, value); }
        }

        public bool ShowHeaderText
        {
            get { return _showHeaderText; }
            set { SetValueProperty(ref _showHeaderText, value); }
        }

        public bool EditMode
        {
            get { return _editMode; }
            set { SetValueProperty(ref _editMode, value); }
        }

        public bool ShowHeaderImage
        {
            get { return _showHeaderImage; }
            set { SetValueProperty(ref _showHeaderImage, value); }
        }

        public string HeaderImagePath
        {
            get { return _headerImagePath; }
            set { SetProperty(ref _headerImagePath, value); }
        }

        public string SelectedHeaderImageName
        {
            get { return _selectedHeaderImageName; }
            set { SetProperty(ref _selectedHeaderImageName, value); }
        }

        /// <summary>
        /// Stored independently: nothing here keeps ButtonCount in step with JobButtons.Count, so
        /// whoever fills the collection must set it too.
        /// </summary>
        public int ButtonCount
        {
            get { return _buttonCount; }
            set { SetValueProperty(ref _buttonCount, value); }
        }

        public ObservableCollection<JobButtonViewModel> JobButtons { get; }
        public IDelegateCommand HeaderImageSelectionChanged { get; set; }

        public JobButtonsColumnViewModel()
        {
            JobButtons = new ObservableCollection<JobButtonViewModel>();
            // The collection is created and owned here and is never replaced, so this handler
            // lives as long as the view model and needs no unsubscribe.
            JobButtons.CollectionChanged += JobButtons_CollectionChanged;
        }

        private void JobButtons_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            NotifyPropertyChanged(nameof(JobButtons));
        }
    }
}
