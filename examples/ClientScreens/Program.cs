// Example host for the main application's screens: does the part of the client program (eclient.exe, not in this
// repository) that opens them. It creates the AppContext and initialises it through the COM-visible ApplicationInstance
// as the client does (settings in the common data folder named on the command line), then opens the screen named on
// the command line through the COM-visible classes (Dialog_Class, JobUtil_Class, KfiProcessor).
//
//   MONO_IOMAP=all mono bin/ClientScreens.exe <screen> [-Press <button>]... [-CommonData <folder>] [other client options]
//       screen: job | kfi | kfifield | jobbuttons | about | selectpages | inputbox | rubberstamp | zoom | import | export | secondaryviewer
//
// No licence is installed: the client start-up reports it and goes on, as the client does; the screens behind a licence
// refuse. The screens that open from another one (copy job, barcode type, define zones, choose from a list, group
// settings, the ODBC lookup) are reached as a user reaches them: each -Press names a button that the example presses once
// the newest window is up (bringing up its tab first), e.g. "job -Press CopyJob_Button". The KFI field screen opens on the
// current KFI's first field; a KFI is given fields on the KFI screen.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GalmeVik.Common;
using GalmeVik.Imaging;
using GalmeVik.KFI;
using GalmeVik.Legacy;
using PriraTor.Models;
using AppContext = GalmeVik.Common.AppContext;

namespace ClientScreens
{
    internal static class Program
    {
        [STAThread]
        private static int Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.Error.WriteLine("usage: ClientScreens <job|kfi|kfifield|jobbuttons|about|selectpages|inputbox|rubberstamp|zoom|import|export|secondaryviewer> [-CommonData <folder>] [other client options]");
                return 2;
            }

            var screen = args[0].ToLowerInvariant();
            // The rest of the command line is the client's own (-CommonData <folder>, -Debug, ...); without -CommonData the
            // settings go to a folder under the temp folder, written the Windows way (the job screen refuses a folder with a
            // '/'; MONO_IOMAP=all maps its backslashes).
            var presses = new Queue<string>();
            var client_args = new List<string>();
            for (var i = 1; i < args.Length; i++)
            {
                if (string.Equals(args[i], "-Press", StringComparison.OrdinalIgnoreCase) && i + 1 < args.Length) presses.Enqueue(args[++i]);
                else client_args.Add(args[i]);
            }
            var command_line = string.Join(" ", client_args.Select(a => a.Contains(" ") ? "\"" + a + "\"" : a));
            var common_data = Path.Combine(Path.GetTempPath(), "ClientScreens").Replace('/', '\\');
            for (var i = 1; i < args.Length - 1; i++)
            {
                if (string.Equals(args[i], "-CommonData", StringComparison.OrdinalIgnoreCase)) common_data = args[i + 1];
            }
            if (!args.Skip(1).Any(a => string.Equals(a, "-CommonData", StringComparison.OrdinalIgnoreCase))) command_line += " -CommonData \"" + common_data + "\"";
            Directory.CreateDirectory(common_data);

