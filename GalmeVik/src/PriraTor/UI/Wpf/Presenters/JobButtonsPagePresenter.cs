/*
 * Presents one numbered job buttons page. The constructor reads the page from the job buttons
 * manager, builds a column view model per stored column and a JobButtonPresenter per button, and
 * re-raises each button's Clicked event as the page's own Clicked. BeginEdit builds the list of
 * header image options and maps each column's stored image path to an option name. SaveChanges
 * maps the chosen names back to paths, commits every button presenter and writes the page back
 * through UpdatePage. CancelChanges reloads names and paths from the stored page instead. Header
 * visibility is recomputed by RefreshColumnHeaders after each of these steps, and changes to
 * Colour raise BackgroundColourChanged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using PriraTor.Models;
using PriraTor.UI.Wpf.Framework;
using PriraTor.UI.Wpf.ViewModels;
using GalmeVik.Common;
using GalmeVik.Jobs;
using AppContext = GalmeVik.Common.AppContext;

namespace PriraTor.UI.Wpf.Presenters
{
    public class JobButtonsPagePresenter : PresenterBase<JobButtonsPageViewModel, System.Windows.Controls.UserControl>,
                                           IJobButtonsPagePresenter
    {
        const string BROWSE_ITEM = "Browse...";
        const string NONE_ITEM = "(None)";

        readonly AppContext _context;
        readonly JobButtonsManager _jobButtonsManager;
        /// <summary>
        /// Holds one presenter per stored button, in column order. SaveChanges looks these up by
        /// button number and FocusOnButton looks their view models up by flattened position.
        /// </summary>
        readonly List<JobButtonPresenter> _jobButtonPresenters;

        bool _allowColumnHeaderImages;
        /// <summary>
        /// Set while the browse dialog is open. Selection changes raised during that time,
        /// including those caused by resetting the image list or restoring a selection, are then
        /// ignored instead of re-entering the handler.
        /// </summary>
        bool _isBrowsingForImage;

        public event EventHandler<JobButtonClickedEventArgs> Clicked;
        public event EventHandler<JobButtonsPageColourChangedEventArgs> BackgroundColourChanged;

        public int PageNumber { get; }
        
        public string BackgroundColour
        {
            get { return ViewModel.Colour; }
        }

        public bool IsInEditMode
        {
            get { return ViewModel.EditMode; }
        }

        internal JobButtonsPagePresenter(AppContext context, JobButtonsManager job_buttons_manager, IProgressManager progress_manager, int page_number)
        {
            _context = context ?? throw new ArgumentNullException(nameof(context));
            _jobButtonsManager = job_buttons_manager ?? throw new ArgumentNullException(nameof(job_buttons_manager));
            _jobButtonPresenters = new List<JobButtonPresenter>();

            PageNumber = page_number;

            var page = _jobButtonsManager.GetPageByNumber(page_number);
            ViewModel = new JobButtonsPageViewModel();
            ViewModel.Number = page_number;
            ViewModel.ColourPickerColours = _jobButtonsManager.ColourPickerColours.ToList();

            // An empty stored colour falls back to the system control colour, formatted by
            // Color.ToString as an ARGB hex string such as "#FFF0F0F0".
            ViewModel.Colour = string.IsNullOrEmpty(page.BackgroundColour) ? System.Windows.SystemColors.ControlBrush.Color.ToString() : page.BackgroundColour;
            ViewModel.ColumnCount = page.Columns.Count;
            foreach (var column in page.Columns)
            {
                var column_view_model = new JobButtonsColumnViewModel();
                column_view_model.Name = column.Name;
                column_view_model.HeaderImagePath = column.ImagePath;
                // The selected option name stays null until BeginEdit builds the image list and
                // resolves it from HeaderImagePath.
                column_view_model.SelectedHeaderImageName = null;

                // The lambda captures this column's view model, so the shared handler knows which
                // column's combo box changed.
                column_view_model.HeaderImageSelectionChanged = new DelegateCommand<System.Windows.Controls.SelectionChangedEventArgs>(
                    e => HeaderImageSelectionChanged(column_view_model, e), null);

                column_view_model.ButtonCount = column.Buttons.Count;
                foreach (var button in column.Buttons)
                {
                    var presenter = new JobButtonPresenter(_context, _jobButtonsManager, progress_manager, button.ButtonNumber, button.Model);
                    presenter.Clicked += JobButtonClicked;
                    _jobButtonPresenters.Add(presenter);
                    column_view_model.JobButtons.Add(presenter.ViewModel);
                }

                ViewModel.Columns.Add(column_view_model);
            }

            // Header visibility has to be set once here, because it is otherwise recomputed only
            // after save, cancel or a change to AllowColumnHeaderImages.
            RefreshColumnHeaders();

            // CanClearPage depends only on EditMode, so the command is registered against that
            // property name.
            ViewModel.ClearPage = Register(new DelegateCommand(ClearPage, CanClearPage), nameof(ViewModel.EditMode));

            AttachViewModelEvents();
        }

        protected override void OnViewModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnViewModelPropertyChanged(sender, e);

            if (e.PropertyName == nameof(ViewModel.Colour))
                OnBackgroundColourChanged();
        }

        void OnBackgroundColourChanged()
        {
            BackgroundColourChanged?.Invoke(this, new JobButtonsPageColourChangedEventArgs(ViewModel.Colour));
        }

        void JobButtonClicked(object sender, JobButtonClickedEventArgs e)
        {
            Clicked?.Invoke(this, e);
        }

        public void BeginEdit()
        {
            ViewModel.EditMode = true;

            RefreshColumnHeaderImageList();
            foreach (var column_view_model in ViewModel.Columns)
            {
                column_view_model.EditMode = true;
                // Matches the stored path to an option's FilePath, ignoring case. A path not found
                // in the image folder gives no match and shows "(None)". A null HeaderImagePath
                // also yields "(None)", because that option's FilePath is null too.
                var selected_image = ViewModel.HeaderImageList?.FirstOrDefault(option => string.Equals(option.FilePath, column_view_model.HeaderImagePath, StringComparison.CurrentCultureIgnoreCase));
                column_view_model.SelectedHeaderImageName = selected_image?.Name ?? NONE_ITEM;
            }

            // Puts every button presenter on the page into edit mode after the column headers have
            // been set up.
            _jobButtonPresenters.ForEach(p=>p.BeginEdit());
        }

        bool CanClearPage()
        {
            return ViewModel.EditMode;
        }

        /// <summary>
        /// Only the view models are cleared; nothing is stored until SaveChanges, and CancelChanges
        /// restores the stored values.
        /// </summary>
        void ClearPage()
        {
            foreach (var column_view_model in ViewModel.Columns)
            {
                column_view_model.Name = null;
                column_view_model.HeaderImagePath = null;
                column_view_model.SelectedHeaderImageName = NONE_ITEM;

                _jobButtonPresenters.ForEach(p => p.Clear());
            }
        }

        public void SaveChanges()
        {
            ViewModel.EditMode = false;

            var page = _jobButtonsManager.GetPageByNumber(PageNumber);
            page.BackgroundColour = ViewModel.Colour;
            // Stored columns and view-model columns are paired by index, which relies on both
            // keeping the order and count built in the constructor.
            for (var column_index = 0; column_index < page.Columns.Count; column_index++)
            {
                var jobButtonsColumn = page.Columns[column_index];
                var column_view_model = ViewModel.Columns[column_index];

                column_view_model.EditMode = false;

                // Resolves the chosen option name back to a path. "(None)" and "Browse..." have no
                // FilePath, so choosing either of them stores a null image path.
                var selected_image = ViewModel.HeaderImageList?.FirstOrDefault(option => (option.Name == column_view_model.SelectedHeaderImageName));
                column_view_model.HeaderImagePath = selected_image?.FilePath;

                jobButtonsColumn.Name = column_view_model.Name;
                jobButtonsColumn.ImagePath = column_view_model.HeaderImagePath;

                foreach (var button in jobButtonsColumn.Buttons)
                {
                    // Every stored button needs a presenter with the same number, otherwise First
                    // throws.
                    var job_button_presenter = _jobButtonPresenters.First(i => (i.Number == button.ButtonNumber));
                    // CommitChanges comes before Save, so the model that Save returns includes the
                    // edits made in edit mode.
                    job_button_presenter.CommitChanges();

                    button.Model = job_button_presenter.Save();
                }
            }

            _jobButtonsManager.UpdatePage(page);

            RefreshColumnHeaders();
        }

        /// <summary>
        /// Column names and header paths are reloaded from the stored page, so edits made in edit
        /// mode are discarded.
        /// </summary>
        public void CancelChanges()
        {
            ViewModel.EditMode = false;
            var page = _jobButtonsManager.GetPageByNumber(PageNumber);
            var column_index = 0;
            foreach (var column_view_model in ViewModel.Columns)
            {
                column_view_model.EditMode = false;
                column_view_model.SelectedHeaderImageName = null;
                // The column_index counter walks the stored columns in step with the view-model
                // columns.
                var stored_column = page.Columns[column_index++];
                column_view_model.Name = stored_column.Name;
                column_view_model.HeaderImagePath = stored_column.ImagePath;
            }

            _jobButtonPresenters.ForEach(p => p.CancelChanges());

            RefreshColumnHeaders();
        }

        public bool AllowColumnHeaderImages
        {
            get { return _allowColumnHeaderImages; }
            set
            {
                // Returning early on an unchanged value avoids a needless header refresh.
                if (value == _allowColumnHeaderImages)
                    return;

                _allowColumnHeaderImages = value;
                RefreshColumnHeaders();
            }
        }

        void HeaderImageSelectionChanged(JobButtonsColumnViewModel column_view_model, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            if (_isBrowsingForImage)
                return;

            // Only the "Browse..." entry is handled here. Any other choice is left to the binding
            // and is turned back into a path in SaveChanges.
            var selected_image = e.AddedItems?.Cast<JobButtonsImageOption>().FirstOrDefault();
            if (selected_image?.Name == BROWSE_ITEM)
            {
                _isBrowsingForImage = true;
                try
                {
                    // The previously selected name is captured before the dialog opens, so that a
                    // cancelled browse can put it back.
                    var previous_name = e.RemovedItems?.Cast<JobButtonsImageOption>().FirstOrDefault()?.Name;
                    if (JobButtonsUtil.ChooseNewImageFile(_jobButtonsManager, JobButtonsImageFolder.ColumnImages, out var file))
                    {
                        /* new image was chosen */
                        RefreshColumnHeaderImageList();
                        column_view_model.SelectedHeaderImageName = file.Name;
                    }
                    else   
                    {
                        /* no new image was chosen, so restore the previous selection */
                        column_view_model.SelectedHeaderImageName = previous_name;
                    }
                }
                finally
                {
                    _isBrowsingForImage = false;
                }
            }
        }

        void RefreshColumnHeaderImageList()
        {
            var available_files = _jobButtonsManager.GetAvailableImageFiles(JobButtonsImageFolder.ColumnImages);
            var new_list = new List<JobButtonsImageOption>();
            // The list order is "(None)" first, then the folder's files named by their file name
            // with their full path, then "Browse..." last.
            new_list.Add(new JobButtonsImageOption() { Name = NONE_ITEM });
            new_list.AddRange(available_files.Select(file => new JobButtonsImageOption() { Name = file.Name, FilePath = file.FullName }));
            new_list.Add(new JobButtonsImageOption() { Name = BROWSE_ITEM });

            // Save the current selection from each column as the image list gets reset
            var saved_selections_dictionary = ViewModel.Columns.ToDictionary(c => c, c => c.SelectedHeaderImageName).ToList();
            ViewModel.HeaderImageList = new_list;
            foreach (var kvp in saved_selections_dictionary)
            {
                kvp.Key.SelectedHeaderImageName = kvp.Value;
            }
        }

        void RefreshColumnHeaders()
        {
            // These are deduplicated: two columns named "A" give a count of 1, so a single
            // header is shown.
            var distinct_names = (from column in ViewModel.Columns
                                  where !string.IsNullOrEmpty(column.Name)
                                  select column.Name).Distinct().ToList();

            // When exactly one distinct name is used, it is shown once as a page header and hidden
            // on the columns.
            if (distinct_names.Count == 1)
            {
                ViewModel.ShowSingleColumnHeaderText = true;
                ViewModel.SingleColumnHeaderText = distinct_names[0];
            }
            else
            {
                ViewModel.ShowSingleColumnHeaderText = false;
                ViewModel.SingleColumnHeaderText = null;
            }

            foreach (var column in ViewModel.Columns)
            {
                // A header image is shown only when images are allowed and the path points to a
                // file that exists at the time of the refresh.
                if (AllowColumnHeaderImages)
                {
                    column.ShowHeaderImage = !string.IsNullOrEmpty(column.HeaderImagePath) && File.Exists(column.HeaderImagePath);
                }
                else
                {
                    column.ShowHeaderImage = false;
                }

                // For example, columns named "A", "A" and "" show a single page header "A" and no
                // column text, while "A" and "B" each show their own name.
                if (ViewModel.ShowSingleColumnHeaderText || string.IsNullOrEmpty(column.Name))
                {
                    column.ShowHeaderText = false;
                }
                else
                {
                    column.ShowHeaderText = true;
                }
            }
        }

        public void FocusOnButton(int button_index)
        {
            try
            {
                // The index counts buttons column by column: with columns of 3 and 4 buttons,
                // index 4 is the second button of the second column. An index out of range gives
                // null, so nothing is focused.
                var button = ViewModel.Columns.SelectMany(column => column.JobButtons).ElementAtOrDefault(button_index);
                if (button != null)
                {
                    MireTo.DebugMessage($"Focusing on button {button_index}", MessageSeverity.InfoDetail);
                    button.IsFocused = true;
                }
            }
            catch (Exception exception)
            {
               MireTo.DebugError(exception);
            }
        }

        public void UpdateWaitingFileCounts()
        {
            var sw = new Stopwatch();
            sw.Start();
            var performed_update = false;
            try
            {
                foreach (var jobButtonPresenter in _jobButtonPresenters)
                {
                    // Only buttons that report RequiresFileCountUpdates are refreshed, and the
                    // timing is logged only when at least one of them was updated.
                    if (jobButtonPresenter.RequiresFileCountUpdates)
                    {
                        performed_update = true;
                        jobButtonPresenter.UpdateFileCount();
                    }
                }
            }
            finally
            {
                // Stopping in finally ends the timing even when an update throws, though the
                // exception still propagates and nothing is logged.
                sw.Stop();
            }

            if (performed_update)
                MireTo.DebugMessage($"Updated all buttons in {sw.ElapsedMilliseconds}ms", MessageSeverity.InfoDetail);
        }
    }

    /// <summary>
    /// A data holder for a saved page's number, colour, column names and buttons, as passed to its
    /// constructor.
    /// </summary>
    public class JobButtonsPageSavedEventArgs
    {
        public int PageNumber { get; }
        public string PageColour { get; }
        public List<string> ColumnNames { get; }
        public List<JobButton> JobButtons { get; }

        public JobButtonsPageSavedEventArgs(int page_number, string page_colour, List<string> column_names, List<JobButton> job_buttons)
        {
            PageNumber = page_number;
            PageColour = page_colour;
            ColumnNames = column_names;
            JobButtons = job_buttons;
        }
    }
}
