using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;
using PriraTor.Models;
using PriraTor.UI.Wpf.ViewModels;
using GalmeVik;
using GalmeVik.Common;
using GalmeVik.Imaging;
using GalmeVik.Recognition;
using AppContext = GalmeVik.Common.AppContext;

namespace PriraTor.UI.Wpf.Presenters
{
    /// <summary>
    /// Runs an ad hoc search-and-redact profile over the document shown in the main viewer, with
    /// the job's recognition and imaging settings.
    /// </summary>
    internal class MainViewerSearchAndRedact : ISearchAndRedactProvider
    {
        private readonly Job _job;
        private readonly AppContext _context;
        private readonly IMainViewer _mainViewer;
        private readonly ProgressManager _progressManager;

        public MainViewerSearchAndRedact(Job job, AppContext context, IMainViewer main_viewer, ProgressManager progress_manager)
        {
            _job = job;
            _context = context;
            _mainViewer = main_viewer;
            _progressManager = progress_manager;
        }

        public Task<DocumentRedactionResult> RedactPagesAsync(SearchAndRedactProfileViewModel search_profile_view_model, IWin32Window owner_window)
        {
            var search_profiles = new List<SearchProfile>()
            {
                new SearchProfile(SearchAndRedactPresenter.ConvertViewModelToRedactWordSearch(search_profile_view_model))
            };

            var file_path = _mainViewer.GetCurrentFilePath();
            var current_page = _mainViewer.GetCurrentPageNumber();
            var page_count = ImageUtil.GetPageCount(file_path);

            var recognition_options = ImageGearRecognitionOptions.Create(string.IsNullOrEmpty(_job.OcrLanguage) ? "English" : _job.OcrLanguage,
                ImageGearCharacterSet.Default, ImageGearFillingMethod.OmniFont, OCRPerformanceTradeoff_Enum.Accurate, "~");
            recognition_options.UserDictionaryPath = ApplicationInstance.UserDictionaryPath;

            var result = MarkupUtil.ApplyRedactionsToDocument(search_profiles, recognition_options, _job.ExtractPdfText, file_path, current_page, page_count,
                _job.BrandAnnotationsIntoImages, _job.BrandAnnotationsAllowColour, JobUtil.CreateJobImagingOptions(_job), _progressManager, owner_window, _context);

            return Task.FromResult(result);
        }
    }
}
