/*
 * Runs a job-button picker window. It loads layout settings through one manager, builds one
 * presenter per configured page plus a menu presenter, and swaps which one the view model shows as
 * the user moves between pages. Edit mode gates most commands, and saving writes the header-image
 * choice and page edits back through the manager. A dispatcher timer refreshes waiting file counts
 * on the current job page; it stops when the window closes or an update fails. Clicking a job
 * button records its index, saves and closes with a true result, while Close leaves SelectedIndex
 * null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GalmeVik.Common;
using PriraTor.UI.Wpf.Framework;
using PriraTor.UI.Wpf.ViewModels;
using GalmeVik.Jobs;
using PriraTor.Models;
using System.Windows.Controls;
using System.IO;
using System.Windows.Threading;
using AppContext = GalmeVik.Common.AppContext;

namespace PriraTor.UI.Wpf.Presenters
{
    public class JobButtonsPresenter: PresenterWindowBase<JobButtonsViewModel>
    {
        /// <summary>
        /// Page number 0 stands for the menu, and job pages are numbered from 1, so page n lives at
        /// index n-1 in _pagePresenters.
        /// </summary>
        private const int MENU_PAGE = 0;
        /// <summary>
        /// Both pseudo-entries are recognised by Name alone, and neither carries a FilePath, so
        /// selecting either saves a null header path.
        /// </summary>
        private const string BROWSE_ITEM = "Browse...";
        private const string NONE_ITEM = "(None)";

        /// <summary>
        /// Enabled only while a job page is current and its first count update succeeded.
        /// </summary>
        private readonly DispatcherTimer _buttonUpdateTimer;
        private readonly AppContext _context;
        private readonly IProgressManager _progressManager;
        private readonly JobButtonsManager _jobButtonsManager;
        private readonly List<JobButtonsPagePresenter> _pagePresenters;
        private readonly JobButtonsMenuPresenter _menuPresenter;

        /// <summary>
        /// Either _menuPresenter or one of _pagePresenters; navigation compares it by reference and
        /// casts it to JobButtonsPagePresenter whenever it is not the menu.
        /// </summary>
        private IJobButtonsPagePresenter _currentPagePresenter;
        /// <summary>
        /// Guard so that selection changes raised while a browse is being handled, including the
        /// reselection made below, are ignored by SelectCommonHeaderImage.
        /// </summary>
        private bool _isBrowsingForImage;

        internal JobButtonsPresenter(AppContext context, IProgressManager progress_manager)
        {
            _context = context ?? throw new ArgumentNullException(nameof(context));
            _progressManager = progress_manager ?? throw new ArgumentNullException(nameof(progress_manager));

            _jobButtonsManager = new JobButtonsManager(context);
            _pagePresenters = new List<JobButtonsPagePresenter>();

            // Must run before ButtonUpdateSeconds, PageCount, CurrentPageNumber and the other
            // settings below are read.
            _jobButtonsManager.Load();

            //Set up the button update timer
            _buttonUpdateTimer = new DispatcherTimer();
            // For example, a setting of 30 ticks every 30 seconds; the timer starts disabled and
            // SetCurrentPage turns it on.
            _buttonUpdateTimer.Interval = TimeSpan.FromSeconds(_jobButtonsManager.ButtonUpdateSeconds);
            _buttonUpdateTimer.Tick += ButtonUpdateTimer_Tick;
            _buttonUpdateTimer.IsEnabled = false;

            //Create the view model
            ViewModel = new JobButtonsViewModel();
            
            //Load up our settings
            LoadSettings();

            //Set up the commands
            _menuPresenter = new JobButtonsMenuPresenter(_context, _jobButtonsManager);
            // Menu colour changes share the page handler, which reads the colour from whichever
            // presenter is current rather than from the sender.
            _menuPresenter.PageSelected += MenuPresenter_PageSelected;
            _menuPresenter.BackgroundColourChanged += PagePresenter_ColourChanged;

            // Reopens the page remembered from the last save; for example, CurrentPageNumber 3
            // selects _pagePresenters[2], and a stored number above PageCount makes ElementAt
            // throw.
            if (_jobButtonsManager.CurrentPageNumber == MENU_PAGE)
            {
                SetCurrentPage(_menuPresenter);
            }
            else
            {
                var presenter = _pagePresenters.ElementAt(_jobButtonsManager.CurrentPageNumber - 1);
                SetCurrentPage(presenter);

                // The stored index is reduced to a position on the page: index 13 with 6 buttons
                // per page focuses button 1.
                var button_index = _jobButtonsManager.SelectedButtonIndex % _jobButtonsManager.ButtonsPerPage;
                presenter.FocusOnButton(button_index);
            }

            // Each command is registered with the view model property its can-execute check reads;
            // all but MainMenu depend on EditMode.
            ViewModel.UpdateFileCounts = Register(
                new DelegateCommand(UpdateWaitingFileCounts, () => !ViewModel.EditMode),
                nameof(JobButtonsViewModel.EditMode));

            ViewModel.EditPage = Register(
                new DelegateCommand(BeginEdit, CanBeginEdit),
                nameof(JobButtonsViewModel.EditMode));

            ViewModel.SaveChanges = Register(
                new DelegateCommand(SaveChanges, CanSaveChanges),
                nameof(JobButtonsViewModel.EditMode));

            ViewModel.CancelChanges = Register(
                new DelegateCommand(CancelChanges, CanCancelChanges), 
                nameof(JobButtonsViewModel.EditMode));

            // MainMenu's check reads ShowMenuButton, which RefreshCommandButtonVisibility sets, so
            // it is tied to that property instead.
            ViewModel.MainMenu = Register(
                new DelegateCommand(ShowMenuPage, CanShowMenuPage), 
                nameof(JobButtonsViewModel.ShowMenuButton));

            ViewModel.PreviousPage = Register(
                new DelegateCommand(MoveToPreviousPage, CanMoveToPreviousPage),
                nameof(JobButtonsViewModel.EditMode));

            ViewModel.NextPage = Register(
                new DelegateCommand(MoveToNextPage, CanMoveToNextPage), 
                nameof(JobButtonsViewModel.EditMode));

            ViewModel.Close = Register(
                new DelegateCommand(CloseWindow, CanCloseWindow), 
                nameof(JobButtonsViewModel.EditMode));

            //Attach ourselves to the view model events
            AttachViewModelEvents();
        }

        /// <summary>
        /// Needs View already assigned; the Closed hook is what stops the refresh timer with the
        /// window.
        /// </summary>
        public void AttachToViewEvents()
        {
            View.Closed += View_Closed;
        }

        private void View_Closed(object sender, EventArgs e)
        {
            MireTo.DebugMessage("Stopping button update timer",MessageSeverity.InfoDetail);
            // An enabled DispatcherTimer keeps firing after the window closes, which would keep
            // updating page presenters.
            _buttonUpdateTimer.Stop();
        }

        /// <summary>
        /// Pages are created in order from 1 to PageCount, which keeps list index equal to page
        /// number minus one, and navigation relies on that.
        /// </summary>
        private void LoadSettings()
        {
            //Load up the common header image
            ViewModel.HeaderImagePath = _jobButtonsManager.CommonHeaderLogoPath;
            ViewModel.SelectedHeaderImageName = null;
            ViewModel.HeaderImageSelectionChanged = new DelegateCommand<SelectionChangedEventArgs>(SelectCommonHeaderImage, null);

            //Load up the job pages
            for (var page_number = 1; page_number <= _jobButtonsManager.PageCount; page_number++)
            {
                //Create the presenter for this page
                var presenter = new JobButtonsPagePresenter(_context, _jobButtonsManager, _progressManager, page_number);
                presenter.Clicked += PagePresenter_JobButtonClicked;
                presenter.BackgroundColourChanged += PagePresenter_ColourChanged;

                //Add the page presenter to our presenters
                _pagePresenters.Add(presenter);
            }
            // Runs after the pages exist so the common-logo decision reaches every page.
            RefreshCommonLogo();
        }

        private void PagePresenter_JobButtonClicked(object sender, JobButtonClickedEventArgs e)
        {
            OnJobButtonClicked(sender, e);
        }

        private void PagePresenter_ColourChanged(object sender, JobButtonsPageColourChangedEventArgs e)
        {
            // A colour change raised by a page that is not current leaves the background as it
            // was.
            ViewModel.BackgroundColour = _currentPagePresenter?.BackgroundColour;
        }

        private void OnJobButtonClicked(object sender, JobButtonClickedEventArgs e)
        {
            // SelectedIndex is what the caller reads after the dialog closes; saving the same
            // index lets the constructor refocus it next time.
            SelectedIndex = e.ButtonIndex;

            _jobButtonsManager.SelectedButtonIndex = e.ButtonIndex;
            _jobButtonsManager.Save();

            // Setting DialogResult closes the dialog.
            View.DialogResult = true;

        }

        private void MenuPresenter_PageSelected(object sender, JobButtonsPageSelectedEventArgs e)
        {
            // PageNumber is 1-based, so page 2 is element 1.
            SetCurrentPage(_pagePresenters[e.PageNumber - 1]);
        }

        private void RefreshCommonLogo()
        {
            //Set its visibility
            ViewModel.ShowHeaderImage = !String.IsNullOrEmpty(ViewModel.HeaderImagePath) && File.Exists(ViewModel.HeaderImagePath);

            //Set our job pages to stop showing their own logo if we are showing a common logo
            _pagePresenters.ForEach(p => p.AllowColumnHeaderImages = !ViewModel.ShowHeaderImage);
        }

        private bool CanBeginEdit() => !ViewModel.EditMode;

        /// <summary>
        /// EditMode is set first so Save and Cancel appear, and the image list is rebuilt before
        /// the stored path is matched against it.
        /// </summary>
        private void BeginEdit()
        {
            ViewModel.EditMode = true;

            RefreshCommandButtonVisibility();
            RefreshCommonHeaderImageList();
            
            // The match ignores case under the current culture; a null path matches the first
            // entry, NONE_ITEM, because String.Equals(null, null) is true.
            var header_option = ViewModel.HeaderImageList?.FirstOrDefault(option => 
                String.Equals(option.FilePath, ViewModel.HeaderImagePath, StringComparison.CurrentCultureIgnoreCase));
            // A path that is not among the listed files also falls back to NONE_ITEM.
            ViewModel.SelectedHeaderImageName = header_option?.Name ?? NONE_ITEM;
            
            _currentPagePresenter.BeginEdit();
        }

        private bool CanSaveChanges() => ViewModel.EditMode;

        /// <summary>
        /// Maps the selected name back to a path; NONE_ITEM or BROWSE_ITEM give null, which clears
        /// the common logo.
        /// </summary>
        private void SaveChanges()
        {
            ViewModel.EditMode = false;

            var header_option = ViewModel.HeaderImageList?.FirstOrDefault(option =>
                option.Name == ViewModel.SelectedHeaderImageName);
            ViewModel.HeaderImagePath = header_option?.FilePath;

            _jobButtonsManager.CommonHeaderLogoPath = header_option?.FilePath;

            // The page saves before the manager writes, so anything the page changes in the shared
            // manager is included in that write.
            _currentPagePresenter.SaveChanges();
            _jobButtonsManager.Save();

            // The menu is refreshed only when the edited page was a job page.
            if (_currentPagePresenter is JobButtonsPagePresenter)
            {
                _menuPresenter.RefreshButtons();
            }

            RefreshCommandButtonVisibility();
            RefreshCommonLogo();
        }

        private bool CanCancelChanges() => ViewModel.EditMode;

        /// <summary>
        /// HeaderImagePath is never changed during editing, so clearing the selected name is enough
        /// to drop a header choice; RefreshCommonLogo then reapplies the stored path.
        /// </summary>
        private void CancelChanges()
        {
            ViewModel.EditMode = false;

            //Reset the default header image
            ViewModel.SelectedHeaderImageName = null;

            _currentPagePresenter.CancelChanges();
            RefreshCommandButtonVisibility();
            RefreshCommonLogo();
        }

        /// <summary>
        /// Builds NONE_ITEM, one entry per file in the common images folder, then BROWSE_ITEM; two
        /// files give four options.
        /// </summary>
        private void RefreshCommonHeaderImageList()
        {
            var file_list = this._jobButtonsManager.GetAvailableImageFiles(JobButtonsImageFolder.CommonImages);
            var image_options = new List<JobButtonsImageOption>();

            //Add a "None" entry to allow us to select that we don't want an image
            image_options.Add(new JobButtonsImageOption
            {
                Name = NONE_ITEM
            });

            image_options.AddRange(file_list.Select(file => new JobButtonsImageOption
            {
                Name = file.Name,
                FilePath = file.FullName
            }));

            //Add a "Browse..." entry to allow us to search for a file
            image_options.Add(new JobButtonsImageOption
            {
                Name = BROWSE_ITEM
            });

            // Replacing the list can clear the bound selection, so the name is kept and restored.
            var original_item_name = ViewModel.SelectedHeaderImageName;
            ViewModel.HeaderImageList = image_options;
            ViewModel.SelectedHeaderImageName = original_item_name;
        }

        private bool CanMoveToPreviousPage() => !ViewModel.EditMode;
        
        /// <summary>
        /// The timer is disabled first so no tick runs against the outgoing page. The page number
        /// is recorded in the manager and written at its next Save.
        /// </summary>
        private void SetCurrentPage(IJobButtonsPagePresenter presenter)
        {
            _buttonUpdateTimer.IsEnabled = false;
            _currentPagePresenter = presenter;

            ViewModel.BackgroundColour = presenter.BackgroundColour;

            if (presenter == _menuPresenter)
            {
                //Track this for memory next time
                _jobButtonsManager.CurrentPageNumber = MENU_PAGE;

                //Set the view model and other configuration
                ViewModel.CurrentPage = _menuPresenter.ViewModel;
                // The menu shows no page number.
                ViewModel.PageNumber = "";
            }
            else
            {
                //Cast the presenter to a page presenter
                var job_presenter = (JobButtonsPagePresenter)presenter;

                //Track this for memory next time
                _jobButtonsManager.CurrentPageNumber = job_presenter.PageNumber;
                
                //Set the view model and other configuration
                ViewModel.CurrentPage = job_presenter.ViewModel;
                ViewModel.PageNumber = job_presenter.PageNumber.ToString();

                //Set this page to refresh file counts
                try
                {
                    // If this first update throws, the error is logged and the page is still
                    // shown, but without the refresh timer.
                    job_presenter.UpdateWaitingFileCounts();
                    _buttonUpdateTimer.IsEnabled = true;
                }
                catch (Exception ex)
                {
                    MireTo.DebugError(ex);
                }
            }

            RefreshCommandButtonVisibility();



        }

        /// <summary>
        /// Editing shows only Save and Cancel; otherwise, with a menu page the menu shows Close and
        /// job pages show Menu, and without one Close is always shown.
        /// </summary>
        private void RefreshCommandButtonVisibility()
        {
            if (ViewModel.EditMode)
            {
                ViewModel.ShowCancelButton = true;
                ViewModel.ShowSaveButton = true;
                ViewModel.ShowCloseButton = false;
                ViewModel.ShowMenuButton = false;
            }
            else
            {
                ViewModel.ShowCancelButton = false;
                ViewModel.ShowSaveButton = false;

                if (_jobButtonsManager.UseMenuPage)
                {
                    if (_currentPagePresenter == _menuPresenter)
                    {
                        ViewModel.ShowCloseButton = true;
                        ViewModel.ShowMenuButton = false;
                    }
                    else
                    {
                        ViewModel.ShowCloseButton = false;
                        ViewModel.ShowMenuButton = true;
                    }
                }
                else
                {
                    ViewModel.ShowCloseButton = true;
                    ViewModel.ShowMenuButton = false;
                }
            }
        }

        /// <summary>
        /// Wraps around: the menu goes to the last page, and page 1 goes to the menu when
        /// UseMenuPage is set, otherwise to the last page.
        /// </summary>
        private void MoveToPreviousPage()
        {
            //Check where we are right now
            if (_currentPagePresenter == _menuPresenter)
            {
                //Go to the last page
                SetCurrentPage(_pagePresenters.Last());
            }
            else
            {
                var presenter = (JobButtonsPagePresenter) _currentPagePresenter;
                if (presenter.PageNumber == 1)
                {
                    //Check if we have a menu page
                    if (_jobButtonsManager.UseMenuPage)
                    {
                        SetCurrentPage(_menuPresenter);
                    }
                    else
                    {
                        SetCurrentPage(_pagePresenters.Last());
                    }
                }
                else
                {
                    // Page 3 gives index 1, which holds page 2.
                    var previous_index = presenter.PageNumber - 2;
                    SetCurrentPage(_pagePresenters[previous_index]);
                }
            }
        }

        private bool CanMoveToNextPage() => !ViewModel.EditMode;

        /// <summary>
        /// Mirrors MoveToPreviousPage: the menu goes to page 1, and the last page goes to the menu
        /// or wraps to page 1.
        /// </summary>
        private void MoveToNextPage()
        {
            //Check where we are right now
            if (_currentPagePresenter == _menuPresenter)
            {
                SetCurrentPage(_pagePresenters.First());
            }
            else
            {
                var presenter = (JobButtonsPagePresenter) _currentPagePresenter;
                // The end of the list is found by reference against the last presenter, not by
                // comparing with PageCount.
                if (_currentPagePresenter == _pagePresenters.Last())
                {
                    //Check if we have a menu page
                    if (_jobButtonsManager.UseMenuPage)
                    {
                        SetCurrentPage(_menuPresenter);
                    }
                    else
                    {
                        SetCurrentPage(_pagePresenters.First());
                    }
                }
                else
                {
                    //Return the next page index
                    var next_index = presenter.PageNumber;
                    SetCurrentPage(_pagePresenters[next_index]);
                }       
            }
        }

        /// <summary>
        /// The Menu command is enabled exactly when its button is shown.
        /// </summary>
        private bool CanShowMenuPage() => ViewModel.ShowMenuButton;

        private void ShowMenuPage()
        {
            SetCurrentPage(_menuPresenter);
        }

        public int? SelectedIndex { get; private set; }

        private bool CanCloseWindow() => !ViewModel.EditMode;

        /// <summary>
        /// DialogResult is still true here, so a null SelectedIndex is how the caller tells that no
        /// job was chosen.
        /// </summary>
        private void CloseWindow()
        {
            //Reset error outputs
            SelectedIndex = null;

            //Close the dialog/window
            if (View != null)
            {
                View.DialogResult = true;
            }
        }

        private void SelectCommonHeaderImage(SelectionChangedEventArgs e)
        {
            if (_isBrowsingForImage)
            {
                return;
            }

            // Only the first added item is checked, and any choice other than Browse simply falls
            // through to RefreshCommonLogo.
            var option = e.AddedItems.Cast<JobButtonsImageOption>().FirstOrDefault();
            if (option?.Name == BROWSE_ITEM)
            {
                _isBrowsingForImage = true;
                try
                {
                    //We need to keep track of what the original item was, so we can reselect it if the user
                    //cancels a newly initiated "Browse" selection
                    var original_item_name = e.RemovedItems?.Cast<JobButtonsImageOption>().FirstOrDefault()?.Name;

                    // On success the list is rebuilt to include the new file, and it is selected
                    // by name.
                    if (JobButtonsUtil.ChooseNewImageFile(_jobButtonsManager, JobButtonsImageFolder.CommonImages, out var @file))
                    {
                        //Refresh our image list
                        RefreshCommonHeaderImageList();

                        //Select the newly added image
                        ViewModel.SelectedHeaderImageName = @file.Name;
                    }
                    else
                    {
                        ViewModel.SelectedHeaderImageName = original_item_name;
                    }
                }
                finally
                {
                    _isBrowsingForImage = false;
                }
            }

            // Reads HeaderImagePath, which only SaveChanges updates, so the visible header does
            // not change while a choice is being edited.
            RefreshCommonLogo();

            // Marks the routed selection event handled so it goes no further.
            e.Handled = true;
        }

        /// <summary>
        /// Any failure stops the timer; only a later SetCurrentPage onto a job page turns it on
        /// again.
        /// </summary>
        private void ButtonUpdateTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                UpdateWaitingFileCounts();
            }
            catch (Exception exception)
            {
                //Stop trying for errors
                MireTo.DebugError(exception);
                MireTo.DebugMessage("Stopping the button update timer because of an error", MessageSeverity.ErrorSevere);
                _buttonUpdateTimer.Stop();
            }
        }


        private void UpdateWaitingFileCounts()
        {
            // Does nothing on the menu or on a job page that is being edited.
            if (_currentPagePresenter is JobButtonsPagePresenter presenter && !presenter.IsInEditMode)
            {
                MireTo.DebugMessage("Updating job button file counts because the button update timer went off", MessageSeverity.InfoDetail);
                presenter.UpdateWaitingFileCounts();
            }
        }
    }
}
