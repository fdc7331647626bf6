/*
 * Holds the settings for turning input documents into TIFF pages: a software tag, a compression
 * choice, a bit-depth range, and one sub-option object for each input kind (email, image, PDF,
 * spreadsheet, word, presentation, CAD drawing, custom and zip). The constructor fills every field
 * through ResetToDefaults. One of the three populate methods then overwrites the tag, the
 * compression and some sub-options from user settings plus a job, route or upload record. Job and
 * route populators send each render profile to the sub-option matching its render type, while an
 * upload changes only the PDF sub-option. Clone gives a copy with its own sub-option objects, and
 * the internal getters hand the live sub-options to code in the same assembly.
 */
using System.Runtime.InteropServices;
using GalmeVik.Common;
using GalmeVik.Imaging;
using GalmeVik.PDF;
using GalmeVik.Scanning;
using PriraTor.Models;
using PriraTor.Drawing;
using PriraTor.Primitives.Extensions;

namespace GalmeVik.Rendering
{
    using Upload = PriraTor.Models.Upload;
    /// <summary>
    /// The options to be used when converting documents to Tiff.
    /// Contains the sub-options required for different document types.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("BACCDF0A-35A1-48F7-A0F5-2E00FA42D50E")]
    public class ConvertToTiffOptions : ConvertToTiffOptionsInterface
    {
        /// <summary>
        /// Starting resolution for the email, spreadsheet, word, presentation and CAD sub-options;
        /// image and PDF use the min/max pair below instead.
        /// </summary>
        private const int DEFAULT_RESOLUTION = 200;
        /// <summary>
        /// Image and PDF start with the range 0 to 600; profile or upload values replace it, and
        /// nothing here checks that min is not above max.
        /// </summary>
        private const int DEFAULT_MIN_RESOLUTION = 0;
        private const int DEFAULT_MAX_RESOLUTION = 600;

        /// <summary>
        /// Starts empty in ResetToDefaults, and each populate method overwrites it from the user
        /// settings.
        /// </summary>
        private string _userDefinedSoftwareTag;

        private TiffCompressions _compression;
        private int _minimumBitDepth;
        private int _maximumBitDepth;

        /// <summary>
        /// One object for each input kind, created only in ResetToDefaults and Clone. The populate
        /// methods edit these objects in place rather than replacing them.
        /// </summary>
        private EmailImportOptions _emailOptions;
        private ImageImportOptions _imageOptions;
        private PdfImportOptions _pdfOptions;
        private ExcelImportOptions _excelOptions;
        private WordImportOptions _wordOptions;
        private PowerpointImportOptions _powerpointOptions;
        private CadDrawingImportOptions _cadDrawingOptions;
        private CustomImportOptions _customImportOptions;
        private ZipImportOptions _zipImportOptions;

        /// <summary>
        /// The COM entry point only unwraps the context and legacy job so the typed overload does
        /// the work.
        /// </summary>
        void ConvertToTiffOptionsInterface.PopulateFromJobSettings(AppContext app_context, Legacy.Job_Class job_settings)
        {
            // Both arguments are dereferenced while the call's arguments are evaluated, so a null
            // context or job throws before any option changes.
            PopulateFromJobSettings(app_context.Settings.UserSettings, job_settings.Model);
        }

        public ConvertToTiffOptions()
        {
            // Without this call every sub-option field would be null, and the populate methods,
            // which write into those objects, would throw.
            ResetToDefaults();
        }

