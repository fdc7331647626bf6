using PriraTor.Environment.CommandLine;
using System.Linq;

namespace GalmeVik.StartupAndExit
{
    /// <summary>
    /// Arguments and switches which are understood by the client, routing and integration servers
    /// These will go through to the startup context if no actions were performed on startup
    /// and the process proceeds to a full application startup
    /// </summary>
    internal class SharedArguments
    {
        /// <summary>
        ///  PrototypeCascadeTest
        /// </summary>
        public ArgumentDetails PrototypeCascadeTest { get; private set; }

        /// <summary>
        ///  PrototypeJobButtonsAppend
        /// </summary>
        public ArgumentDetails PrototypeJobButtonsAppend { get; private set; }

        /// <summary>
        ///  PrototypeConnectors
        /// </summary>
        public ArgumentDetails PrototypeConnectors { get; private set; }

        /// <summary>
        ///  PrototypeHideProgressDialogs
        /// </summary>
        public ArgumentDetails PrototypeHideProgressDialogs { get; private set; }

        /// <summary>
        ///  UpgradePlugins
        /// </summary>
        public ArgumentDetails UpgradePlugins { get; private set; }

        /// <summary>
        ///  PrototypeMergeConfig
        /// </summary>
        public ArgumentDetails PrototypeMergeConfig { get; private set; }

        /// <summary>
        ///  PrototypeClient
        /// </summary>
        public ArgumentDetails PrototypeClient { get; private set; }

        /// <summary>
        ///  PrototypeJobButtons
        /// </summary>
        public ArgumentDetails PrototypeJobButtons { get; private set; }

        /// <summary>
        /// LegacyTwain
        /// </summary>
        public ArgumentDetails LegacyTwain { get; private set; }

        /// <summary>
        /// UseLegacyTmpFix
        /// </summary>
        public ArgumentDetails UseLegacyTmpFix { get; private set; }

        /// <summary>
        /// SettingsTemplateFolder
        /// </summary>
        public ArgumentDetails SettingsTemplateFolder { get; private set; }

        /// <summary>
        /// Defines the common data path to use at startup
        /// </summary>
        public ArgumentDetails CommonData { get; private set; }

        /// <summary>
        /// Enables the user to specify a custom temp folder
        /// </summary>
        public ArgumentDetails TempFolder { get; private set; }

        /// <summary>
        /// CloseOnCompletion, this switch can be used to indicate that the application should close once the import is complete.
        /// </summary>
        public ArgumentDetails CloseOnCompletion { get; private set; }

        /// <summary>
        /// Configuration profile endpoint url, this switch must be provided for a configuration profile to get hit on startup
        /// </summary>
        public ArgumentDetails ConfigProfileUrl { get; private set; }

        /// <summary>
        /// Configuration profile tenant id, this switch can be used to for a secure configuration profile
        /// </summary>
        public ArgumentDetails ConfigProfileTenantId { get; private set; }

        /// <summary>
        /// Configuration profile path, this switch can be used to specify the configuration profile, can be omitted to use a custom settings and profile shares
        /// </summary>
        public ArgumentDetails ConfigProfilePath { get; private set; }

        /// <summary>
        /// Configuration profiles, this switch can be used to specify a list of configuration profiles to present to the user to select from
        /// </summary>
        public ArgumentDetails ConfigProfiles { get; private set; }

        /// <summary>
        /// Debug switch
        /// </summary>
        public ArgumentDetails Debug { get; private set; }

        /// <summary>
        /// Debug file switch
        /// </summary>
        public ArgumentDetails DebugFile { get; private set; }

        /// <summary>
        /// Debug file only switch
        /// </summary>
        public ArgumentDetails DebugFileOnly { get; private set; }

        /// <summary>
        /// Debug detailed switch
        /// </summary>
        public ArgumentDetails DebugDetail { get; private set; }

        /// <summary>
        /// Debug memory switch
        /// </summary>
        public ArgumentDetails DebugMemory { get; private set; }

