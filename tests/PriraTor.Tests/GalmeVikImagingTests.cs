/*
 * Runs the file tools and imaging jobs in process against inputs built in a temporary folder, then
 * checks what they wrote by counting PDF pages or TIFF frames, parsing JSON results or sampling
 * pixels. The constructor creates a fresh folder for each test instance, and Dispose removes it.
 * MakePdf, MakeImage, WriteTextPdf and WordOf build the inputs. The scanner and printer tests
 * point an environment variable at a folder made for the test and restore the earlier value in a
 * finally block. The xUnit Collection attribute keeps these tests from running in parallel with
 * other classes in that collection, which matters because they change process-wide environment
 * variables.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text;
using GalmeVik.Common;
using GalmeVik.Imaging;
using GalmeVik.KFI;
using GalmeVik.PDF;
using GalmeVik.Recognition;
using Newtonsoft.Json.Linq;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;
using Xunit;
using AppContext = GalmeVik.Common.AppContext;

namespace PriraTor.Tests
{
    /// <summary>
    /// The tools that ApplicationMain.StartTool runs (merge PDFs/TIFFs/OXIs, split PDFs, render a file, large OCR,
    /// extract PDF words), called in process as StartTool calls them (through the command line they stop at the
    /// licence, see GalmeVikStartTests), and the imaging jobs behind them: barcodes, clean-up, zone OCR, printing, scanning.
    /// </summary>
    [Collection("GalmeVik")]
    public class GalmeVikImagingTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test method, so the Guid gives every test its own
        /// folder and no test sees another's files.
        /// </summary>
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "galmevik-imaging-" + Guid.NewGuid().ToString("N"));

        /// <summary>
        /// The folder has to exist before any helper runs, because MakeImage and MakePdf save
        /// straight into it without creating it.
        /// </summary>
        public GalmeVikImagingTests() => Directory.CreateDirectory(_dir);

        public void Dispose()
        {
            // The delete is recursive, and only an IOException (for example a file still held
            // open) is swallowed, so teardown doesn't fail a test that passed; other exceptions
            // still propagate.
            try { Directory.Delete(_dir, true); } catch (IOException) { }
        }

        private string PathOf(string name) => Path.Combine(_dir, name);

        // As StartTool: the output path has its system placeholders replaced.
        private static string ToolOutput(string path) => KfiUtil.ReplacePlaceholders(path, KfiUtil.GetSystemOnlyReplaceSettings(new AppContext()));

        /// <summary>
        /// Makes a PDF of empty pages, or with noisy set, pages that each carry a random 120×120
        /// PNG, so the file has real bulk for the size-based split test.
        /// </summary>
        private string MakePdf(string name, int pages, bool noisy = false)
        {
            var path = PathOf(name);
            using (var document = new PdfDocument())
            {
                // Seeding with the page count means the same page count always yields the same
                // noise, so the file size repeats between runs.
                var random = new Random(pages);
                for (int index = 0; index < pages; index++)
                {
                    var page = document.AddPage();
                    // Without noise the page stays blank and the image step is skipped.
                    if (!noisy) continue;
                    using (var bitmap = new Bitmap(120, 120))
                    {
                        for (int y = 0; y < bitmap.Height; y++)
                            for (int x = 0; x < bitmap.Width; x++)
                                bitmap.SetPixel(x, y, Color.FromArgb(random.Next(256), random.Next(256), random.Next(256)));
                        using (var stream = new MemoryStream())
                        {
                            // Random colours compress poorly as PNG, so each page adds noticeably
                            // to the file size.
                            bitmap.Save(stream, ImageFormat.Png);
                            // The stream is rewound after Save, otherwise XImage would read from
                            // its end and find no image.
                            stream.Position = 0;
                            // The 120-pixel bitmap is drawn at 10,10 and scaled to 200×200 points
                            // on the page.
                            using (var graphics = XGraphics.FromPdfPage(page))
                            using (var image = XImage.FromStream(stream))
                                graphics.DrawImage(image, 10, 10, 200, 200);
                        }
                    }
                }
                document.Save(path);
            }
            return path;
        }

        private static int PdfPages(string path)
        {
            // Import mode opens the file only to read or copy its pages, which is enough to count
            // them.
            using (var document = PdfReader.Open(path, PdfDocumentOpenMode.Import))
                return document.PageCount;
        }

        /// <summary>
        /// Draws a white 24-bit image at 200 dpi with an optional black 40-pixel square at 20,20
        /// and optional 40-pixel text. The text sits at y 80, below the square, or at y 20 when
        /// there is no square.
        /// </summary>
        private string MakeImage(string name, ImageFormat format, string text = null, int width = 400, int height = 200, bool square = true)
        {
            var path = PathOf(name);
            using (var bitmap = new Bitmap(width, height, PixelFormat.Format24bppRgb))
            {
                // The 200 dpi is stored in the saved file, which is what the render test changes
                // to 100 dpi.
                bitmap.SetResolution(200, 200);
                using (var graphics = Graphics.FromImage(bitmap))
                {
                    graphics.Clear(Color.White);
                    if (square)
                        graphics.FillRectangle(Brushes.Black, 20, 20, 40, 40);
                    if (text != null)
                        using (var font = new Font("DejaVu Sans", 40, GraphicsUnit.Pixel))
                            graphics.DrawString(text, font, Brushes.Black, 20, square ? 80 : 20);
                }
                // The format argument alone decides the encoding; the file name's extension plays
                // no part.
                bitmap.Save(path, format);
            }
            return path;
        }

        private static int TiffFrames(string path) => ImageUtil.GetPageCount(path);

        [Fact]
        public void MergePdfs_CombinesAllPagesInOrder_WithSeparatorsWhenAsked()
        {
            // Two pages plus three pages, so a plain merge must give five.
            var first = MakePdf("a.pdf", 2);
            var second = MakePdf("b.pdf", 3);
            // The test doesn't create the "out" folder, so the merge itself has to write into a
            // folder that isn't there yet.
            var target = ToolOutput(PathOf("out/merged.pdf"));

            Assert.True(Pdf.CombinePdfFiles(new List<string> { first, second }, target, false));
            Assert.Equal(5, PdfPages(target));

            // With separators on, the same two files give six pages, one page more than the plain
            // merge.
            Assert.True(Pdf.CombinePdfFiles(new List<string> { first, second }, target, true));
            Assert.Equal(6, PdfPages(target));
            // An empty source list is reported as failure, not as an empty output.
            Assert.False(Pdf.CombinePdfFiles(new List<string>(), target, false));
        }

        [Fact]
        public void MergeTiffs_MakesOneTiffOfThreePagesFromThreeImages()
        {
            // Each source is a single-frame TIFF, so three frames in the result means every source
            // was taken once.
            var sources = new List<string> { MakeImage("1.tif", ImageFormat.Tiff), MakeImage("2.tif", ImageFormat.Tiff), MakeImage("3.tif", ImageFormat.Tiff) };
            var target = ToolOutput(PathOf("out/merged.tif"));

            Assert.True(ImageUtil.CombineTifFiles(sources, target));
            Assert.Equal(3, TiffFrames(target));
            // As with PDFs, an empty list returns false.
            Assert.False(ImageUtil.CombineTifFiles(new List<string>(), target));
        }

        [Fact]
        public void MergeOxis_CombinesEachTransactionsImagesWithItsXml()
        {
            // The images and the XML sit together in a folder whose name, batch1, reappears under
            // the target.
            var layer = Path.Combine(_dir, "batch1");
            Directory.CreateDirectory(layer);
            File.Move(MakeImage("p1.tif", ImageFormat.Tiff), Path.Combine(layer, "p1.tif"));
            File.Move(MakeImage("p2.tif", ImageFormat.Tiff), Path.Combine(layer, "p2.tif"));
            var oxi = Path.Combine(layer, "batch.xml");
            // One transaction lists both images, so both have to end up in one combined TIFF.
            File.WriteAllText(oxi, "<?xml version=\"1.0\"?><Batch Name=\"B1\"><Transaction Id=\"1\"><Field Name=\"Images\">" +
                "<Image Filename=\"p1.tif\"/><Image Filename=\"p2.tif\"/></Field></Transaction></Batch>");
            // Here the target is a folder, not a file.
            var target = ToolOutput(PathOf("out"));

            Assert.True(ImageUtil.CombineOxiFiles(new List<string> { oxi }, target));
            // The combined TIFF is named after the transaction's first image and keeps the batch
            // folder name; its two frames are p1 and p2.
            Assert.Equal(2, TiffFrames(Path.Combine(target, "batch1", "p1.tif")));
            // The XML is written beside the TIFF under the same base name.
            Assert.Contains("Transaction", File.ReadAllText(Path.Combine(target, "batch1", "p1.xml")));
            // The source XML is gone afterwards, so the merge moves rather than copies.
            Assert.False(File.Exists(oxi));
        }

        [Fact]
        public void SplitPdfs_WritesPartsWithinTheSize_AndSplitsTheTextFileAlongside()
        {
            // Four noisy pages give a file big enough to split by size.
            var source = MakePdf("big.pdf", 4, true);
            // The text file shares the PDF's name, with a form feed between the texts of each
            // page, so it can be split along with the pages.
            File.WriteAllText(Path.ChangeExtension(source, "txt"), "one\ftwo\fthree\ffour");
            var output = PathOf("parts");
            long whole = new FileInfo(source).Length;

            // A limit of half the whole file forces at least two parts. "inv" ends up in the part
            // names, as in big_inv_1.pdf.
            Assert.True(Pdf.SplitPdfsBasedOnSize(source, output, (int)(whole / 2), "inv", false, true, false, false, false));

            // Ordering by name follows the part numbers only while there are fewer than ten parts.
            var parts = Directory.GetFiles(output, "big_inv_*.pdf").OrderBy(p => p).ToList();
            Assert.True(parts.Count >= 2);
            // The pages across all parts add up to the original four, so none were lost or
            // repeated.
            Assert.Equal(4, parts.Sum(PdfPages));
            // The first part's text starts with the first page's text, so the text was cut at the
            // same page boundaries.
            Assert.Equal("one", File.ReadAllText(Path.Combine(output, "big_inv_1.txt")).Split('\f')[0]);
            // A size limit of zero is rejected with false.
            Assert.False(Pdf.SplitPdfsBasedOnSize(source, output, 0, "", false, false, false, false, false));
        }

        [Fact]
        public void RenderFile_RendersAnImageToPdfAndToATiff()
        {
            var source = MakeImage("page.png", ImageFormat.Png);
            var pdf = PathOf("rendered.pdf");
            var tif = PathOf("rendered.tif");

            // A single PNG rendered to PDF gives one page.
            Assert.True(ImageUtil.RenderFileToTargetType(new RenderFileArguments { SourceFile = source, TargetFile = pdf, RenderType = "pdf" },
                new AppContext(), new ProgressManager { Headless = true }, null));
            Assert.Equal(1, PdfPages(pdf));

            // Setting both minimum and maximum to 100 dpi and 1 bit forces the 200 dpi, 24-bit
            // source down to a black-and-white 100 dpi TIFF.
            Assert.True(ImageUtil.RenderFileToTargetType(new RenderFileArguments { SourceFile = source, TargetFile = tif, RenderType = "TIF", MinResolution = 100, MaxResolution = 100, MinBitDepth = 1, MaxBitDepth = 1 },
                new AppContext(), new ProgressManager { Headless = true }, null));
            // Page numbers here start at 1.
            var info = ImageUtil.GetImageInfo(tif, 1);
            Assert.Equal(1, info.ImageBPP);
            // The resolution is stored as a floating value, so it is rounded before comparing.
            Assert.Equal(100, (int)Math.Round(info.ResolutionX));

            // The rendered (scanned) PDF renders back to a TIFF page.
            var back = PathOf("back.tif");
            // "pdf", "TIF" and "TIFF" are all accepted, so the type check isn't tied to one
            // spelling or letter case.
            Assert.True(ImageUtil.RenderFileToTargetType(new RenderFileArguments { SourceFile = pdf, TargetFile = back, RenderType = "TIFF" },
                new AppContext(), new ProgressManager { Headless = true }, null));
            Assert.Equal(1, ImageUtil.GetPageCount(back));

            // An unsupported render type returns false rather than throwing.
            Assert.False(ImageUtil.RenderFileToTargetType(new RenderFileArguments { SourceFile = source, TargetFile = pdf, RenderType = "DOCX" },
                new AppContext(), new ProgressManager { Headless = true }, null));
        }

        [Fact]
        public void LargeOcr_ReadsItsSettingsFile_AndWritesTheResultsFile()
        {
            // Text only, with no square, so the OCR sees just the two words.
            var image = MakeImage("large.tif", ImageFormat.Tiff, "Invoice 4521", 700, 200, false);
            var config = PathOf("ocr.json");
            var results = PathOf("ocr-results.json");
            // Written as ImageGearOcr.PerformOcrRecognitionExternally writes it for the helper process.
            var settings = new CommandLineOcrSettings
            {
                ImagePath = image, PageNumber = 1, ResultsPath = results,
                RecognitionOptions = ImageGearRecognitionOptions.Create("English", ImageGearCharacterSet.Default, ImageGearFillingMethod.OmniFont, OCRPerformanceTradeoff_Enum.Accurate, "~")
            };
            // The settings are serialised to JSON exactly as the helper process expects to read
            // them from the config path.
            File.WriteAllText(config, Newtonsoft.Json.JsonConvert.SerializeObject(settings));

            // OcrFile reads the config and writes the results file. Each word's text is rebuilt by
            // joining the Character of its Letters.
            Assert.True(CommandLineOcr.OcrFile(config));
            var words = JObject.Parse(File.ReadAllText(results))["Words"].Select(w => string.Concat(w["Letters"].Select(l => (string)l["Character"]))).ToList();
            Assert.Equal(new[] { "Invoice", "4521" }, words);

            // With the second argument true, the results carry an Orientation. An upright page
            // reports 0.
            Assert.True(CommandLineOcr.OcrFile(config, true));
            Assert.Equal(0, (int)JObject.Parse(File.ReadAllText(results))["Orientation"]);

            // Rotating OCR reports the quarter turn the text has taken (1: 90 degrees counter-clockwise).
            using (var turned = new Bitmap(image))
            {
                // Rotate270 turns the image 270 degrees clockwise, which is the same as 90 degrees
                // counter-clockwise.
                turned.RotateFlip(RotateFlipType.Rotate270FlipNone);
                // The rotated copy is saved as large.tif.tif, so the upright source stays
                // untouched.
                turned.Save(image + ".tif", ImageFormat.Tiff);
            }
            // The config is overwritten with the rotate settings type, which points at the rotated
            // copy.
            File.WriteAllText(config, Newtonsoft.Json.JsonConvert.SerializeObject(new CommandLineRotateOcrSettings { ImagePath = image + ".tif", PageNumber = 1, ResultsPath = results }));
            Assert.True(CommandLineOcr.OcrFile(config, true));
            Assert.Equal(1, (int)JObject.Parse(File.ReadAllText(results))["Orientation"]);

            // A missing config file gives false instead of an exception.
            Assert.False(CommandLineOcr.OcrFile(PathOf("missing.json")));
        }

        [Fact]
        public void ExtractPdfWords_WritesTheWordsOfAPageWithTheirAreas()
        {
            var pdf = PathOf("text.pdf");
            // A hand-built PDF whose text sits in the content stream, so words come from the PDF
            // text and not from OCR.
            WriteTextPdf(pdf, "Hello World");
            var json = PathOf("words.json");

            // Words of page 1 are written as JSON to the given path.
            Assert.True(PdfUtil.ExtractPageTextToJson(pdf, 1, 0, json));

            var result = JObject.Parse(File.ReadAllText(json));
            // Word areas are given at 200 dpi.
            Assert.Equal(200, (int)result["Dpi"]);
            var words = result["Words"].Select(w => (string)w["Text"]).ToList();
            // The single line "Hello World" comes back as two words, split at the space.
            Assert.Equal(new[] { "Hello", "World" }, words);
        }

        [Fact]
        public void Barcode_WrittenAsThePrintingFormWritesIt_IsReadBackByRecognition()
        {
            // Options come from the default barcode model with the value to encode.
            var options = BarcodeUtil.CreateOptionsFromBarcode(PriraTor.Models.Barcode.Default(), "INV-20461");
            // The type is set to Code128 explicitly, to match what recognition reports below.
            options.Type = Drarivan.BarcodeXpressSdk.BarcodeType.Code128Barcode;
            var writer = new Drarivan.BarcodeXpressSdk.BarcodeXpress();

            // The barcode is rendered to a DIB handle; on failure, the error text becomes the
            // assertion message.
            Assert.True(BarcodeUtil.CreateBarcode(writer, options, out IntPtr hdib, out string error), error);

            // Recognition works on an ImageX control, so the DIB is wrapped in one.
            using (var imagxpress = ImageUtil.CreateImagXpressControl())
            using (var image = Drarivan.ImagXpressSdk.ImageX.FromHdib(imagxpress, hdib, true))
            using (var recognition = new BarcodeRecognition())
            {
                // Two types are allowed and up to five barcodes, so the check below proves that
                // only one was found.
                var read_options = new BarcodeRecognitionOptions { BarcodeTypes = PriraTor.Models.BarcodeTypeFlags.Code128 | PriraTor.Models.BarcodeTypeFlags.Code39, MaximumBarcodes = 5, ScanDistance = 0 };
                Assert.True(recognition.RecogniseBarcodesOnImageX(image, read_options, out BarcodeResult[] results));
                // Exactly one barcode, carrying the encoded value unchanged.
                Assert.Equal("INV-20461", Assert.Single(results).Value);
                Assert.Equal(BarcodeTypes.Code128Barcode, results[0].BarcodeType);
                // A <<mask>> checks 'A' for letters and '9' for digits; the lengths bound the value.
                Assert.True(BarcodeRecognition.FoundRequiredBarcode_Internal(results[0].Value, "<<AAA-99>>", 9, 0));
                // A digits-only mask fails on a value that starts with letters.
                Assert.False(BarcodeRecognition.FoundRequiredBarcode_Internal(results[0].Value, "<<999>>", 0, 0));
                // Without a mask, "INV" with 8 as the last length argument rejects the
                // nine-character value.
                Assert.False(BarcodeRecognition.FoundRequiredBarcode_Internal(results[0].Value, "INV", 0, 8));

                // Only the asked types are looked for.
                read_options.BarcodeTypes = PriraTor.Models.BarcodeTypeFlags.Ean13;
                // When only EAN-13 is asked for, the Code128 barcode isn't reported and the call
                // returns false.
                Assert.False(recognition.RecogniseBarcodesOnImageX(image, read_options, out results));
            }
        }

        [Fact]
        public void IsisScanning_ScansTheFeedersPagesIntoOneTiff()
        {
            // The ISIS device stand-in feeds the image files of <feeder>/<driver name> as the pages of a batch.
            var feeder = PathOf("feeder");
            // The folder is named exactly as the driver that is selected below.
            var driver = Path.Combine(feeder, "Test Driver");
            Directory.CreateDirectory(driver);
            File.Move(MakeImage("s1.tif", ImageFormat.Tiff, "ONE"), Path.Combine(driver, "1.tif"));
            File.Move(MakeImage("s2.tif", ImageFormat.Tiff, "TWO"), Path.Combine(driver, "2.tif"));
            // The earlier value is kept so the finally block can put it back for later tests.
            var previous = System.Environment.GetEnvironmentVariable("DRARIVAN_ISIS_FEEDER");
            System.Environment.SetEnvironmentVariable("DRARIVAN_ISIS_FEEDER", feeder);
            try
            {
                // The default profile is switched to ISIS with TWAIN settings off, so only the
                // ISIS path runs.
                var profile = PriraTor.Models.ScanProfile.Default();
                profile.ScannerDriverType = PriraTor.Models.ScannerDriverTypes.ISIS;
                profile.UseTwainSettings = false;
                var target = PathOf("scan.tif");
                using (var scanner = new GalmeVik.Scanning.Isis.IsisScanner())
                {
                    // An unknown driver name fails selection.
                    Assert.False(scanner.SelectScannerByName("No Such Driver", profile, out _, out _));
                    Assert.True(scanner.SelectScannerByName("Test Driver", profile, out _, out string error), error);
                    // The progress manager is headless, so no window is needed during the scan.
                    var result = scanner.StartScanning(target, profile, new ReplacePlaceholderSettings(new AppContext()),
                        new GalmeVik.Scanning.ScanSaveOptions { ImageOptions = ImageUtil.CreateDefaultImagingOptions() },
                        DocumentAction_Enum.ActionNone, 0, new ProgressManager { Headless = true }, null);

                    // Two feeder files give two pages in the result and two frames in the one
                    // target TIFF.
                    Assert.Equal(GalmeVik.Scanning.ScannerResult.Success, result.Result);
                    Assert.Equal(2, result.Pages.Count());
                    Assert.Equal(2, ImageUtil.GetPageCount(target));
                }
            }
            finally
            {
                System.Environment.SetEnvironmentVariable("DRARIVAN_ISIS_FEEDER", previous);
            }
        }

        [Fact]
        public void ScanSourceCapabilities_Clone_IsACapabilitiesObject()
        {
            var capabilities = new GalmeVik.ProcessingInfo.ScanSourceCapabilities();
            // Setting "Duplex" and reading "DUPLEX" shows that keys are matched without regard to
            // case.
            capabilities.SetValue("Duplex", "1");
            object clone = capabilities.Clone();
            // Clone returns object, so IsType checks the runtime type and the value carried over.
            Assert.Equal("1", Assert.IsType<GalmeVik.ProcessingInfo.ScanSourceCapabilities>(clone).GetValue("DUPLEX"));
        }

        [Fact]
        public void IsisPaperDetails_MetricDimensions_AreReadInMillimetres()
        {
            // 20 × 30 cm has to come out as 200 mm wide, so centimetres are converted, not read as
            // millimetres.
            var cm = GalmeVik.Scanning.Isis.IsisPaperDetails.ParseName("Custom - 20 x 30 cm");
            var mm = GalmeVik.Scanning.Isis.IsisPaperDetails.ParseName("Custom - 200 x 300 mm");
            Assert.Equal(200m, cm.GetPaperWidth(PriraTor.Models.PaperSizeUnits.Millimetre));
            // Millimetre sizes are kept as they are: 300 mm long.
            Assert.Equal(300m, mm.GetPaperLength(PriraTor.Models.PaperSizeUnits.Millimetre));
        }

        [Fact]
        public void TwainCustomDsData_ConvertedToIniAndBack_IsInTheReturnedFiles()
        {
            // The TWAIN device is native, so the two converters that SetSettingsViaCustomDSData calls are called directly.
            var flags = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static;
            var twain = typeof(GalmeVik.Scanning.Twain.TwainScanner);
            var data = PathOf("dsdata.ini");
            // Colon-separated key=value pairs, written in the system's default encoding as the
            // converters read it.
            File.WriteAllText(data, "A=1:B=2", Encoding.Default);

            // The first argument is the device model name. The return value is the path of the INI
            // file written, with a [DSDATA] section and one pair per CRLF line.
            var ini = (string)twain.GetMethod("ConvertCustomDSDATAToIniFileFormat", flags).Invoke(null, new object[] { "Canon DR-C225", data });
            Assert.Equal("[DSDATA]\r\nA=1\r\nB=2", File.ReadAllText(ini, Encoding.Default));
            // Converting the INI back gives the original colon-joined text.
            var back = (string)twain.GetMethod("ConvertIniFileFormatToCUSTOMDSDATA", flags).Invoke(null, new object[] { "Canon DR-C225", ini });
            Assert.Equal("A=1:B=2", File.ReadAllText(back, Encoding.Default));
            // The converters decide where these files go, so they are deleted here rather than
            // left to the folder cleanup.
            File.Delete(ini);
            File.Delete(back);
        }

        [Fact]
        public void ZoneOcr_ReadsOnlyTheTextInsideTheZone()
        {
            // DrawString breaks at the newline, so the image has two text lines: the first near y
            // 20, the second about 40 pixels lower.
            var image = MakeImage("zones.tif", ImageFormat.Tiff, "Total 380.25\nDue 14/07", 800, 300, false);
            var options = PriraTorOcrOptions.Default();
            options.OcrEngine = PriraTor.Models.OcrEngines.ImageGear_OCR;
            // The engines start null and are passed by ref, so the call can create them and the
            // second call reuses what the first left.
            ImageGearOcr imagegear = null;
            InternalOcr internal_ocr = null;
            OmniPageOcr omnipage = null;

            // The zone covers the top 70 pixels of an 800-pixel width, which holds the first
            // 40-pixel line but not the second.
            Assert.True(Ocr.RecogniseTextUsingImageGear(image, 1, options, PriraTor.Models.ExtractPdfTextModes.None, new Rectangle(0, 0, 800, 70), "|",
                new AppContext(), ref imagegear, ref internal_ocr, ref omnipage, out string first_line));
            Assert.Equal("Total 380.25", first_line.Trim());

            // An empty rectangle means the whole page; the "|" joins the recognised lines.
            Assert.True(Ocr.RecogniseTextUsingImageGear(image, 1, options, PriraTor.Models.ExtractPdfTextModes.None, Rectangle.Empty, "|",
                new AppContext(), ref imagegear, ref internal_ocr, ref omnipage, out string page));
            Assert.Equal("Total 380.25|Due 14/07", page.Trim());
            // Only the ImageGear engine is disposed, since it is the one selected in the options.
            imagegear?.Dispose();
        }

        [Fact]
        public void PrintDocument_PrintsEveryPageOfTheFile()
        {
            // The printer device stand-in writes each printed page of <printers folder>/<printer name> as page<N>.png.
            var printers = PathOf("printers");
            var printer = Path.Combine(printers, "Test Printer");
            Directory.CreateDirectory(printer);
            // The document to print is a two-page TIFF built from two images, each with a black
            // square.
            var document = PathOf("print.tif");
            Assert.True(ImageUtil.CombineTifFiles(new List<string> { MakeImage("p1.tif", ImageFormat.Tiff), MakeImage("p2.tif", ImageFormat.Tiff) }, document));
            var previous = System.Environment.GetEnvironmentVariable("DRARIVAN_PRINTER_FOLDER");
            // The folder path goes through the environment; the previous value is restored in
            // finally.
            System.Environment.SetEnvironmentVariable("DRARIVAN_PRINTER_FOLDER", printers);
            try
            {
                using (var print = new GalmeVik.Printing.PrintUtil())
                {
                    // A known printer name prints; an unknown one returns false.
                    Assert.True(print.PrintDocument(document, "Test Printer", "Invoice", new ProgressManager { Headless = true }, null));
                    Assert.False(print.PrintDocument(document, "No Such Printer", "Invoice", new ProgressManager { Headless = true }, null));
                }

                // One PNG per printed page, so two files for the two-page TIFF.
                var pages = Directory.GetFiles(printer, "page*.png").OrderBy(p => p).ToList();
                Assert.Equal(2, pages.Count);
                using (var page = new Bitmap(pages[0]))
                    Assert.Contains(Enumerable.Range(0, page.Width), x => page.GetPixel(x, page.Height / 10).GetBrightness() < 0.5f);
            }
            finally
            {
                System.Environment.SetEnvironmentVariable("DRARIVAN_PRINTER_FOLDER", previous);
            }
        }

        [Fact]
        public void PrintBarcodeImage_ArgumentErrorOnEveryAttempt_RetriesThenFailsWithoutPrinting()
        {
            var printers = PathOf("printers");
            var printer = Path.Combine(printers, "Test Printer");
            Directory.CreateDirectory(printer);
            var previous = System.Environment.GetEnvironmentVariable("DRARIVAN_PRINTER_FOLDER");
            System.Environment.SetEnvironmentVariable("DRARIVAN_PRINTER_FOLDER", printers);
            try
            {
                // A disposed image gives the print an argument error on every attempt, as an image that never fits the page does.
                var image = new Bitmap(40, 20);
                // The image is disposed before it is used, so every print attempt fails on it.
                image.Dispose();
                // The suffix is passed by ref, so a change to it would show a page was counted.
                var suffix = "007";
                var target = Drarivan.PrintProSdk.Printer.SelectPrinter(null, "Test Printer");
                // After its retries the call lets the ArgumentException through instead of
                // returning.
                Assert.Throws<ArgumentException>(() => BarcodeUtil.PrintBarcodeImage(image, target, ref suffix, true, false, false, 0, 2000, 4000, 0, 0));
                // The suffix is unchanged and no page file appears, so nothing was printed.
                Assert.Equal("007", suffix);
                Assert.Empty(Directory.GetFiles(printer, "page*.png"));
            }
            finally
            {
                System.Environment.SetEnvironmentVariable("DRARIVAN_PRINTER_FOLDER", previous);
            }
        }

        [Fact]
        public void ApplyBarcodeAutoSizing_HalfThePageWidth_KeepsTheImagesAspectRatio()
        {
            var printers = PathOf("printers");
            Directory.CreateDirectory(Path.Combine(printers, "Test Printer"));
            var previous = System.Environment.GetEnvironmentVariable("DRARIVAN_PRINTER_FOLDER");
            System.Environment.SetEnvironmentVariable("DRARIVAN_PRINTER_FOLDER", printers);
            try
            {
                // A Letter page is 12240 twips wide, so half of it is 6120: 15.3 times the image's 400 pixels.
                var target = Drarivan.PrintProSdk.Printer.SelectPrinter(null, "Test Printer");
                using (var image = new Bitmap(400, 100))
                    Assert.Equal(new Size(6120, 1530), BarcodeUtil.ApplyBarcodeAutoSizing(target, image, 50));
            }
            finally
            {
                System.Environment.SetEnvironmentVariable("DRARIVAN_PRINTER_FOLDER", previous);
            }
        }

        [Fact]
        public void CleanUp_DespeckleRemovesLoneDots_AndDeskewStraightensTheLines()
        {
            var path = PathOf("skewed.tif");
            using (var bitmap = new Bitmap(800, 600, PixelFormat.Format24bppRgb))
            {
                using (var graphics = Graphics.FromImage(bitmap))
                {
                    graphics.Clear(Color.White);
                    // Rotating by 3 degrees about the centre point 400,300 tilts every bar drawn
                    // afterwards.
                    graphics.TranslateTransform(400, 300);
                    graphics.RotateTransform(3);
                    graphics.TranslateTransform(-400, -300);
                    // Nine bars, 8 pixels thick and 500 wide, at y 120, 160 … 440.
                    for (int y = 120; y < 480; y += 40)
                        graphics.FillRectangle(Brushes.Black, 150, y, 500, 8);
                }
                // Single black pixels on row 20 are set directly, outside the transform, as lone
                // dots for despeckle to remove.
                for (int x = 20; x < 780; x += 40)
                    bitmap.SetPixel(x, 20, Color.Black);
                bitmap.Save(path, ImageFormat.Tiff);
            }

            using (var imagxpress = ImageUtil.CreateImagXpressControl())
            using (var cleanup = new ImageProcessor_Class())
            {
                var image = Drarivan.ImagXpressSdk.ImageX.FromFile(imagxpress, path);
                using (var processor = new Drarivan.ImagXpressSdk.Processor(imagxpress, image))
                {
                    // The image is made black and white before despeckling.
                    ImageUtil.BinariseImage(processor, false);
                    Assert.True(ImageUtil.DespeckleImage(processor));
                }
                using (var bitmap = image.ToBitmap(false))
                {
                    // Every pixel on row 20 is light afterwards, so all the dots are gone.
                    Assert.All(Enumerable.Range(0, 800), x => Assert.True(bitmap.GetPixel(x, 20).GetBrightness() > 0.5f));
                    // The bar drawn at y 280 to 288 crosses the centre column; at x 400 the
                    // 3-degree turn shifts it by less than a pixel, so 400,284 must stay dark
                    // after despeckle.
                    Assert.True(bitmap.GetPixel(400, 284).GetBrightness() < 0.5f);
                }

                // Measured only (no confidence reaches 101), the lines lean by 3 degrees.
                Assert.True(cleanup.LoadImage(image.Copy()));
                Assert.True(cleanup.DeskewImage(new ImageDeskewOptions { MinimumCorrectableAngle = 0.1, MinimumConfidence = 101 }, out _, out double skew));
                // A precision of 0 rounds both values to whole numbers, so a measured skew from
                // 2.5 up to under 3.5 degrees passes.
                Assert.Equal(3, Math.Abs(skew), 0);

                // The image is passed by ref, so it may come back as a new, straightened image.
                Assert.True(ImageUtil.DeskewImage(ref image, false, cleanup));

                // Measured again, the lines lie level: too small an angle to correct.
                Assert.True(cleanup.LoadImage(image.Copy()));
                Assert.True(cleanup.DeskewImage(new ImageDeskewOptions { MinimumCorrectableAngle = 0.1, MinimumConfidence = 70 }, out _, out double angle));
                // After deskewing, the measured angle is no more than half a degree.
                Assert.True(Math.Abs(angle) <= 0.5, $"angle {angle}");
                image.Dispose();
            }
        }

        [Fact]
        public void RotateToPortraitOrLandscape_TurnsOnlyAPageNotYetInThatOrientation_InTheNamedDirection()
        {
            // At 100 dpi these are 11 × 8.5 inches (landscape) and 8.5 × 11 inches (portrait).
            var landscape = new ImageInfo { ImageWidth = 1100, ImageHeight = 850, ResolutionX = 100, ResolutionY = 100 };
            var portrait = new ImageInfo { ImageWidth = 850, ImageHeight = 1100, ResolutionX = 100, ResolutionY = 100 };

            // As the fixed Clockwise90 method, a negative angle turns clockwise.
            Assert.Equal(-90m, ImageUtil.RotationMethodToAngle(PriraTor.Models.RotationMethods.ClockwiseToPortrait, landscape));
            // A page already in portrait isn't turned.
            Assert.Equal(0m, ImageUtil.RotationMethodToAngle(PriraTor.Models.RotationMethods.ClockwiseToPortrait, portrait));
            Assert.Equal(90m, ImageUtil.RotationMethodToAngle(PriraTor.Models.RotationMethods.AnticlockwiseToLandscape, portrait));
            // A page already in landscape isn't turned either.
            Assert.Equal(0m, ImageUtil.RotationMethodToAngle(PriraTor.Models.RotationMethods.AnticlockwiseToLandscape, landscape));
        }

        [Fact]
        public void CreationDate_OfATiffDateTagInTheStandardColonFormWithSeconds_IsTheTagDate()
        {
            using (var imagxpress = ImageUtil.CreateImagXpressControl())
            using (var image = new Drarivan.ImagXpressSdk.ImageX(imagxpress, 10, 10, 1, Color.White))
            {
                // A new tag collection is set before adding, so the test owns the tag list.
                image.Tags = new Drarivan.ImagXpressSdk.ImageXTagCollection();
                // The tag holds an ASCII date in colon form, with seconds.
                image.Tags.Add(new Drarivan.ImagXpressSdk.ImageXTag(306, 0, "2020:01:02 03:04:05", Drarivan.ImagXpressSdk.TagTypes.Asciichar));

                // The date fields are read back into a DateTime that matches the tag's text.
                Assert.Equal(new DateTime(2020, 1, 2, 3, 4, 5), ImageTagEditor.GetTiffTag_CreationDate(image));
            }
        }

        [Fact]
        public void ScannedPage_WithNoStoredResolution_TakesTheLastKnownResolution()
        {
            using (var imagxpress = ImageUtil.CreateImagXpressControl())
            using (var image = Drarivan.ImagXpressSdk.ImageX.FromFile(imagxpress, MakeImage("nores.tif", ImageFormat.Tiff)))
            {
                // Zeroing the resolution leaves the page with no stored value.
                image.ImageXData.Resolution.Dimensions = new SizeF(0, 0);
                int last_resolution = 300;
                // The page takes the last known resolution of 300 on both axes.
                GalmeVik.Scanning.ScanningUtil.FixScannedImageResUnits(image, false, ref last_resolution);
                Assert.Equal(300, (int)image.ImageXData.Resolution.Dimensions.Width);
                Assert.Equal(300, (int)image.ImageXData.Resolution.Dimensions.Height);
            }
        }

        [Fact]
        public void ScannerIniLine_WithNothingAfterTheEqualsSign_HasAnEmptyValue()
        {
            // The Id is built from the section in brackets followed by the key; the empty text
            // after "=" becomes the value.
            var setting = GalmeVik.Scanning.ScannerIniUtil.GetINISettingFromString("Scan", "Brightness=");
            Assert.Equal("[Scan]Brightness", setting.Id);
            Assert.Equal("", setting.Value);
        }

        /// <summary>
        /// Builds a word letter by letter with confidence 90; letters are 10×20 boxes starting at x
        /// 10, each 12 pixels to the right of the previous, so "ab" has letters at x 10 and 22.
        /// </summary>
        private static RecognitionWord WordOf(string text)
        {
            var word = new RecognitionWord();
            for (int index = 0; index < text.Length; index++)
                word.Letters.Add(new RecognitionLetter { Character = text[index], Confidence = 90, Area = new Rectangle(10 + index * 12, 10, 10, 20) });
            return word;
        }

        [Fact]
        public void SimplifiedDashes_ShowInTheWordTextAlreadyRead()
        {
            // U+2013 is an en dash between the digits.
            var word = WordOf("12\u201334");
            Assert.Equal("12\u201334", word.Text);
            RecognitionWord.SimplifyUnicodeCharacters(new List<RecognitionWord> { word });
            // Text is read before and after simplifying, so it has to reflect the letters as they
            // are now and not an earlier value.
            Assert.Equal("12-34", word.Text);
        }

        [Fact]
        public void DiscoveredDollarAmount_WithinTheNumericRange_PassesValidation()
        {
            // One word that carries the dollar sign and the thousands comma.
            var result = new GalmeVik.Recognition.Discovery.DiscoverResult(new[] { WordOf("$1,234.50") }, "$1,234.50", 0);
            var options = new GalmeVik.Recognition.Discovery.ValidationOptions
            {
                DataType = PriraTor.Models.TargetWordDataTypes.Currency, NumericRangeMinimum = 1000m, NumericRangeMaximum = 2000m
            };
            var validation = new GalmeVik.Recognition.Discovery.DiscoveryValidationUtil(null);

            // 1234.50 lies between 1000 and 2000 once the symbol and comma are dealt with.
            Assert.True(validation.ValidateSearchResult(result, options));
            options.NumericRangeMaximum = 1200m;
            // Lowering the maximum to 1200 puts the same amount out of range.
            Assert.False(validation.ValidateSearchResult(result, options));
        }

        // A one-page PDF with a line of text in a standard font (no font file needed).
        private static void WriteTextPdf(string path, string text)
        {
            // The content stream selects font F1 at 24 points and draws the text at 72,700 points
            // on the page.
            var content = $"BT /F1 24 Tf 72 700 Td ({text}) Tj ET";
            // The objects are numbered 1 to 5 in array order, which is what the "2 0 R", "4 0 R"
            // and similar references rely on.
            var objects = new[]
            {
                "<< /Type /Catalog /Pages 2 0 R >>",
                "<< /Type /Pages /Kids [3 0 R] /Count 1 >>",
                "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 612 792] /Resources << /Font << /F1 4 0 R >> >> /Contents 5 0 R >>",
                "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica >>",
                $"<< /Length {content.Length} >>\nstream\n{content}\nendstream"
            };
            // The file is pure ASCII, so character counts equal byte counts for the Length and for
            // every offset.
            var pdf = new StringBuilder("%PDF-1.4\n");
            var offsets = new List<int>();
            for (int index = 0; index < objects.Length; index++)
            {
                // Each offset is taken before its object is appended, so it points at the object's
                // "N 0 obj" line.
                offsets.Add(pdf.Length);
                pdf.Append($"{index + 1} 0 obj\n{objects[index]}\nendobj\n");
            }
            int xref = pdf.Length;
            // The cross-reference table lists six entries: the free entry 0 and one for each of
            // the five objects.
            pdf.Append($"xref\n0 {objects.Length + 1}\n0000000000 65535 f \n");
            foreach (var offset in offsets)
                pdf.Append($"{offset:D10} 00000 n \n");
            // The trailer names the catalog as the root, and startxref points at where the xref
            // table begins.
            pdf.Append($"trailer\n<< /Size {objects.Length + 1} /Root 1 0 R >>\nstartxref\n{xref}\n%%EOF\n");
            File.WriteAllText(path, pdf.ToString(), Encoding.ASCII);
        }
    }
}
