/*
 * Keeps the job-button layout in memory. Load reads the user's job-button settings and clamps the
 * page and column counts. It then expands the flat settings lists into pages of columns of
 * buttons, plus a menu page with one button per page. Callers read and replace pages and the menu
 * through deep copies, and UpdatePage rebuilds the menu so its titles follow the edited page. Save
 * flattens the pages back into lists in the same order Load read them, stores and serialises the
 * settings, then deletes column logo files that are no longer referenced. Image files are kept in
 * two folders under the common data folder and are added by copying them under a chosen naming
 * rule.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using PriraTor.Collections.Extensions;
using PriraTor.IO;

// ReSharper disable once CheckNamespace
namespace GalmeVik.Jobs
{
    public class JobButtonsManager
    {
        /// <summary>
        /// Default palette for the colour picker, used by Load whenever the saved list has no
        /// non-empty entries.
        /// </summary>
        public static readonly string[] COLOUR_PICKER_COLOURS =
            new[]
            {
                "#FFFFFF", "#D8D8D8", "#BFBFBF", "#A5A5A5", "#7F7F7F",
                "#C6D9F0", "#8DB3E2", "#95B3D7", "#548DD4", "#DBEEF3", "#B7DDE8",
                "#92CDDC", "#EBF1DD", "#D7E3BC", "#C3D69B", "#9BBB59", "#EEECE1",
                "#DDD9C3", "#C4BD97", "#938953", "#F2DCDB", "#E5B9B7", "#D99694",
                "#F1706C", "#E62F2F", "#FDEADA", "#FBD5B5", "#FAC08F", "#FFFFCC",
                "#FFFF99", "#FFFF66", "#E5E0EC", "#CCC1D9", "#B2A2C7"
            };

        /// <summary>
        /// Fallbacks used when the saved counts fall outside the ranges Load accepts.
        /// </summary>
        private const int DEFAULT_BUTTONS_PER_PAGE = 14;
        private const int DEFAULT_COLUMNS_PER_PAGE = 2;
        /// <summary>
        /// Compared case-insensitively against FileInfo.Extension, which includes the leading dot.
        /// </summary>
        private static readonly string[] IMAGE_FILE_TYPES = { ".gif", ".jpeg", ".jpg", ".png", ".bmp" };
        /// <summary>
        /// Relative to the common data folder; the constructor combines them into full directories.
        /// </summary>
        private const string COMMON_HEADER_LOGO_DIRECTORY = @"Job Buttons\Pages";
        private const string COLUMN_LOGO_DIRECTORY = @"Job Buttons\Columns";

        private Common.AppContext Context { get; }
        private string CommonHeaderLogoDirectory { get; }
        private string ColumnLogoDirectory { get; }
        public int ButtonsPerPage { get; private set; }
        public int ColumnsPerPage { get; private set; }
        public int ButtonsPerColumn { get; private set; }
        public int ButtonUpdateSeconds { get; private set; }
        /// <summary>
        /// Menu and Pages stay null after construction and are built by Load, so every member that
        /// reads them needs Load to have run first.
        /// </summary>
        private JobButtonsMenu Menu { get; set; }
        private List<JobButtonsPage> Pages { get; set; }
        public int ButtonFontSize { get; private set; }
        public IEnumerable<string> ColourPickerColours { get; private set; }

        #region ** Loading/Saving Settings **

        /// <summary>
        /// Only resolves the two image folders; nothing is read from settings until Load is called.
        /// </summary>
        public JobButtonsManager(Common.AppContext context)
        {
            Context = context ?? throw new ArgumentNullException(nameof(context));
            CommonHeaderLogoDirectory = PathUtil.Combine(Context.CommonDataFolder, COMMON_HEADER_LOGO_DIRECTORY);
            ColumnLogoDirectory = PathUtil.Combine(Context.CommonDataFolder, COLUMN_LOGO_DIRECTORY);

        }

        public void Load()
        {
            // Reads from a clone, so nothing in Load alters the stored settings object.
            var settings = Context.Settings.UserSettings.JobButtons.DeepClone();

            // Job Buttons tab '~ CONFIG ~'

            UseMenuPage = settings.UseJobButtonMenuPage;
            ButtonFontSize = settings.ButtonFontSize;

            // Job Buttons tab '~ PAGE DEFINITION ~'

            ButtonsPerPage = settings.ButtonsPerPage;
            // Accepts 1 to 98; anything else, such as 0 or 120, falls back to 14.
            if (ButtonsPerPage <= 0 || ButtonsPerPage >= 99)
            {
                Common.MireTo.DebugMessage($"{nameof(JobButtonsManager)}: Overriding setting for {nameof(ButtonsPerPage)}: {settings.ButtonsPerPage}", PriraTor.Models.MessageSeverity.WarnNormal);
                ButtonsPerPage = DEFAULT_BUTTONS_PER_PAGE;
            }

            ColumnsPerPage = settings.ColumnsPerPage;

            // Accepts 1 to 9; anything else falls back to 2.
            if (ColumnsPerPage <= 0 || ColumnsPerPage >= 10)
            {
                Common.MireTo.DebugMessage($"{nameof(JobButtonsManager)}: Overriding setting for {nameof(ColumnsPerPage)}: {settings.ColumnsPerPage}", PriraTor.Models.MessageSeverity.WarnNormal);
                ColumnsPerPage = DEFAULT_COLUMNS_PER_PAGE;
            }

            // Convert.ToInt32 rounds to the nearest integer with ties going to even. So 14 / 2 = 7
            // exactly, 15 / 2 = 7.5 gives 8, and 13 / 2 = 6.5 gives 6. A page can therefore hold
            // more or fewer buttons than ButtonsPerPage.
            var buttons_per_column_exact = (double)ButtonsPerPage / (double)ColumnsPerPage;
            ButtonsPerColumn = Convert.ToInt32(buttons_per_column_exact);

            // A fractional part means the rounding above changed the per-page total; it is only
            // logged, not corrected.
            if (buttons_per_column_exact % 1 != 0)
            {
                Common.MireTo.DebugMessage($"{nameof(JobButtonsManager)}: {nameof(ButtonsPerPage)} doesn't evenly divide by {nameof(ColumnsPerPage)}", PriraTor.Models.MessageSeverity.WarnNormal);
            }

            // Job Buttons tab '~ GENERAL ~'

            ButtonUpdateSeconds = settings.ButtonUpdateSeconds;

            const int MIN_UPDATE_SECONDS = 10;

            // Values below 10, including zero and negatives, are raised to 10.
            if (ButtonUpdateSeconds < MIN_UPDATE_SECONDS)
            {
                Common.MireTo.DebugMessage($"Setting job button update frequency to the minimum {MIN_UPDATE_SECONDS} seconds; it was {ButtonUpdateSeconds}", PriraTor.Models.MessageSeverity.WarnNormal);
                ButtonUpdateSeconds = MIN_UPDATE_SECONDS;
            }

            CommonHeaderLogoPath = settings.CommonHeaderLogoPath;
            // Null or empty entries are dropped before the fallback check below.
            ColourPickerColours = (settings.ColourPickerColours.NonNull().Where(s => !string.IsNullOrEmpty(s))).ToList();

            if (!ColourPickerColours.Any())
            {
                ColourPickerColours = COLOUR_PICKER_COLOURS.ToList();
            }

            // ~ Build Page List ~

            {
                // The page count is taken from ButtonsPerPage, so a value of 14 gives 14 pages.
                int page_count = ButtonsPerPage;
                Pages = new List<JobButtonsPage>(page_count);

                // These indexes keep counting across pages, so each column and button maps to one
                // position in the flat settings lists. For example, with 2 columns of 7 buttons,
                // page 2's first column is index 2 and its first button is index 14.
                int column_index = 0;
                int button_index = 0;

                for (int i = 0; i < page_count; i++)
                {
                    // Page colours are offset by one because index 0 of PageColours holds the menu
                    // page colour; a missing entry leaves the colour null.
                    var page = new JobButtonsPage
                    {
                        Columns = new List<JobButtonsPageColumn>(ColumnsPerPage),
                        PageNumber = i + 1,
                        BackgroundColour = settings.PageColours?.ElementAtOrDefault(i + 1),
                    };

                    for (int j = 0; j < ColumnsPerPage; j++)
                    {
                        var column = new JobButtonsPageColumn
                        {
                            Buttons = new List<JobButtonsPageButton>(ButtonsPerColumn),
                            Name = settings.ColumnNames?.ElementAtOrDefault(column_index),
                        };

                        // Settings hold only a file name, which is joined to the column logo
                        // folder; a null or empty name leaves ImagePath null.
                        var column_image_file_name = settings.ColumnLogoPaths?.ElementAtOrDefault(column_index);
                        column.ImagePath = string.IsNullOrEmpty(column_image_file_name) ? null : PathUtil.Combine(ColumnLogoDirectory, column_image_file_name);

                        for (int k = 0; k < ButtonsPerColumn; k++)
                        {
                            // Slots past the end of the saved button list get a default JobButton
                            // model.
                            var button = new JobButtonsPageButton
                            {
                                ButtonNumber = button_index + 1,
                                Model = settings.Buttons?.ElementAtOrDefault(button_index) ?? PriraTor.Models.JobButton.Default(),
                            };

                            column.Buttons.Add(button);

                            ++button_index;
                        }

                        page.Columns.Add(column);

                        ++column_index;
                    }

                    Pages.Add(page);
                }
            }

            // ~ Build Menu Page ~

            {
                // Built after Pages because RefreshMenuPageButtons reads them.
                Menu = new JobButtonsMenu()
                {
                    Columns = new List<JobButtonsMenuColumn>(ColumnsPerPage),
                    BackgroundColour = settings.PageColours?.ElementAtOrDefault(0),
                };

                RefreshMenuPageButtons();
            }

            // ~ Apply Background Positions ~

            {
                // Clamped to 0..PageCount, where 0 stands for the menu page. With the menu
                // disabled, 0 becomes page 1. For example, a saved value of 20 with 14 pages gives
                // 14.
                var background_position = settings.JobButtonPage;
                background_position = Math.Max(0, background_position);
                background_position = Math.Min(background_position, PageCount);

                if (background_position == 0 && !UseMenuPage)
                {
                    background_position = 1;
                }

                CurrentPageNumber = background_position;
            }

            {
                // Clamped to 0..max_index; with 14 pages of 2 columns of 7 buttons, the highest
                // index is 195.
                SelectedButtonIndex = Math.Max(0, settings.JobButtonIndex);
                var max_index = (PageCount * ButtonsPerColumn * ColumnsPerPage) - 1;        // -1 because 0 based index
                SelectedButtonIndex = Math.Min(SelectedButtonIndex, max_index);
            }
        }

        /// <summary>
        /// Builds ColumnsPerPage times ButtonsPerColumn menu buttons, one for each page in order.
        /// This matches Pages.Count only when ButtonsPerColumn times ColumnsPerPage equals
        /// ButtonsPerPage; otherwise the menu buttons stop at the last page or some pages are left
        /// without a button.
        /// </summary>
        private void RefreshMenuPageButtons()
        {
            // Rebuilt from scratch on each call, so UpdatePage can call it after any page edit.
            Menu.Columns.Clear();
            int page_index = 0;

            for (int i = 0; i < ColumnsPerPage; i++)
            {
                var column = new JobButtonsMenuColumn
                {
                    Buttons = new List<JobButtonsMenuButton>(ButtonsPerColumn),
                };

                // The page_index check ends the loop when pages run out before all menu slots are
                // filled.
                for (int j = 0; j < ButtonsPerColumn && page_index < Pages.Count; j++)
                {
                    var page = Pages[page_index];
                    var button = new JobButtonsMenuButton
                    {
                        ButtonNumber = page.PageNumber,
                        Colour = page.BackgroundColour,
                    };

                    // Named columns take priority: a page with columns named A and B gets the
                    // title "A - B".
                    var column_names = page.Columns.Where(c => !string.IsNullOrEmpty(c.Name)).Select(c => c.Name);

                    if (column_names.Any())
                    {
                        button.Title = string.Join(" - ", column_names);
                        button.Enabled = true;
                    }
                    else if (page.Buttons.Where(job_buton => job_buton.IsAssigned).Any())
                    {
                        // With no column names, any assigned button still enables the menu button,
                        // with a generic title such as "Page 3".
                        button.Title = $"Page {page.PageNumber}";
                        button.Enabled = true;
                    }
                    else
                    {
                        // A page with neither column names nor assigned buttons shows a disabled,
                        // blank button.
                        button.Title = "";
                        button.Enabled = false;
                    }

                    column.Buttons.Add(button);

                    ++page_index;
                }

                Menu.Columns.Add(column);
            }
        }

        /// <summary>
        /// Any exception is logged, not rethrown, and steps completed before the failure stay done.
        /// </summary>
        public void Save()
        {
            Common.MireTo.DebugMessage($"{nameof(JobButtonsManager)}: Saving settings and button assignments", PriraTor.Models.MessageSeverity.InfoDetail);

            try
            {
                // Edits go into a clone, which replaces the stored settings only after every field
                // is filled.
                var settings = Context.Settings.UserSettings.JobButtons.DeepClone();
                settings.Meta.Upgrade();

                // Job Buttons tab '~ PAGE DEFINITION ~'
                settings.ButtonsPerPage = ButtonsPerPage;
                settings.ColumnsPerPage = ColumnsPerPage;

                // Job Buttons tab '~ GENERAL ~'
                settings.ColourPickerColours = ColourPickerColours.ToList();
                settings.CommonHeaderLogoPath = CommonHeaderLogoPath;

                settings.JobButtonPage = CurrentPageNumber;
                settings.JobButtonIndex = SelectedButtonIndex;

                // Job Button COLOURS
                settings.PageColours = new List<string>();
                // The menu colour comes first, then each page's colour, which is the layout Load
                // reads back with its offset of one.
                settings.PageColours.Add(Menu.BackgroundColour);
                settings.PageColours.AddRange(Pages.Select(page => page.BackgroundColour));

                // Columns and buttons are flattened in page, then column, then button order,
                // matching the running indexes Load used, so each saved entry returns to the same
                // slot. Logos are saved as bare file names, with an empty string for a column
                // without an image.
                var columns = Pages.SelectMany(page => page.Columns).ToList();

                // Job Button label
                settings.ColumnNames = columns.Select(column => column.Name).ToList();

                // Column Logo Paths
                settings.ColumnLogoPaths = columns.Select(column => Path.GetFileName(column.ImagePath ?? "")).ToList();

                var buttons = Pages.SelectMany(page => page.Buttons.Select(button => button.Model));
                settings.Buttons = buttons.ToList();

                // ~ SAVE ~

                Context.Settings.UserSettings.JobButtons = settings;
                // Runs on the stored settings after the new job-button settings are assigned and
                // before they are serialised.
                Common.JobButtonsUtil.ApplySelectedItemUidToJobButtons(Context.Settings.UserSettings);

                // Logo cleanup comes only after the settings are saved. It removes every file in
                // the column logo folder whose name is not in the saved list.
                Settings.SettingsUtil.SerialiseAndSaveAppSettings(Context);

                // ~ TIDY UP ~

                DeleteUnusedImageFiles(JobButtonsImageFolder.ColumnImages, settings.ColumnLogoPaths.Distinct());
            }
            catch (Exception ex)
            {
                Common.MireTo.DebugError(ex);
            }
        }

        #endregion ** Loading/Saving Settings **

        #region ** Menu and Job Buttons Pages **

        /// <summary>
        /// Set by Load; when false, page 0 (the menu) is never chosen as the current page on load.
        /// </summary>
        public bool UseMenuPage { get; private set; }

        /// <summary>
        /// Returns a copy so callers cannot change the menu in place. UpdateMenuPage copies back
        /// only the background colour, because the menu buttons are derived from the pages.
        /// </summary>
        public JobButtonsMenu GetMenuPage() => Menu.DeepClone();
        public void UpdateMenuPage(JobButtonsMenu menu)
        {
            Menu.BackgroundColour = menu.BackgroundColour;
        }

        public int PageCount => Pages.Count;

        /// <summary>
        /// Page numbers are 1-based; a number outside 1..PageCount makes the list indexer throw.
        /// </summary>
        public JobButtonsPage GetPageByNumber(int page_number) => Pages[page_number - 1].DeepClone();
        public void UpdatePage(JobButtonsPage page)
        {
            // The page is placed by its own PageNumber. The menu is rebuilt because its titles and
            // enabled states depend on the page's column names and buttons.
            Pages[page.PageNumber - 1] = page.DeepClone();
            RefreshMenuPageButtons();
        }

        /// <summary>
        /// 0 selects the menu page and 1..PageCount a job-button page, as clamped by Load.
        /// </summary>
        public int CurrentPageNumber { get; set; }
        public int SelectedButtonIndex { get; set; }

        #endregion ** Menu and Job Buttons Pages **

        #region ** Images on Job Buttons **

        public string CommonHeaderLogoPath { get; set; }

        /// <summary>
        /// CommonImages and any unlisted value both map to the common header folder.
        /// CreateDirectory does nothing when the folder already exists, so the returned path
        /// exists.
        /// </summary>
        private string GetOrCreateImagesFolder(JobButtonsImageFolder image_folder)
        {
            string folder;

            switch (image_folder)
            {
                case JobButtonsImageFolder.ColumnImages: folder = ColumnLogoDirectory; break;
                case JobButtonsImageFolder.CommonImages:
                default: folder = CommonHeaderLogoDirectory; break;
            }

            Directory.CreateDirectory(folder);
            return folder;
        }

        public IEnumerable<FileInfo> GetAvailableImageFiles(JobButtonsImageFolder image_folder)
        {
            try
            {
                // Keeps only supported extensions, sorted by name; a failure to read the folder
                // yields an empty sequence.
                return
                    new DirectoryInfo(GetOrCreateImagesFolder(image_folder)).GetFiles()
                        .Where(file => IsImageFileTypeSupported(file))
                        .OrderBy(file => file.Name);
            }
            catch (Exception ex)
            {
                Common.MireTo.DebugError(ex);
                return Enumerable.Empty<FileInfo>();
            }
        }

        /// <summary>
        /// new_file stays null unless the result is Success; the copy keeps the source file name
        /// inside the chosen folder.
        /// </summary>
        public JobButtonsAddImageResult AddImageFile(JobButtonsImageFolder image_folder, FileInfo file_to_copy, JobButtonsImageNamingStratergy naming_strategry, out FileInfo new_file)
        {
            Common.MireTo.DebugMessage("Adding image file '" + file_to_copy.FullName + "'", PriraTor.Models.MessageSeverity.InfoDetail);

            new_file = null;

            // Checked before the folder is touched, so an unsupported file creates nothing.
            if (!IsImageFileTypeSupported(file_to_copy))
            {
                Common.MireTo.DebugMessage("Image file type is not supported", PriraTor.Models.MessageSeverity.WarnNormal);
                return JobButtonsAddImageResult.UnsupportedType;
            }

            var new_path = Path.Combine(GetOrCreateImagesFolder(image_folder), file_to_copy.Name);

            try
            {
                switch (naming_strategry)
                {
                    case JobButtonsImageNamingStratergy.Overwrite:
                        Common.MireTo.DebugMessage("Copying file to '" + new_path + "', Overwite=True", PriraTor.Models.MessageSeverity.InfoDetail);
                        // Replaces any existing file of the same name.
                        file_to_copy.CopyTo(new_path, overwrite: true);
                        break;

                    case JobButtonsImageNamingStratergy.AppendSuffix:
                        if (File.Exists(new_path))
                        {
                            // Only a clashing name gets the numeric suffix pattern from the shared
                            // helper. The copy still refuses to overwrite, so a clash that remains
                            // ends as UnknownError.
                            new_path = Common.CommonFunctions.AddNumericSuffix(new_path, "({0})");
                        }

                        Common.MireTo.DebugMessage("Copying file to '" + new_path + "', Overwite=False", PriraTor.Models.MessageSeverity.InfoDetail);
                        file_to_copy.CopyTo(new_path, overwrite: false);
                        break;

                    case JobButtonsImageNamingStratergy.None:
                    default:
                        // Without a naming rule, an existing name is reported instead of being
                        // copied over.
                        if (File.Exists(new_path))
                        {
                            Common.MireTo.DebugMessage("A file with name '" + file_to_copy.Name + "' already exists", PriraTor.Models.MessageSeverity.WarnNormal);
                            return JobButtonsAddImageResult.FileAlreadyExists;
                        }

                        Common.MireTo.DebugMessage("Copying file to '" + new_path + "', Overwite=False", PriraTor.Models.MessageSeverity.InfoDetail);
                        file_to_copy.CopyTo(new_path, overwrite: false);
                        break;
                }

                new_file = new FileInfo(new_path);
                return JobButtonsAddImageResult.Success;
            }
            catch (Exception ex)
            {
                Common.MireTo.DebugError(ex);
                return JobButtonsAddImageResult.UnknownError;
            }
        }

        private void DeleteUnusedImageFiles(JobButtonsImageFolder image_folder, IEnumerable<string> referenced_file_names)
        {
            try
            {
                foreach (var file in new DirectoryInfo(GetOrCreateImagesFolder(image_folder)).GetFiles())
                {
                    // Matched case-insensitively by file name, so a file named Logo.PNG counts as
                    // referenced by logo.png.
                    if (!referenced_file_names.Contains(file.Name, StringComparer.InvariantCultureIgnoreCase))
                    {
                        // Each delete has its own try, so one file that cannot be deleted does not
                        // stop the rest from being removed.
                        try
                        {
                            Common.MireTo.DebugMessage("Deleting unused job button image file '" + file.FullName + "'", PriraTor.Models.MessageSeverity.InfoDetail);
                            file.Delete();
                        }
                        catch (Exception ex)
                        {
                            Common.MireTo.DebugMessage("Unable to delete file '" + file.FullName + "' Error: " + ex.Message, PriraTor.Models.MessageSeverity.ErrorSevere);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Common.MireTo.DebugError(ex);
            }
        }

        private bool IsImageFileTypeSupported(FileInfo image_file)
        {
            // For example, photo.JPG has the extension .JPG, which matches .jpg.
            return IMAGE_FILE_TYPES.Any(i => string.Equals(i, image_file.Extension, StringComparison.InvariantCultureIgnoreCase));
        }

        #endregion ** Images on Job Buttons **
    }
}