        /// <summary>
        /// Replaces every sub-option with a new object, so a sub-option reference taken earlier
        /// through an internal getter no longer affects this instance.
        /// </summary>
        public void ResetToDefaults()
        {
            _userDefinedSoftwareTag = "";

            // Defaults are lossy compression with bit depth from 1 to 24; the job, route and
            // upload populators set compression again anyway.
            _compression = TiffCompressions.Lossy;
            _minimumBitDepth = 1;
            _maximumBitDepth = 24;

            // The attachment filters start as null here, but after an email profile is applied
            // they are arrays that may be empty, so readers must handle both null and empty.
            _emailOptions = new EmailImportOptions
            {
                Resolution = DEFAULT_RESOLUTION,
                PaperSize = GetPaperDetailsFromName("A4"),
                IncludeEmailBody = IncludeBodyModes.Html,
                IncludeEmailHeader = true,
                IncludeAttachedImages = true,
                ImageAttachmentFilters = null,
                IncludeAttachedDocuments = true,
                DocumentAttachmentFilters = null
            };
            // Set after the initializer, but the effect is the same as setting it inside it.
            _emailOptions.InsertSeparatorBetweenAttachments = true;
            // Image and PDF carry only a resolution range (plus a colour type for PDF), not a
            // single resolution or a paper size.
            _imageOptions = new ImageImportOptions
            {
                MinResolution = DEFAULT_MIN_RESOLUTION,
                MaxResolution = DEFAULT_MAX_RESOLUTION
            };
            _pdfOptions = new PdfImportOptions
            {
                MinResolution = DEFAULT_MIN_RESOLUTION,
                MaxResolution = DEFAULT_MAX_RESOLUTION,
                ColourType = PdfImportColourTypes.AutoDetect
            };
            _excelOptions = new ExcelImportOptions
            {
                Resolution = DEFAULT_RESOLUTION
            };
            _wordOptions = new WordImportOptions
            {
                Resolution = DEFAULT_RESOLUTION
            };
            _powerpointOptions = new PowerpointImportOptions
            {
                Resolution = DEFAULT_RESOLUTION
            };
            // LayoutName is not set here and stays null until a CAD profile supplies one.
            _cadDrawingOptions = new CadDrawingImportOptions
            {
                Resolution = DEFAULT_RESOLUTION,
                PaperSize = GetPaperDetailsFromName("A4")
            };
            // An empty command and path, with no filters, until a custom profile is applied.
            _customImportOptions = new CustomImportOptions();
            _customImportOptions.FileNameFilters = null;
            _customImportOptions.RunCommand = "";
            _customImportOptions.OutputFilePath = "";

            // Has the same attachment settings and defaults as the email sub-option, but no paper
            // size, resolution, body or header.
            _zipImportOptions = new ZipImportOptions
            {
                IncludeAttachedImages = true,
                ImageAttachmentFilters = null,
                IncludeAttachedDocuments = true,
                DocumentAttachmentFilters = null
            };
            _zipImportOptions.InsertSeparatorBetweenAttachments = true;
        }

        /// <summary>
        /// Set only by ResetToDefaults (1 and 24) or through these properties; no populate method
        /// touches the bit depths, and neither setter checks that the minimum is not above the
        /// maximum.
        /// </summary>
        public int MinimumBitDepth
        {
            get { return _minimumBitDepth; }
            set { _minimumBitDepth = value; }
        }

        public int MaximumBitDepth
        {
            get { return _maximumBitDepth; }
            set { _maximumBitDepth = value; }
        }

        /// <summary>
        /// Accepts any value, null included; the populate methods copy the user setting without
        /// substituting an empty string.
        /// </summary>
        public string UserDefinedSoftwareTag
        {
            get { return _userDefinedSoftwareTag; }
            set { _userDefinedSoftwareTag = value; }
        }

        public TiffCompressions Compression
        {
            get { return _compression; }
            set { _compression = value; }
        }

        /// <summary>
        /// These return the live objects, not copies, so setting a property through them changes
        /// this instance; use Clone for a separate copy.
        /// </summary>
        internal EmailImportOptions EmailOptions => _emailOptions;

        internal ImageImportOptions ImageOptions => _imageOptions;

        internal PdfImportOptions PdfOptions => _pdfOptions;

        internal ExcelImportOptions ExcelOptions => _excelOptions;

        internal WordImportOptions WordOptions => _wordOptions;

        internal PowerpointImportOptions PowerpointOptions => _powerpointOptions;

        internal CadDrawingImportOptions CadDrawingOptions => _cadDrawingOptions;

        internal CustomImportOptions CustomOptions => _customImportOptions;

        internal ZipImportOptions ZipOptions => _zipImportOptions;

        /// <summary>
        /// Lossless takes priority over uncompressed when a job asks for both; with neither,
        /// compression stays lossy.
        /// </summary>
        public void PopulateFromJobSettings(UserSettings user_settings, Job job_settings)
        {
            UserDefinedSoftwareTag = user_settings.UserDefinedTIFSoftwareTag;

            // Resetting to lossy first stops a Lossless or Uncompressed value from an earlier
            // populate surviving a job that has neither flag. For example, a job with both flags
            // true gives Lossless, and one with only the uncompressed flag gives Uncompressed.
            Compression = TiffCompressions.Lossy;
            if (job_settings.UseLosslessCompression)
            {
                Compression = TiffCompressions.Lossless;
            }
            else if (job_settings.UseUncompressedColourTIFS)
            {
                Compression = TiffCompressions.Uncompressed;
            }

            // Only the render types present in the job's profiles are overwritten; every other
            // sub-option keeps its current value, defaults or an earlier populate.
            PopulateOptionsFromRenderProfiles(job_settings.InputRenderProfiles);
        }

