/*
 * Holds process-wide application state in static members: the names, the instance number, every
 * library and resource path, the error tally and the test processor. COM callers reach it through
 * explicit ApplicationInstanceInterface members that forward to the statics. The static
 * constructor creates the error tally and routes unhandled UI-thread exceptions to the log.
 * SetApplicationInfo and SetInstanceNumber go through RefreshInstanceNames to derive the instance
 * names and the temp and common-data folders. SetApplicationPath derives every folder from one
 * root and re-registers the assembly resolvers. Until these setters run, the names and paths they
 * fill remain null.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using GalmeVik.StartupAndExit;
using GalmeVik.Logging;
using GalmeVik.PDF;
using GalmeVik.Dialogs;
using GalmeVik.Testing;
using PriraTor.Primitives.Extensions;
using PriraTor.Environment.Windows;
using PriraTor.Models;
using PriraTor.IO;
using Serilog;

namespace GalmeVik.Common
{
    [Guid("15EB7584-0E54-491A-9D1B-0A6B6FA89EAA")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class ApplicationInstance : ApplicationInstanceInterface
    {
        /// <summary>
        /// Assigned only in SetApplicationPath. Every folder and file path property below is
        /// derived from it in that method.
        /// </summary>
        internal static string ApplicationPath { get; private set; }
        internal static string LibFolder { get; private set; }
        internal static string ImgLibFolder { get; private set; }
        internal static string PdfLibFolder { get; private set; }
        internal static string PdfResourceFolder { get; private set; }
        internal static string PdfCMapFolder { get; private set; }
        internal static string PdfFontFolder { get; private set; }
        internal static string OtherLibFolder { get; private set; }
        internal static string MailLibFolder { get; private set; }
        internal static string OcrLibFolder { get; private set; }
        internal static string OIOcrLibFolder { get; private set; }
        internal static string RecogniformIcrLibFolder { get; private set; }
        internal static string ResourcesFolder { get; private set; }
        internal static string DefaultCoversheetPath { get; private set; }
        internal static string SamplesFolder { get; private set; }
        internal static string AuditTemplatePath { get; private set; }
        internal static string ReportTemplatePath { get; private set; }
        internal static string IcrClassifierPath { get; private set; }
        internal static string InternalPluginsFolder { get; private set; }
        internal static string PluginsFolder { get; private set; }
        internal static string ConnectorsFolder { get; private set; }
        internal static string DocumentationFolder { get; private set; }
        internal static string DictionaryFolder { get; private set; }
        internal static string UserDictionaryPath { get; private set; }
        internal static string WDC_DictionaryFolder { get; private set; }

        internal static Assembly Reference { get; } = typeof(ApplicationInstance).Assembly;
        public static Version Version { get; } = Reference.GetName().Version;
        internal static string Copyright { get; } = Reference.GetCustomAttribute<AssemblyCopyrightAttribute>()?.Copyright;
        internal static string AssemblyName { get; } = Reference.GetName().Name;

        /// <summary>
        /// Starts at 1, and SetInstanceNumber never stores a lower value. A name suffix is added
        /// only when the number is above 1.
        /// </summary>
        internal static int InstanceNumber { get; private set; } = 1;

        internal static bool RunningAsService { get; set; } = false;

        /// <summary>
        /// The one tally that both the static Errors and the interface Errors return. It is created
        /// in the static constructor before any other member can read it.
        /// </summary>
        private static readonly ApplicationErrors _applicationErrors;
        /// <summary>
        /// Volatile, so a processor stored by SetTestProcessor or InitialiseTestProcessor on one
        /// thread is seen by readers on other threads.
        /// </summary>
        private static volatile TestProcessor _testProcessor = null; // Testing only

        /// <summary>
        /// Kept so that a later SetApplicationPath can unhook each old handler before adding its
        /// replacement. Without that, handlers for stale folders would pile up on
        /// AppDomain.AssemblyResolve.
        /// </summary>
        private static AssemblyResolver _imagxpressAssemblyResolver;
        private static AssemblyResolver _chilkatAssemblyResolver;
        private static AssemblyResolver _imageGearAssemblyResolver;

        /// <summary>
        /// Runs once, before the class is first used. WinForms only accepts
        /// SetUnhandledExceptionMode before any window is created. CatchException sends UI-thread
        /// exceptions to the ThreadException handler registered here.
        /// </summary>
        static ApplicationInstance()
        {
            _applicationErrors = new ApplicationErrors();
            // Catch exceptions on the UI thread
            Application.ThreadException += OnThreadException;
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
        }

        /// <summary>
        /// Logs the message, the target site and the stack trace at ErrorSevere and does not
        /// rethrow, so the UI loop keeps running. Inner exceptions are not included in the text.
        /// </summary>
        internal static void OnThreadException(object sender, ThreadExceptionEventArgs e)
        {
            Exception exception = e.Exception;
            MireTo.DebugMessage(string.Format("Unhandled UI Exception: {0}: {1}: {2}", exception.Message, exception.TargetSite, exception.StackTrace), MessageSeverity.ErrorSevere);
        }

        internal static String ApplicationName { get; private set; }

        internal static String ProductName { get; private set; }

        internal static String OrganisationName { get; private set; }

        internal static String ApplicationInstanceName { get; private set; }

        internal static String ProductInstanceName { get; private set; }

        internal static String ApplicationVersion { get; private set; }

        internal static String BuildVersion { get; private set; }

        internal static DateTime ExecutableBuildDate { get; private set; }

        internal static bool SuppressDialogs { get; set; }

        #region Errors

        /// <summary>
        /// Gives COM callers the same shared tally that the static Errors property returns.
        /// </summary>
        ApplicationErrors ApplicationInstanceInterface.Errors
        {
            get
            {
                return _applicationErrors;
            }
        }

        internal static ApplicationErrors Errors
        {
            get
            {
                return _applicationErrors;
            }
        }

        #endregion

        #region SetApplicationInfo

        /// <summary>
        /// The interface form fixes the organisation name to a literal and passes every other
        /// argument through.
        /// </summary>
        void ApplicationInstanceInterface.SetApplicationInfo(string application_name, string application_version,
                                                                    string build_version, DateTime build_date, bool todo_enabled)
        {
            SetApplicationInfo(application_name, "Contoso Capture", application_version, build_version, build_date, todo_enabled);
        }

        /// <summary>
        /// The names are stored before RefreshInstanceNames runs, so the derived instance names and
        /// folders use the new values. ProductName is set equal to the application name here, and
        /// later renames change only ApplicationName. The loggers are then registered and Serilog
        /// is pointed at the MireTo sink.
        /// </summary>
        internal static void SetApplicationInfo(string application_name, string organisation_name, string application_version,
                                                                    string build_version, DateTime build_date, bool todo_enabled)
        {
            ApplicationName = application_name;
            ProductName = application_name;
            OrganisationName = organisation_name;
            RefreshInstanceNames();

            ApplicationVersion = application_version;
            BuildVersion = build_version;
            ExecutableBuildDate = build_date;

            // Loggers are registered before Serilog is pointed at the MireTo sink. Verbose lets
            // every Serilog event reach that sink.
            MireTo.RegisterLoggers(todo_enabled);
            Log.Logger = new LoggerConfiguration()
                .MinimumLevel.Verbose()
                .WriteTo.MireToSink(null)
                .CreateLogger();

            // Records the assembly's revision number, not the build_version string passed in.
            PrimaryMetaSettings.CurrentBuildVersion = Version.Revision;
            // Only WmiQueryException is caught: its inner exception is kept in Errors.WmiException
            // and logged. Any other exception from DebugApplicationInfo reaches the caller.
            try
            {
                MireTo.DebugApplicationInfo();
            }
            catch (WmiQueryException ex)
            {
                Errors.WmiException = ex.InnerException;
                MireTo.DebugError(ex.InnerException);
            }
        }

        /// <summary>
        /// Values below 1 are raised to 1, so 0 or -3 both give instance 1 and therefore no name
        /// suffix.
        /// </summary>
        internal static void SetInstanceNumber(int instance_number)
        {
            if (instance_number < 1)
            {
                instance_number = 1;
            }
            InstanceNumber = instance_number;
            RefreshInstanceNames();
        }

        /// <summary>
        /// With ApplicationName "App" and instance 2, ApplicationInstanceName becomes "App2" and
        /// TempFolder becomes the system temp path plus "App2". DefaultCommonDataFolder becomes
        /// CommonApplicationData, then the organisation folder, then the product instance name.
        /// Instance 1 adds no suffix.
        /// </summary>
        private static void RefreshInstanceNames()
        {
            ApplicationInstanceName = ApplicationName + ((InstanceNumber > 1) ? InstanceNumber.ToString() : "");
            ProductInstanceName = ProductName + ((InstanceNumber > 1) ? InstanceNumber.ToString() : "");
            TempFolder = PathUtil.Combine(Path.GetTempPath(), ApplicationInstanceName);
            DefaultCommonDataFolder = PathUtil.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData), OrganisationName, ProductInstanceName);
        }

        /// <summary>
        /// Changes only ApplicationName. ProductName keeps its earlier value, so
        /// ProductInstanceName and DefaultCommonDataFolder come out unchanged, while
        /// ApplicationInstanceName and TempFolder follow the new name.
        /// </summary>
        internal static void SetServerApplicationName(string application_name)
        { // Don't induce popup window if exe name is not the same as folder name
            ApplicationName = application_name;
            RefreshInstanceNames();
        }

        internal static void SetToolsApplicationName()
        { // Don't induce popup window if exe name is not the same as folder name
            // Same as SetServerApplicationName, but with a fixed tools name in place of a
            // caller-supplied one.
            ApplicationName = "PriraTor Tools";
            RefreshInstanceNames();
        }

        #endregion

        #region SetPaths

        /// <summary>
        /// May be called more than once: every path is overwritten and the resolvers are replaced.
        /// The PDF CMap and font folders sit under OCR\Resource\PDF, not under the PDF lib folder,
        /// so a root of C:\App gives C:\App\Lib\OCR\Resource\PDF\CMap.
        /// </summary>
        public static void SetApplicationPath(string application_path)
        {
            ApplicationPath = application_path;
            LibFolder = PathUtil.Combine(ApplicationPath, "Lib");
            ImgLibFolder = PathUtil.Combine(LibFolder, "IMG");
            PdfLibFolder = PathUtil.Combine(LibFolder, "PDF"); 
            OtherLibFolder = PathUtil.Combine(LibFolder, "Other");
            MailLibFolder = PathUtil.Combine(LibFolder, "Mail");
            OcrLibFolder = PathUtil.Combine(LibFolder, "OCR");

            PdfResourceFolder = PathUtil.Combine(OcrLibFolder, "Resource", "PDF");
            PdfCMapFolder = PathUtil.Combine(PdfResourceFolder, "CMap");
            PdfFontFolder = PathUtil.Combine(PdfResourceFolder, "Font");

            OIOcrLibFolder = PathUtil.Combine(LibFolder, "OIOCR");
            RecogniformIcrLibFolder = PathUtil.Combine(LibFolder, "ICR-R");
            ResourcesFolder = PathUtil.Combine(ApplicationPath, "Resources");
            DefaultCoversheetPath = PathUtil.Combine(ResourcesFolder, "PriratorCoversheet.tif");
            AuditTemplatePath = PathUtil.Combine(ResourcesFolder, "PriraTor_Audit_Template.mdb");
            ReportTemplatePath = PathUtil.Combine(ResourcesFolder, "PriraTor_Report_Template.html");
            SamplesFolder = PathUtil.Combine(ApplicationPath, "Samples");
            IcrClassifierPath = PathUtil.Combine(ApplicationPath, "ICR"); //Previous Versions of the ICR Dictionary Setting specified this directory as the path for the classifiers.

            InternalPluginsFolder = PathUtil.Combine(ApplicationPath, "Core");
            PluginsFolder = PathUtil.Combine(ApplicationPath, "Plugins");
            ConnectorsFolder = PathUtil.Combine(ApplicationPath, "Connectors");
            DocumentationFolder = PathUtil.Combine(ApplicationPath, "Documentation");
            DictionaryFolder = PathUtil.Combine(ApplicationPath, "Dictionaries");
            UserDictionaryPath = PathUtil.Combine(DictionaryFolder, "Custom_Dictionary.txt");
            WDC_DictionaryFolder = PathUtil.Combine(DictionaryFolder, "WDC");
            // Each of the three resolvers looks in one lib folder: IMG, Other and OCR. Removing
            // the old handler first leaves exactly one handler per folder, even after repeated
            // calls.
            if (_imagxpressAssemblyResolver != null)
            {
                AppDomain.CurrentDomain.AssemblyResolve -= _imagxpressAssemblyResolver.Resolve;
            }
            _imagxpressAssemblyResolver = new AssemblyResolver(ImgLibFolder, false);
            AppDomain.CurrentDomain.AssemblyResolve += _imagxpressAssemblyResolver.Resolve;

            if (_chilkatAssemblyResolver != null)
            {
                AppDomain.CurrentDomain.AssemblyResolve -= _chilkatAssemblyResolver.Resolve;
            }
            _chilkatAssemblyResolver = new AssemblyResolver(OtherLibFolder, false);
            AppDomain.CurrentDomain.AssemblyResolve += _chilkatAssemblyResolver.Resolve;

            if (_imageGearAssemblyResolver != null)
            {
                AppDomain.CurrentDomain.AssemblyResolve -= _imageGearAssemblyResolver.Resolve;
            }
            _imageGearAssemblyResolver = new AssemblyResolver(OcrLibFolder, false);
            AppDomain.CurrentDomain.AssemblyResolve += _imageGearAssemblyResolver.Resolve;
        }

        #endregion
        #region Logging

        /// <summary>
        /// Hands COM callers the MireTo singleton as the debug log.
        /// </summary>
        DebugLogInterface ApplicationInstanceInterface.DebugLog
        {
            get
            {
                return MireTo.Instance;
            }
        }

        #endregion
        #region Testing

        /// <summary>
        /// Replaces any processor already held, including one created by InitialiseTestProcessor.
        /// </summary>
        void ApplicationInstanceInterface.SetTestProcessor(TestProcessor test_processor)
        {
            _testProcessor = test_processor;
        }

        internal static TestProcessor TestProcessor
        {
            get
            {
                return _testProcessor;
            }
        }

        /// <summary>
        /// Creates a default processor only when none is set, so one injected earlier through
        /// SetTestProcessor is kept.
        /// </summary>
        internal static void InitialiseTestProcessor()
        {
            if (_testProcessor == null)
            {
                _testProcessor = new TestProcessor();
            }
        }

        #endregion

        #region Startup

        bool ApplicationInstanceInterface.SuppressDialogs
        {
            get
            {
                return SuppressDialogs;
            }
            set
            {
                SuppressDialogs = value;
            }
        }

        /// <summary>
        /// app_context and its Prototype must not be null. A null progress_manager simply skips the
        /// dialog switch, which happens before startup runs so that no progress dialog appears
        /// during it.
        /// </summary>
        bool ApplicationInstanceInterface.InitialiseApplication(string exe_path, AppContext app_context, ProgressManager progress_manager, bool legacy_developer_mode)
        {
            if (app_context.Prototype.HideProgressDialogs && progress_manager != null)
            {
                progress_manager.CanShowDialog = false;
            }

            return StartupUtil.InitialiseApplication(exe_path, app_context, legacy_developer_mode);
        }

        /// <summary>
        /// The mode is forced to Client before StartupUtil.Initialise, which may switch it to
        /// BarcodePrinting. In that case the stand-alone barcode dialog is shown and its form
        /// disposed. The startup result is returned either way.
        /// </summary>
        bool ApplicationInstanceInterface.Initialise(int instance_number, PriraTorMutex app_mutex, AppContext app_context, string exe_name, IntPtr owner_handle)
        {
            app_context.Startup.Mode = ExecutionMode.Client; // Initialise callers are assumed to be clients, though they may convert themselves to barcode printing
            bool initialised = StartupUtil.Initialise(instance_number, app_mutex, app_context, exe_name);

            if (app_context.Startup.Mode == ExecutionMode.BarcodePrinting)
            {
                MireTo.DebugMessage("Barcode Printing Mode", MessageSeverity.InfoDetail);
                using (var barcodePrinter = new BarcodePrinting_Form())
                {
                    barcodePrinter.ShowBarcodeDialogStandAlone(app_context);
                }
            }

            return initialised;
        }

        void ApplicationInstanceInterface.DisplayFallbackErrors()
        {
            MireTo.DisplayFallbackErrors();
        }

        #endregion
        #region Shutdown

        void ApplicationInstanceInterface.Close()
        {
            Close();
        }

        /// <summary>
        /// EditorContainer and the test processor are cleaned up before the final messages, and
        /// MireTo.Close runs last so that those messages still reach the log. A null test processor
        /// is skipped.
        /// </summary>
        internal static void Close()
        {
            EditorContainer.Cleanup();

            _testProcessor?.Unload();

            MireTo.DebugMessage("Closing ApplicationInstance", MessageSeverity.InfoDetail);
            MireTo.DebugMessage("*Application Exited*", MessageSeverity.InfoDetail);

            MireTo.Close();
        }

        #endregion
        #region Settings

        void ApplicationInstanceInterface.SetLoggerEnabled(String logger_id, bool logger_enabled)
        {
            MireTo.SetLoggerEnabled(logger_id, logger_enabled);
        }

        void ApplicationInstanceInterface.SaveScreenLoggerSettings()
        {
            MireTo.SaveScreenLoggerSettings();
        }

        /// <summary>
        /// A null context or Startup is skipped through the null-conditional chain. Any exception
        /// from releasing the lock, including a null CommonDataLock, is logged and not passed to
        /// the caller.
        /// </summary>
        void ApplicationInstanceInterface.UnlockCommonData(AppContext app_context)
        {
            try
            {
                app_context?.Startup?.CommonDataLock.ReleaseLock();
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        void ApplicationInstanceInterface.DeleteTempFolders(AppContext app_context)
        {
            ExitUtil.DeleteTempFolders(app_context);
        }

        bool ApplicationInstanceInterface.ProcessClientCommandLineArguments(AppContext app_context, string command_line)
        {
            return StartupUtil.ProcessClientCommandLineArguments(app_context, command_line);
        }

        #endregion
        #region ClientOnly

        /// <summary>
        /// Recomputed on every read from the current InstanceNumber, so it follows later
        /// SetInstanceNumber calls.
        /// </summary>
        internal static string OverrideSettingsFileName
        {
            get
            {
                return StartupUtil.GetOverrideSettingsFileName(InstanceNumber);
            }
        }

        /// <summary>
        /// The array is passed on without ref, so the callee cannot replace the caller's array
        /// variable.
        /// </summary>
        void ApplicationInstanceInterface.DeleteCacheFiles(AppContext app_context, ref string[] ignore_files)
        {
            StartupUtil.DeleteCacheFiles(app_context, ignore_files);
        }

        void ApplicationInstanceInterface.DeleteOutputFiles(AppContext app_context)
        {
            StartupUtil.DeleteOutputFiles(app_context);
        }

        bool ApplicationInstanceInterface.ClientLicenseIsInvalid(AppContext app_context, IMainViewer main_viewer)
        {
            return LegacyViewerUtil.ClientLicenseIsInvalid(app_context, main_viewer);
        }

        #endregion
        #region Interfaces
        /*
         * ApplicationInstanceInterface does not derive from IApplicationInstance because it must 
         * be defined in a separate assembly, which GalmeVik does not reference. Instead 
         * the interface is a sub-set of the statically defined interface, so the appropriate methods 
         * are publicly defined here explicitly.
         */

        string ApplicationInstanceInterface.ApplicationPath
        {
            // This getter and the ones that follow return the static values unchanged, so each is
            // null until SetApplicationPath or the name setters have run.
            get
            {
                return ApplicationPath;
            }
        }

        String ApplicationInstanceInterface.LibFolder
        {
            get
            {
                return LibFolder;
            }
        }

        String ApplicationInstanceInterface.ImgLibFolder
        {
            get
            {
                return ImgLibFolder;
            }
        }

        String ApplicationInstanceInterface.OtherLibFolder
        {
            get
            {
                return OtherLibFolder;
            }
        }

        String ApplicationInstanceInterface.MailLibFolder
        {
            get
            {
                return MailLibFolder;
            }
        }

        String ApplicationInstanceInterface.OcrLibFolder
        {
            get
            {
                return OcrLibFolder;
            }
        }

        String ApplicationInstanceInterface.OIOcrLibFolder
        {
            get
            {
                return OIOcrLibFolder;
            }
        }

        String ApplicationInstanceInterface.RecogniformIcrLibFolder
        {
            get
            {
                return RecogniformIcrLibFolder;
            }
        }

        String ApplicationInstanceInterface.ResourcesFolder
        {
            get
            {
                return ResourcesFolder;
            }
        }

        String ApplicationInstanceInterface.DefaultCoversheetPath
        {
            get
            {
                return DefaultCoversheetPath;
            }
        }

        String ApplicationInstanceInterface.SamplesFolder
        {
            get
            {
                return SamplesFolder;
            }
        }

        String ApplicationInstanceInterface.AuditTemplatePath
        {
            get
            {
                return AuditTemplatePath;
            }
        }

        String ApplicationInstanceInterface.ReportTemplatePath
        {
            get
            {
                return ReportTemplatePath;
            }
        }

        String ApplicationInstanceInterface.IcrClassifierPath
        {
            get
            {
                return IcrClassifierPath;
            }
        }

        String ApplicationInstanceInterface.InternalPluginsFolder
        {
            get
            {
                return InternalPluginsFolder;
            }
        }

        String ApplicationInstanceInterface.PluginsFolder
        {
            get
            {
                return PluginsFolder;
            }
        }

        String ApplicationInstanceInterface.ConnectorsFolder
        {
            get
            {
                return ConnectorsFolder;
            }
        }

        String ApplicationInstanceInterface.DocumentationFolder
        {
            get
            {
                return DocumentationFolder;
            }
        }

        String ApplicationInstanceInterface.DictionaryFolder
        {
            get
            {
                return DictionaryFolder;
            }
        }

        String ApplicationInstanceInterface.UserDictionaryPath
        {
            get
            {
                return UserDictionaryPath;
            }
        }

        String ApplicationInstanceInterface.WDC_DictionaryFolder
        {
            get
            {
                return WDC_DictionaryFolder;
            }
        }

        /// <summary>
        /// Exposes ApplicationInstanceName, which carries the instance suffix, not the plain
        /// ApplicationName.
        /// </summary>
        String ApplicationInstanceInterface.InstanceName
        {
            get
            {
                return ApplicationInstanceName;
            }
        }

        int ApplicationInstanceInterface.InstanceNumber
        {
            get
            {
                // Math.Max keeps the reported number at 1 or more, although SetInstanceNumber
                // already clamps stored values.
                return Math.Max(1, InstanceNumber);
            }
        }

        string ApplicationInstanceInterface.OverrideSettingsFileName
        {
            get
            {
                return OverrideSettingsFileName;
            }
        }

        String ApplicationInstanceInterface.TempFilePath(AppContext app_context, int file_index = 0)
        {
            return AppFolderPaths.TempFilePath(app_context, file_index);
        }

        string ApplicationInstanceInterface.CacheFolder(AppContext app_context)
        {
            return AppFolderPaths.Cache(app_context);
        }

        String ApplicationInstanceInterface.UndoFilePath(AppContext app_context)
        {
            // The undo image always uses the same fixed file name inside the context's cache
            // folder.
            return PathUtil.Combine(AppFolderPaths.Cache(app_context), "PriraTortmp.tif~");
        }

        /// <summary>
        /// Both are assigned only by RefreshInstanceNames, so they are null until a name or
        /// instance setter has run.
        /// </summary>
        public static String TempFolder { get; private set; }
        public static String DefaultCommonDataFolder { get; private set; }

        /// <summary>
        /// Passes the current InstanceNumber along with the caller's exe_number string.
        /// </summary>
        bool ApplicationInstanceInterface.InitialiseSettingsFile(string exe_number, string exe_path)
        {
            return StartupUtil.InitialiseSettingsFile(exe_number, exe_path, InstanceNumber);
        }

        #endregion
    }
}
