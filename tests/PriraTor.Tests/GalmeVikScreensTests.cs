/*
 * Opens the client's WinForms settings screens on the test thread with settings loaded from a temp
 * config file, drives them through their controls, and reads the saved settings back. NewContext
 * loads the settings the way the client's start-up does, and Drive runs an action once a modal
 * form is shown and closes every open form after 30 seconds. EmptyViewer stands in for the main
 * viewer, and SavedSettings waits for pending saves before it parses the file again. Prompts are
 * answered by timers that set a DialogResult on whichever prompt is open, and private members are
 * reached by reflection where a screen offers no control for a step. The constructor changes two
 * static settings, which Dispose puts back.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.Windows.Forms;
using Drarivan.NotateXpressSdk;
using GalmeVik.Common;
using GalmeVik.Dialogs;
using GalmeVik.Settings;
using PriraTor.Models;
using PriraTor.Models.Validation;
using PriraTor.Settings;
using Xunit;
using AppContext = GalmeVik.Common.AppContext;
using IniSerialisers = PriraTor.Settings.Serialisers.IniSerialisers;

namespace PriraTor.Tests
{
    /// <summary>
    /// The client's settings screens (Job_Form, KFI_Field_Form, DefineZones_Form, JobButtons_Form, GroupSettings_Form),
    /// each created and shown the way its caller does, driven through its own controls and buttons, with the settings it
    /// saved read back. Settings live in a config file in a temp folder, loaded as the client's start-up loads them.
    /// </summary>
    [Collection("GalmeVik")]
    public class GalmeVikScreensTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so each test has its own folder for its config
        /// file.
        /// </summary>
        private readonly string _temp = Path.Combine(Path.GetTempPath(), "GalmeVikScreens_" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Field initialisers run before the constructor body, so these two hold the static values
        /// from before the constructor changes them, and Dispose restores them.
        /// </summary>
        private readonly bool _suppressDialogs = ApplicationInstance.SuppressDialogs;
        private readonly int _buildVersion = PrimaryMetaSettings.CurrentBuildVersion;

        public GalmeVikScreensTests()
        {
            Directory.CreateDirectory(_temp);
            // The build that saved settings are stamped with, as the client's start-up (SetApplicationInfo) sets it; a file
            // stamped with no build is read back as an old one and upgraded.
            PrimaryMetaSettings.CurrentBuildVersion = ApplicationInstance.Version.Revision;
            // A refused save shows its warning in the log instead of a message box that would wait for a user.
            ApplicationInstance.SuppressDialogs = true;
        }

        public void Dispose()
        {
            // The statics are restored before the folder is deleted; the deletion is best effort
            // and swallows an IOException.
            ApplicationInstance.SuppressDialogs = _suppressDialogs;
            PrimaryMetaSettings.CurrentBuildVersion = _buildVersion;
            try { Directory.Delete(_temp, true); } catch (IOException) { }
        }

        private string ConfigPath => Path.Combine(_temp, "PriraTor.cfg");

        /// <summary>The context as the client's start-up (StartupUtil.Initialise) loads it from the common data folder.</summary>
        private AppContext NewContext()
        {
            var context = new AppContext { CommonDataFolder = _temp };
            context.ConfigFile = new IniConfig { FilePath = ConfigPath };
            context.Settings = new PriraTorSettings();
            // The settings are read from the config path into a fresh PriraTorSettings object.
            IniSerialisers.IniSerialiser.Deserialise(context.Settings, context.ConfigFile);
            SettingsValidator.ValidateFullConfig(context.Settings, true);
            // Missing UIDs are filled in with a headless progress manager, and the out value is
            // discarded.
            SettingsUtil.PopulateMissingUids(context.Settings, new ProgressManager { Headless = true }, null, out _);
            // The context must initialise, or the test fails before any screen opens.
            Assert.True(context.Initialise());
            return context;
        }

        /// <summary>The settings as the config file holds them after the context's pending saves.</summary>
        private PriraTorSettings SavedSettings(AppContext context)
        {
            // Pending saves are waited for first, so the file read below holds the latest save.
            context.WaitForPendingSaves();
            // A new IniConfig and a new settings object share nothing with the context's in-memory
            // settings, so a value found here really was written to disk.
            var config = new IniConfig();
            config.Load(ConfigPath);
            var settings = new PriraTorSettings();
            Assert.True(IniSerialisers.IniSerialiser.Deserialise(settings, config).Succeeded);
            return settings;
        }

        /// <summary>Runs act once the form is shown; a form still open after 30 s (a stray prompt) is closed so a run never hangs.</summary>
        private static T Drive<T>(Form form, Action act, Func<T> show)
        {
            // BeginInvoke posts the action to the dialog's message loop, so it runs after Shown
            // returns, while ShowDialog is still open.
            form.Shown += (s, e) => form.BeginInvoke(act);
            // A WinForms Timer ticks on the UI thread's message loop, so it fires only while the
            // dialog's loop is running.
            using (var guard = new Timer { Interval = 30000 })
            {
                // The open forms are copied into a list first, because closing a form changes
                // Application.OpenForms while the loop runs.
                guard.Tick += (s, e) => { guard.Stop(); foreach (var f in Application.OpenForms.Cast<Form>().ToList()) f.Close(); };
                guard.Start();
                // show() blocks until the form closes; the guard timer is then disposed with its
                // using block.
                return show();
            }
        }

        /// <summary>
        /// The client's main viewer as the screens see it (the client always hands its own to them): an empty viewer with no
        /// document open, every call answering the default of its type and its interfaces (document, legacy, ...) viewers alike.
        /// </summary>
        private sealed class EmptyViewer : RealProxy
        {
            private EmptyViewer(Type type) : base(type) { }

            /// <summary>
            /// The transparent proxy is cast to T, so each call through it lands in Invoke.
            /// </summary>
            public static T Of<T>() => (T)new EmptyViewer(typeof(T)).GetTransparentProxy();

            public override IMessage Invoke(IMessage msg)
            {
                var call = (IMethodCallMessage)msg;
                var type = ((System.Reflection.MethodInfo)call.MethodBase).ReturnType;
                // An interface return type gets another EmptyViewer, so a chained call such as a
                // viewer's document also answers with defaults. A value type gets its default from
                // Activator.CreateInstance, and void is left out because typeof(void) counts as a
                // value type. Other types get null.
                var value = type.IsInterface ? new EmptyViewer(type).GetTransparentProxy() : type.IsValueType && type != typeof(void) ? Activator.CreateInstance(type) : null;
                return new ReturnMessage(value, null, 0, call.LogicalCallContext, call);
            }
        }

        /// <summary>
        /// The search covers every descendant control, and Single throws unless exactly one control
        /// has the name, so a control that is renamed or duplicated fails here.
        /// </summary>
        private static TControl Find<TControl>(Control form, string name) where TControl : Control => (TControl)form.Controls.Find(name, true).Single();

        [Fact]
        public void JobForm_EditsTheCurrentJob_AndSavesIt()
        {
            var context = NewContext();
            // The rest of the client's start-up (StartupUtil): the plug-ins and connectors the job's output is chosen from.
            context.Integrations.Plugins.FindAvailablePlugins(context);
            context.Integrations.Connectors.LoadAllDetails(context, ApplicationInstance.ConnectorsFolder);
            var job_name = SettingsUtil.CurrentOrDefaultJob(context.Settings.UserSettings).Name;
            // ForceQA starts false, so a true value after the save shows that the form changed it.
            Assert.False(context.Settings.UserSettings.Jobs[job_name].ForceQA);
            // The job's folders as a Windows workstation gives them (the folder check refuses a '/'; MONO_IOMAP maps '\\').
            string WindowsPath(string folder) => Directory.CreateDirectory(Path.Combine(_temp, folder)).FullName.Replace('/', '\\');
            // The input folder is set before the form opens, in the form the folder check accepts.
            context.Settings.UserSettings.Jobs[job_name].DefInputDirectory = WindowsPath("Input");

            using (var form = new Job_Form())
            {
                // The ref values start as a caller passes them; the form may change them.
                var action = Job_Form.Actions.None;
                int starting_page = 1, pages_to_scan = 1;
                var shown_height = 0;
                var result = Drive(form, () =>
                {
                    // The height is captured while the form is shown, and so after any resizing
                    // done when it opens.
                    shown_height = form.Height;
                    Find<CheckBox>(form, "ForceQA_CheckBox").Checked = true;
                    Find<TextBox>(form, "OutputDirectory_Box").Text = WindowsPath("Output");
                    Find<Button>(form, "Save_Button").PerformClick();
                    // The form is closed right after Save, without OK.
                    form.Close();
                }, () => form.ShowDialog(null, "Jobs", JobFormRestrictions_Enum.NoRestriction, DocumentAction_Enum.ActionNone, ref action, ref starting_page, ref pages_to_scan,
                    false, EmptyViewer.Of<IMainViewer>(), context, new ProgressManager(), out _));

                // The dialog is not expected to return OK, and the action must stay None.
                Assert.NotEqual(DialogResult.OK, result);
                Assert.Equal(Job_Form.Actions.None, action);
                // The whole screen, its Save row included, fits on the display (the tests' is 1280x1024).
                Assert.InRange(shown_height, 1, Screen.PrimaryScreen.Bounds.Height);
            }

            Assert.True(context.Settings.UserSettings.Jobs[job_name].ForceQA);
            Assert.True(File.Exists(ConfigPath));
            // The saved job must carry both the check box and the output folder, read back from
            // the file.
            var saved = SavedSettings(context).UserSettings.Jobs[job_name];
            Assert.True(saved.ForceQA);
            Assert.Equal(WindowsPath("Output"), saved.DefOutputDirectory);
        }

        [Fact]
        public void JobForm_ShowsTheScanProfilesChoices_AndTheImportSettings()
        {
            var context = NewContext();
            // The current scan profile of the current or default job is the one whose values the
            // combos should show.
            var profile = PriraTor.Settings.Models.Extensions.JobExtensions.CurrentScanProfile(SettingsUtil.CurrentOrDefaultJob(context.Settings.UserSettings));
            using (var form = new Job_Form())
            {
                var action = Job_Form.Actions.None;
                int starting_page = 1, pages_to_scan = 1;
                string[] shown = null, names = null;
                Drive(form, () =>
                {
                    // Closing compares these with the job's profile to decide whether to ask to save it.
                    shown = new[] { "ISISScannerSpeed_Combo", "HalfTones_Combo", "Dropout_Combo" }.Select(c => Find<ComboBox>(form, c).Text).ToArray();
                    var tabs = Find<TabControl>(form, "Job_Tabs");
                    // The Import tab is selected first, then the rows of the grid inside the
                    // property grid are read.
                    tabs.SelectedTab = tabs.TabPages["Import_Tab"];
                    var grid = Find<DataGridView>(Find<GalmeVik.Controls.PropertyGrid>(form, "ImportSettings_PropertyGrid"), "Property_GridView");
                    // Column 1 of each row is read as the setting's name.
                    names = grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value as string).ToArray();
                    form.Close();
                }, () => form.ShowDialog(null, "Jobs", JobFormRestrictions_Enum.NoRestriction, DocumentAction_Enum.ActionNone, ref action, ref starting_page, ref pages_to_scan,
                    false, EmptyViewer.Of<IMainViewer>(), context, new ProgressManager(), out _));

                // The scanner speed is compared as text, since the combo shows text.
                Assert.Equal(new[] { profile.IsisScannerSpeed.ToString(), profile.HalfTones, profile.Dropout }, shown);
                Assert.Contains("Import folder", names);
            }
        }

        [Fact]
        public void JobForm_ScanningTurnedOffAndOnWithTheSameScanner_KeepsTheProfileInitialised()
        {
            // The WIA stand-in's one scanner, whose pages are the files of this folder.
            var pages = Directory.CreateDirectory(Path.Combine(_temp, "pages")).FullName;
            // Environment variables are process-wide, so the earlier value is kept and put back in
            // the finally block.
            var previous = System.Environment.GetEnvironmentVariable("WIA_STANDIN_SCAN_FOLDER");
            System.Environment.SetEnvironmentVariable("WIA_STANDIN_SCAN_FOLDER", pages);
            try
            {
                var context = NewContext();
                context.Integrations.Plugins.FindAvailablePlugins(context);
                context.Integrations.Connectors.LoadAllDetails(context, ApplicationInstance.ConnectorsFolder);
                var viewer = EmptyViewer.Of<IMainViewer>();
                // As the client does at start-up, with its main viewer.
                context.ScannerManager.Initialise(context, viewer);
                var job = SettingsUtil.CurrentOrDefaultJob(context.Settings.UserSettings);
                // Scanning is turned on in the job before the form opens, with the profile set to
                // the WIA folder scanner.
                job.EnableScannerProcessing = true;
                var profile = PriraTor.Settings.Models.Extensions.JobExtensions.CurrentScanProfile(job);
                (profile.ScannerDriverType, profile.Scanner) = (ScannerDriverTypes.WIA, "Folder scanner (pages)");
                using (var form = new Job_Form())
                {
                    var action = Job_Form.Actions.None;
                    int starting_page = 1, pages_to_scan = 1;
                    var initialised = new System.Collections.Generic.List<bool>();
                    Drive(form, () =>
                    {
                        var scanning = Find<CheckBox>(form, "EnableScannerProcessing_CheckBox");
                        // The check box is turned off and on twice, and after each round the
                        // profile must still be marked initialised, which gives two true entries.
                        for (var i = 0; i < 2; i++)
                        {
                            scanning.Checked = false;
                            scanning.Checked = true;
                            initialised.Add(profile.ScannerHasBeenInitialised);
                        }
                        form.Close();
                    }, () => form.ShowDialog(null, "Jobs", JobFormRestrictions_Enum.NoRestriction, DocumentAction_Enum.ActionNone, ref action, ref starting_page, ref pages_to_scan,
                        false, viewer, context, new ProgressManager(), out _));

                    Assert.Equal(new[] { true, true }, initialised);
                }
            }
            finally
            {
                System.Environment.SetEnvironmentVariable("WIA_STANDIN_SCAN_FOLDER", previous);
            }
        }

        [Fact]
        public void JobForm_DeletingAnEnhancementProfile_LeavesNoScanProfileOrImportSettingNamingIt()
        {
            var context = NewContext();
            var job = SettingsUtil.CurrentOrDefaultJob(context.Settings.UserSettings);
            // Extra is a deep clone of the first enhancement profile, so it holds the same
            // settings under a new name.
            var extra = job.EnhancementProfiles[0].DeepClone();
            extra.Name = "Extra";
            job.EnhancementProfiles.Add(extra);
            // A scan profile other than the current one, and the import folder, use it.
            var duplex = job.ScanProfiles[0].DeepClone();
            (duplex.Name, duplex.UseEnhancementProfile) = ("Duplex", "Extra");
            job.ScanProfiles.Add(duplex);
            job.ImportFolderEnhancementProfile = "Extra";

            using (var form = new Job_Form())
            using (var answer = new Timer { Interval = 100 })
            {
                // The user answers Yes to "Really delete this enhancement profile?" (and to saving on close).
                answer.Tick += (s, e) =>
                {
                    // The prompt is any open form other than the Job form whose title ends in "?".
                    // The timer is not stopped, so a second prompt is answered too.
                    var prompt = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != form && f.Text.EndsWith("?"));
                    if (prompt != null) prompt.DialogResult = DialogResult.Yes;
                };
                var action = Job_Form.Actions.None;
                int starting_page = 1, pages_to_scan = 1;
                Drive(form, () =>
                {
                    var tabs = Find<TabControl>(form, "Job_Tabs");
                    tabs.SelectedTab = tabs.TabPages["Enhance_Tab"];
                    // The profile to delete is chosen by setting the combo's text.
                    Find<ComboBox>(form, "EnhancementProfile_Combo").Text = "Extra";
                    answer.Start();
                    Find<Button>(form, "DeleteEnhancementProfile_Button").PerformClick();
                    form.Close();
                }, () => form.ShowDialog(null, "Jobs", JobFormRestrictions_Enum.NoRestriction, DocumentAction_Enum.ActionNone, ref action, ref starting_page, ref pages_to_scan,
                    false, EmptyViewer.Of<IMainViewer>(), context, new ProgressManager(), out _));
            }

            Assert.DoesNotContain(job.EnhancementProfiles, ep => ep.Name == "Extra");
            // Both references to the deleted profile fall back to "(none)".
            Assert.Equal("(none)", duplex.UseEnhancementProfile);
            Assert.Equal("(none)", job.ImportFolderEnhancementProfile);
        }

        [Fact]
        public void Splash_ClosesWhileAScreenIsOpen()
        {
            var splash = new Splash_Form();
            splash.SetupForm("");
            var manager = new SplashFormManager(splash);
            // The loop stops as soon as the splash is visible, after at most 100 waits of 100 ms,
            // which is 10 s.
            for (var i = 0; i < 100 && !splash.Visible; i++) System.Threading.Thread.Sleep(100);
            // The end of the client's start-up; the client then opens its screens.
            manager.CloseForm();
            using (var screen = new Form())
            {
                Drive(screen, () =>
                {
                    var wait = new Timer { Interval = 100 };
                    // The timer polls every 100 ms inside the modal screen's message loop and
                    // closes the screen only once the splash has been disposed.
                    wait.Tick += (s, e) => { if (!splash.IsDisposed) return; wait.Dispose(); screen.Close(); };
                    wait.Start();
                }, () => screen.ShowDialog());
            }
            // If the splash never closed, the guard in Drive ends the screen after 30 s, and this
            // check then fails.
            Assert.True(splash.IsDisposed);
        }

        [Fact]
        public void KfiFieldForm_EditsAFieldAndItsValidation_AndReportsItForSaving()
        {
            var context = NewContext();
            var kfi = SettingsUtil.CurrentOrDefaultKfi(context.Settings.UserSettings);
            var field = KfiField.Default();
            field.Name = "Invoice";
            // The new field is appended, so it is the last one in the list.
            kfi.Fields.Add(field);

            using (var form = new KFI_Field_Form())
            {
                var debug_image = "";
                var fields_updated = false;
                var result = Drive(form, () =>
                {
                    Find<TextBox>(form, "FieldName_TextBox").Text = "InvoiceNo";
                    Find<CheckBox>(form, "FieldMandatory_CheckBox").Checked = true;
                    Find<TextBox>(form, "DataMinimumLength_TextBox").Text = "3";
                    Find<TextBox>(form, "DataMaximumLength_TextBox").Text = "8";
                    Find<Button>(form, "OK_Button").PerformClick();
                }, () => form.ShowDialog(null, false, kfi, kfi.Fields.Count - 1, ref debug_image, ref fields_updated, new ReplacePlaceholderSettings(context), context, null, new ProgressManager()));

                Assert.Equal(DialogResult.OK, result);
                // fields_updated tells the caller that a save is needed; the form itself does not
                // save here.
                Assert.True(fields_updated);
            }

            // The caller (KfiUtil.ShowKfiForm) saves the settings when the form reports the field updated.
            SettingsUtil.SerialiseAndSaveAppSettings(context);
            // The lengths typed as text come back as the numbers 3 and 8.
            var saved = SettingsUtil.CurrentOrDefaultKfi(SavedSettings(context).UserSettings).Fields.Last();
            Assert.Equal("InvoiceNo", saved.Name);
            Assert.True(saved.IsMandatory);
            Assert.Equal(3, saved.MinLength);
            Assert.Equal(8, saved.MaxLength);
        }

        [Fact]
        public void KfiFieldForm_ChoosingTheVariableDateFormat_SetsTheVariableDateLengths()
        {
            var context = NewContext();
            var kfi = SettingsUtil.CurrentOrDefaultKfi(context.Settings.UserSettings);
            var field = KfiField.Default();
            field.Name = "InvoiceDate";
            kfi.Fields.Add(field);

            using (var form = new KFI_Field_Form())
            {
                var debug_image = "";
                var fields_updated = false;
                string[] lengths = null;
                Drive(form, () =>
                {
                    // The user makes the field a date, then picks the variable date format; no display date is set.
                    Find<RadioButton>(form, "DataDate_RadioButton").Checked = true;
                    Find<ComboBox>(form, "DataFormat_ComboBox").SelectedItem = ApplicationConstants.VARIABLE_DATE_NAME;
                    // The lengths are read from the text boxes before the form closes, without OK,
                    // so they show what choosing the format put there.
                    lengths = new[] { Find<TextBox>(form, "DataMinimumLength_TextBox").Text, Find<TextBox>(form, "DataMaximumLength_TextBox").Text };
                    form.Close();
                }, () => form.ShowDialog(null, false, kfi, kfi.Fields.Count - 1, ref debug_image, ref fields_updated, new ReplacePlaceholderSettings(context), context, null, new ProgressManager()));

                // The variable date format is expected to fill the minimum and maximum lengths
                // with 6 and 20.
                Assert.Equal(new[] { "6", "20" }, lengths);
            }
        }

        [Fact]
        public void KfiFieldValidationForm_PickingASystemPlaceholder_InsertsItAsASystemPlaceholder()
        {
            var context = NewContext();
            var kfi = SettingsUtil.CurrentOrDefaultKfi(context.Settings.UserSettings);
            var field = KfiField.Default();
            field.Name = "Total";
            kfi.Fields.Add(field);
            // The first system placeholder the list offers, written as system placeholders are: <<(Description)>>.
            var first = Placeholders.System.Items.First(p => (p.Scope & PlaceholderScopes.PreInput) == PlaceholderScopes.PreInput);

            using (var form = new KFI_FieldValidation_Form())
            {
                string inserted = null;
                Drive(form, () =>
                {
                    Find<CheckBox>(form, "UseComparisonValidation_CheckBox").Checked = true;
                    // Turning comparison validation on and then choosing entry 0 in the zone list
                    // writes a placeholder into the value box, which is read back as text.
                    Find<ComboBox>(form, "Zone_ComboBox").SelectedIndex = 0;
                    inserted = Find<TextBox>(form, "FieldValue_Textbox").Text;
                    form.Close();
                }, () => form.ShowDialog(context, null, kfi, field, new ReplacePlaceholderSettings(context), null, null, new ProgressManager()));

                Assert.Equal("<<(" + first.Description + ")>>", inserted);
            }
        }

        [Fact]
        public void RegoPointForm_AutoTestOfAPointWhoseSearchAreaIsBelow100_GivesNoConfidence()
        {
            var context = NewContext();
            var kfi = SettingsUtil.CurrentOrDefaultKfi(context.Settings.UserSettings);
            var template_page = KfiTemplatePage.Default();
            var point = KfiPoint.Default();
            point.Rectangle = new Rectangle(100, 100, 200, 50);
            // The point's rectangle is 200 by 50, and its search area is 50 percent.
            point.SearchAreaPercent = 50;
            template_page.RegistrationPoints.Add(point);

            using (var form = new KFI_RegoPoint_Form())
            {
                // As DefineZones_Form tests a template page's registration points: one test run without showing the form.
                var confidence = -1;
                // The true argument asks for a single test run, and confidence starts at -1, so 0
                // afterwards shows that the run wrote a result.
                var result = form.ShowDialog(null, 1, kfi, template_page, point, 0, context, new ProgressManager(),
                    new ReplacePlaceholderSettings(context), "", true, ref confidence);

                Assert.Equal(DialogResult.OK, result);
                Assert.Equal(0, confidence);
            }
        }

        /// <summary>A blank letter-size page image, as a template page to draw zones on.</summary>
        private string BlankPage()
        {
            var image_path = Path.Combine(_temp, "page.png");
            // 850 by 1100 pixels at 100 dpi is 8.5 by 11 inches, the letter page size.
            using (var bitmap = new Bitmap(850, 1100))
            {
                bitmap.SetResolution(100, 100);
                using (var g = Graphics.FromImage(bitmap)) g.Clear(Color.White);
                // Every call writes the same page.png, so a second call overwrites the first.
                bitmap.Save(image_path, ImageFormat.Png);
            }
            return image_path;
        }

        [Fact]
        public void DefineZonesForm_ReturnsTheZonesOnTheImage()
        {
            var context = NewContext();
            var image_path = BlankPage();

            using (var form = new DefineZones_Form())
            {
                var page = 1;
                // Only the first four numbers are checked to come back unchanged.
                var zones = "10,20,110,60,100,100";
                // Close is clicked and the dialog is still expected to return OK, with the page
                // number and zones given back by ref.
                var result = Drive(form, () => Find<Button>(form, "Close_Button").PerformClick(),
                    () => form.ShowDialog(null, TemplateConfigurationTypes.Other_Type, true, null, null, ref page, image_path, ref zones, "", context,
                        new ReplacePlaceholderSettings(context), null, new ProgressManager()));

                Assert.Equal(DialogResult.OK, result);
                Assert.Equal(1, page);
                Assert.StartsWith("10,20,110,60,", zones);
            }
        }

        [Fact]
        public void DefineZonesForm_AGroupZoneOfOneRowOfThreeColumns_MakesThreeBoxesSideBySide()
        {
            var context = NewContext();
            var kfi = SettingsUtil.CurrentOrDefaultKfi(context.Settings.UserSettings);
            // The OMR box values the user's settings give new boxes (a fresh configuration sets no miss or N/A value).
            context.Settings.UserSettings.DefaultOmrBoxMissValue = "0";
            // The miss value is set to "0" and the N/A value left empty before any box is made.
            context.Settings.UserSettings.DefaultOmrNAValue = "";
            // The flags reach the forms' private instance fields, properties and methods.
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.NonPublic;

            using (var form = new DefineZones_Form())
            using (var answer = new Timer { Interval = 100 })
            {
                // The group zone screen asks for the layout: one row, three columns, boxes placed by hand.
                answer.Tick += (s, e) =>
                {
                    // The timer polls until the layout screen opens, then stops so that the screen
                    // is filled only once.
                    var layout = Application.OpenForms.OfType<DefineOMRGroupZones_Form>().FirstOrDefault();
                    if (layout == null) return;
                    answer.Stop();
                    // Reads a private field of the layout screen by name.
                    T Field<T>(string name) => (T)typeof(DefineOMRGroupZones_Form).GetField(name, flags).GetValue(layout);
                    Field<NumericUpDown>("Rows_NumericUpDown").Value = 1;
                    Field<NumericUpDown>("Columns_NumericUpDown").Value = 3;
                    Field<CheckBox>("AutoDetect_CheckBox").Checked = false;
                    ((Button)layout.AcceptButton).PerformClick();
                };
                var page = 1;
                var zones = "";
                Drive(form, () =>
                {
                    // Group mode is behind the OMR licence (none is installed): a zone drawn in it is configured as the
                    // form configures it once the rectangle is on the layer.
                    var layer = (Layer)typeof(DefineZones_Form).GetProperty("CurrentLayer", flags).GetValue(form);
                    layer.Elements.Add(new RectangleTool { BoundingRectangle = new Rectangle(100, 100, 300, 50) });
                    answer.Start();
                    // layer.Elements.Count - 1 is the index of the rectangle just added.
                    typeof(DefineZones_Form).GetMethod("ConfigureNewGroupZone", flags).Invoke(form, new object[] { layer.Elements.Count - 1 });
                    form.Close();
                }, () => form.ShowDialog(null, TemplateConfigurationTypes.KFI_Type, true, kfi, null, ref page, BlankPage(), ref zones, "", context,
                    new ReplacePlaceholderSettings(context), null, new ProgressManager()));
            }

            // Three OMR fields sharing one top and having three different lefts make one row of
            // three boxes side by side.
            var boxes = kfi.Fields.Where(f => f.RecognitionType == RecognitionTypes.Omr).Select(f => f.Rectangle).ToList();
            Assert.Equal(3, boxes.Count);
            Assert.Single(boxes.Select(b => b.Top).Distinct());
            Assert.Equal(3, boxes.Select(b => b.Left).Distinct().Count());
        }

        [Fact]
        public void DefineZonesForm_InsertingTwoPagesBeforeThePage_MovesTheZonesOnItAndAfterItTwoPagesOn()
        {
            var context = NewContext();
            var kfi = SettingsUtil.CurrentOrDefaultKfi(context.Settings.UserSettings);
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.NonPublic;
            // A two-page template with a data zone on each page.
            var image_path = Path.Combine(_temp, "template.tif");
            var imagxpress = new Drarivan.ImagXpressSdk.ImagXpress();
            // Two blank pages are inserted into template.tif to make the two-page image that the
            // fields refer to.
            Drarivan.ImagXpressSdk.ImageX.InsertPages(imagxpress, BlankPage(), 1, 1, image_path, 1);
            Drarivan.ImagXpressSdk.ImageX.InsertPages(imagxpress, BlankPage(), 1, 1, image_path, 2);
            foreach (var page_number in new[] { 1, 2 })
            {
                var field = KfiField.Default();
                field.Name = "OnPage" + page_number;
                // The fields are set on pages 1 and 2, one field per page.
                field.ZonePageNumber = page_number;
                kfi.Fields.Add(field);
            }
            int[] pages = null;

            using (var form = new DefineZones_Form())
            {
                var page = 1;
                var zones = "";
                Drive(form, () =>
                {
                    // As adding pages does once two pages are inserted into the image before page 1.
                    typeof(DefineZones_Form).GetMethod("ShiftAllElementsToPage", flags).Invoke(form, new object[] { 1, 3, true });
                    pages = kfi.Fields.Where(f => f.Name.StartsWith("OnPage")).Select(f => f.ZonePageNumber).ToArray();
                    form.Close();
                }, () => form.ShowDialog(null, TemplateConfigurationTypes.KFI_Type, true, kfi, null, ref page, image_path, ref zones, "", context,
                    new ReplacePlaceholderSettings(context), null, new ProgressManager()));
            }

            Assert.Equal(new[] { 3, 4 }, pages);
        }

        [Fact]
        public void DefineZonesForm_MovingTheSelectedGroupZone_MovesTheGroupAndItsBoxes()
        {
            var context = NewContext();
            var kfi = SettingsUtil.CurrentOrDefaultKfi(context.Settings.UserSettings);
            var field = KfiField.Default();
            (field.Name, field.ZonePageNumber, field.Rectangle) = ("Box", 1, new Rectangle(110, 110, 20, 20));
            kfi.Fields.Add(field);
            var group = KfiOmrGroup.Default();
            (group.GroupZonePageNumber, group.Rectangle) = (1, new Rectangle(100, 100, 300, 50));
            // Members holds field numbers counted from 1, so Count after the add is the number of
            // the new field.
            group.Members.Add(kfi.Fields.Count);
            kfi.OmrGroups.Add(group);
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.NonPublic;

            using (var form = new DefineZones_Form())
            {
                var page = 1;
                var zones = "";
                Drive(form, () =>
                {
                    var layer = (Layer)typeof(DefineZones_Form).GetProperty("CurrentLayer", flags).GetValue(form);
                    // The rectangle is named G plus the group count, which is the new group's
                    // number counted from 1, and it is marked Selected for MoveSelectedGroupZone
                    // to find.
                    layer.Elements.Add(new RectangleTool { BoundingRectangle = group.Rectangle, UserString = "G" + kfi.OmrGroups.Count, Selected = true });
                    form.MoveSelectedGroupZone(10, 20);
                    form.Close();
                }, () => form.ShowDialog(null, TemplateConfigurationTypes.KFI_Type, true, kfi, null, ref page, BlankPage(), ref zones, "", context,
                    new ReplacePlaceholderSettings(context), null, new ProgressManager()));
            }

            // The group and its box are expected to move by the same amount, 20 across and 10
            // down: 100,100 becomes 120,110 and 110,110 becomes 130,120.
            Assert.Equal(new Rectangle(120, 110, 300, 50), group.Rectangle);
            Assert.Equal(new Rectangle(130, 120, 20, 20), field.Rectangle);
        }

        [Fact]
        public void KfiForm_GroupZoneOutsideTheNewTemplateDeletedWithItsMembers_DeletesTheMemberFields()
        {
            var context = NewContext();
            // The KFI is a deep clone, so the context's own settings are not changed by the form.
            var kfi = SettingsUtil.CurrentOrDefaultKfi(context.Settings.UserSettings).DeepClone();
            if (kfi.TemplatePages.Count == 0) kfi.TemplatePages.Add(KfiTemplatePage.Default());
            foreach (var name in new[] { "A", "B", "Box1", "Box2", "Z" })
            {
                var field = KfiField.Default();
                (field.Name, field.ZonePageNumber, field.Rectangle) = (name, 1, new Rectangle(10, 10, 20, 20));
                kfi.Fields.Add(field);
            }
            // The group's members are Box1 and Box2 (field numbers are 1-based); its zone lies past the new image's right edge.
            var group = KfiOmrGroup.Default();
            (group.GroupZonePageNumber, group.Rectangle) = (1, new Rectangle(800, 100, 300, 50));
            // With five fields added, Z is field Count, Box2 is Count - 1 and Box1 is Count - 2,
            // counted from 1.
            group.Members.AddRange(new[] { kfi.Fields.Count - 2, kfi.Fields.Count - 1 });
            kfi.OmrGroups.Add(group);
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.NonPublic;

            using (var form = new KFI_Form())
            using (var answer = new Timer { Interval = 100 })
            {
                // The form works on _kfiCopy, which is set directly so that RemoveInvalidZones
                // checks this KFI.
                typeof(KFI_Form).GetField("_kfiCopy", flags).SetValue(form, kfi);
                // The user answers No to keeping the group zone, then Yes to deleting its members as well.
                answer.Tick += (s, e) =>
                {
                    var prompt = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name.Contains("MessageBox"));
                    // Prompts are told apart by their title: the one titled Invalid Zone Location
                    // gets No, and any other message box gets Yes.
                    if (prompt != null) prompt.DialogResult = prompt.Text == "Invalid Zone Location" ? DialogResult.No : DialogResult.Yes;
                };
                answer.Start();
                // As importing a new template image checks each page against the image's size.
                typeof(KFI_Form).GetMethod("RemoveInvalidZones", flags).Invoke(form, new object[] { new Rectangle(0, 0, 850, 1100), 0 });
            }

            Assert.Empty(kfi.OmrGroups);
            // Only the fields added by the test are compared, since the KFI may already hold
            // others. The order A, B, Z shows that both members went and the other fields stayed.
            Assert.Equal(new[] { "A", "B", "Z" }, kfi.Fields.Select(f => f.Name).Where(n => n == "A" || n == "B" || n.StartsWith("Box") || n == "Z").ToArray());
        }

        [Fact]
        public void Kfi_DeletingAFieldBeforeAGroup_RenumbersTheGroupMembers()
        {
            // The KFI is a deep clone of the context's, so the context's own settings are not
            // changed.
            var kfi = SettingsUtil.CurrentOrDefaultKfi(NewContext().Settings.UserSettings).DeepClone();
            foreach (var name in new[] { "A", "B", "C" }) { var field = KfiField.Default(); field.Name = name; kfi.Fields.Add(field); }
            var group = KfiOmrGroup.Default();
            // With A, B and C added, C is field Count and B is Count - 1, counted from 1, so the
            // group's members are B and C.
            group.Members.AddRange(new[] { kfi.Fields.Count - 1, kfi.Fields.Count });
            kfi.OmrGroups.Add(group);

            // The deleted field lies before both members, so each member's number must drop by one
            // to keep pointing at B and C.
            PriraTor.Settings.Models.Extensions.KfiExtensions.DeleteField(kfi, kfi.Fields.Count - 3);

            Assert.Equal(new[] { "B", "C" }, group.Members.Select(m => kfi.Fields[m - 1].Name).ToArray());
        }

        [Fact]
        public void JobButtonsForm_AssignModeEditsAColumnTitle_AndSavesIt()
        {
            var context = NewContext();
            var job_buttons = context.Settings.UserSettings.JobButtons;
            job_buttons.UseJobButtonMenuPage = false;
            // Job buttons are shown on page 1 rather than on the menu page.
            job_buttons.JobButtonPage = 1;

            using (var form = new JobButtons_Form())
            {
                var rect = new Rectangle(0, 0, 800, 600);
                var state = 0;
                var result = Drive(form, () =>
                {
                    var assign = Find<Button>(form, "Assign_Button");
                    assign.PerformClick();
                    // Assign mode brings each title to the front, so the first column's title is the leftmost one, not the first control.
                    Find<Panel>(form, "Title_Panel").Controls.OfType<TextBox>().OrderBy(t => t.Left).First().Text = "Invoices";
                    // A second click on Assign leaves assign mode, and the edited title is
                    // expected to be kept and saved.
                    assign.PerformClick();
                    form.Close();
                }, () => form.ShowJobButtons(job_buttons, null, ref rect, ref state, context, EmptyViewer.Of<IMainViewer>(), new ProgressManager()));

                // Closing the form is not expected to return OK, yet the title is kept in memory
                // and in the file.
                Assert.NotEqual(DialogResult.OK, result);
            }

            Assert.Equal("Invoices", context.Settings.UserSettings.JobButtons.ColumnNames.FirstOrDefault());
            Assert.Equal("Invoices", SavedSettings(context).UserSettings.JobButtons.ColumnNames.FirstOrDefault());
        }

        [Fact]
        public void JobButtonsForm_CancelInAssignModeAfterClearingThePage_KeepsTheButtons()
        {
            var context = NewContext();
            var job_buttons = context.Settings.UserSettings.JobButtons;
            job_buttons.UseJobButtonMenuPage = false;
            job_buttons.JobButtonPage = 1;
            var button = PriraTor.Models.JobButton.Default();
            button.ButtonType = JobButtonTypes.URL;
            button.Name = "Intranet";
            // The URL button named Intranet is put first, at position 0.
            job_buttons.Buttons.Insert(0, button);

            using (var form = new JobButtons_Form())
            using (var answer = new Timer { Interval = 100 })
            {
                // The user answers Yes to "Really clear this page?" and to "Cancel changes?".
                answer.Tick += (s, e) =>
                {
                    var prompt = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != form && f.Text.EndsWith("?"));
                    if (prompt != null) prompt.DialogResult = DialogResult.Yes;
                };
                var rect = new Rectangle(0, 0, 800, 600);
                var state = 0;
                Drive(form, () =>
                {
                    answer.Start();
                    Find<Button>(form, "Assign_Button").PerformClick();
                    // The page is cleared in assign mode, and MainMenu is clicked next; the timer
                    // answers Yes to each prompt.
                    Find<Button>(form, "ClearPage_Button").PerformClick();
                    Find<Button>(form, "MainMenu_Button").PerformClick();
                    // The timer stops before Close, so no prompt shown while closing is answered.
                    answer.Stop();
                    form.Close();
                }, () => form.ShowJobButtons(job_buttons, null, ref rect, ref state, context, EmptyViewer.Of<IMainViewer>(), new ProgressManager()));
            }

            // The cleared button is back, both in memory and in the saved file.
            Assert.Equal(JobButtonTypes.URL, context.Settings.UserSettings.JobButtons.Buttons[0].ButtonType);
            Assert.Equal("Intranet", SavedSettings(context).UserSettings.JobButtons.Buttons[0].Name);
        }

        [Fact]
        public void JobButtonsManager_FourteenButtonsInFourColumns_LoadsEveryPage()
        {
            var context = NewContext();
            context.Settings.UserSettings.JobButtons.ButtonsPerPage = 14;
            context.Settings.UserSettings.JobButtons.ColumnsPerPage = 4;
            // The manager is built from the context whose settings were just changed to 14 buttons
            // per page in 4 columns.
            var manager = new GalmeVik.Jobs.JobButtonsManager(context);

            manager.Load();

            // Load is expected to give 14 pages.
            Assert.Equal(14, manager.PageCount);
        }

        /// <summary>Posts to the form's thread, where a BackgroundWorker started from the form reports back.</summary>
        private sealed class FormThreadContext : System.Threading.SynchronizationContext
        {
            private readonly Control _form;
            public FormThreadContext(Control form) { _form = form; }
            /// <summary>
            /// Only Post is overridden; posts go through BeginInvoke onto the form's thread, so the
            /// callbacks run there.
            /// </summary>
            public override void Post(System.Threading.SendOrPostCallback d, object state) => _form.BeginInvoke(d, state);
        }

        [Fact]
        public void ImportExportForm_FullRestoreWhoseLookupsCannotBeCopied_PutsBackTheCurrentSettings()
        {
            var context = NewContext();
            // Each call adds a job, saves the settings and waits, so the file on disk holds the
            // job from then on.
            void AddJob(string name)
            {
                var job = Job.Default();
                (job.Name, job.Meta) = (name, PrimaryMetaSettings.Now());
                context.Settings.UserSettings.Jobs.Add(job);
                SettingsUtil.SerialiseAndSaveAppSettings(context);
                context.WaitForPendingSaves();
            }
            // A full backup holding one job and a lookup file.
            AddJob("Restored");
            var backup_dir = Directory.CreateDirectory(Path.Combine(_temp, "backup")).FullName;
            var backup = Path.Combine(backup_dir, "PriraTor.cfg");
            // The backup copy is made while the file holds only the Restored job, before Current
            // is added.
            File.Copy(ConfigPath, backup);
            Directory.CreateDirectory(Path.Combine(backup_dir, "Lookups"));
            File.WriteAllText(Path.Combine(backup_dir, "Lookups", "Customers.txt"), "Acme");
            // The current settings have another job, and a file where the lookups folder belongs, so the copy fails.
            AddJob("Current");
            // A plain file named Lookups in common data stands where the lookups folder belongs,
            // so copying the backup's Lookups folder cannot succeed.
            File.WriteAllText(Path.Combine(_temp, "Lookups"), "");
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.NonPublic;

            using (var form = new ImportExport_Form())
            using (var answer = new Timer { Interval = 100 })
            {
                // The worker is taken by reflection so that the timer can see when it is no longer
                // busy.
                var worker = (System.ComponentModel.BackgroundWorker)typeof(ImportExport_Form).GetField("Export_BackgroundWorker", flags).GetValue(form);
                var answered = false;
                // The user answers Yes to the restore warning, and closes the form once the restore has run.
                answer.Tick += (s, e) =>
                {
                    var prompt = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != form && f.GetType().Name.Contains("MessageBox"));
                    if (prompt != null) { prompt.DialogResult = DialogResult.Yes; answered = true; return; }
                    // Once at least one prompt has been answered, the timer closes the form as
                    // soon as the worker is no longer busy.
                    if (answered && !worker.IsBusy) { answer.Stop(); form.Close(); }
                };
                Drive(form, () =>
                {
                    // A BackgroundWorker captures the current synchronisation context when it
                    // starts, so setting this one before the click decides where its reports run.
                    System.Threading.SynchronizationContext.SetSynchronizationContext(new FormThreadContext(form));
                    // ChangePath is given the backup config file.
                    typeof(ImportExport_Form).GetMethod("ChangePath", flags).Invoke(form, new object[] { backup });
                    ((ComboBox)typeof(ImportExport_Form).GetField("ImportExport_ComboBox", flags).GetValue(form)).SelectedIndex = 0;
                    answer.Start();
                    ((Button)typeof(ImportExport_Form).GetField("ImportExport_Button", flags).GetValue(form)).PerformClick();
                }, () => form.ShowDialog(context, null, false));
            }

            // The restore ran: it kept a copy of the current settings first.
            Assert.True(File.Exists(Path.Combine(_temp, "PriraTor_Backup.cfg")));
            // The restore did not go through, so the Current job is expected both in memory and in
            // the saved file.
            Assert.True(context.Settings.UserSettings.Jobs.ContainsName("Current"));
            Assert.True(SavedSettings(context).UserSettings.Jobs.ContainsName("Current"));
        }

        [Fact]
        public void GroupSettingsForm_RenamesAGroupAndChecksItsValidHits()
        {
            var context = NewContext();
            var kfi = SettingsUtil.CurrentOrDefaultKfi(context.Settings.UserSettings);
            kfi.OmrGroups.Add(KfiOmrGroup.Default());

            using (var form = new GroupSettings_Form())
            {
                var result = Drive(form, () =>
                {
                    var grid = Find<DataGridView>(form, "Group_DataGridView");
                    // Column 1 holds the group's name and column 6 its valid hits, which are
                    // stored as the text "0,2-3".
                    grid.Rows[0].Cells[1].Value = "Payment";
                    grid.Rows[0].Cells[6].Value = "0,2-3";
                    Find<Button>(form, "OK_Button").PerformClick();
                }, () => form.ShowDialog(context, null, kfi, 1));

                Assert.Equal(DialogResult.OK, result);
            }

            // KFI_Form, which opens this form, saves the KFI it edits.
            SettingsUtil.SerialiseAndSaveAppSettings(context);
            var saved = SettingsUtil.CurrentOrDefaultKfi(SavedSettings(context).UserSettings).OmrGroups[0];
            Assert.Equal("Payment", saved.Name);
            Assert.Equal("0,2-3", saved.ValidHits);
        }

        [Fact]
        public void CustomCsvEditor_DraggingAColumnOfAFullyIncludedRow_KeepsTheRowFullyIncluded()
        {
            // The data row of a custom CSV output, every cell included (-1), as KFI_Form hands it to the editor.
            var settings = new GalmeVik.Controls.CustomCsvEditor.CustomCsvSettings();
            var area = settings.Data;
            area.Format = "<<A>>,<<B>>,<<C>>,<<D>>";
            // The include list holds only -1.
            area.IncludeColumns = new System.Collections.Generic.List<int> { -1 };

            // The user drags the first column's header to the second place.
            settings.MoveColumnInFormat(area, 0, 1);

            Assert.Equal("<<B>>,<<A>>,<<C>>,<<D>>", area.Format);
            // The -1 entry must still be first after the move, so the row stays fully included.
            Assert.Equal(-1, area.IncludeColumns[0]);
        }

        [Fact]
        public void ServerCounterCombo_FilledWhileDisabled_StaysDisabledAndUnchanged()
        {
            // The Options screen's server counter combo: made, disabled (identifiers off), then filled from the server.
            using (var combo = new ComboBox { Enabled = false })
            {
                var manager = new GalmeVik.Controls.ComboBoxManager(combo, "(none)");
                // The combo was disabled before SetItems is called.
                manager.SetItems(new[] { "BatchCounter", "DocCounter" });

                Assert.False(combo.Enabled);
                Assert.Equal("(none)", combo.Text);
                // The "(none)" text shown in the combo stands for an empty Value.
                Assert.Equal("", manager.Value);
                Assert.False(manager.HasChanged);
            }
        }

        [Fact]
        public void KfiFieldCache_RefilledFromItsOwnListItems_KeepsTheItemsAndTheText()
        {
            var cache = new GalmeVik.Controls.KfiFieldInputControlCache();
            cache.AddRange(new[] { "Invoice", "Credit" });
            cache.Text = "Credit";

            // The cache is refilled from its own ListItems, and the list and the chosen text must
            // come through unchanged.
            cache.AddRange(cache.ListItems);

            Assert.Equal(new[] { "Invoice", "Credit" }, cache.ListItems);
            Assert.Equal("Credit", cache.Text);
        }

        [Fact]
        public void VerticalNavbar_RemoveClickedAgainAfterTheLastItemIsRemoved_DoesNothing()
        {
            using (var form = new Form())
            {
                var navbar = new GalmeVik.Controls.VerticalNavbar { Dock = DockStyle.Fill };
                form.Controls.Add(navbar);
                // The form is shown so that the navbar's controls are created before the button is
                // clicked.
                form.Show();
                // Removing items is turned on through the items' owner before any item is added.
                navbar.Items.Owner.CanRemoveItems = true;
                var removed = 0;
                navbar.ItemRemoved += e => removed++;
                // The item just added is the selected one, so the first click removes it.
                navbar.SelectedItem = navbar.Items.Add("source", "Import folder");
                var remove = Find<Button>(navbar, "Remove_Button");

                remove.PerformClick();
                // The second click comes with no item selected and none left, and ItemRemoved must
                // still have fired only once.
                remove.PerformClick();

                Assert.Equal(1, removed);
                Assert.Equal(0, navbar.Items.Count);
                form.Close();
            }
        }
    }
}
