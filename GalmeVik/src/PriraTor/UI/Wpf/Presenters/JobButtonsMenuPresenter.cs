/*
 * Shows the job buttons menu and lets the user pick a page from it. Load reads the menu page from
 * the job buttons manager and turns it into a view model of columns of buttons, using a default
 * colour wherever a colour is empty. Clicking a menu button raises PageSelected, passing the
 * button's number as the page number. Only the background colour can be edited: SaveChanges writes
 * it back to the manager, and CancelChanges reloads everything. Any change to the view model's
 * Colour is forwarded as BackgroundColourChanged.
 */
using System;
using System.Linq;
using System.ComponentModel;
using PriraTor.Models;
using PriraTor.UI.Wpf.Framework;
using PriraTor.UI.Wpf.ViewModels;
using GalmeVik.Common;
using GalmeVik.Jobs;
using AppContext = GalmeVik.Common.AppContext;

namespace PriraTor.UI.Wpf.Presenters
{
    public class JobButtonsMenuPresenter : PresenterBase<JobButtonsMenuViewModel, System.Windows.Controls.UserControl>,
                                           IJobButtonsPagePresenter
    {
        /// <summary>
        /// Default job button background colour
        /// </summary>
        const string DEFAULT_BUTTON_COLOUR = "#DEDEDE";

        readonly AppContext _context;
        readonly JobButtonsManager _jobButtonsManager;

        public event EventHandler<JobButtonsPageSelectedEventArgs> PageSelected;
        public event EventHandler<JobButtonsPageColourChangedEventArgs> BackgroundColourChanged;

        public string BackgroundColour
        {
            get { return ViewModel.Colour; }
        }

        public bool IsInEditMode
        {
            get { return ViewModel.EditMode; }
        }

        internal JobButtonsMenuPresenter(AppContext context, JobButtonsManager job_buttons_manager)
        {
            _context = context ?? throw new ArgumentNullException(nameof(context));
            _jobButtonsManager = job_buttons_manager ?? throw new ArgumentNullException(nameof(job_buttons_manager));

            ViewModel = new JobButtonsMenuViewModel();

            // Load fills the view model before the view-model events are attached.
            Load();

            AttachViewModelEvents();
        }

        public void Load()
        {
            var menu_page = _jobButtonsManager.GetMenuPage();
            ViewModel.Title = "Job Buttons Menu";
            ViewModel.ColourPickerColours = _jobButtonsManager.ColourPickerColours.ToList();
            // An empty or null stored colour becomes DEFAULT_BUTTON_COLOUR.
            ViewModel.Colour = ColourOrDefault(menu_page.BackgroundColour);

            RefreshButtons(menu_page);
        }

        public void RefreshButtons()
        {
            RefreshButtons(_jobButtonsManager.GetMenuPage());
        }

        void RefreshButtons(JobButtonsMenu menu_page)
        {
            // The columns are rebuilt from scratch each time, so repeated refreshes never add the
            // same buttons twice.
            ViewModel.Columns.Clear();

            ViewModel.ColumnCount = menu_page.Columns.Count;
            foreach (var column_model in menu_page.Columns)
            {
                var column_view_model = new JobButtonsMenuColumnViewModel();
                column_view_model.ButtonCount = column_model.Buttons.Count;

                foreach (var button in column_model.Buttons)
                {
                    var button_view_model = new JobButtonsMenuButtonViewModel();
                    button_view_model.Number = button.ButtonNumber;
                    button_view_model.Enabled = button.Enabled;
                    
                    // A disabled button keeps its number and Click command but shows no title and
                    // uses the default colour, whatever colour is stored for it.
                    if (button.Enabled)
                    {
                        button_view_model.Text = button.Title;
                        button_view_model.Colour = ColourOrDefault(button.Colour);
                    }
                    else
                    {
                        button_view_model.Text = "";
                        button_view_model.Colour = ColourOrDefault(null);
                    }

                    // Each button's command passes the button's own view model to MenuButtonClick,
                    // so the handler can read its Number.
                    button_view_model.Click = new DelegateCommand<JobButtonsMenuButtonViewModel>(MenuButtonClick, null);

                    column_view_model.Buttons.Add(button_view_model);
                }

                ViewModel.Columns.Add(column_view_model);
            }
        }

        public void MenuButtonClick(JobButtonsMenuButtonViewModel menu_button)
        {
            MireTo.DebugMessage(string.Format("{0}: User clicked button #{1}",  nameof(JobButtonsMenuPresenter), menu_button.Number), MessageSeverity.InfoNormal);

            // The menu button's number is sent as the page number, so menu button 3 selects page
            // 3.
            PageSelected?.Invoke(this, new JobButtonsPageSelectedEventArgs(menu_button.Number));
        }
        
        /// <summary>
        /// Returns the value unchanged unless it is null or empty, in which case
        /// DEFAULT_BUTTON_COLOUR is returned; for example, "" gives "#DEDEDE".
        /// </summary>
        static string ColourOrDefault(string colour_value) 
        {
            if (string.IsNullOrEmpty(colour_value))
                return DEFAULT_BUTTON_COLOUR;

            return colour_value;
        }

        public void BeginEdit()
        {
            ViewModel.EditMode = true;
        }

        /// <summary>
        /// Fetches the stored menu page again and overwrites only its BackgroundColour, so stored
        /// columns and buttons pass through to UpdateMenuPage as the manager returned them.
        /// </summary>
        public void SaveChanges()
        {
            ViewModel.EditMode = false;

            var menu = _jobButtonsManager.GetMenuPage();
            menu.BackgroundColour = ViewModel.Colour;
            _jobButtonsManager.UpdateMenuPage(menu);
        }

        public void CancelChanges()
        {
            ViewModel.EditMode = false;
            // Load reassigns Colour from the stored page, which reverts any colour chosen during
            // editing.
            Load();
        }

        protected override void OnViewModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnViewModelPropertyChanged(sender, e);

            // Only Colour changes are forwarded; other view-model properties are handled by the
            // base class alone.
            if (e.PropertyName == nameof(ViewModel.Colour))
                OnBackgroundColourChanged();
        }
        
        void OnBackgroundColourChanged()
        {
            BackgroundColourChanged?.Invoke(this, new JobButtonsPageColourChangedEventArgs(this.ViewModel.Colour));
        }
    }

    /// <summary>
    /// Carries the number of the page picked from the menu to PageSelected handlers.
    /// </summary>
    public class JobButtonsPageSelectedEventArgs : EventArgs
    {
        public int PageNumber { get; }

        public JobButtonsPageSelectedEventArgs(int page_number)
        {
            PageNumber = page_number;
        }
    }
}
