/*
 * Tests the application's dialogs by opening each one the way its callers do and driving it
 * through its own controls. Every test body runs on one shared STA thread that pumps messages.
 * Before the blocking show call, the test registers a WhenShown callback. A WinForms timer runs
 * that callback inside the modal loop once the form is visible, and any failure there aborts the
 * dialog. After the show call returns, Check rethrows that failure, and tests that change settings
 * reread the config file written in their own temporary folder.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using GalmeVik.Common;
using GalmeVik.Dialogs;
using PriraTor.Models;
using PriraTor.Settings;
using Xunit;
using AppContext = GalmeVik.Common.AppContext;
using IniSerialisers = PriraTor.Settings.Serialisers.IniSerialisers;

namespace PriraTor.Tests
{
    /// <summary>
    /// The main application's smaller screens, each opened as its caller opens it (Dialog_Class, the
    /// form's own static ShowDialog, or the owning form's call), driven through its own controls and OK button
    /// once shown, under Xvfb. Each test gets a common data folder with its own PriraTor.cfg.
    /// </summary>
    [Collection("GalmeVik")]
    public class GalmeVikDialogsTests : IDisposable, IClassFixture<GalmeVikDialogsTests.UiThreadEnd>
    {
        /// <summary>
        /// xUnit creates a new instance of the class for each test, so every test gets its own
        /// folder. The "N" format writes the Guid as 32 hex digits without dashes.
        /// </summary>
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "galmevik-dialogs-" + Guid.NewGuid().ToString("N"));
        private readonly AppContext _context;

        public GalmeVikDialogsTests()
        {
            Directory.CreateDirectory(_dir);
            _context = new AppContext { CommonDataFolder = _dir };
            // The config file is only given a path here and nothing is loaded, so the settings are
            // deserialised from a config that has read nothing from disk.
            _context.ConfigFile = new IniConfig { FilePath = Path.Combine(_dir, "PriraTor.cfg") };
            // As StartupUtil does for a new config file.
            _context.Settings = new PriraTorSettings();
            IniSerialisers.IniSerialiser.Deserialise(_context.Settings, _context.ConfigFile);
        }

        public void Dispose()
        {
            // The delete is recursive. Only IOException is swallowed, for example when a file in
            // the folder is still open, so other failures still surface.
            try { Directory.Delete(_dir, true); } catch (IOException) { }
        }

        /// <summary>
        /// Each access builds a new Dialog_Class and reaches it through the interface, as callers
        /// do.
        /// </summary>
        private static Dialog_ClassInterface Dialogs => new Dialog_Class();

        /// <summary>
        /// This is set once, by the Lazy factory below, and is joined by UiThreadEnd.
        /// </summary>
        private static Thread _uiThread;
        /// <summary>
        /// This is volatile because UiThreadEnd sets it from another thread, and the polling loop
        /// must see the change rather than a cached value.
        /// </summary>
        private static volatile bool _uiThreadEnding;

        /// <summary>
        /// One UI thread with a message loop for all these tests, kept alive between them so that callbacks posted
        /// to it (BackgroundWorker results, BeginInvoke) still arrive.
        /// </summary>
        private static readonly Lazy<Control> UiThread = new Lazy<Control>(() =>
        {
            // The closure assigns this on the UI thread. It is read only after ready.Wait returns,
            // so the Lazy hands out the control whose handle that thread owns.
            Control control = null;
            // The thread uses ready only before Wait returns, so disposing it at the end of this
            // block does not touch the loop that keeps running.
            using (var ready = new ManualResetEventSlim())
            {
                _uiThread = new Thread(() =>
                {
                    // Set even when there is no display, so the tests fail instead of waiting here.
                    try { control = new Control(); control.CreateControl(); }
                    finally { ready.Set(); }
                    // Not Application.Run: Mono posts ExitThread's quit message to the thread that first used Windows Forms.
                    while (!_uiThreadEnding) { Application.DoEvents(); Thread.Sleep(10); }
                }) { IsBackground = true };
                // Windows Forms needs a single-threaded apartment for controls, common dialogs and
                // the clipboard, and this must be set before Start.
                _uiThread.SetApartmentState(ApartmentState.STA);
                _uiThread.Start();
                // This blocks the Lazy factory until the handle exists, so the first BeginInvoke
                // has a thread to marshal to. Lazy's default mode runs the factory once even when
                // tests race for Value.
                ready.Wait();
            }
            // Control.BeginInvoke and Invoke run work on the thread that created this control's
            // handle, which is what makes the control a route onto the loop above.
            return control;
        });

        /// <summary>
        /// Ends the UI thread once this class's tests are done. Mono's X11 driver loses events when two threads read
        /// them at once, so a message loop left running would hang the next test that shows a window on its own thread.
        /// </summary>
        public sealed class UiThreadEnd : IDisposable
        {
            public void Dispose()
            {
                // If no test touched UiThread, no thread exists, and reading Value here would only
                // start one to stop it.
                if (!UiThread.IsValueCreated) return;
                _uiThreadEnding = true;
                // The loop checks the flag after every DoEvents pass and 10 ms sleep, so it
                // normally ends long before this 30 second bound.
                _uiThread.Join(30000);
            }
        }

        /// <summary>
        /// Posts to the UI thread above. Mono's WindowsFormsSynchronizationContext posts to the thread that first used it,
        /// which may be another test's finished thread, so BackgroundWorker results would never arrive. Set in WhenShown,
        /// since the modal loop installs its own.
        /// </summary>
        private sealed class UiThreadContext : SynchronizationContext
        {
            /// <summary>
            /// Post is asynchronous, which is what BackgroundWorker completion uses. Send blocks
            /// until the callback has run on the UI thread.
            /// </summary>
            public override void Post(SendOrPostCallback d, object state) => UiThread.Value.BeginInvoke(d, state);
            public override void Send(SendOrPostCallback d, object state) => UiThread.Value.Invoke(d, state);
            /// <summary>
            /// The context holds no state and every copy targets the same thread, so the same
            /// instance serves as its own copy.
            /// </summary>
            public override SynchronizationContext CreateCopy() => this;
        }

        /// <summary>Runs the body on the UI thread and rethrows what it threw.</summary>
        private static void OnUiThread(Action body)
        {
            // The value is written on the UI thread and read here only after done is set, and that
            // signal orders the write before the read.
            Exception error = null;
            using (var done = new ManualResetEventSlim())
            {
                // BeginInvoke is used rather than Invoke so the wait below can time out with a
                // message. A ShowDialog inside body runs its own nested modal loop on the UI
                // thread.
                UiThread.Value.BeginInvoke(new Action(() => { try { body(); } catch (Exception ex) { error = ex; } finally { done.Set(); } }));
                // After 30 seconds the assertion fails and lists every open form by type and
                // caption, which shows which dialog is still waiting for input.
                Assert.True(done.Wait(30000), "the dialog did not close; open: " + string.Join(", ", Application.OpenForms.Cast<Form>().Select(f => f.GetType().Name + " '" + f.Text + "'")));
            }
            // The UI thread's exception is wrapped as InnerException, so its original stack trace
            // is kept.
            if (error != null) throw new Exception("UI thread failed", error);
        }

        /// <summary>
        /// Once a form of type T is shown (on this UI thread), runs the user's part on it: set its controls and press a button.
        /// A failure there closes the form and is rethrown by Check().
        /// </summary>
        private Exception _driveError;
        /// <summary>
        /// This must be called before the blocking show call, because the timer ticks only while a
        /// message loop pumps this thread, which the modal loop does. The timer polls every 100 ms.
        /// LastOrDefault picks the most recently opened visible form of T, so a nested dialog such
        /// as the InputBox opened from the viewer is found.
        /// </summary>
        private void WhenShown<T>(Action<T> user) where T : Form
        {
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                var form = Application.OpenForms.OfType<T>().LastOrDefault(f => f.Visible);
                if (form == null) return;
                // The timer is stopped and disposed before the user part runs, so it fires once,
                // even though a nested modal dialog opened by the user part keeps pumping ticks.
                timer.Stop();
                timer.Dispose();
                SynchronizationContext.SetSynchronizationContext(new UiThreadContext());
                // On failure, setting DialogResult to Abort ends the modal loop, so the show call
                // returns at once instead of hanging until the 30 second timeout. Check then
                // reports the cause.
                try { user(form); }
                catch (Exception ex) { _driveError = ex; form.DialogResult = DialogResult.Abort; }
            };
            timer.Start();
        }

        /// <summary>
        /// Call this after the show call returns. Each test has its own instance, so a drive error
        /// never carries over into another test.
        /// </summary>
        private void Check()
        {
            if (_driveError != null) throw new Exception("driving the dialog failed", _driveError);
        }

        /// <summary>
        /// Designer controls are private fields, and GetField does not return private fields
        /// declared on base types. The loop therefore asks each type in the chain in turn. With
        /// DeclaredOnly, a field on the most derived type wins over a base field of the same name.
        /// A wrong TControl throws InvalidCastException, and for value fields such as indexes the
        /// cast unboxes.
        /// </summary>
        private static TControl Get<TControl>(object form, string name)
        {
            for (var type = form.GetType(); type != null; type = type.BaseType)
            {
                var field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
                if (field != null) return (TControl) field.GetValue(form);
            }
            throw new MissingFieldException(form.GetType().Name, name);
        }

        /// <summary>
        /// PerformClick raises the button's Click as a user's click would.
        /// </summary>
        private static void Click(object form, string button) => Get<Button>(form, button).PerformClick();

        /// <summary>The settings as the form saved them to PriraTor.cfg.</summary>
        private PriraTorSettings SavedSettings()
        {
            // Saves may run in the background, so the test waits before reading the file.
            _context.WaitForPendingSaves();
            var config = new IniConfig();
            // The file on disk is loaded into a fresh config, rather than reading
            // _context.Settings, so the assertions check what was actually written.
            config.Load(Path.Combine(_dir, "PriraTor.cfg"));
            var settings = new PriraTorSettings();
            Assert.True(IniSerialisers.IniSerialiser.Deserialise(settings, config).Succeeded);
            return settings;
        }

        [Fact]
        public void InputBox_ReturnsTheTextEnteredOnOk_AndKeepsTheValueOnCancel()
        {
            OnUiThread(() =>
            {
                string value = "old";
                // This is the first round: OK returns true and replaces "old" with the text
                // entered.
                WhenShown<InputBox_Dialog>(f => { Get<TextBox>(f, "Value_TextBox").Text = "Batch 7"; Click(f, "OK_Button"); });
                Assert.True(new Dialog_Class().InputBox("Batch name", "Next batch", ref value, IntPtr.Zero));
                Assert.Equal("Batch 7", value);

                // This is the second round, registered after the first timer has disposed itself.
                // Cancel must leave value at "Batch 7" even though the box was changed to "x".
                WhenShown<InputBox_Dialog>(f => { Get<TextBox>(f, "Value_TextBox").Text = "x"; Click(f, "Cancel_Button"); });
                Assert.False(new Dialog_Class().InputBox("Batch name", "Next batch", ref value, IntPtr.Zero));
                Assert.Equal("Batch 7", value);
                Check();
            });
        }

        [Fact]
        public void About_ShowsNameAndMoreDetails()
        {
            OnUiThread(() =>
            {
                string details = null;
                // The details text is captured inside the callback and checked after the dialog
                // returns. A failed assertion here would abort the form through WhenShown.
                WhenShown<About_Form>(f =>
                {
                    Click(f, "MoreDetails_Button");
                    details = Get<TextBox>(f, "Details_TextBox").Text;
                    // Once it has been clicked, the details button is expected to be disabled.
                    Assert.False(Get<Button>(f, "MoreDetails_Button").Enabled);
                    Click(f, "OK_Button");
                });
                Assert.True(Dialogs.ShowAboutForm(IntPtr.Zero, _context));
                Check();
                // MachineName comes from the test machine. The fresh test context is expected to
                // report that the licence is not valid.
                Assert.Contains("Machine name: " + System.Environment.MachineName, details);
                Assert.Contains("Licence valid: No", details);
            });
        }

        [Fact]
        public void SelectPages_ReturnsTheRangeChosen_AndSinglePageModeKeepsOnePage()
        {
            OnUiThread(() =>
            {
                // Both values start at 1, and both are passed by ref and overwritten on OK.
                int first = 1, last = 1;
                WhenShown<SelectPages_Dialog>(f => { Get<NumericUpDown>(f, "To_NumericUpDown").Value = 4; Get<NumericUpDown>(f, "From_NumericUpDown").Value = 2; Click(f, "OK_Button"); });
                Assert.True(Dialogs.ShowSelectPagesDialog(IntPtr.Zero, _context, "Delete", ref first, ref last, 5, false));
                // The values traced here are To 4 and From 2 on a document of 5 pages, which gives
                // the range (2, 4).
                Assert.Equal((2, 4), (first, last));

                // Only From is set in this round. The true argument selects single-page mode.
                WhenShown<SelectPages_Dialog>(f => { Get<NumericUpDown>(f, "From_NumericUpDown").Value = 5; Click(f, "OK_Button"); });
                Assert.True(Dialogs.ShowSelectPagesDialog(IntPtr.Zero, _context, "Rotate", ref first, ref last, 5, true));
                // With From at 5 in single-page mode, last follows first, which gives (5, 5).
                Assert.Equal((5, 5), (first, last));
                Check();
            });
        }

        [Fact]
        public void RubberStamp_InsertsThePlaceholderAtTheCursor_AndReturnsTheText()
        {
            OnUiThread(() =>
            {
                string text = "Received ";
                WhenShown<InputRubberStampText_Form>(f =>
                {
                    var box = Get<TextBox>(f, "Stamp_TextBox");
                    // This puts the caret at the end of "Received ", which is 9 characters long.
                    // Date_Button then inserts its placeholder there rather than at the start.
                    box.Select(box.TextLength, 0);
                    Click(f, "Date_Button");
                    Click(f, "OK_Button");
                });
                // The last two arguments are the placeholders for the date and date-time buttons.
                // This test expects the OK result to come back as 1.
                Assert.Equal(1, Dialogs.ShowRubberStampDialogAndGetStampText(IntPtr.Zero, _context, ref text, "<DATE>", "<DATETIME>"));
                Assert.Equal("Received <DATE>", text);
                Check();
            });
        }
            [Fact]
        public void ChooseFromList_ReturnsTheCheckedItems_StartingFromThosePreselected()
        {
            OnUiThread(() =>
            {
                System.Collections.Generic.IEnumerable<string> chosen = null;
                WhenShown<ChooseFromList_Form>(f =>
                {
                    var list = Get<ListView>(f, "Main_ListView");
                    // The preselected "orders" ticks the row "Orders" at index 1 despite the
                    // different case.
                    Assert.True(list.Items[1].Checked);
                    list.Items[2].Checked = true;
                    Click(f, "OK_Button");
                });
                using (var form = new ChooseFromList_Form())
                {
                    Assert.Equal(DialogResult.OK, form.ShowChooseFromListForm(_context, "Select Recognition Jobs", "Select Recognition Jobs", new[] { "Invoices", "Orders", "Receipts" },
                        new[] { "orders" }, true, "Select Recognition Jobs", out chosen, null, "PriraTor"));
                }
                // The checked items come back with their list spelling and in list order.
                Assert.Equal(new[] { "Orders", "Receipts" }, chosen);
                Check();
            });
        }

        [Fact]
        public void ChooseFromList_AnEmptyEntryBeforeTheItems_StillPreselectsAndReturnsTheItemsTicked()
        {
            OnUiThread(() =>
            {
                System.Collections.Generic.IEnumerable<string> chosen = null;
                WhenShown<ChooseFromList_Form>(f =>
                {
                    // The empty entry gets no row, so the rows are Invoices, Orders and Receipts.
                    var list = Get<ListView>(f, "Main_ListView");
                    // Row 1 is still Orders, so the empty entry does not shift the preselection.
                    Assert.True(list.Items[1].Checked);
                    Assert.False(list.Items[2].Checked);
                    list.Items[2].Checked = true;
                    Click(f, "OK_Button");
                });
                using (var form = new ChooseFromList_Form())
                {
                    Assert.Equal(DialogResult.OK, form.ShowChooseFromListForm(_context, "Select Recognition Jobs", "Select Recognition Jobs", new[] { "", "Invoices", "Orders", "Receipts" },
                        new[] { "orders" }, true, "Select Recognition Jobs", out chosen, null, "PriraTor"));
                }
                // The result holds only the two ticked names and no empty string.
                Assert.Equal(new[] { "Orders", "Receipts" }, chosen);
                Check();
            });
        }

        [Fact]
        public void BarcodeType_GivesTheTypesTicked_OrTheNoBarcodeChoice()
        {
            OnUiThread(() =>
            {
                var types = BarcodeTypeFlags.Unknown;
                WhenShown<BarcodeType_Dialog>(f =>
                {
                    // SpecifyTypes is chosen first so that the individual checkboxes decide the
                    // result.
                    Get<RadioButton>(f, "SpecifyTypes_RadioButton").Checked = true;
                    // Each checkbox in the private list carries its BarcodeTypeFlags value in Tag.
                    foreach (var box in Get<System.Collections.Generic.List<CheckBox>>(f, "_barcodeCheckboxes"))
                        box.Checked = (BarcodeTypeFlags) box.Tag == BarcodeTypeFlags.C39 || (BarcodeTypeFlags) box.Tag == BarcodeTypeFlags.C128;
                    Click(f, "OK_Button");
                });
                using (var dialog = new BarcodeType_Dialog())
                    Assert.Equal(DialogResult.OK, dialog.ShowDialog(_context, null, ApplicationConstants.SUPPORTED_RECOGNITION_BARCODE_TYPES, ref types));
                // The ticked boxes are combined into one flags value, so C39 and C128 give C39 |
                // C128.
                Assert.Equal(BarcodeTypeFlags.C39 | BarcodeTypeFlags.C128, types);

                // None must override the types passed in by ref, which are still C39 | C128 from
                // the round above.
                WhenShown<BarcodeType_Dialog>(f => { Get<RadioButton>(f, "None_RadioButton").Checked = true; Click(f, "OK_Button"); });
                using (var dialog = new BarcodeType_Dialog())
                    dialog.ShowDialog(_context, null, ApplicationConstants.SUPPORTED_RECOGNITION_BARCODE_TYPES, ref types);
                Assert.Equal(BarcodeTypeFlags.None, types);
                Check();
            });
        }

        [Fact]
        public void CopyJob_SavesACopyOfTheJobWithItsKfi_AndTheSeparatorPages()
        {
            // The job and its KFI are set up before the dialog opens, and the job refers to the
            // KFI by the name "Invoices".
            var settings = _context.Settings.UserSettings;
            // As Job_Form and KFI_Form add them: default settings under a new name.
            var kfi = Kfi.Default();
            kfi.Name = "Invoices";
            kfi.Meta = PrimaryMetaSettings.Now();
            settings.Kfis.Add(kfi);
            var job = Job.Default();
            (job.Name, job.IntegrationType, job.KfiName, job.Meta) = ("Invoices", "KFI", "Invoices", PrimaryMetaSettings.Now());
            settings.Jobs.Add(job);
            // The separator pages live in a folder named after the job. The file content only
            // needs to exist so that its copy can be checked.
            Directory.CreateDirectory(Path.Combine(_dir, "Separator_Pages", "Invoices"));
            File.WriteAllText(Path.Combine(_dir, "Separator_Pages", "Invoices", "sep.tif"), "page");

            OnUiThread(() =>
            {
                string suggested = null, copied_name;
                WhenShown<CopyJob_Dialog>(f =>
                {
                    // The suggested name is captured before it is overwritten, and it is checked
                    // below to differ from the source job's name.
                    suggested = Get<TextBox>(f, "NewJobName_TextBox").Text;
                    // Copying the KFI is expected to be ticked by default.
                    Assert.True(Get<CheckBox>(f, "CopyKFI_CheckBox").Checked);
                    Get<TextBox>(f, "NewJobName_TextBox").Text = "Credit Notes";
                    Click(f, "OK_Button");
                });
                using (var dialog = new CopyJob_Dialog())
                    Assert.Equal(DialogResult.OK, dialog.ShowCopyJobDialog(settings.Jobs.ItemOrNullByName("Invoices"), _context, null, out copied_name));
                Check();
                Assert.Equal("Credit Notes", copied_name);
                Assert.NotEqual("Invoices", suggested);
            });

            // This reads back from the file after waiting for saves. The new job points at a KFI
            // of its own new name, which shows the KFI was copied rather than shared.
            var saved = SavedSettings().UserSettings;
            Assert.Equal("Credit Notes", saved.Jobs.ItemOrNullByName("Credit Notes").KfiName);
            Assert.NotNull(saved.Kfis.ItemOrNullByName("Credit Notes"));
            Assert.True(File.Exists(Path.Combine(_dir, "Separator_Pages", "Credit Notes", "sep.tif")));
        }
            [Fact]
        public void SecondaryViewer_CropsTheBordersAskedFor_AndSavesTheImage()
        {
            var image_path = Path.Combine(_dir, "page.png");
            // A blank 100 by 80 PNG is written to the folder. The viewer saves back over this same
            // path.
            using (var bitmap = new System.Drawing.Bitmap(100, 80)) bitmap.Save(image_path, System.Drawing.Imaging.ImageFormat.Png);

            OnUiThread(() =>
            {
                WhenShown<SecondaryViewer_Form>(f =>
                {
                    // This nested handler must be registered before the crop click. The crop
                    // button opens the InputBox modally, and that dialog's loop pumps the new
                    // timer. The value "10" is the border, in pixels.
                    WhenShown<InputBox_Dialog>(box => { Get<TextBox>(box, "Value_TextBox").Text = "10"; Click(box, "OK_Button"); });
                    // This blocks until the InputBox closes, and only then is the image saved.
                    Get<ToolStripButton>(f, "CropBorder_ToolStripButton").PerformClick();
                    Click(f, "Save_Button");
                });
                Assert.True(Dialogs.ShowSecondaryViewerForm(_context, IntPtr.Zero, image_path, 1, false, null, false, false));
                Check();
            });

            // FromFile keeps the file open until the image is disposed, so the using releases it
            // before Dispose deletes the folder.
            using (var saved = System.Drawing.Image.FromFile(image_path))
                Assert.Equal(new System.Drawing.Size(79, 59), saved.Size); // the crop rectangle is (10, 10, 100 - 20 - 1, 80 - 20 - 1)
        }
            /// <summary>What ChooseFile_Button does once its folder or file chooser returns the path.</summary>
        private static void ChoosePath(Form form, string path) =>
            form.GetType().GetMethod("ChangePath", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { path });

        /// <summary>
        /// Adds a default job under the given name with a fresh Meta, as the constructor-built
        /// settings would gain one.
        /// </summary>
        private void AddJob(AppContext context, string name)
        {
            var job = Job.Default();
            (job.Name, job.Meta) = (name, PrimaryMetaSettings.Now());
            context.Settings.UserSettings.Jobs.Add(job);
        }

        [Fact]
        public void ImportExport_ExportsAllItemsToAFolder_AndImportsThemIntoOtherSettings()
        {
            // The export source is _context. The import target is a second context with its own
            // folder, config and settings, built as the constructor builds _context.
            AddJob(_context, "Invoices");
            var export_folder = Path.Combine(_dir, "export");
            Directory.CreateDirectory(export_folder);
            var target_dir = Path.Combine(_dir, "target");
            Directory.CreateDirectory(target_dir);
            var target = new AppContext { CommonDataFolder = target_dir, ConfigFile = new IniConfig { FilePath = Path.Combine(target_dir, "PriraTor.cfg") } };
            target.Settings = new PriraTorSettings();
            IniSerialisers.IniSerialiser.Deserialise(target.Settings, target.ConfigFile);

            OnUiThread(() =>
            {
                WhenShown<ImportExport_Form>(f =>
                {
                    // This calls ChangePath directly, so the folder chooser never opens.
                    ChoosePath(f, export_folder);
                    Get<ComboBox>(f, "ImportExport_ComboBox").SelectedIndex = 1;
                    Click(f, "ImportExport_Button");
                });
                // true runs the form for export from _context, and the false below runs it for
                // import into target.
                Assert.True(Dialogs.ShowImportExportForm(IntPtr.Zero, true, _context));
                Check();
            });
            // The export is expected to write a PriraTor.cfg into the chosen folder.
            var exported = Path.Combine(export_folder, "PriraTor.cfg");
            Assert.Contains("Invoices", File.ReadAllText(exported));

            OnUiThread(() =>
            {
                WhenShown<ImportExport_Form>(f =>
                {
                    // For the import, the path chosen is the exported file itself, not its folder.
                    ChoosePath(f, exported);
                    Get<ComboBox>(f, "ImportExport_ComboBox").SelectedIndex = 1;
                    Click(f, "ImportExport_Button");
                });
                Assert.True(Dialogs.ShowImportExportForm(IntPtr.Zero, false, target));
                Check();
            });
            // The target's background saves must finish before its config file is read.
            target.WaitForPendingSaves();
            Assert.True(target.Settings.UserSettings.Jobs.ContainsName("Invoices"));
            Assert.Contains("Invoices", File.ReadAllText(Path.Combine(target_dir, "PriraTor.cfg")));
        }
            /// <summary>A search over two columns, as KfiUtil.ExtractDbColumnInfoFromTable gives them for a table.</summary>
        private static GalmeVik.KFI.DbSearchSettings CustomerSearch() => new GalmeVik.KFI.DbSearchSettings
        {
            DataSourceName = "NoSuchDsn", TableName = "Customers", SearchTitle = "Customers",
            Columns =
            {
                new DbColumnInfo("Id", DbDataTypes.DbInteger, 1) { AllowSearching = true, ShowInResults = true, IncludeInOutput = true, Operator = "=", State = DbColumnStates.Default },
                new DbColumnInfo("Name", DbDataTypes.DbVarChar, 2) { AllowSearching = true, ShowInResults = true, Operator = "=", State = DbColumnStates.Default },
            },
        };

        [Fact]
        public void DbSearchConfig_SavesTheSearchOptionsAndColumnsSetOnTheForm()
        {
            var search = CustomerSearch();
            OnUiThread(() =>
            {
                WhenShown<DBSearchConfig_Form>(f =>
                {
                    Get<TextBox>(f, "SearchTitle_TextBox").Text = "Find a customer";
                    Get<TextBox>(f, "MaxQueryRows_TextBox").Text = "50";
                    Get<CheckBox>(f, "AllowMultiSelect_CheckBox").Checked = true;
                    var grid = Get<DataGridView>(f, "Columns_DataGridView");
                    // Row 1 holds the Name column. The column positions are read from the form's
                    // own index fields rather than hard-coded.
                    grid[Get<int>(f, "_displayNameIndex"), 1].Value = "Customer name";
                    // Name starts without IncludeInOutput, so a true value afterwards shows that
                    // the grid's change was written back.
                    grid[Get<int>(f, "_includeInOutputIndex"), 1].Value = true;
                    Click(f, "OK_Button");
                });
                using (var form = new DBSearchConfig_Form())
                    Assert.Equal(DialogResult.OK, form.ShowDialog(null, search, new ReplacePlaceholderSettings(_context), _context));
                Check();
            });
            // The form changes the passed search in place. The text "50" becomes the integer
            // MaxRows.
            Assert.Equal(("Find a customer", 50, true), (search.SearchTitle, search.MaxRows, search.AllowMultiSelect));
            Assert.Equal("Customer name", search.Columns[1].FinalName);
            Assert.True(search.Columns[1].IncludeInOutput);
        }

        [Fact]
        public void DbSearch_RefusesAValueOfTheWrongTypeForAColumn_BeforeSearching()
        {
            OnUiThread(() =>
            {
                string warning = null, value = "";
                WhenShown<DBSearch_Form>(f =>
                {
                    var grid = Get<DataGridView>(f, "Search_DataGridView");
                    // Row 0 is the integer Id column, so "abc" cannot be a valid value for it.
                    grid[Get<int>(f, "_searchValueIndex"), 0].Value = "abc";
                    Click(f, "Search_Button");
                    // The warning is read before Cancel closes the form.
                    warning = Get<Label>(f, "WarningStatus_Label").Text;
                    Click(f, "Cancel_Button");
                });
                using (var form = new DBSearch_Form())
                    Assert.False(form.ShowDialog(null, CustomerSearch(), false, new ReplacePlaceholderSettings(_context), null, _context, ref value, out var rows));
                Check();
                Assert.Equal("Invalid search criteria", warning);
            });
        }

        [Fact]
        public void DbQueryConfig_SavesTheQueryWithShortFieldPlaceholders_AndReportsAFailedConnection()
        {
            var kfi = Kfi.Default();
            // The field "Customer" has index 0, and that index is what the saved placeholder is
            // built from.
            var field = KfiField.Default();
            (field.Name, field.Index) = ("Customer", 0);
            kfi.Fields.Add(field);
            var query = new DbQueryConfig_Form.DbQueryConfig { DSN = "", Query = "" };

            OnUiThread(() =>
            {
                string test_result = null;
                WhenShown<DbQueryConfig_Form>(f =>
                {
                    Get<TextBox>(f, "DSN_TextBox").Text = "NoSuchDsn";
                    Get<TextBox>(f, "UserID_TextBox").Text = "reader";
                    Get<TextBox>(f, "SQLStatement_TextBox").Text = "SELECT Name FROM Customers WHERE Id = <<Customer>>";
                    // With a DSN that cannot connect, the test result text is expected to begin
                    // with "Connection Failed".
                    Click(f, "Test_Button");
                    test_result = Get<TextBox>(f, "SQLResults_TextBox").Text;
                    Click(f, "OK_Button");
                });
                using (var form = new DbQueryConfig_Form())
                    Assert.True(form.ShowDialog(null, kfi, query, "Query", new ReplacePlaceholderSettings(_context), _context));
                Check();
                Assert.StartsWith("Connection Failed", test_result);
            });
            Assert.Equal(("NoSuchDsn", "reader"), (query.DSN, query.User));
            // Placeholders are stored by field number counted from 1, so <<Customer>> at index 0
            // becomes <<F1>>.
            Assert.Equal("SELECT Name FROM Customers WHERE Id = <<F1>>", query.Query);
        }

        /// <summary>
        /// Records each move in call order so the test can compare the whole sequence.
        /// </summary>
        private sealed class ZoneMover : GalmeVik.Dialogs.IMoveZones
        {
            public readonly System.Collections.Generic.List<(int, int)> Moves = new System.Collections.Generic.List<(int, int)>();
            public void MoveZones(int down_value, int right_value) => Moves.Add((down_value, right_value));
        }

        [Fact]
        public void MoveZones_OpensAndPassesEachArrowClickToTheZones()
        {
            OnUiThread(() =>
            {
                var mover = new ZoneMover();
                WhenShown<MoveZones_Form>(f =>
                {
                    // With a shift of 10, Down is expected to give (10, 0) and Left to give (0,
                    // -10), a negative right value.
                    Get<NumericUpDown>(f, "PixelShift_UpDown").Value = 10;
                    Click(f, "Down_Button");
                    Click(f, "Left_Button");
                    Click(f, "Close_Button");
                });
                using (var form = new MoveZones_Form())
                    form.ShowDialog(_context, null, mover);
                Check();
                Assert.Equal(new[] { (10, 0), (0, -10) }, mover.Moves);
            });
        }

        [Fact]
        public void Results_HeaderClickRemovesEverySummaryRow_AgainAfterReload()
        {
            var results = new Results_Class();
            // The first row holds the column names. The rows with an empty first cell are the
            // summary rows that a header click must remove.
            foreach (var row in new[] { new[] { "Name", "Amount" }, new[] { "Alpha", "5" }, new[] { "", "Total 12" }, new[] { "", "Count 2" }, new[] { "Beta", "7" } })
            {
                // AddRow takes its argument by ref, and C# does not allow a foreach iteration
                // variable to be passed by ref, so the row is copied to a local.
                var items = row;
                results.AddRow(ref items);
            }
            OnUiThread(() =>
            {
                var names = new System.Collections.Generic.List<string[]>();
                WhenShown<Results_Form>(f =>
                {
                    var grid = Get<DataGridView>(f, "Results_DataGridView");
                    // The MouseDown handler is invoked directly with a left click at (5, 2), near
                    // the grid's top-left corner where the column headers are.
                    var header_click = f.GetType().GetMethod("Results_DataGridView_MouseDown", BindingFlags.Instance | BindingFlags.NonPublic);
                    header_click.Invoke(f, new object[] { grid, new MouseEventArgs(MouseButtons.Left, 1, 5, 2, 0) });
                    names.Add(grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].FormattedValue.ToString()).ToArray());
                    // Reload brings the summary rows back, so the second click shows they are
                    // removed again.
                    Click(f, "Reload_Button");
                    header_click.Invoke(f, new object[] { grid, new MouseEventArgs(MouseButtons.Left, 1, 5, 2, 0) });
                    names.Add(grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].FormattedValue.ToString()).ToArray());
                    Click(f, "Close_Button");
                });
                using (var form = new Results_Form())
                    form.ShowDialog(_context, null, Results_Form.ResultsFormMode_Enum.DataZone_Mode, results);
                Check();
                // After both clicks only Alpha and Beta remain. The names row is not a grid row.
                Assert.Equal(new[] { "Alpha", "Beta" }, names[0]);
                Assert.Equal(new[] { "Alpha", "Beta" }, names[1]);
            });
        }
    }
}
