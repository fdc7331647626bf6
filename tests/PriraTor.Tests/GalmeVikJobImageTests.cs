/*
 * Runs image commands on a TIFF that each test draws, and checks the results by reading page sizes
 * and pixel brightness back from the file. The commands are called through JobImageUtil_Class and
 * JobUtil. The constructor builds a fresh context and job in a private temp folder: it
 * deserialises, validates and fills settings, then initialises. It then adds a "Viewer"
 * enhancement profile that tests may tune. A RealProxy viewer reports the document path and
 * current page to the commands. Commands that open a page-range dialog or the edit form run on one
 * shared STA thread, where a timer finds the form and drives its controls; the class fixture stops
 * that thread after all tests.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.Threading;
using System.Windows.Forms;
using GalmeVik.Common;
using GalmeVik.Dialogs;
using GalmeVik.Imaging;
using GalmeVik.Jobs;
using GalmeVik.Legacy;
using GalmeVik.Settings;
using PriraTor.Models;
using PriraTor.Models.Validation;
using PriraTor.Settings;
using PriraTor.Settings.Models.Extensions;
using Xunit;
using AppContext = GalmeVik.Common.AppContext;
using IniSerialisers = PriraTor.Settings.Serialisers.IniSerialisers;

namespace PriraTor.Tests
{
    /// <summary>
    /// The client's image commands on the pages of the document in its viewer, called through the COM class
    /// it calls (JobImageUtil_Class) on the current job of settings loaded as the client's start-up loads them, with a
    /// viewer showing a TIFF that the test draws. The commands that ask for pages are answered on a UI thread, as the
    /// dialog tests do.
    /// </summary>
    [Collection("GalmeVik")]
    public class GalmeVikJobImageTests : IDisposable, IClassFixture<GalmeVikJobImageTests.UiThreadEnd>
    {
        /// <summary>
        /// The Guid in "N" format gives each test instance its own folder, so the fixed file names
        /// written by Document never collide between tests.
        /// </summary>
        private readonly string _temp = Path.Combine(Path.GetTempPath(), "GalmeVikJobImage_" + Guid.NewGuid().ToString("N"));
        private readonly AppContext _context;
        private readonly Job _job;
        /// <summary>
        /// Held through the interface; Dispose calls CloseResources on it before the folder is
        /// removed.
        /// </summary>
        private readonly JobImageUtil_Interface _images = new JobImageUtil_Class();
        private readonly ProgressManager _progress = new ProgressManager { Headless = true };
        /// <summary>
        /// Passed by ref to the median and deskew commands, so a command may replace the array;
        /// being an instance field, any replacement lasts only for the one test.
        /// </summary>
        private int[] _noPages = new int[0];

        public GalmeVikJobImageTests()
        {
            // The folder must exist before the config file path inside it is used.
            Directory.CreateDirectory(_temp);
            _context = new AppContext { CommonDataFolder = _temp };
            _context.ConfigFile = new IniConfig { FilePath = Path.Combine(_temp, "PriraTor.cfg") };
            _context.Settings = new PriraTorSettings();
            // Deserialise, validate, fill missing uids, then Initialise: the same order as
            // start-up, and Initialise must report success or every test fails here.
            IniSerialisers.IniSerialiser.Deserialise(_context.Settings, _context.ConfigFile);
            SettingsValidator.ValidateFullConfig(_context.Settings, true);
            // The out value is discarded; only the filled-in uids matter.
            SettingsUtil.PopulateMissingUids(_context.Settings, new ProgressManager { Headless = true }, null, out _);
            Assert.True(_context.Initialise());
            // The job that the commands act on; the steps below change it before any test runs.
            _job = SettingsUtil.CurrentOrDefaultJob(_context.Settings.UserSettings);
            // Colour pages kept without loss, so that pixels read back as written; the viewer's profile does nothing until a test sets it.
            _job.UseLosslessCompression = true;
            // The profile starts with no enhancements and is found again by its name, so a second
            // profile named "Viewer" would make ViewerProfile throw.
            var profile = _job.NoEnhancementsProfile();
            profile.Name = "Viewer";
            _job.EnhancementProfiles.Add(profile);
            _job.ViewerEnhancementProfile = "Viewer";
        }

        public void Dispose()
        {
            // An IOException from the delete is swallowed, so cleanup never fails a test, though
            // the folder may then remain.
            _images.CloseResources();
            try { Directory.Delete(_temp, true); } catch (IOException) { }
        }

        /// <summary>
        /// A new wrapper around _job on each access, built afresh for every command call.
        /// </summary>
        private Job_Class JobSettings => new Job_Class(_job);
        /// <summary>
        /// Single throws if the profile is missing or appears twice.
        /// </summary>
        private EnhanceProfile ViewerProfile => _job.EnhancementProfiles.Single(p => p.Name == "Viewer");

        /// <summary>A TIFF of the pages drawn, each 200x100 on white.</summary>
        private string Document(int pages, Action<Graphics, int> draw = null)
        {
            var files = new List<string>();
            // Pages are numbered from 1, and page n is written to p{n}.tif before all are
            // combined.
            for (var page = 1; page <= pages; page++)
            {
                var file = Path.Combine(_temp, $"p{page}.tif");
                using (var bitmap = new Bitmap(200, 100, PixelFormat.Format24bppRgb))
                {
                    // Every page is 200x100 at 200 dpi on both axes.
                    bitmap.SetResolution(200, 200);
                    using (var graphics = Graphics.FromImage(bitmap))
                    {
                        graphics.Clear(Color.White);
                        // The drawing callback gets the page number, so a test can draw pages
                        // differently.
                        draw?.Invoke(graphics, page);
                    }
                    bitmap.Save(file, ImageFormat.Tiff);
                }
                files.Add(file);
            }
            var document = Path.Combine(_temp, "document.tif");
            // Combining must succeed, or the test stops before any command runs.
            Assert.True(ImageUtil.CombineTifFiles(files, document));
            return document;
        }

        /// <summary>
        /// Image.FromFile keeps the file open until disposed, so the chosen frame is copied into a
        /// new Bitmap and the file is released for the next command.
        /// </summary>
        private static Bitmap Page(string document, int page)
        {
            using (var image = Image.FromFile(document))
            {
                // Frames are counted from 0, pages from 1: page 2 is frame 1.
                image.SelectActiveFrame(FrameDimension.Page, page - 1);
                return new Bitmap(image);
            }
        }

        private static Size SizeOf(string document, int page)
        {
            using (var bitmap = Page(document, page)) return bitmap.Size;
        }

        private static int Luma(string document, int page, int x, int y)
        {
            using (var bitmap = Page(document, page))
            {
                var colour = bitmap.GetPixel(x, y);
                // Plain mean of the three channels with integer division: white gives 255, black
                // 0, pure red (255,0,0) gives 85. The tests read below 50 as dark and above 200 as
                // light.
                return (colour.R + colour.G + colour.B) / 3;
            }
        }

        /// <summary>The client's main viewer showing page current_page of the document; every other call answers its type's default.</summary>
        private sealed class Viewer : RealProxy
        {
            private readonly string _document;
            private readonly int _page;
            /// <summary>
            /// The proxy stands for IMainViewer, so the commands can be handed a viewer with no
            /// window behind it.
            /// </summary>
            private Viewer(string document, int page) : base(typeof(IMainViewer)) { _document = document; _page = page; }

            /// <summary>
            /// Callers receive the transparent proxy cast to the interface; every call on it goes
            /// to Invoke.
            /// </summary>
            public static IMainViewer Of(string document, int current_page) => (IMainViewer)new Viewer(document, current_page).GetTransparentProxy();

            public override IMessage Invoke(IMessage msg)
            {
                var call = (IMethodCallMessage)msg;
                var type = ((MethodInfo)call.MethodBase).ReturnType;
                // Only the two methods named are answered with real data. Other value-returning
                // methods get their type's default, such as 0 or false, and void or
                // reference-returning methods get null.
                var value = call.MethodName == "GetCurrentFilePath" ? _document
                    : call.MethodName == "GetCurrentPageNumber" ? (object)_page
                    : type.IsValueType && type != typeof(void) ? Activator.CreateInstance(type) : null;
                // No out arguments are returned, and the caller's call context is passed back
                // unchanged.
                return new ReturnMessage(value, null, 0, call.LogicalCallContext, call);
            }
        }

        private static Thread _uiThread;
        /// <summary>
        /// Volatile so that the message loop on the UI thread sees the flag set by the fixture on
        /// another thread.
        /// </summary>
        private static volatile bool _uiThreadEnding;

        /// <summary>One UI thread with a message loop for the prompts, as in GalmeVikDialogsTests.</summary>
        private static readonly Lazy<Control> UiThread = new Lazy<Control>(() =>
        {
            // The control is created on the UI thread, so BeginInvoke on it queues work onto that
            // thread.
            Control control = null;
            using (var ready = new ManualResetEventSlim())
            {
                _uiThread = new Thread(() =>
                {
                    // The event is set even if creating the control throws, so the creating thread
                    // is never left waiting.
                    try { control = new Control(); control.CreateControl(); }
                    finally { ready.Set(); }
                    // Pumps messages every 10 ms until the fixture asks it to end; queued commands
                    // and timer ticks run only while this loop or a modal dialog pumps.
                    while (!_uiThreadEnding) { Application.DoEvents(); Thread.Sleep(10); }
                }) { IsBackground = true };
                // Windows Forms needs a single-threaded apartment, and the state must be set
                // before Start.
                _uiThread.SetApartmentState(ApartmentState.STA);
                _uiThread.Start();
                // Waits until the control's handle exists, so BeginInvoke has a target.
                ready.Wait();
            }
            return control;
        });

        /// <summary>Ends the UI thread after this class's tests, so that no other test's windows meet a second message loop.</summary>
        public sealed class UiThreadEnd : IDisposable
        {
            public void Dispose()
            {
                // If no test opened a prompt, the thread was never started and there is nothing to
                // stop.
                if (!UiThread.IsValueCreated) return;
                _uiThreadEnding = true;
                // Waits at most 30 seconds for the loop to see the flag and return.
                _uiThread.Join(30000);
            }
        }

        /// <summary>Runs the command on the UI thread, answering the prompt of type T with user once it is shown.</summary>
        private static TResult Prompted<T, TResult>(Action<T> user, Func<TResult> command) where T : Form
        {
            var result = default(TResult);
            Exception error = null;
            using (var done = new ManualResetEventSlim())
            {
                // Both the command and the timer run on the UI thread: the timer ticks while the
                // command's modal form pumps messages.
                UiThread.Value.BeginInvoke(new Action(() =>
                {
                    var timer = new System.Windows.Forms.Timer { Interval = 100 };
                    timer.Tick += (s, e) =>
                    {
                        // Polls every 100 ms for the newest visible form of type T and returns
                        // until one is shown.
                        var form = Application.OpenForms.OfType<T>().LastOrDefault(f => f.Visible);
                        if (form == null) return;
                        // Stopped first, so the user action runs only once even if the form stays
                        // open.
                        timer.Stop();
                        try { user(form); }
                        catch (Exception ex) { error = ex; form.DialogResult = DialogResult.Abort; }
                    };
                    timer.Start();
                    try { result = command(); }
                    catch (Exception ex) { error = ex; }
                    finally { timer.Dispose(); done.Set(); }
                }));
                // Fails the test if the command has not returned within 30 seconds, for example
                // when the form never closes.
                Assert.True(done.Wait(30000), "the prompt did not close");
            }
            // An error from the user action or the command is rethrown with the original as its
            // inner exception; when both throw, the command's error is the one kept.
            if (error != null) throw new Exception("the prompted command failed", error);
            return result;
        }

        /// <summary>
        /// Searches child controls by Name at any depth; Single throws if none or several match.
        /// </summary>
        private static TControl Get<TControl>(Form form, string name) where TControl : Control => (TControl)form.Controls.Find(name, true).Single();

        /// <summary>
        /// Sets the last page, then the first, and presses the named button: OK by default, or
        /// Cancel_Button to abandon the dialog.
        /// </summary>
        private static void ChoosePages(SelectPages_Dialog dialog, int first, int last, string button = "OK_Button")
        {
            Field<NumericUpDown>(dialog, "To_NumericUpDown").Value = last;
            Field<NumericUpDown>(dialog, "From_NumericUpDown").Value = first;
            Field<Button>(dialog, button).PerformClick();
        }

        /// <summary>A control that the form holds in a field, read as the dialog tests read them.</summary>
        private static TControl Field<TControl>(Form form, string name) =>
            (TControl)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);

        /// <summary>Hands each progress item back, and presses cancel once the first page is reported done.</summary>
        private sealed class CancelAfterFirstPage : IProgressManager
        {
            public ItemProgress Attach(ItemProgress item)
            {
                // Any change of status value sets UserCancelled, so cancel is pressed at the first
                // report and stays pressed.
                item.StatusValueChanged += (s, v) => item.UserCancelled = true;
                return item;
            }
        }

        [Fact]
        public void CopyTaggedPages_CancelledAfterOnePage_LeavesTheBatchAndPageSetsMatchingTheImage()
        {
            var document = Document(3);
            var batch = new GalmeVik.ProcessingInfo.DocumentBatch();
            batch.AppendPages(3);
            // Three-page batch: pages 2 and 3 tagged, page 3 a separator and selected.
            _context.CurrentBatch = batch;
            _context.PageSets.TaggedPages.AddPage(2);
            _context.PageSets.TaggedPages.AddPage(3);
            _context.PageSets.AppendSeparatorPage(3);
            _context.PageSets.SelectedPages.AddPage(3);

            // With cancel pressed at the first progress report, the asserts below expect the
            // image, the batch, both page sets and the saved workflow metadata all to stay at
            // three pages.
            JobUtil.CopyTaggedPages(document, 1, _context, Viewer.Of(document, 1), _job, new CancelAfterFirstPage());

            Assert.Equal(3, ImageUtil.GetPageCount(document));
            Assert.Equal(3, _context.CurrentBatch.PageCount);
            Assert.Equal(new[] { 3 }, _context.PageSets.SeparatorPages.ToArray());
            Assert.Equal(new[] { 3 }, _context.PageSets.SelectedPages.ToArray());
            var saved = new GalmeVik.ProcessingInfo.DocumentBatch();
            Assert.True(saved.LoadFrom(JobUtil.GetWorkflowMetadataFilePathForJob(_job, _context)));
            Assert.Equal(3, saved.PageCount);
        }

        [Fact]
        public void RotateAndMirror_TurnTheCurrentPageOnly_AndAModeNotOfferedChangesNothing()
        {
            // Each page has a 20x20 black square in its top-left corner.
            var document = Document(2, (g, page) => g.FillRectangle(Brushes.Black, 0, 0, 20, 20));
            var viewer = Viewer.Of(document, 2);

            // Only page 2, the viewer's current page, turns: 200x100 becomes 100x200.
            Assert.True(_images.RotateCurrentPage(_context, JobSettings, viewer, _progress, null, RotateModes.Normal, 90));
            Assert.Equal(new Size(100, 200), SizeOf(document, 2));
            Assert.Equal(new Size(200, 100), SizeOf(document, 1));
            // Turned clockwise, the square at the top left is now at the top right.
            Assert.True(Luma(document, 2, 95, 5) < 50);

            // Mirroring the 100-wide page moves the square from x 80–99 back to x 0–19, so (5,5)
            // turns dark and (95,5) turns light.
            Assert.True(_images.MirrorCurrentPage(_context, JobSettings, viewer, _progress));
            Assert.True(Luma(document, 2, 5, 5) < 50);
            Assert.True(Luma(document, 2, 95, 5) > 200);

            // The reference-line mode returns false and leaves the page as it was.
            Assert.False(_images.RotateCurrentPage(_context, JobSettings, viewer, _progress, null, RotateModes.UsingReferenceLine, 90));
            Assert.Equal(new Size(100, 200), SizeOf(document, 2));
        }

        [Fact]
        public void NegateAndBinarise_ChangeThePixelsOfTheCurrentPage()
        {
            // A pure red 50x50 square on white.
            var document = Document(1, (g, page) => g.FillRectangle(Brushes.Red, 0, 0, 50, 50));
            var viewer = Viewer.Of(document, 1);

            // Negation turns white to black and red (255,0,0) to cyan (0,255,255); lossless
            // compression lets the exact colour be compared.
            Assert.True(_images.NegateCurrentPage(_context, JobSettings, viewer, _progress));
            Assert.True(Luma(document, 1, 150, 50) < 10);
            using (var page = Page(document, 1)) Assert.Equal(Color.FromArgb(0, 255, 255).ToArgb(), page.GetPixel(10, 10).ToArgb());

            // A bitonal binarise leaves one bit per pixel.
            Assert.True(_images.BinariseCurrentPage(_context, JobSettings, viewer, _progress, JobBinariseTypes.Bitonal));
            Assert.Equal(1, ImageUtil.GetImageInfo(document, 1).ImageBPP);
            // Black and white already: nothing to do.
            Assert.False(_images.BinariseCurrentPage(_context, JobSettings, viewer, _progress, JobBinariseTypes.Bitonal));
        }

        [Fact]
        public void CropAndEraseBorders_RemoveADrawnBorder()
        {
            // The 12-pixel pen is centred on the edge, so about 6 pixels of black lie inside each
            // side; a 20x20 square sits in the middle of the page.
            var document = Document(2, (g, page) => { using (var pen = new Pen(Color.Black, 12)) g.DrawRectangle(pen, 0, 0, 199, 99); g.FillRectangle(Brushes.Black, 90, 40, 20, 20); });
            var viewer = Viewer.Of(document, 1);

            // Only the current page 1 is cropped, to somewhere between the full size and the drawn
            // border.
            Assert.True(_images.CropBordersOfCurrentPage(_context, JobSettings, viewer, _progress));
            var cropped = SizeOf(document, 1);
            Assert.InRange(cropped.Width, 150, 195);
            Assert.InRange(cropped.Height, 50, 95);
            Assert.Equal(new Size(200, 100), SizeOf(document, 2));

            // Erasing uses the viewer profile's border width; the dialog range chooses page 2.
            ViewerProfile.EraseBorderPixels = 8;
            int[] page_set = { 2 };
            Assert.True(Prompted<SelectPages_Dialog, bool>(dialog => ChoosePages(dialog, 2, 2),
                () => _images.EraseBordersOfPagesWithPrompts(_context, JobSettings, viewer, _progress, ref page_set)));
            // The left border band turns light while the centre square stays dark, and the size
            // stays 200x100, so erasing whitens rather than crops.
            Assert.True(Luma(document, 2, 2, 50) > 200);
            Assert.True(Luma(document, 2, 100, 50) < 50);
            Assert.Equal(new Size(200, 100), SizeOf(document, 2));
        }

        [Fact]
        public void DespeckleMedianAndDeskew_CleanThePagesAskedFor()
        {
            var document = Document(3, (g, page) =>
            {
                // A one-pixel speck at (40,40) on every page; page 3 also gets four lines, at y
                // 15, 35, 55 and 75, each falling 9 pixels over 180.
                g.FillRectangle(Brushes.Black, 40, 40, 1, 1);
                if (page == 3)
                    for (var y = 15; y < 90; y += 20) g.DrawLine(Pens.Black, 10, y, 190, y + 9);
            });
            var viewer = Viewer.Of(document, 1);

            // Despeckle acts on the current page 1 only; page 2 keeps its speck until the median
            // filter is run on it.
            Assert.True(_images.DespeckleCurrentPage(_context, JobSettings, viewer, _progress));
            Assert.True(Luma(document, 1, 40, 40) > 200);
            Assert.True(Luma(document, 2, 40, 40) < 50);

            Assert.True(Prompted<SelectPages_Dialog, bool>(dialog => ChoosePages(dialog, 2, 2),
                () => _images.MedianPagesWithPrompts(_context, JobSettings, viewer, _progress, ref _noPages)));
            Assert.True(Luma(document, 2, 40, 40) > 200);

            // The skewed lines are straightened: the page grows by the turn.
            Assert.True(Prompted<SelectPages_Dialog, bool>(dialog => ChoosePages(dialog, 3, 3),
                () => _images.DeskewPagesWithPrompts(_context, JobSettings, viewer, _progress, ref _noPages)));
            Assert.NotEqual(new Size(200, 100), SizeOf(document, 3));
            Assert.Equal(new Size(200, 100), SizeOf(document, 2));
        }

        [Fact]
        public void PagesWithPrompts_ActOnTheRangeChosen_AndNothingOnCancel()
        {
            var document = Document(4);
            var viewer = Viewer.Of(document, 1);
            // The page set names page 1, yet the pages acted on are those chosen in the dialog.
            int[] page_set = { 1 };

            Assert.True(Prompted<SelectPages_Dialog, bool>(dialog => ChoosePages(dialog, 2, 3),
                () => _images.RotatePagesWithPrompts(_context, JobSettings, viewer, _progress, null, RotateModes.Normal, 90, ref page_set)));
            // Pages 2 and 3 are turned; pages 1 and 4 keep 200x100.
            Assert.Equal(new[] { new Size(200, 100), new Size(100, 200), new Size(100, 200), new Size(200, 100) }, Enumerable.Range(1, 4).Select(p => SizeOf(document, p)));

            // Cancelling the dialog returns false, and page 1 stays white.
            Assert.False(Prompted<SelectPages_Dialog, bool>(dialog => ChoosePages(dialog, 1, 4, "Cancel_Button"),
                () => _images.NegatePagesWithPrompts(_context, JobSettings, viewer, _progress, ref page_set)));
            Assert.True(Luma(document, 1, 10, 10) > 200);
        }

        [Fact]
        public void Resize_ScalesThePageByTheViewerProfile()
        {
            var document = Document(1);
            (ViewerProfile.ResizeImageMode, ViewerProfile.ResizeImageWidth, ViewerProfile.ResizeImageHeight) = (ResizeUnits.PERCENT, 50, 50);

            Assert.True(_images.ResizeCurrentPage(_context, JobSettings, Viewer.Of(document, 1), _progress));
            Assert.Equal(new Size(100, 50), SizeOf(document, 1));
        }

        [Fact]
        public void AdjustBrightnessAndColour_ChangesTheSelectedPages_AndCancelPutsThemBack()
        {
            // Both pages are flat grey at 100 on every channel.
            var document = Document(2, (g, page) => g.Clear(Color.FromArgb(100, 100, 100)));
            var viewer = Viewer.Of(document, 1);
            int[] page_set = { 2 };

            Assert.True(Prompted<EditTools_Form, bool>(form =>
            {
                // The Apply button is read from the form's field, while OK and Cancel are found by
                // control name.
                Field<TrackBar>(form, "Brightness_TrackBar").Value = 20;
                Field<Button>(form, "Apply_Button").PerformClick();
                Get<Button>(form, "OK_Button").PerformClick();
            }, () => _images.AdjustBrightnessAndColourOfPagesWithPrompts(_context, JobSettings, viewer, _progress, ref page_set)));
            // Page 2 is brightened to between 145 and 160; page 1, outside the page set, stays at
            // exactly 100.
            Assert.InRange(Luma(document, 2, 10, 10), 145, 160);
            Assert.Equal(100, Luma(document, 1, 10, 10));

            Assert.False(Prompted<EditTools_Form, bool>(form =>
            {
                Field<TrackBar>(form, "Red_TrackBar").Value = 50;
                Field<Button>(form, "Apply_Button").PerformClick();
                Get<Button>(form, "Cancel_Button").PerformClick();
            }, () => _images.AdjustBrightnessAndColourOfPagesWithPrompts(_context, JobSettings, viewer, _progress, ref page_set)));
            // After Cancel, red still equals green at the sample pixel, so the red change was not
            // kept.
            using (var page = Page(document, 2)) Assert.Equal(page.GetPixel(10, 10).G, page.GetPixel(10, 10).R);
        }

        [Fact]
        public void SubmittingThePartDocumentAtTheFrontOfTheBatch_TakesItsPagesOutOfTheViewerFile()
        {
            // Page n carries a bar 40n wide, so the pages can be told apart once some have gone.
            var document = Document(4, (g, page) => g.FillRectangle(Brushes.Black, 0, 0, 40 * page, 10));
            _context.Viewer.SourceFilePath = document;
            // The batch takes the document as the viewer's source, gets four pages, and pages 1
            // and 2 are selected.
            GalmeVik.ProcessingInfo.DocumentUtil.CreateCurrentBatch(_context, _job, DocumentSources.Scanned);
            _context.CurrentBatch.AppendPages(4);
            _context.PageSets.AppendSelectedPage(1, _context.CurrentBatch);
            _context.PageSets.AppendSelectedPage(2, _context.CurrentBatch);
            var part_document = true;
            var restart_polling = false;

            // The submitted document is pages 1 and 2, as PreparePages lists them.
            Assert.True(JobUtil.RemoveSubmittedDocumentFromBatch(new[] { 1, 2, 0, 0 }, _temp, _job, _context, Viewer.Of(document, 1), ref part_document, out _, ref restart_polling));

            // Four pages less the two submitted leaves two in the viewer file.
            Assert.Equal(2, ImageUtil.GetPageCount(document));
            // The viewer file now starts with the third page: its bar reaches x=100, the second page's does not.
            Assert.True(Luma(document, 1, 100, 5) < 50);
            // The bars of pages 3 and 4 are 120 and 160 wide, so a first page dark at x=100 and
            // light at x=140 must be page 3.
            Assert.True(Luma(document, 1, 140, 5) > 200);
        }

        [Fact]
        public void TemplateOmitZone_OnAPageAlignedByMarginsWithNoOffsetFound_IsErasedWhereTheImageResolutionPutsIt()
        {
            // A black 200 dpi page against a 100 dpi template: the zone at 20,10 (20x10) is 40,20 (40x20) on the image.
            var kfi = Kfi.Default();
            // The template page is 100 dpi against a 200 dpi image, a scale of 2, and is aligned
            // on image borders using 10-pixel margins.
            var template_page = KfiTemplatePage.Default();
            template_page.HorizontalResolution = 100;
            template_page.VerticalResolution = 100;
            template_page.TemplateAlignmentType = TemplateAlignmentTypes.BasedOnImageBorders;
            template_page.UsePageMargins = true;
            template_page.LeftMargin = 10;
            template_page.TopMargin = 10;
            template_page.OmitZones.Add(new OmitZone { Enabled = true, Rectangle = new Rectangle(20, 10, 20, 10) });
            kfi.TemplatePages.Add(template_page);

            using (var processor = new ImageProcessor_Class())
            {
                var page = Path.Combine(_temp, "page.tif");
                // An all-black 24-bit page, 200x100 at 200 dpi, saved and then loaded as page 1.
                using (var image = new Drarivan.ImagXpressSdk.ImageX(processor.ImagXpressControl, 200, 100, 24, Color.Black, new Drarivan.ImagXpressSdk.Resolution(200, 200, GraphicsUnit.Inch), false))
                    image.Save(page);
                Assert.True(processor.LoadImage(page, 1));
                // The last argument is the page's area on the image, here the whole 200x100 page.
                Assert.True(FieldImageUtil.ApplyTemplateOmitZones(processor, kfi, 1, new Rectangle(0, 0, 200, 100), new GalmeVik.ProcessingInfo.DocumentKfiPage(1), false));
                using (var bitmap = processor.Image.ToBitmap(false))
                {
                    // Erased where the zone lies on the image; its template place (20,10) stays black.
                    Assert.True(bitmap.GetPixel(70, 35).GetBrightness() > 0.5f);
                    Assert.True(bitmap.GetPixel(25, 15).GetBrightness() < 0.5f);
                }
            }
        }

        [Fact]
        public void EnhanceAllPages_AppliesTheViewerProfileToEveryPage()
        {
            var document = Document(2);
            // With Negate set on the viewer profile, white pages should come back dark.
            ViewerProfile.Negate = true;

            // The current page is 1, but both pages are enhanced.
            _images.EnhanceAllPages(_context, JobSettings, Viewer.Of(document, 1), _progress, null);
            Assert.True(Luma(document, 1, 10, 10) < 50);
            Assert.True(Luma(document, 2, 10, 10) < 50);
            // Afterwards the context's current batch is expected to count both pages.
            Assert.Equal(2, _context.CurrentBatch.PageCount);
        }
    }
}
