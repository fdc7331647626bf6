/*
 * Holds the state of one running session in a single COM-visible object: settings and their legacy
 * wrapper, licence and server contexts, the batch and document being processed, KFI user
 * variables, lookups and a chain of background saves. Initialise reads
 * Settings.UseAuthorityServerTables and builds folder paths from CommonDataFolder, so both must be
 * set before it runs. Assigning Settings also rebuilds LegacySettings. Dispose tears down
 * integrations, the concurrent licence and lookups, then blocks until queued saves finish.
 */
using GalmeVik.ProcessingInfo;
using GalmeVik.Rendering;
using GalmeVik.Scanning;
using PriraTor.Environment;
using PriraTor.Models;
using PriraTor.Primitives.Extensions;
using PriraTor.Threading.Tasks;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace GalmeVik.Common
{
    [Guid("B673B8B6-87C2-43AE-BC8D-2FFA3F394043")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class AppContext : AppContextInterface, IDisposable
    {
        private PriraTor.Models.PriraTorSettings _settings;
        /// <summary>
        /// Set once the first Dispose call completes, so later calls do nothing.
        /// </summary>
        private bool disposed_ = false;

        internal bool HasConsole { get; set; }
        public string CommonDataFolder { get; set; }

        public StartupContext Startup { get; } = new StartupContext();

        public PrototypeContext Prototype { get; } = new PrototypeContext();
        public ApplicationLicense License { get; } = new ApplicationLicense();

        public GalmeVik.KFI.ILiveFieldInfo FieldInfo { get; set; }

        public GalmeVik.Recognition.DocumentBarcodeGlobals Barcodes { get; set; } = new GalmeVik.Recognition.DocumentBarcodeGlobals();

        public LegacyPageSets PageSets { get; set; } = new LegacyPageSets();
        public LegacyGlobals Globals { get; } = new LegacyGlobals();

        public BatchStatistics BatchStats { get; set; } = new BatchStatistics();
        public JobStatistics JobStats { get; set; } = new JobStatistics();

        public ImportFolderContext ImportFolder { get; } = new ImportFolderContext();
        public GalmeVik.ProcessingInfo.ScanningContext Scanning { get; } = new GalmeVik.ProcessingInfo.ScanningContext();
        public ProfilingContext Profiling { get; } = new ProfilingContext();
        public UserSession UserSession { get; } = new UserSession();

        public GalmeVik.Integrations.IntegrationManager Integrations { get; } = new GalmeVik.Integrations.IntegrationManager();
        public GalmeVik.AuthorityServer.AuthorityServerContext AuthorityServer { get; } = new GalmeVik.AuthorityServer.AuthorityServerContext();
        public GalmeVik.AuthorityServer.ThroughputContext Throughput { get; } = new GalmeVik.AuthorityServer.ThroughputContext();
        public GalmeVik.AuthorityServer.ConcurrentLicense ConcurrentLicense { get; } = new GalmeVik.AuthorityServer.ConcurrentLicense();

        public ScannerManager ScannerManager { get; } = new ScannerManager();
        public Rendering_Code RenderUtil { get; } = new Rendering_Code();

        internal PriraTor.Settings.IConfigFile ConfigFile { get; set; }

        /// <summary>
        /// Each assignment replaces LegacySettings with a new wrapper built from the new value, so
        /// code still holding the previous LegacySettings object keeps seeing the old settings.
        /// </summary>
        internal PriraTor.Models.PriraTorSettings Settings
        {
            get => _settings;
            set
            {
                _settings = value;
                LegacySettings = new GalmeVik.Legacy.PriraTorSettings_Class(value);
            }
        }

        public GalmeVik.Legacy.PriraTorSettings_Class LegacySettings { get; private set; }

        /// <summary>
        /// Serialises and saves the whole context and returns true whenever the save call returns;
        /// an exception from the save propagates to the caller instead of producing false.
        /// </summary>
        bool AppContextInterface.SaveLegacySettings()
        {
            MireTo.DebugMessage("SaveLegacySettings", MessageSeverity.ErrorSevere);
            GalmeVik.Settings.SettingsUtil.SerialiseAndSaveAppSettings(this);
            return true;
        }

        /// <summary>
        /// Blocks the calling thread until the save chain's WaitAsync task completes; Dispose calls
        /// this last, so pending saves run while the rest of the context is already torn down.
        /// </summary>
        public void WaitForPendingSaves()
        {
            MireTo.DebugMessage("Waiting for pending saves", MessageSeverity.InfoDetail);
            SaveTaskManager?.WaitAsync().GetAwaiter().GetResult();
            MireTo.DebugMessage("Finished waiting for pending saves", MessageSeverity.InfoDetail);
        }

        public TaskExecuteLastOnlyChain SaveTaskManager { get; } = new TaskExecuteLastOnlyChain();

        public GalmeVik.Integrations.IntegrationDocumentReferences DocumentReferences { get; set; }

        public void ClearDocumentReferences()
        {
            MireTo.DebugMessage("Clearing integration recent document references", MessageSeverity.InfoDetail);
            DocumentReferences = new GalmeVik.Integrations.IntegrationDocumentReferences();
        }

        public GalmeVik.ProcessingInfo.DocumentBatch CurrentBatch { get; set; }

        /// <summary>
        /// Returns the first document of the current batch. When there is no batch, Documents is
        /// null or the list is empty, each read builds a new empty PriraTorDocument, so changes
        /// made to that result are not kept.
        /// </summary>
        public GalmeVik.ProcessingInfo.PriraTorDocument CurrentDocument => CurrentBatch?.Documents?.FirstOrDefault() ?? new ProcessingInfo.PriraTorDocument();

        public GalmeVik.ProcessingInfo.DocumentKfi DocumentKfi { get; set; }
        public string LastKfiOutputFileName { get; set; } = "";

        internal ClipboardData KfiClipboard { get; } = new ClipboardData();

        public SpellChecker SpellingChecker { get; } = new SpellChecker();

        internal GalmeVik.ProcessingInfo.SessionKfis SessionKfis { get; } = new GalmeVik.ProcessingInfo.SessionKfis();

        internal GalmeVik.Data.Lookups Lookups { get; private set; }

        public ViewerContext Viewer { get; } = new ViewerContext();

        /// <summary>
        /// Each list starts with 51 null slots, so valid indexes are 0 to 50; index 51 or -1 makes
        /// the List indexer throw ArgumentOutOfRangeException.
        /// </summary>
        internal List<string> UserKfiGlobalVariables { get; set; } = new List<string>(new string[51]);
        internal List<string> UserKfiBatchVariables { get; set; } = new List<string>(new string[51]);

        void AppContextInterface.KfiClearReuseVariables(JobEvents clear_context)
        {
            SessionKfis.ClearReuseVariables(clear_context);
        }

        public bool CancelKfiProcessing { get; set; }

        internal UserIdentity CurrentUser { get; set; } = new UserIdentity();

        public bool LegacyTwain { get; set; }

        /// <summary>
        /// These accessors pass both reads and writes through NonNull before returning or storing
        /// the value.
        /// </summary>
        string AppContextInterface.GetUserKfiGlobalVariable(int variable_index) => UserKfiGlobalVariables[variable_index].NonNull();
        void AppContextInterface.SetUserKfiGlobalVariable(int variable_index, string new_value) => UserKfiGlobalVariables[variable_index] = new_value.NonNull();

        string AppContextInterface.GetUserKfiBatchVariable(int variable_index) => UserKfiBatchVariables[variable_index].NonNull();
        void AppContextInterface.SetUserKfiBatchVariable(int variable_index, string new_value) => UserKfiBatchVariables[variable_index] = new_value.NonNull();

        /// <summary>
        /// Builds a new list of the same length instead of clearing the old one, so indexes 0 to 50
        /// stay valid; any caller holding the previous list keeps its old values.
        /// </summary>
        public void ClearUserKfiBatchVariables()
        {
            UserKfiBatchVariables = new List<string>(new string[UserKfiBatchVariables.Count]);
        }

        public void ClearBarcodeGlobals()
        {
            Barcodes = new GalmeVik.Recognition.DocumentBarcodeGlobals();
        }

        /// <summary>
        /// On success, Lookups reads from the Lookups folder under CommonDataFolder. If server
        /// tables are requested but no authority server is configured, it logs a warning and falls
        /// back to local tables. Any exception, including a null Settings, is logged and gives
        /// false, and Lookups may by then already hold a partly set up instance.
        /// </summary>
        public bool Initialise()
        {
            try
            {
                Lookups = new GalmeVik.Data.Lookups();
                Lookups.FolderPath = AppFolderPaths.Lookups(this);
                if (this.Settings.UseAuthorityServerTables)
                {
                    if (this.AuthorityServer.SettingsSource == GalmeVik.AuthorityServer.AuthorityServerSettingsSource.None)
                    {
                        MireTo.DebugMessage("Cannot use data tables on Authority Server, no server is configured", MessageSeverity.WarnNormal);
                        Lookups.UseAuthorityServerTables = false;
                    }
                    else
                    {
                        Lookups.UseAuthorityServerTables = true;
                        Lookups.ServerTablesManager = this.AuthorityServer.GetServerTablesManager();
                    }
                }

                Lookups.IgnoreRefreshPeriod = 5;

                SpellingChecker.DictionaryFolderPath = AppFolderPaths.Dictionaries(this);

                this.Integrations.Initialise(this);

                return true;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                return false;
            }
        }

        public bool JobImageLoadOperationCancelled { get; set; }

        /// <summary>
        /// Reads DocumentKfi without a null check, so DocumentKfi must be assigned before this is
        /// read.
        /// </summary>
        public bool SkipToProblemFields => DocumentKfi.SearchingForProblemFields && !Globals.CheckingGroups;

        public int KeystrokesCounter { get; set; } = 0;

        public DebugTargets DebugTarget { get; set; }

        public void DisposeLookups()
        {
            Lookups?.Dispose();
        }

        /// <summary>
        /// MemberwiseClone is shallow: the copy shares Lookups, Settings, the variable lists,
        /// SaveTaskManager and every other reference, so disposing or changing them through either
        /// object affects both. The disposed_ flag is copied as it stands.
        /// </summary>
        internal AppContext Clone() => this.MemberwiseClone() as AppContext;

        /// <summary>
        /// With disposing false, only the flag is set and nothing is released.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposed_)
            {
                if (disposing)
                {
                    this.Integrations.Dispose();
                    this.ConcurrentLicense.Dispose();
                    Lookups?.Dispose();

                    WaitForPendingSaves();
                }
                disposed_ = true;
            }
        }

        /// <summary>
        /// Repeat calls are no-ops because disposed_ is already true.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
        }
    } // end AppContext class
} // end namespace GalmeVik.Common