            Application.EnableVisualStyles();
            var exe_path = AppDomain.CurrentDomain.BaseDirectory;
            ApplicationInstanceInterface instance = new ApplicationInstance();
            var context = new AppContext();
            var progress = new ProgressManager();
            using (var mutex = new GalmeVik.PriraTorMutex())
            {
                PressButtons(presses);
                return Run(screen, command_line, exe_path, instance, context, progress, mutex);
            }
        }

        /// <summary>
        /// Presses each named button in turn on the newest window that holds it, as a user does to open the screens that have
        /// no entry of their own. A press that opens a dialog waits in it; the timer goes on in the dialog's loop.
        /// </summary>
        private static void PressButtons(Queue<string> buttons)
        {
            if (buttons.Count == 0) return;
            var timer = new Timer { Interval = 1500 };
            timer.Tick += (s, e) =>
            {
                var form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible);
                var button = form?.Controls.Find(buttons.Peek(), true).OfType<IButtonControl>().FirstOrDefault();
                if (button == null) return;
                buttons.Dequeue();
                if (buttons.Count == 0) timer.Stop();
                for (var parent = ((Control)button).Parent; parent != null; parent = parent.Parent)
                {
                    if (parent is TabPage page && page.Parent is TabControl tabs) tabs.SelectedTab = page;
                }
                Console.WriteLine("pressing " + ((Control)button).Name + " on " + form.Name);
                button.PerformClick();
            };
            timer.Start();
        }

        private static int Run(string screen, string command_line, string exe_path, ApplicationInstanceInterface instance, AppContext context, ProgressManager progress, GalmeVik.PriraTorMutex mutex)
        {

            var version = typeof(ApplicationInstance).Assembly.GetName().Version;
            instance.SetApplicationInfo("PriraTor", $"{version.Major}.{version.Minor}", $"{version.Build}.{version.Revision}", File.GetCreationTime(typeof(ApplicationInstance).Assembly.Location), false);

            // The client's start-up: unlock the core, read its command line, set up the application and load the settings.
            if (!instance.InitialiseSettingsFile(PriraTor.StartCode.Make("PriraTor", version.Revision), exe_path)
                || !instance.ProcessClientCommandLineArguments(context, command_line)
                || !instance.InitialiseApplication(exe_path, context, progress, false)
                || !instance.Initialise(1, mutex, context, "eclient.exe", IntPtr.Zero))
            {
                Console.Error.WriteLine("client start-up failed");
                instance.DisplayFallbackErrors();
                return 1;
            }

            var viewer = new ClientViewer();
            Dialog_ClassInterface dialogs = new Dialog_Class();
            JobUtil_ClassInterface jobs = new JobUtil_Class();
            KfiProcessorInterface kfi = new KfiProcessor();
            var result = "";

            switch (screen)
            {
                case "job":
                    result = jobs.ShowJobForm(JobFormRestrictions_Enum.NoRestriction, DocumentAction_Enum.ActionNone, 1, 1, context, viewer, context.FieldInfo, null, null, progress, IntPtr.Zero).ToString();
                    break;
                case "kfi":
                    kfi.ShowKfiForm(KfiForms.Admin, 0, context, viewer, progress, IntPtr.Zero);
                    break;
                case "kfifield":
                    kfi.ShowKfiForm(KfiForms.Field, 0, context, viewer, progress, IntPtr.Zero);
                    break;
                case "jobbuttons":
                    jobs.LoadJobButtonNames(context, viewer, context.FieldInfo, null, null, progress, IntPtr.Zero);
                    break;
                case "about":
                    result = dialogs.ShowAboutForm(IntPtr.Zero, context).ToString();
                    break;
                case "selectpages":
                    int first = 1, last = 1;
                    result = dialogs.ShowSelectPagesDialog(IntPtr.Zero, context, "Select", ref first, ref last, 10, false) + $" {first}-{last}";
                    break;
                case "inputbox":
                    var value = "";
                    result = dialogs.InputBox("Value", "Input", ref value, IntPtr.Zero) + " " + value;
                    break;
                case "rubberstamp":
                    var stamp = "";
                    result = dialogs.ShowRubberStampDialogAndGetStampText(IntPtr.Zero, context, ref stamp, "<date>", "<datetime>") + " " + stamp;
                    break;
                case "zoom":
                    result = dialogs.InputZoomFormGetZoomFactor(IntPtr.Zero, context, 100);
                    break;
                case "import":
                case "export":
                    result = dialogs.ShowImportExportForm(IntPtr.Zero, screen == "export", context).ToString();
                    break;
                case "secondaryviewer":
                    result = dialogs.ShowSecondaryViewerForm(context, IntPtr.Zero, BlankPage(Path.Combine(Path.GetTempPath(), "ClientScreens.tif")), 1, true, "", false).ToString();
                    break;
                default:
                    Console.Error.WriteLine("unknown screen '" + screen + "'");
                    return 2;
            }

            Console.WriteLine(screen + ": " + result);
            ((AppContextInterface) context).WaitForPendingSaves();
            instance.UnlockCommonData(context);
            instance.Close();
            return 0;
        }

        /// <summary>A blank page, as a scanned page of a document is given to the screens.</summary>
        private static string BlankPage(string image_path)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(image_path));
            using (var page = new System.Drawing.Bitmap(850, 1100))
            {
                using (var graphics = System.Drawing.Graphics.FromImage(page)) graphics.Clear(System.Drawing.Color.White);
                page.Save(image_path, System.Drawing.Imaging.ImageFormat.Tiff);
            }
            return image_path;
        }
    }

    /// <summary>
    /// The client's main viewer, as the screens see it: an empty viewer with no document open.
    /// </summary>
    internal sealed class ClientViewer : IMainViewer, IMainViewerDocument, IMainViewerLegacyJobButtons
    {
        private Rect _windowRect = new Rect { Left = 0, Top = 0, Right = 800, Bottom = 600 };

        public int CurrentDocumentInputPageCount => 0;
        public bool DocumentIsLoaded() => false;
        public void EnableJobButtonTimer() { }
        public void ShowJobButtonsHint() { }

        public void SaveAnyChanges() { }
        public void RemoveLastUndoSnapshot() { }
        public string GetCurrentFilePath() => "";
        public int GetCurrentPageNumber() => 0;
        public void JumpToPage(int page_number, bool scroll_to_thumbnail_block) { }
        public void ReloadCurrentPageImage() { }
        public void UndoLastImageChange() { }
        public void ClearUndoCache() { }
        public int MnViewedPage { get; set; }
        public bool CreateUndoFile(string caused_by) => false;
        public IntPtr Handle => IntPtr.Zero;
        public void LoadImageFile(string file_path, int start_page, int thumbnail_start_page, bool open_only, bool allow_inserting_separators) { }
        public void DisplayDocument(string file_path, int start_page, bool open_only, int thumbnail_page) { }
        public void ClearForm(bool enable_controls, bool keep_separators, bool retain_document_source) { }
        public void RemoveColouredBorderFromThumbnails() { }
        public void EnableSaveControls(bool enable_saving) { }
        public void RefreshImageFile(int viewer_page, int top_thumbnail_page) { }
        public void ProcessHalt() { }
        public void SetViewRenderOptions(bool enable_options) { }
        public void SetEnabled(bool viewer_enabled) { }
        public int LastSelectedThumbnailIndex => 0;
        public int LastSelectedThumbnailPageNumber => 0;
        public bool IsMainImageContextMenuItemChecked(MainImageContextMenuItems menu_item) => false;
        public void SetMainImageViewUpdate(bool view_update) { }
        public void ResetMainImage(int page_number, bool use_page_jump_offset, bool scale_to_grey) { }
        public void ResetMainImageLoadOptions() { }
        public void SetMainImageBestFit() { }
        public void CloseMainImage() { }
        public void SetFocusToMainImage() { }
        public bool CloseDocument(bool force_delete_of_imported_folder_file, bool closing_down, bool retain_document_source) => false;
        public bool UsesPreviousDocumentToOutputSecondPDF => false;
        public void RotatePage(decimal rotation_value, RotateModes rotate_mode) { }
        public bool SubmitTimerEnabled { get; set; }
        public bool HasNoSnapshots => false;
        public void ClearAnnotations() { }
        public void ClearRegoPointWarningIcon() { }
        public bool IsKfiProcessing => false;
        public void EnableSubmitTimer(string source_name) { }
        public void EnableLoadTimer() { }
        public void BrandAnnotations(bool manual_branding) { }
        public bool OcrToolbarButtonEnabled { get; set; }
        public bool AutoDropDownTimerEnabled { get; set; }
        public bool ProfileMenuEnabled { get; set; }
        public bool RegoInfoMenuEnabled { get; set; }
        public int TopThumbnailPageNumber => 0;
        public bool AnnotationSelectEnabled => false;
        public bool ZonePenIsActivated => false;
        public void DisableAnnotations() { }
        public void EnableMarkupTools() { }
        public void DisableProfileTimer() { }
        public void EnableProfileTimer(int timer_interval) { }
        public void RestoreMinimizedWindow() { }
        public void EnablePollTimer() { }
        public void EnableRunTestTimer(int timer_interval) { }
        public void DisableMarkupTools() { }
        public void LoadResizedThumbnailImage(int thumbnail_control_index, string file_path, int page_number) { }
        public void ClearWorkingAnnotations() { }
        public void DeleteZoneElement() { }
        public void EnableNextFieldTimer() { }
        public void EnableRedirectDocumentTimer() { }
        public ImageInfo GetMainImageInfo() => null;
        public void ApplyMainImageScroll(int image_scroll_x, int image_scroll_y) { }
        public void GetMainImageScroll(ref int image_scroll_x, ref int image_scroll_y) { }
        public void SetFocus() { }
        public void SaveChanges() { }
        public void ReloadImage() { }
        public void SwitchKeyHandler() { }
        public void LoadEnhancementProfileMenu() { }
        public void ScrollToCurrentPageThumbnail(int page_number) { }
        public void CleanupAnnotationTool() { }
        public void Hide() { }
        public void GetWindowInfo(ref Rect window_rect, ref int window_state) { window_rect = _windowRect; window_state = 0; }
        public void CloseFull() { }
        public void ApplyWindowInfo(ref Rect window_rect, int window_state) { _windowRect = window_rect; }
        public IMainViewerLegacyJobButtons JobButtonsInterface => this;
        public IMainViewerLegacy LegacyViewerInterface => null;
        public IMainViewerKfi KfiInterface => null;
        public IMainViewerLegacyKfi LegacyKfiInterface => null;
        public IMainViewerDocument DocumentInterface => this;
    }
}