        public void PopulateFromRouteSettings(UserSettings user_settings, Route route_settings)
        {
            // Taken from the user settings, just as in the job and upload populators.
            UserDefinedSoftwareTag = user_settings.UserDefinedTIFSoftwareTag;

            // Route settings have no lossless choice, so a route only ever gives uncompressed or
            // lossy.
            if (route_settings.UseUncompressedColourPages)
            {
                Compression = TiffCompressions.Uncompressed;
            }
            else
            {
                Compression = TiffCompressions.Lossy;
            }

            // A null profile list throws here, after the tag and compression have already changed.
            PopulateOptionsFromRenderProfiles(route_settings.InputRenderProfiles);
        }

        /// <summary>
        /// Upload settings touch only the PDF sub-options; email, image, office, drawing, custom
        /// and zip options keep their current values.
        /// </summary>
        public void PopulateFromUploadSettings(UserSettings user_settings, Upload upload_settings)
        {
            UserDefinedSoftwareTag = user_settings.UserDefinedTIFSoftwareTag;
            // An upload always yields lossy, whatever an earlier populate chose.
            Compression = TiffCompressions.Lossy;

            // Minimum and maximum are copied as given, without clamping to the default 0 to 600
            // range, so an upload with min 300 and max 150 is stored exactly that way.
            _pdfOptions.ColourType = PdfColourTypeFromName(upload_settings.ImportPdfColourConversion);
            _pdfOptions.MinResolution = upload_settings.PdfImportResolutionMin;
            _pdfOptions.MaxResolution = upload_settings.PdfImportResolutionMax;
        }