        /// <summary>
        /// Debug Gdi objects switch
        /// </summary>
        public ArgumentDetails DebugGdiObjects { get; private set; }

        /// <summary>
        /// Debug scan switch
        /// </summary>
        public ArgumentDetails DebugScan { get; private set; }

        /// <summary>
        /// Debug twain switch
        /// </summary>
        public ArgumentDetails DebugTwain { get; private set; }

        /// <summary>
        /// Debug Isis switch
        /// </summary>
        public ArgumentDetails DebugIsis { get; private set; }

        /// <summary>
        /// Logs rotate switch with long and short form
        /// </summary>
        public ArgumentDetails RotateLogs { get; private set; }

        /// <summary>
        /// Logs no rotate switch with long and short form
        /// </summary>
        public ArgumentDetails NoRotateLogs { get; private set; }

        /// <summary>
        /// Daily log rotate switch
        /// </summary>
        public ArgumentDetails RotateDaily { get; private set; }

        /// <summary>
        /// Daily no rotate switch
        /// </summary>
        public ArgumentDetails NoRotateDaily { get; private set; }

        /// <summary>
        /// Logs to keep parameter switch
        /// </summary>
        public ArgumentDetails LogsToKeep { get; private set; }

        /// <summary>
        /// Max log size parameter switch
        /// </summary>
        public ArgumentDetails MaxLogSize { get; private set; }

        /// <summary>
        /// Log file path parameter switch
        /// </summary>
        public ArgumentDetails LogFilePath { get; private set; }

        /// <summary>
        /// Test mode switch
        /// </summary>
        public ArgumentDetails TestMode { get; private set; }

