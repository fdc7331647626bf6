using System;
using System.IO;
using Drarivan.ImagXpressSdk;
using PriraTor.Models;
using GalmeVik.Common;

namespace GalmeVik.Recognition
{
    /// <summary>
    /// Runs the OmniPage OCR engine on an image or TIFF file. The engine is a separate installed
    /// product that this build does not include, so each request is logged and reported as not
    /// recognised; callers then fall back as they do for any failed recognition.
    /// </summary>
    internal class OmniPageOcr : IDisposable
    {
        private readonly string _commonDataFolder;

        internal OmniPageOcr(string common_data_folder)
        {
            _commonDataFolder = common_data_folder;
        }

        /// <summary>
        /// Recognises the text of a TIFF file. target_file_path names an output file for the
        /// engine's other output types; an empty path asks for the text only.
        /// </summary>
        internal bool TiffToText(string source_file_path, string target_file_path, OmniPageRecognitionOptions options, out string recognised_text)
        {
            recognised_text = "";
            if (!File.Exists(source_file_path))
            {
                MireTo.DebugMessage("OmniPage OCR: file not found " + source_file_path, MessageSeverity.WarnNormal);
                return false;
            }
            return EngineNotAvailable(options);
        }

        /// <summary>
        /// Recognises the text of the image. The image is disposed and set to null, as the name
        /// says, whether or not recognition succeeds.
        /// </summary>
        internal bool RecogniseTextOnImageXDestructive(ref ImageX image_x, OmniPageRecognitionOptions options, out string recognised_text)
        {
            recognised_text = "";
            if (image_x != null)
            {
                image_x.Dispose();
                image_x = null;
            }
            return EngineNotAvailable(options);
        }

        private bool EngineNotAvailable(OmniPageRecognitionOptions options)
        {
            MireTo.DebugMessage(string.Format("OmniPage OCR engine ({0}) is not installed; nothing recognised (data folder {1})", options.OcrEngine, _commonDataFolder), MessageSeverity.WarnNormal);
            return false;
        }

        public void Dispose()
        {
        }
    }
}
