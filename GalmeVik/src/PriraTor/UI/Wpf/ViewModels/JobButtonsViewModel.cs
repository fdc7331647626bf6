/*
 * Holds page-level state for the job buttons screen: the page currently shown and its number, edit
 * mode, which toolbar buttons are visible, background colour and header image settings. It also
 * exposes the commands the screen invokes. The empty constructor leaves every field at its
 * default, meaning null strings, list and page and false flags, and every command stays null until
 * assigned from outside.
 */
using System.Collections.Generic;
using PriraTor.UI.Wpf.Framework;

namespace PriraTor.UI.Wpf.ViewModels
{
    public class JobButtonsViewModel : ObservableObject
    {
        private ObservableObject _currentPage;
        private string _pageNumber;
        private bool _editMode;
        private bool _showCloseButton;
        private bool _showMenuButton;
        private bool _showCancelButton;
        private bool _showSaveButton;
        private string _backgroundColour;
        private bool _showHeaderImage;
        private string _headerImagePath;
        private List<JobButtonsImageOption> _headerImageList;
        private string _selectedHeaderImageName;

        /// <summary>
        /// Typed as the ObservableObject base so any page view model can be shown; the setter does
        /// not reject null.
        /// </summary>
        public ObservableObject CurrentPage
        {
            get { return _currentPage; }
            set { SetProperty(ref _currentPage, value); }
        }

        /// <summary>
        /// Held as text rather than a number, so the caller formats it before assigning.
        /// </summary>
        public string PageNumber
        {
            get { return _pageNumber; }
            set { SetProperty(ref _pageNumber, value); }
        }

        public bool EditMode
        {
            get { return _editMode; }
            set { SetValueProperty(ref _editMode, value); }
        }

        public bool ShowCloseButton
        {
            get { return _showCloseButton; }
            set { SetValueProperty(ref _showCloseButton, value); }
        }

        public bool ShowMenuButton
        {
            get { return _showMenuButton; }
            set { SetValueProperty(ref _showMenuButton, value); }
        }

        public bool ShowCancelButton
        {
            get { return _showCancelButton; }
            set { SetValueProperty(ref _showCancelButton, value); }
        }

        public bool ShowSaveButton
        {
            get { return _showSaveButton; }
            set { SetValueProperty(ref _showSaveButton, value); }
        }

        public string BackgroundColour
        {
            get { return _backgroundColour; }
            set { SetProperty(ref _backgroundColour, value); }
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

        /// <summary>
        /// A plain List, so adding or removing options in place raises no notification; only
        /// assigning through this setter reaches bindings.
        /// </summary>
        public List<JobButtonsImageOption> HeaderImageList
        {
            get { return _headerImageList; }
            set { SetProperty(ref _headerImageList, value); }
        }

        /// <summary>
        /// Kept separately from HeaderImagePath; nothing in this class derives one from the other.
        /// </summary>
        public string SelectedHeaderImageName
        {
            get { return _selectedHeaderImageName; }
            set { SetProperty(ref _selectedHeaderImageName, value); }
        }

        /// <summary>
        /// These command properties are plain auto-properties without notification, so they should
        /// be assigned before the view binds.
        /// </summary>
        public IDelegateCommand HeaderImageSelectionChanged { get; set; }
        public IDelegateCommand UpdateFileCounts { get; set; }
        public IDelegateCommand EditPage { get; set; }
        public IDelegateCommand SaveChanges { get; set; }
        public IDelegateCommand CancelChanges { get; set; }
        public IDelegateCommand PreviousPage { get; set; }
        public IDelegateCommand NextPage { get; set; }
        public IDelegateCommand MainMenu { get; set; }
        public IDelegateCommand Close { get; set; }

        public JobButtonsViewModel()
        {
        }
    }
}
