/*
 * Runs one OCR or orientation job handed over through JSON files. OcrFile reads a settings file
 * whose type the rotate flag selects and loads the named page of the image. It then either
 * recognises the words or detects the page orientation, and serializes an ExternalOcrResult or
 * ExternalRotateOcrResult to the results path. Every failure, including thrown exceptions, is
 * logged, shown to the user and reported as a false return.
 */
using System;
using System.IO;
using GalmeVik.Common;
using ImageGear.Core;
using ImageGear.Formats;
using ImageGear.Recognition;
using Newtonsoft.Json;
using PriraTor.Models;

namespace GalmeVik.Recognition
{
    /// <summary>
    /// Settings file that ImageGearOcr writes for the large-image OCR helper process (-LargeOcr).
    /// </summary>
    internal class CommandLineOcrSettings : ICommandLineOcrBase
    {
        public string ImagePath { get; set; }
        /// <summary>
        /// One-based: OcrFile loads index PageNumber − 1, so 0 or any negative value also loads the
        /// first page.
        /// </summary>
        public int PageNumber { get; set; }
        /// <summary>
        /// Created, or overwritten, with the JSON result only when processing succeeds.
        /// </summary>
        public string ResultsPath { get; set; }
        public bool LogRecognitionText { get; set; }
        /// <summary>
        /// Passed as it stands to the recognition call. It stays null when the settings file leaves
        /// it out.
        /// </summary>
        public ImageGearRecognitionOptions RecognitionOptions { get; set; }
    }

    /// <summary>
    /// Settings file for the large-image rotation helper process (-LargeRotateOcr).
    /// </summary>
    internal class CommandLineRotateOcrSettings : ICommandLineOcrBase
    {
        public string ImagePath { get; set; }
        public int PageNumber { get; set; }
        public string ResultsPath { get; set; }
        public bool LogRecognitionText { get; set; }
    }

    /// <summary>
    /// Results file of the large-image OCR helper: the recognised words.
    /// </summary>
    internal class ExternalOcrResult
    {
        public RecognitionWord[] Words { get; set; }
    }

    /// <summary>
    /// Results file of the rotation helper: the raw ImGearRecOrientationMode value.
    /// </summary>
    internal class ExternalRotateOcrResult
    {
        /// <summary>
        /// Stored as an int, so the results file holds a number rather than an enum name.
        /// </summary>
        public int Orientation { get; set; }
    }

    /// <summary>
    /// The helper-process side of large-image OCR: reads the settings file written by
    /// ImageGearOcr, recognises (or detects the orientation of) one page of the image in this
    /// process, and writes the results file that the parent reads back.
    /// </summary>
    internal static class CommandLineOcr
    {
        /// <summary>
        /// Caption of every message this class shows the user.
        /// </summary>
        private const string CAPTION = "Large image OCR";

        /// <summary>
        /// Returns true only after the results file has been written. The rotate flag chooses both
        /// the settings type that is read and the kind of result that is written.
        /// </summary>
        internal static bool OcrFile(string config_path, bool rotate = false)
        {
            try
            {
                MireTo.DebugMessage($"Large image {(rotate ? "rotation via OCR" : "OCR")} using settings '{config_path}'", MessageSeverity.InfoDetail);

                if (string.IsNullOrEmpty(config_path) || !File.Exists(config_path))
                {
                    MireTo.LogWarningAndShowUser($"OCR settings file '{config_path}' not found", CAPTION, MessageSeverity.ErrorSevere);
                    return false;
                }

                // One serializer reads the settings and writes the results.
                // NullValueHandling.Ignore leaves null properties out of the written file.
                var serializer = new JsonSerializer { Formatting = Formatting.Indented, NullValueHandling = NullValueHandling.Ignore };
                ICommandLineOcrBase settings;

                using (TextReader reader = File.OpenText(config_path))
                {
                    // The settings type follows the rotate flag, which keeps the later cast to
                    // CommandLineOcrSettings valid in the recognition branch.
                    settings = rotate
                        ? (ICommandLineOcrBase)serializer.Deserialize(reader, typeof(CommandLineRotateOcrSettings))
                        : (ICommandLineOcrBase)serializer.Deserialize(reader, typeof(CommandLineOcrSettings));
                }

                // The results path only has to be non-empty. Its folder is not checked before the
                // file is written.
                if (settings == null || string.IsNullOrEmpty(settings.ImagePath) || !File.Exists(settings.ImagePath) || string.IsNullOrEmpty(settings.ResultsPath))
                {
                    MireTo.LogWarningAndShowUser("OCR settings file does not name an existing image and a results path", CAPTION, MessageSeverity.ErrorSevere);
                    return false;
                }

                // Licensing and format registration must come before any page is loaded.
                LicenseUtil.UnlockImageGearControls();
                ImGearCommonFormats.Initialize();

                using (var ig_recognition = new ImGearRecognition(ApplicationInstance.OcrLibFolder, false))
                using (var image_stream = File.OpenRead(settings.ImagePath))
                {
                    // Example: PageNumber 3 loads index 2. The as cast yields null for a page that
                    // is not raster, and that case is handled below.
                    var raster_page = ImGearFileFormats.LoadPage(image_stream, Math.Max(0, settings.PageNumber - 1)) as ImGearRasterPage;

                    if (raster_page == null)
                    {
                        MireTo.LogWarningAndShowUser($"Unable to load '{settings.ImagePath}' as a raster image", CAPTION, MessageSeverity.ErrorSevere);
                        return false;
                    }

                    using (var recognition_page = ig_recognition.ImportPage(raster_page))
                    {
                        object result;

                        if (rotate)
                        {
                            // Settings are reset before skew detection. The skew angle is
                            // discarded and only the orientation is written.
                            ig_recognition.ResetToDefaultSettings();
                            recognition_page.Image.DetectSkew(out int skew, out ImGearRecOrientationMode orientation_mode);
                            result = new ExternalRotateOcrResult { Orientation = (int)orientation_mode };
                        }
                        else
                        {
                            var ocr_settings = (CommandLineOcrSettings)settings;

                            if (!ImageGearOcr.PerformOcrRecognitionOnRecognitionPage(ig_recognition, recognition_page, ocr_settings.RecognitionOptions,
                                    false, ocr_settings.LogRecognitionText, true, out RecognitionWord[] words))
                            {
                                MireTo.LogWarningAndShowUser("Recognition of the large image failed", CAPTION, MessageSeverity.ErrorSevere);
                                return false;
                            }

                            result = new ExternalOcrResult { Words = words };
                        }

                        // File.CreateText replaces any existing file at the results path.
                        using (TextWriter writer = File.CreateText(settings.ResultsPath))
                        {
                            serializer.Serialize(writer, result);
                        }
                    }
                }

                return true;
            }
            catch (Exception e)
            {
                // Any exception lands here, including malformed settings JSON, an unreadable image
                // or a failed write.
                MireTo.DebugError(e);
                MireTo.LogWarningAndShowUser($"Large image OCR failed: {e.Message}", CAPTION, MessageSeverity.ErrorSevere);
                return false;
            }
        }
    }
}
