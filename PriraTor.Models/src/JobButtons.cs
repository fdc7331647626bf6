using System.Collections.Generic;
using System.Linq;

// ReSharper disable InconsistentNaming

namespace PriraTor.Models {
    /// <summary>
    /// Models the configuration of all Job Buttons required for an application.
    /// </summary>
    public class JobButtons {
        #region Properties

        /// <summary>
        /// Retrieve the default configuration of the <see cref="JobButtons"/> object.
        /// </summary>
        /// <returns>Instance of the <see cref="JobButtons"/> object setup with it's default configuration setting values.</returns>
        public static JobButtons Default() {
            // The defaults give a layout of 2 columns and 14 buttons per page, so each column
            // holds 7 buttons, assuming the buttons are shared evenly across columns. The lists
            // start empty rather than null so the layout code can count and index them without
            // null checks. CommonHeaderLogoPath is left null, the booleans are false and both job
            // button indices start at 0.
            return new JobButtons {
                Meta = PrimaryMetaSettings.Default(),
                Buttons = new List<JobButton>(),
                ButtonFontSize = 11,
                ButtonsPerPage = 14,
                ButtonUpdateSeconds = 60,
                ColourPickerColours = new List<string>(),
                ColumnLogoPaths = new List<string>(),
                ColumnNames = new List<string>(),
                ColumnsPerPage = 2,
                PageColours = new List<string>()
            };
        }

        /// <summary>
        /// Gets or sets a metadata descriptor of this job buttons configuration.
        /// </summary>
        /// <value>Metadata descriptor of this job buttons configuration.</value>
        public PrimaryMetaSettings Meta { get; set; }

        /// <summary>
        /// Gets or sets the configuration collection of all Job Buttons.
        /// </summary>
        /// <value>Configuration collection of all Job Buttons.</value>
        public List<JobButton> Buttons { get; set; }

        /// <summary>
        /// The font size to be used for each job button.
        /// </summary>
        /// <value>The font size to be used for each job button.</value>
        public int ButtonFontSize { get; set; }

        /// <summary>
        /// The number of job buttons to be displayed per page.
        /// </summary>
        /// <value>The number of job buttons to be displayed per page.</value>
        public int ButtonsPerPage { get; set; }

        /// <summary>
        /// The number of seconds between coloured page tab updates to indicate job state.
        /// </summary>
        /// <value>The number of seconds between coloured page tab updates to indicate job state.</value>
        public int ButtonUpdateSeconds { get; set; }

        /// <summary>
        /// A list of colour values to display within the colour picker when selecting page colour.
        /// </summary>
        /// <value>A list of colour values to display within the colour picker when selecting page colour.</value>
        public List<string> ColourPickerColours { get; set; }

        /// <summary>
        /// A list of file paths representing each of the column banners to be displayed in this instance.
        /// </summary>
        /// <value>A list of file paths representing each of the column banners to be displayed in this instance.</value>
        public List<string> ColumnLogoPaths { get; set; }

        /// <summary>
        /// A list of names to be displayed above each column of job buttons.
        /// </summary>
        /// <value>A list of names to be displayed above each column of job buttons.</value>
        public List<string> ColumnNames { get; set; }
        
        /// <summary>
        /// The number columns of job buttons to be displayed per page.
        /// </summary>
        /// <value>The number columns of job buttons to be displayed per page.</value>
        public int ColumnsPerPage { get; set; }
        
        /// <summary>
        /// The file path to the banner that should be displayed at the top of the job buttons column on each page.
        /// If defined, this banner will replace further banner image files (banner1,2,3...).
        /// </summary>
        /// <value>The file path to the banner that should be displayed at the top of the job buttons column on each page.</value>
        public string CommonHeaderLogoPath { get; set; }
        
        /// <summary>
        /// Gets or sets the job button index.
        /// </summary>
        /// <value>Job button index.</value>
        public int JobButtonIndex { get; set; }

        /// <summary>
        /// Gets or sets the job button page index.
        /// </summary>
        /// <value>Job button page index.</value>
        public int JobButtonPage { get; set; }

        /// <summary>
        /// A list of colour values representing the colours to be used on each colour tab in a group of two.
        /// i.e. the first colour is used for a job awaiting indexing, the second value used when indexing has begun.
        /// </summary>
        /// <value>A list of colour values representing the colours to be used on each colour tab in a group of two.</value>
        public List<string> PageColours { get; set; }
        
        /// <summary>
        /// Automatically scan next page mode. Once indexing begins; jobs will scan one after the other.
        /// Pressing a job button whiled indexing is started, will stop further jobs from starting.
        /// </summary>
        /// <value><see langword="true"/> if the job button should be stopped, otherwise <see langword="false"/>.</value>
        public bool MoveToNextJobButton { get; set; }
        
        /// <summary>
        /// Automatically display first scan form after a job button is pressed.
        /// </summary>
        /// <value><see langword="true"/> if the initial scan form should be automatically displayed, otherwise <see langword="false"/>.</value>
        public bool ShowInitialScanForm { get; set; }

        /// <summary>
        /// Automatically display the list of jobs to append or insert into when a job is scanned.
        /// </summary>
        /// <value><see langword="true"/> if the job buttons should be automatically displayed, otherwise <see langword="false"/>.</value>
        public bool ShowJobButtonsToAppendOrInsert { get; set; }
        
        /// <summary>
        /// Show a job button menu page before displaying the relevant job buttons.
        /// A menu page is useful for when there are more button pages set up than colours
        /// available  in colour mode.
        /// Forces page colour edit mode when it is implemented.
        /// </summary>        
        /// <value><see langword="true"/> if the job buttons menu page should be used, otherwise <see langword="false"/>.</value>
        public bool UseJobButtonMenuPage { get; set; }
        
        #endregion
        
        /// <summary>
        /// Deep clones this instance.
        /// </summary>
        /// <returns><see cref="JobButtons"/> object as a new instance which is no longer referenced and independent of this instance.</returns>
        public JobButtons DeepClone() {
            // Meta is copied with DeepClone, as Kfi.DeepClone does, so editing the clone's
            // metadata leaves the original unchanged.
            var clone = (MemberwiseClone() as JobButtons);
            clone.Meta = Meta?.DeepClone();
            // Each button is cloned through JobButton.DeepClone so its Keystrokes list is not
            // shared with the original. A null entry is kept as null at the same position, so
            // button indices stay aligned with the source list. For example, a source of [A, null,
            // B] gives a clone of [A', null, B'].
            clone.Buttons = Buttons?.Select(b => b?.DeepClone()).ToList();
            // Strings are immutable, so copying the list container is enough to make these lists
            // independent. A null list stays null in the clone.
            clone.ColourPickerColours = ColourPickerColours?.ToList();
            clone.ColumnLogoPaths = ColumnLogoPaths?.ToList();
            clone.ColumnNames = ColumnNames?.ToList();
            // PageColours is read in pairs, one colour for awaiting indexing and one for indexing
            // begun. Copying the whole list keeps that pairing intact; four entries, for example,
            // give two page tabs in the same order.
            clone.PageColours = PageColours?.ToList();
            return clone;
        }
    }
}
