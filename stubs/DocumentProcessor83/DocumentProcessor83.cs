// Stand-in for the DocumentProcessor 8.3 COM server: DocumentImporter (an electronic file or the
// pages of an image file into a repository document), DocumentExporter (a document's electronic
// file or its marked pages out to a file) and OCREngine. The documents are those of the LFSO83Lib
// stand-in; page images are split and joined with System.Drawing.
// The other SDK versions' stand-ins (stubs/DocumentProcessorNN) build this source with SDKnn, in their
// namespace, and with VERSION_NAMES, where their own file names the enums and adds that version's coclasses.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
#if SDK80
using LFSO80Lib;
#elif SDK81
using LFSO81Lib;
#elif SDK82
using LFSO82Lib;
#elif SDK90
using LFSO90Lib;
#elif SDK91
using LFSO91Lib;
#else
using LFSO83Lib;
#endif

#if SDK80
namespace DocumentProcessor80
#elif SDK81
namespace DocumentProcessor81
#elif SDK82
namespace DocumentProcessor82
#elif SDK90
namespace DocumentProcessor90
#elif SDK91
namespace DocumentProcessor91
#else
namespace DocumentProcessor83
#endif
{
    // Each version's type library names these its own way, in this order: adding to the end (the
    // default) or at PageIndex; the electronic file (the default) or a multi-page TIFF.
#if !VERSION_NAMES
    public enum Import_Page_Action { ADD_PAGES_TO_END, ADD_PAGES_AT_PAGE_INDEX }

    public enum Document_Format { FORMAT_LFELEC, FORMAT_TIFF_MULTI }
#endif

    public partial class DocumentImporterClass
    {
        /// <summary>The LFDocument to import into.</summary>
        public object Document { get; set; }
        public Import_Page_Action PageAction { get; set; }
        /// <summary>1-based page before which ADD_PAGES_AT_PAGE_INDEX inserts.</summary>
        public int PageIndex { get; set; } = 1;

        private LFDocument Target => Document as LFDocument ?? throw new InvalidOperationException("No document to import into");

        public void ImportElectronicFile(string file_path)
        {
            if (!File.Exists(file_path)) throw new FileNotFoundException("File to import not found", file_path);
            Target.SetElectronicFile(file_path);
        }

        /// <summary>Adds one page per frame of the image file.</summary>
        public void ImportImagesFromFile(string file_path)
        {
            var document = Target;
            var stored = new List<string>();
            using (var image = Image.FromFile(file_path))
            {
                int frames = image.GetFrameCount(FrameDimension.Page);
                for (int i = 0; i < frames; i++)
                {
                    image.SelectActiveFrame(FrameDimension.Page, i);
                    string name = "page-" + Guid.NewGuid().ToString("N") + ".tif";
                    image.Save(Path.Combine(document.ContentFolder, name), ImageFormat.Tiff);
                    stored.Add(name);
                }
            }
            int index = PageAction != default(Import_Page_Action) ? Math.Max(PageIndex, 1) - 1 : int.MaxValue;
            document.InsertPages(index, stored);
        }
    }

#if !VERSION_NAMES
    /// <summary>The class that ProgID DocumentProcessor83.DocumentImporter names.</summary>
    public class DocumentImporter : DocumentImporterClass { }
#endif

    public class DocumentExporter
    {
        private LFDocumentPages _pages;

        public Document_Format Format { get; set; }

        /// <summary>Takes the marked pages of an LFDocumentPages (and its document's electronic file).</summary>
        public void AddSourcePages(object pages)
        {
            _pages = pages as LFDocumentPages ?? throw new ArgumentException("Source pages must be an LFDocumentPages", nameof(pages));
        }

        public void ExportToFile(string file_path)
        {
            if (_pages == null) throw new InvalidOperationException("No source pages added");
            if (Format == default(Document_Format))
            {
                var file = _pages.Document.ElectFile;
                if (file.IsEmpty) throw new InvalidOperationException("The document has no electronic file");
                File.Copy(file.FilePath, file_path, true);
                return;
            }
            var files = _pages.MarkedPageFiles.ToList();
            if (files.Count == 0) throw new InvalidOperationException("No pages are marked for export");
            var codec = ImageCodecInfo.GetImageEncoders().First(c => c.FormatID == ImageFormat.Tiff.Guid);
            var images = files.Select(Image.FromFile).ToList();
            try
            {
                using (var parameters = new EncoderParameters(1))
                {
                    parameters.Param[0] = new EncoderParameter(Encoder.SaveFlag, (long)EncoderValue.MultiFrame);
                    images[0].Save(file_path, codec, parameters);
                    parameters.Param[0] = new EncoderParameter(Encoder.SaveFlag, (long)EncoderValue.FrameDimensionPage);
                    foreach (var page in images.Skip(1))
                        images[0].SaveAdd(page, parameters);
                    parameters.Param[0] = new EncoderParameter(Encoder.SaveFlag, (long)EncoderValue.Flush);
                    images[0].SaveAdd(parameters);
                }
            }
            finally
            {
                images.ForEach(i => i.Dispose());
            }
        }
    }

    /// <summary>
    /// The OCR engine of the server. No OCR engine is installed with this stand-in, so it reports
    /// itself unavailable and the plug-in skips OCR, as it does on a machine without one.
    /// </summary>
    public class OCREngine
    {
        public bool OCRIsAvailable => false;

        public void OCRMarkedPages(object pages) => throw new InvalidOperationException("OCR is not available");
    }
}