        /// <summary>
        /// The list must not be null. When several profiles share a render type, the last one in
        /// the list wins.
        /// </summary>
        private void PopulateOptionsFromRenderProfiles(System.Collections.Generic.List<RenderProfile> render_profiles)
        {
            // Profiles are applied in list order. A render type that matches no case is ignored,
            // and a null entry throws when its RenderType is read.
            foreach (var input in render_profiles)
            {
                switch (input.RenderType)
                {
                    case RenderTypes.Pdf:
                        // PDF and image read different profile fields: PdfImportResolutionMin/Max
                        // here, ImageResolutionMin/Max for images.
                        _pdfOptions.MinResolution = input.PdfImportResolutionMin;
                        _pdfOptions.MaxResolution = input.PdfImportResolutionMax;
                        _pdfOptions.ColourType = PdfColourTypeFromName(input.ImportPdfColourConversion);

                        break;
                    case RenderTypes.Email:
                        // The paper size comes from the profile's name, custom width and height,
                        // and landscape flag; a landscape profile gets the looked-up dimensions
                        // swapped.
                        _emailOptions.PaperSize = GetPaperDetailsFromName(input.PaperSize, input.CustomPaperWidth, input.CustomPaperHeight, input.Landscape);
                        _emailOptions.Resolution = input.Resolution;
                        _emailOptions.IncludeEmailBody = input.IncludeEmailBody;
                        _emailOptions.IncludeEmailHeader = input.IncludeEmailHeader;
                        _emailOptions.IncludeAttachedImages = input.IncludeAttachedImages;
                        // A null filter becomes an empty string first, and empty entries are
                        // dropped, so "*.jpg;;*.png;" yields two filters and a blank setting
                        // yields an empty array rather than null.
                        _emailOptions.ImageAttachmentFilters = ArrayUtil.RemoveEmptyValues(input.ImageAttachmentFilter.NonNull().Split(';'));
                        _emailOptions.IncludeAttachedDocuments = input.IncludeAttachedDocuments;
                        _emailOptions.DocumentAttachmentFilters = ArrayUtil.RemoveEmptyValues(input.DocumentAttachmentFilter.NonNull().Split(';'));
                        _emailOptions.InsertSeparatorBetweenAttachments = input.InsertSeparatorBetweenAttachments;

                        break;
                    case RenderTypes.Image:
                        // Only the range changes; image options have no paper size or colour
                        // setting.
                        _imageOptions.MinResolution = input.ImageResolutionMin;
                        _imageOptions.MaxResolution = input.ImageResolutionMax;

                        break;
                    case RenderTypes.Excel:
                        // Spreadsheet, word and presentation profiles each set just the single
                        // Resolution, the same profile field that email and CAD use.
                        _excelOptions.Resolution = input.Resolution;

                        break;
                    case RenderTypes.Word:
                        _wordOptions.Resolution = input.Resolution;

                        break;
                    case RenderTypes.PowerPoint:
                        _powerpointOptions.Resolution = input.Resolution;

                        break;
                    case RenderTypes.Cad:
                        _cadDrawingOptions.PaperSize = GetPaperDetailsFromName(input.PaperSize, input.CustomPaperWidth, input.CustomPaperHeight, input.Landscape);
                        _cadDrawingOptions.Resolution = input.Resolution;
                        // Copied as given, so a profile without a layout name leaves it null.
                        _cadDrawingOptions.LayoutName = input.DrawingLayoutName;

                        break;
                    case RenderTypes.Custom:
                        // Split the same way as the email filters, so "*.tif;*.tiff;" gives two
                        // entries. The command and output path are copied as given and may become
                        // null, unlike the empty-string defaults.
                        _customImportOptions.FileNameFilters = ArrayUtil.RemoveEmptyValues(input.FileNameFilter.NonNull().Split(';'));
                        _customImportOptions.RunCommand = input.RunCommand;
                        _customImportOptions.OutputFilePath = input.OutputFilePath;

                        break;
                    case RenderTypes.Zip:
                        // Applied exactly like the email attachment settings, including the same
                        // filter splitting.
                        _zipImportOptions.IncludeAttachedImages = input.IncludeAttachedImages;
                        _zipImportOptions.ImageAttachmentFilters = ArrayUtil.RemoveEmptyValues(input.ImageAttachmentFilter.NonNull().Split(';'));
                        _zipImportOptions.IncludeAttachedDocuments = input.IncludeAttachedDocuments;
                        _zipImportOptions.DocumentAttachmentFilters = ArrayUtil.RemoveEmptyValues(input.DocumentAttachmentFilter.NonNull().Split(';'));
                        _zipImportOptions.InsertSeparatorBetweenAttachments = input.InsertSeparatorBetweenAttachments;

                        break;
                }
            }
        }

        /// <summary>
        /// Used by both the profile and upload paths. For example, "Gray Scale" gives Grayscale,
        /// while "Grey Scale" or "gray scale" gives AutoDetect.
        /// </summary>
        private static PdfImportColourTypes PdfColourTypeFromName(string import_colour_name)
        {
            // Matching is exact and case-sensitive; any other text, including null or a different
            // spelling, falls back to auto-detect.
            switch (import_colour_name)
            {
                case "Black & White":
                    return PdfImportColourTypes.Bitonal;
                case "Gray Scale":
                    return PdfImportColourTypes.Grayscale;
                case "Colour (24 Bit)":
                    return PdfImportColourTypes.Colour;
                default:
                    return PdfImportColourTypes.AutoDetect;
            }
        }

        /// <summary>
        /// Width and height are passed only for custom sizes; landscape swaps whatever dimensions
        /// come back, named or custom.
        /// </summary>
        private static PaperDetails GetPaperDetailsFromName(string paper_size, decimal custom_width = 0, decimal custom_height = 0, bool landscape = false)
        {
            // The A4 defaults call this with zero custom width and height and no landscape, so
            // only the name decides their size.
            var paper_details = ScanningUtil.GetPaperDetailsFromNameAllowingCustom(paper_size, custom_width, custom_height);

            if (landscape)
            {
                // This mutates the returned object, so it relies on the lookup handing back a
                // fresh instance rather than a shared one.
                paper_details.SwapDimensions();
            }

            return paper_details;
        }
        /// <summary>
        /// Each sub-option object is cloned so that changing a clone's settings does not change
        /// this instance.
        /// </summary>
        public ConvertToTiffOptions Clone()
        {
            // The sub-option clones are shallow: filter arrays and paper details stay shared with
            // the original, so they must be replaced rather than edited in place.
            var clone = (ConvertToTiffOptions)MemberwiseClone();
            // MemberwiseClone already copied the tag, compression and bit depths; each sub-option
            // must be cloned here too, or the copy would share it with the original. Any new
            // sub-option field needs its own line here.
            clone._cadDrawingOptions = _cadDrawingOptions.Clone();
            clone._customImportOptions = _customImportOptions.Clone();
            clone._emailOptions = _emailOptions.Clone();
            clone._excelOptions = _excelOptions.Clone();
            clone._imageOptions = _imageOptions.Clone();
            clone._pdfOptions = _pdfOptions.Clone();
            clone._powerpointOptions = _powerpointOptions.Clone();
            clone._wordOptions = _wordOptions.Clone();
            clone._zipImportOptions = _zipImportOptions.Clone();
            return clone;
        }

