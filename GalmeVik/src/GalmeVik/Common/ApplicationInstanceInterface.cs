namespace GalmeVik.Common
{
    using System;
    using System.Runtime.InteropServices;


    /// <summary>
    /// The ApplicationInstanceInterface interface.
    /// </summary>
    [Guid("F23F2E30-BC24-4FDB-B4E7-4042619CEDD7")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ApplicationInstanceInterface
    {
        /// <summary>
        /// Gets the ApplicationPath.
        /// </summary>
        string ApplicationPath { get; }

        /// <summary>
        /// The TempFilePath.
        /// </summary>
        /// <param name="app_context">The app_context<see cref="AppContext"/>.</param>
        /// <param name="file_index">The file_index<see cref="int"/>.</param>
        /// <returns>The <see cref="string"/>.</returns>
        string TempFilePath(AppContext app_context, int file_index = 0);

        /// <summary>
        /// The CacheFolder.
        /// </summary>
        /// <param name="app_context">The app_context<see cref="AppContext"/>.</param>
        /// <returns>The <see cref="string"/>.</returns>
        string CacheFolder(AppContext app_context);

        /// <summary>
        /// The UndoFilePath.
        /// </summary>
        /// <param name="app_context">The app_context<see cref="AppContext"/>.</param>
        /// <returns>The <see cref="string"/>.</returns>
        string UndoFilePath(AppContext app_context);

        /// <summary>
        /// Gets the LibFolder.
        /// </summary>
        string LibFolder { get; }

        /// <summary>
        /// Gets the ImgLibFolder.
        /// </summary>
        string ImgLibFolder { get; }

        /// <summary>
        /// Gets the OtherLibFolder.
        /// </summary>
        string OtherLibFolder { get; }

        /// <summary>
        /// Gets the MailLibFolder.
        /// </summary>
        string MailLibFolder { get; }

        /// <summary>
        /// Gets the OcrLibFolder.
        /// </summary>
        string OcrLibFolder { get; }

        /// <summary>
        /// Gets the OIOcrLibFolder.
        /// </summary>
        string OIOcrLibFolder { get; }

        /// <summary>
        /// Gets the RecogniformIcrLibFolder.
        /// </summary>
        string RecogniformIcrLibFolder { get; }

        /// <summary>
        /// Gets the ResourcesFolder.
        /// </summary>
        string ResourcesFolder { get; }

        /// <summary>
        /// Gets the DefaultCoversheetPath.
        /// </summary>
        string DefaultCoversheetPath { get; }

        /// <summary>
        /// Gets the AuditTemplatePath.
        /// </summary>
        string AuditTemplatePath { get; }

        /// <summary>
        /// Gets the ReportTemplatePath.
        /// </summary>
        string ReportTemplatePath { get; }

        /// <summary>
        /// Gets the SamplesFolder.
        /// </summary>
        string SamplesFolder { get; }

        /// <summary>
        /// Gets the IcrClassifierPath.
        /// </summary>
        string IcrClassifierPath { get; }

        /// <summary>
        /// Gets the InternalPluginsFolder.
        /// </summary>
        string InternalPluginsFolder { get; }

        /// <summary>
        /// Gets the PluginsFolder.
        /// </summary>
        string PluginsFolder { get; }

        /// <summary>
        /// Gets the ConnectorsFolder.
        /// </summary>
        string ConnectorsFolder { get; }

        /// <summary>
        /// Gets the DocumentationFolder.
        /// </summary>
        string DocumentationFolder { get; }

        /// <summary>
        /// Gets the DictionaryFolder.
        /// </summary>
        string DictionaryFolder { get; }

        /// <summary>
        /// Gets the UserDictionaryPath.
        /// </summary>
        string UserDictionaryPath { get; }

        /// <summary>
        /// Gets the WDC_DictionaryFolder.
        /// </summary>
        string WDC_DictionaryFolder { get; }

        /// <summary>
        /// Gets the InstanceName.
        /// </summary>
        string InstanceName { get; }

        /// <summary>
        /// Gets the InstanceNumber.
        /// </summary>
        int InstanceNumber { get; }

        /// <summary>
        /// Gets the OverrideSettingsFileName.
        /// </summary>
        string OverrideSettingsFileName { get; }

        /// <summary>
        /// The SetApplicationInfo.
        /// </summary>
        /// <param name="application_name">The application_name<see cref="string"/>.</param>
        /// <param name="application_version">The application_version<see cref="string"/>.</param>
        /// <param name="build_version">The build_version<see cref="string"/>.</param>
        /// <param name="build_date">The build_date<see cref="DateTime"/>.</param>
        /// <param name="todo_enabled">The todo_enabled<see cref="bool"/>.</param>
        void SetApplicationInfo(string application_name, string application_version, string build_version, DateTime build_date, [MarshalAs(UnmanagedType.VariantBool)]bool todo_enabled);

        /// <summary>
        /// The SetLoggerEnabled.
        /// </summary>
        /// <param name="logger_id">The logger_id<see cref="string"/>.</param>
        /// <param name="logger_enabled">The logger_enabled<see cref="bool"/>.</param>
        void SetLoggerEnabled(string logger_id, bool logger_enabled);

        /// <summary>
        /// Gets the DebugLog.
        /// </summary>
        GalmeVik.Logging.DebugLogInterface DebugLog { get; }

        /// <summary>
        /// The SetTestProcessor.
        /// </summary>
        /// <param name="test_processor">The test_processor<see cref="GalmeVik.Testing.TestProcessor"/>.</param>
        void SetTestProcessor(GalmeVik.Testing.TestProcessor test_processor);

        /// <summary>
        /// Gets or sets a value indicating whether SuppressDialogs.
        /// </summary>
        bool SuppressDialogs { [return: MarshalAs(UnmanagedType.VariantBool)] get; [param: MarshalAs(UnmanagedType.VariantBool)] set; }

        /// <summary>
        /// Gets the Errors.
        /// </summary>
        ApplicationErrors Errors { get; }

        /// <summary>
        /// The SaveScreenLoggerSettings.
        /// </summary>
        void SaveScreenLoggerSettings();

        /// <summary>
        /// The UnlockCommonData.
        /// </summary>
        /// <param name="app_context">The app_context<see cref="AppContext"/>.</param>
        void UnlockCommonData(AppContext app_context);

        /// <summary>
        /// The DeleteTempFolders.
        /// </summary>
        /// <param name="app_context">The app_context<see cref="AppContext"/>.</param>
        void DeleteTempFolders(AppContext app_context);

        /// <summary>
        /// The ProcessClientCommandLineArguments.
        /// </summary>
        /// <param name="app_context">The app_context<see cref="AppContext"/>.</param>
        /// <param name="command_line">The command_line<see cref="string"/>.</param>
        /// <returns>The <see cref="bool"/>.</returns>
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool ProcessClientCommandLineArguments(AppContext app_context, string command_line);

        /// <summary>
        /// The InitialiseApplication.
        /// </summary>
        /// <param name="exe_path">The exe_path<see cref="string"/>.</param>
        /// <param name="app_context">The app_context<see cref="AppContext"/>.</param>
        /// <param name="progress_manager">The progress_manager<see cref="ProgressManager"/>.</param>
        /// <param name="legacy_developer_mode">The legacy_developer_mode<see cref="bool"/>.</param>
        /// <returns>The <see cref="bool"/>.</returns>
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool InitialiseApplication(string exe_path, AppContext app_context, ProgressManager progress_manager, [MarshalAs(UnmanagedType.VariantBool)]bool legacy_developer_mode);

        /// <summary>
        /// The Initialise.
        /// </summary>
        /// <param name="instance_number">The instance_number<see cref="int"/>.</param>
        /// <param name="app_mutex">The app_mutex<see cref="PriraTorMutex"/>.</param>
        /// <param name="app_context">The app_context<see cref="AppContext"/>.</param>
        /// <param name="exe_name">The exe_name<see cref="string"/>.</param>
        /// <param name="owner_handle">The owner_handle<see cref="IntPtr"/>.</param>
        /// <returns>The <see cref="bool"/>.</returns>
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool Initialise(int instance_number, PriraTorMutex app_mutex, AppContext app_context, string exe_name, IntPtr owner_handle);

        /// <summary>
        /// The DeleteCacheFiles.
        /// </summary>
        /// <param name="app_context">The app_context<see cref="AppContext"/>.</param>
        /// <param name="ignore_files">The ignore_files<see cref="string[]"/>.</param>
        void DeleteCacheFiles(AppContext app_context, ref string[] ignore_files);

        /// <summary>
        /// The DeleteOutputFiles.
        /// </summary>
        /// <param name="app_context">The app_context<see cref="AppContext"/>.</param>
        void DeleteOutputFiles(AppContext app_context);

        /// <summary>
        /// The InitialiseSettingsFile.
        /// </summary>
        /// <param name="exe_number">The exe_number<see cref="string"/>.</param>
        /// <param name="exe_path">The exe_path<see cref="string"/>.</param>
        /// <returns>The <see cref="bool"/>.</returns>
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool InitialiseSettingsFile(string exe_number, string exe_path);

        /// <summary>
        /// The ClientLicenseIsInvalid.
        /// </summary>
        /// <param name="app_context">The app_context<see cref="AppContext"/>.</param>
        /// <param name="main_viewer">The main_viewer<see cref="IMainViewer"/>.</param>
        /// <returns>The <see cref="bool"/>.</returns>
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool ClientLicenseIsInvalid(AppContext app_context, IMainViewer main_viewer);

        /// <summary>
        /// The DisplayFallbackErrors.
        /// </summary>
        void DisplayFallbackErrors();

        /// <summary>
        /// The Close.
        /// </summary>
        void Close();
    }
}
