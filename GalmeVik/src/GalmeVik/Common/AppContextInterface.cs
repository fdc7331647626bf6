using GalmeVik.Integrations;

namespace GalmeVik.Common
{
    using PriraTorSettings_Class = GalmeVik.Legacy.PriraTorSettings_Class;
    using JobEvents = PriraTor.Models.JobEvents;
    using System.Runtime.InteropServices;

    using GalmeVik.KFI;
    using GalmeVik.Legacy;
    using GalmeVik.ProcessingInfo;
    using GalmeVik.Recognition;
    using GalmeVik.Rendering;
    using GalmeVik.Scanning;

    using GalmeVik.AuthorityServer;

    /// <summary>
    /// The PriraTorContextInterface interface.
    /// </summary>
    [Guid("ADDB27BB-0A3C-48FB-B3F4-8CFAD61D1D7F")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface AppContextInterface
    {
        /// <summary>
        /// Gets the Licensing and app version information for PriraTor-Client, can only be written once.
        /// </summary>
        StartupContext Startup { get; }

        /// <summary>
        /// Gets the user's common data folder path with trailing backslash.
        /// </summary>
        string CommonDataFolder { get; }

        /// <summary>
        /// Context for prototype features, exposed read-only so callers share the one instance the
        /// implementation holds.
        /// </summary>
        PrototypeContext Prototype { get; }

        /// <summary>
        /// Gets or sets the FieldInfo.
        /// </summary>
        ILiveFieldInfo FieldInfo { get; set; }

        /// <summary>
        /// Gets or sets the Barcodes.
        /// </summary>
        DocumentBarcodeGlobals Barcodes { get; set; }

        /// <summary>
        /// Gets or sets the BatchStats.
        /// </summary>
        BatchStatistics BatchStats { get; set; }

        /// <summary>
        /// Gets or sets the JobStats.
        /// </summary>
        JobStatistics JobStats { get; set; }

        /// <summary>
        /// Gets the ImportFolder.
        /// </summary>
        ImportFolderContext ImportFolder { get; }

        /// <summary>
        /// Gets the Scanning.
        /// </summary>
        ScanningContext Scanning { get; }

        /// <summary>
        /// Gets the Profiling.
        /// </summary>
        ProfilingContext Profiling { get; }

        /// <summary>
        /// Gets or sets the DocumentReferences.
        /// </summary>
        IntegrationDocumentReferences DocumentReferences { get; set; }

        /// <summary>
        /// The ClearDocumentReferences.
        /// </summary>
        void ClearDocumentReferences();

        /// <summary>
        /// The GetUserKfiGlobalVariable.
        /// </summary>
        /// <param name="variable_index">The variable_index<see cref="int"/>.</param>
        /// <returns>The <see cref="string"/>.</returns>
        string GetUserKfiGlobalVariable(int variable_index);

        /// <summary>
        /// The SetUserKfiGlobalVariable.
        /// </summary>
        /// <param name="variable_index">The variable_index<see cref="int"/>.</param>
        /// <param name="new_value">The new_value<see cref="string"/>.</param>
        void SetUserKfiGlobalVariable(int variable_index, string new_value);

        /// <summary>
        /// The GetUserKfiBatchVariable.
        /// </summary>
        /// <param name="variable_index">The variable_index<see cref="int"/>.</param>
        /// <returns>The <see cref="string"/>.</returns>
        string GetUserKfiBatchVariable(int variable_index);

        /// <summary>
        /// The SetUserKfiBatchVariable.
        /// </summary>
        /// <param name="variable_index">The variable_index<see cref="int"/>.</param>
        /// <param name="new_value">The new_value<see cref="string"/>.</param>
        void SetUserKfiBatchVariable(int variable_index, string new_value);

        /// <summary>
        /// The ClearUserKfiBatchVariables.
        /// </summary>
        void ClearUserKfiBatchVariables();

        /// <summary>
        /// The ClearBarcodeGlobals.
        /// </summary>
        void ClearBarcodeGlobals();

        /// <summary>
        /// Gets or sets the LastKfiOutputFileName.
        /// </summary>
        string LastKfiOutputFileName { get; set; }

        /// <summary>
        /// Gets or sets the CurrentBatch.
        /// </summary>
        DocumentBatch CurrentBatch { get; set; }

        /// <summary>
        /// Gets the CurrentDocument.
        /// </summary>
        PriraTorDocument CurrentDocument { get; }

        /// <summary>
        /// Gets or sets the DocumentKfi.
        /// </summary>
        DocumentKfi DocumentKfi { get; set; }

        /// <summary>
        /// Gets the RenderUtil.
        /// </summary>
        Rendering_Code RenderUtil { get; }

        /// <summary>
        /// Gets the ScannerManager.
        /// </summary>
        ScannerManager ScannerManager { get; }

        /// <summary>
        /// Gets the License.
        /// </summary>
        ApplicationLicense License { get; }

        /// <summary>
        /// Gets the SpellingChecker.
        /// </summary>
        SpellChecker SpellingChecker { get; }

        /// <summary>
        /// The KfiClearReuseVariables.
        /// </summary>
        /// <param name="clear_context">The clear_context<see cref="JobEvents"/>.</param>
        void KfiClearReuseVariables(JobEvents clear_context);

        /// <summary>
        /// Gets or sets the CancelKfiProcessing.
        /// </summary>
        bool CancelKfiProcessing { [return: MarshalAs(UnmanagedType.VariantBool)] get; [param: MarshalAs(UnmanagedType.VariantBool)] set; }

        /// <summary>
        /// Gets the PageSets.
        /// </summary>
        LegacyPageSets PageSets { get; }

        /// <summary>
        /// Gets the Globals.
        /// </summary>
        LegacyGlobals Globals { get; }

        /// <summary>
        /// The Initialise.
        /// </summary>
        /// <returns>The <see cref="bool"/>.</returns>
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool Initialise();

        /// <summary>
        /// Gets the LegacySettings.
        /// </summary>
        PriraTorSettings_Class LegacySettings { get; }

        /// <summary>
        /// The SaveLegacySettings.
        /// </summary>
        /// <returns>The <see cref="bool"/>.</returns>
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool SaveLegacySettings();

        /// <summary>
        /// The WaitForPendingSaves.
        /// </summary>
        void WaitForPendingSaves();

        /// <summary>
        /// Gets or sets a value indicating whether LegacyTwain.
        /// </summary>
        bool LegacyTwain { [return: MarshalAs(UnmanagedType.VariantBool)] get; [param: MarshalAs(UnmanagedType.VariantBool)] set; }

        /// <summary>
        /// Gets the UserSession.
        /// </summary>
        UserSession UserSession { get; }

        /// <summary>
        /// Integration manager shared by all components; read-only, so a replacement cannot be
        /// swapped in through this contract.
        /// </summary>
        IntegrationManager Integrations { get; }

        /// <summary>
        /// Authority server context; read-only like the other shared contexts, so callers always
        /// see the instance owned by the implementation.
        /// </summary>
        AuthorityServerContext AuthorityServer { get; }

        /// <summary>
        /// Throughput context; read-only, so all callers work against the same instance.
        /// </summary>
        ThroughputContext Throughput { get; }

        /// <summary>
        /// Concurrent licence object, kept apart from License so concurrent-seat state can be
        /// reached directly.
        /// </summary>
        ConcurrentLicense ConcurrentLicense { get; }

        /// <summary>
        /// Gets or sets a value indicating whether JobImageLoadOperationCancelled.
        /// </summary>
        bool JobImageLoadOperationCancelled { [return: MarshalAs(UnmanagedType.VariantBool)] get; [param: MarshalAs(UnmanagedType.VariantBool)] set; }

        /// <summary>
        /// Gets the Viewer.
        /// </summary>
        ViewerContext Viewer { get; }

        /// <summary>
        /// Gets or sets the KeystrokesCounter.
        /// </summary>
        int KeystrokesCounter { get; set; }

        /// <summary>
        /// Gets a value indicating whether SkipToProblemFields.
        /// </summary>
        bool SkipToProblemFields { [return: MarshalAs(UnmanagedType.VariantBool)] get; }

        /// <summary>
        /// The DisposeLookups.
        /// </summary>
        void DisposeLookups();

        /// <summary>
        /// The Dispose.
        /// </summary>
        void Dispose();
    }
}