        #region Sub-option definitions

        /// <summary>
        /// Plain settings holder; its filter arrays and PaperSize are still shared with the
        /// original after Clone.
        /// </summary>
        internal class EmailImportOptions
        {
            public PaperDetails PaperSize { get; set; }

            public IncludeBodyModes IncludeEmailBody { get; set; }

            public bool IncludeEmailHeader { get; set; }

            public bool IncludeAttachedImages { get; set; }

            public string[] ImageAttachmentFilters { get; set; }

            public bool IncludeAttachedDocuments { get; set; }

            public string[] DocumentAttachmentFilters { get; set; }

            public bool InsertSeparatorBetweenAttachments { get; set; }

            public int Resolution { get; set; }

            public EmailImportOptions Clone()
            {
                return (EmailImportOptions) MemberwiseClone();
            }
        }

        /// <summary>
        /// Holds only integers, so a clone is fully independent of the original.
        /// </summary>
        internal class ImageImportOptions
        {
            public int MinResolution { get; set; }
            public int MaxResolution { get; set; }

            public ImageImportOptions Clone()
            {
                return (ImageImportOptions) MemberwiseClone();
            }
        }

        /// <summary>
        /// Holds only integers and an enum, so a clone shares nothing with the original.
        /// </summary>
        internal class PdfImportOptions
        {
            public int MinResolution { get; set; }

            public int MaxResolution { get; set; }

            public PdfImportColourTypes ColourType { get; set; }

            public PdfImportOptions Clone()
            {
                return (PdfImportOptions)MemberwiseClone();
            }
        }

        /// <summary>
        /// Holds just one resolution value; the word and presentation sub-options below have the
        /// same shape.
        /// </summary>
        internal class ExcelImportOptions
        {
            public int Resolution { get; set; }

            public ExcelImportOptions Clone()
            {
                return (ExcelImportOptions)MemberwiseClone();
            }
        }

        internal class WordImportOptions
        {
            public int Resolution { get; set; }
            public WordImportOptions Clone()
            {
                return (WordImportOptions)MemberwiseClone();
            }
        }

        internal class PowerpointImportOptions
        {
            public int Resolution { get; set; }
            public PowerpointImportOptions Clone()
            {
                return (PowerpointImportOptions)MemberwiseClone();
            }
        }

        /// <summary>
        /// PaperSize is a reference that a clone shares with the original, while Resolution and
        /// LayoutName behave as independent copies.
        /// </summary>
        internal class CadDrawingImportOptions
        {
            public PaperDetails PaperSize { get; set; }
            public int Resolution { get; set; }
            public string LayoutName { get; set; }
            public CadDrawingImportOptions Clone()
            {
                return (CadDrawingImportOptions)MemberwiseClone();
            }
        }

        /// <summary>
        /// FileNameFilters is an array that a clone shares, so it should be replaced rather than
        /// edited in place.
        /// </summary>
        internal class CustomImportOptions
        {
            public string[] FileNameFilters { get; set; }

            public string RunCommand { get; set; }

            public string OutputFilePath { get; set; }

            public CustomImportOptions Clone()
            {
                return (CustomImportOptions)MemberwiseClone();
            }
        }

        /// <summary>
        /// Like the email sub-option, a clone shares both filter arrays with the original.
        /// </summary>
        internal class ZipImportOptions
        {
            public bool IncludeAttachedImages { get; set; }

            public string[] ImageAttachmentFilters { get; set; }

            public bool IncludeAttachedDocuments { get; set; }

            public string[] DocumentAttachmentFilters { get; set; }

            public bool InsertSeparatorBetweenAttachments { get; set; }

            public ZipImportOptions Clone()
            {
                return (ZipImportOptions) MemberwiseClone();
            }
        }

        #endregion
    }
}