        /// <summary>
        /// Configure the command line parser with these command line arguments and switches
        ///
        /// IMPORTANT
        /// If you change a name as this is set from the settings.xml, it has to stay the same
        /// Please do not alter or change without international consent
        ///
        /// </summary>
        /// <param name="parser"></param>
        public SharedArguments(ArgumentParser parser)
        {
            // The prototype switches carry no help text and are hidden from the help listing by
            // the final false argument.
            PrototypeCascadeTest = parser.AddSwitch("-PrototypeCascadeTest", "", "", false);
            PrototypeJobButtonsAppend = parser.AddSwitch("-PrototypeJobButtonsAppend", "", "", false);
            PrototypeConnectors = parser.AddSwitch("-PrototypeConnectors", "", "", false);
            PrototypeHideProgressDialogs = parser.AddSwitch("-PrototypeHideProgressDialogs", "", "", false);
            UpgradePlugins = parser.AddSwitch("-UpgradePlugins", "", "", false);
            // Takes a config path as its parameter, unlike the other prototype switches which are
            // plain flags.
            PrototypeMergeConfig = parser.AddParameterSwitch("-PrototypeMergeConfig", "config path", "", "", false);
            PrototypeClient = parser.AddSwitch("-PrototypeClient", "", "", false);
            PrototypeJobButtons = parser.AddSwitch("-PrototypeJobButtons", "", "", false);

            // The final true lists this switch in help, unlike the hidden prototype switches
            // above.
            LegacyTwain = parser.AddSwitch("-LegacyTwain", "Use TWAIN 1.9", "", true);

            UseLegacyTmpFix = parser.AddSwitch("-UseLegacyTmpFix", "", "", false);

            // Folder paths for templates, common data and temp are shown in help but have no
            // description text.
            SettingsTemplateFolder = parser.AddParameterSwitch("-SettingsTemplateFolder", "folder path", "", "", true);

            CommonData = parser.AddParameterSwitch("-CommonData", "folder path", "", "", true);

            // Custom temp folder path; the exit cleanup removes the imaging folder under whatever
            // temp folder the instance uses.
            TempFolder = parser.AddParameterSwitch("-TempFolder", "folder path", "", "", true);

            // No short form is given, so only the two long spellings "-CloseAfter" and
            // "-ExitAfter" are recognised.
            CloseOnCompletion = parser.AddComplex("closeoncompletion", ArgumentSwitch.CreateList(null, "-CloseAfter,-ExitAfter"), "Close the application when processing is complete");

            // These four switches are grouped under one help heading; the url must be supplied for
            // a profile to be fetched at startup, while tenant id, path and profile list refine
            // it.
            const string CONFIG_PROFILE_OPTIONS_SECTION = "Config Profile Options";
            ConfigProfileUrl = parser.AddParameterSwitch("-ConfigProfileUrl", "url", "", CONFIG_PROFILE_OPTIONS_SECTION);
            ConfigProfileTenantId = parser.AddParameterSwitch("-ConfigProfileTenantId", "tenant id", "", CONFIG_PROFILE_OPTIONS_SECTION);
            ConfigProfilePath = parser.AddParameterSwitch("-ConfigProfilePath", "path", "", CONFIG_PROFILE_OPTIONS_SECTION);
            ConfigProfiles = parser.AddParameterSwitch("-ConfigProfiles", "profiles", "", CONFIG_PROFILE_OPTIONS_SECTION);

            const string debug_options_section = "Debug Options";

            // Accepts both "-Debug" and the bare "Debug", so a debug flag works with or without a
            // leading dash.
            Debug = parser.AddComplex("debug", ArgumentSwitch.CreateList(null, "-Debug,Debug"), "Start screen debugging", debug_options_section);

            // These plain debug switches pass the section name as the third argument, so they
            // appear under the debug heading in help.
            DebugFile = parser.AddSwitch("-DebugFile", "Start file and screen debugging", debug_options_section);
            DebugFileOnly = parser.AddSwitch("-DebugFileOnly", "Start file debugging", debug_options_section);
            DebugDetail = parser.AddSwitch("-DebugDetail", "Set detailed debugging", debug_options_section);
            DebugMemory = parser.AddSwitch("-DebugMemory", "Enable memory debugging", debug_options_section);
            DebugGdiObjects = parser.AddSwitch("-DebugGdiObjects", "Enable GDI object debugging", debug_options_section);
            DebugScan = parser.AddSwitch("-DebugScan", "Enable scanner debugging", debug_options_section);
            DebugTwain = parser.AddSwitch("-DebugTwain", "Enable twain scanner debugging", debug_options_section);
            DebugIsis = parser.AddSwitch("-DebugIsis", "Enable isis scanner debugging", debug_options_section);

            // Rotation and no-rotation are separate switches, each with singular and plural
            // spellings; rotation is on by default, so the no-rotate form is the one that changes
            // behaviour.
            RotateLogs = parser.AddComplex("rotatelogs", ArgumentSwitch.CreateList(null, "-RotateLogs,-RotateLog"), "Rotate the debug logs to preserve previous log history (on by default)", debug_options_section);
            NoRotateLogs = parser.AddComplex("norotatelogs", ArgumentSwitch.CreateList(null, "-NoRotateLogs,-NoRotateLog"), "Only keep a single debug log", debug_options_section);
            RotateDaily = parser.AddSwitch("-RotateDaily", "Rotate the debug logs at the end of each day", debug_options_section);
            NoRotateDaily = parser.AddSwitch("-NoRotateDaily", "Disable daily log rotation", debug_options_section);
            // Like its neighbours this switch appears under the debug heading in help; it only
            // matters when rotating logs.
            LogsToKeep = parser.AddParameterSwitch("-LogsToKeep", "log count", "Set the number of logs to keep when rotating logs", debug_options_section, true);
            // The size is given in megabytes and only applies while rotation is in effect.
            MaxLogSize = parser.AddParameterSwitch("-MaxLogSize", "log size", "Set the maximum log size (in MB) to use when rotating logs", debug_options_section, true);
            // A custom log path makes the rotation options above ineffective.
            LogFilePath = parser.AddParameterSwitch("-LogFilePath", "path", "Write the debug log to a custom file path (rotation options will be ignored)", debug_options_section, true);

            // Hidden switch whose parameter is a file path.
            TestMode = parser.AddParameterSwitch("-TestMode", "file path", "", "", false);
        }
    }
}
