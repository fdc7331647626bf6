/*
 * Holds the settings gathered during start-up as plain properties, with no logic beyond default
 * values and one derived flag. The class is marked ComVisible with ClassInterfaceType.None, so it
 * exposes no class interface of its own and COM clients reach its public members only through
 * StartupContextInterface. Internal members such as Mode, Tools, the profile lists and
 * CommonDataLock stay inside the assembly.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;
using PriraTor.Models;
using GalmeVik.Server;

namespace GalmeVik.Common
{
    /// <summary>
    /// What start-up learnt from the command line, the override file and the start steps: the run
    /// mode, logging switches, folders, auto-start action, tool action and the common data lock.
    /// </summary>
    [Guid("3C1B3E0E-5A1F-4C63-9D0B-2F7B4B8C2E61")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class StartupContext : StartupContextInterface
    {
        #region DEBUG LOGGING PROPERTIES

        public bool DebugToFile { get; set; }
        public bool DebugToScreen { get; set; }
        /// <summary>
        /// Public to read but writable only inside the assembly, unlike the other logging switches
        /// around it.
        /// </summary>
        public bool MaxSeverityLevelSet { get; internal set; }
        internal MessageSeverity MaxSeverityLevel { get; set; }
        public bool RotateDaily { get; set; }
        public int LogsToKeep { get; set; }
        public int MaxLogSize { get; set; }
        internal string LogFilePath { get; set; }
        public bool DebugMemoryUsage { get; set; }
        public bool DebugGdiObjectUsage { get; set; }
        public bool DebugScanner { get; set; }
        public bool DebugTwain { get; set; }
        public bool DebugIsis { get; set; }

        #endregion DEBUG LOGGING PROPERTIES

        public bool UseLegacyTmpFix { get; set; }

        #region COMMANDLINE ARGUMENT GETTER/SETTERS

        public string SettingsTemplateFolder { get; set; }
        public bool InstanceOwnsTempFolders { get; set; }
        public bool TestMode { get; set; }
        public string TestModePath { get; set; }
        public bool CloseOnCompletion { get; set; }
        public bool CloseOtherInstances { get; set; }
        public string CommonDataFolder { get; set; }
        /// <summary>
        /// Starts as a fresh AutoStartContext, so readers get an object rather than null unless a
        /// caller assigns null.
        /// </summary>
        public AutoStartContext AutoStart { get; set; } = new AutoStartContext();
        /// <summary>
        /// Worked out from Tools on every read. Tools is created with the context and cannot be
        /// replaced, so it is never null here.
        /// </summary>
        public bool ToolActionIsSet => Tools.Action != ToolActions.None;

        #endregion COMMANDLINE ARGUMENT GETTER/SETTERS

        public bool CreatedConfig { get; set; }
        public bool Legacy { get; set; }
        public bool RecoveringDocument { get; internal set; }
        public string RecoveryDocumentPath { get; internal set; }

        internal ExecutionMode Mode { get; set; } = ExecutionMode.None;
        internal AppServiceType ServiceType { get; set; } = AppServiceType.Unknown;
        internal bool DebugServer { get; set; }
        internal ToolCommandContext Tools { get; } = new ToolCommandContext();
        /// <summary>
        /// Getter-only, so one LockFile is created per context and the same instance serves the
        /// context's whole life.
        /// </summary>
        internal LockFile CommonDataLock { get; } = new LockFile();

        #region CONFIGURATION PROFILES

        internal string ConfigProfileServerUrl { get; set; }
        internal string ConfigProfileServerTenantId { get; set; }
        internal string ConfigProfilePath { get; set; }
        internal bool AddMachineNameToProfiles { get; set; }
        /// <summary>
        /// Both profile lists start empty rather than null, so callers can add to them or enumerate
        /// them without a null check unless a list is replaced.
        /// </summary>
        internal List<string> ConfigProfiles { get; set; } = new List<string>();
        internal bool ConfigProfileSuccess { get; set; }
        internal List<string> ConfigProfilesApplied { get; set; } = new List<string>();

        #endregion CONFIGURATION PROFILES
    }
}
