/*
 * Backs a modal dialog for the imaging options of one output file type. ShowOutputImageOptionsForm
 * stores the job, KFI, file type, context and placeholder settings in fields. It then loads the
 * settings for the chosen type, refreshes the OCR and markup controls, picks the starting tab and
 * shows the dialog. Control events keep the markup and OCR controls up to date while the dialog is
 * open, and OK closes it only when saving succeeds.
 */
using System;
using System.Windows.Forms;
using GalmeVik.Common;
using PriraTor.Models;
using AppContext = GalmeVik.Common.AppContext;

namespace GalmeVik.Dialogs
{
    public partial class OutputImageOptions_Form : Form
    {
        /// <summary>
        /// The job's own default PDF JPEG quality.
        /// </summary>
        private const int DEFAULT_JPEG_QUALITY = 75;

        private Job _job;
        private Kfi _currentKFI;
        private OutputFileTypes_Enum _fileType;
        private AppContext _context;
        private ReplacePlaceholderSettings _replaceSettings;

        public OutputImageOptions_Form()
        {
            InitializeComponent();
            // All markup radio buttons and checkboxes share one handler, so any change among them
            // recomputes the whole markup option set.
            None_RadioButton.CheckedChanged += Markup_CheckedChanged;
            Basic_RadioButton.CheckedChanged += Markup_CheckedChanged;
            Advanced_RadioButton.CheckedChanged += Markup_CheckedChanged;
            AddAZIndex_CheckBox.CheckedChanged += Markup_CheckedChanged;
            AddComment_CheckBox.CheckedChanged += Markup_CheckedChanged;
            AddWatermark_CheckBox.CheckedChanged += Markup_CheckedChanged;
            // Changes to either the text-searchable or the separate-output checkbox recompute the
            // OCR options.
            TextSearchable_CheckBox.CheckedChanged += (sender, e) => RefreshOCROptions();
            SeparateOutputFile_CheckBox.CheckedChanged += (sender, e) => RefreshOCROptions();
        }

        /// <summary>
        /// Shows the options of the job's output file type; the job is changed only on OK.
        /// </summary>
        public DialogResult ShowOutputImageOptionsForm(Job job, Kfi current_kfi, IWin32Window owner, OutputFileTypes_Enum file_type,
            int selected_tab, AppContext context, ReplacePlaceholderSettings replace_settings)
        {
            _job = job;
            _currentKFI = current_kfi;
            _fileType = file_type;
            _context = context;
            _replaceSettings = replace_settings;
            LoadSettings(file_type);
            RefreshOCROptions();
            SetMarkupOptions();
            // An out-of-range index, such as -1 or one equal to the tab count, is ignored and the
            // tab control keeps its current tab.
            if (selected_tab >= 0 && selected_tab < OutputImagingOptions_TabControl.TabPages.Count)
            {
                OutputImagingOptions_TabControl.SelectedIndex = selected_tab;
            }
            return ShowDialog(owner);
        }

        private void OK_Button_Click(object sender, EventArgs e)
        {
            // If SaveSettings returns false, no result is set and the dialog stays open.
            if (SaveSettings())
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        private void Markup_CheckedChanged(object sender, EventArgs e)
        {
            SetMarkupOptions();
        }

        /// <summary>
        /// The value passed to ShowOutputImageOptionsForm is handed to LoadSettings to choose which
        /// options are loaded.
        /// </summary>
        public enum OutputFileTypes_Enum
        {
            TIF_Type,
            PDF_Type,
            BMP_Type,
            GIF_Type,
            JPG_Type,
            PNG_Type,
            RTF_Type,
            TXT_Type,
            XLS_Type,
            XLSX_Type,
            DOC_Type,
            DOCX_Type,
            JP2_Type
        }
    }
}
