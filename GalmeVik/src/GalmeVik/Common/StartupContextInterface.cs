/*
 * COM contract, exposed as IUnknown, for the startup settings a host passes in, grouped into debug
 * logging switches, command-line options and document recovery state. Booleans are marshalled as
 * VARIANT_BOOL throughout, while strings and ints use the default rules. Several members are
 * get-only status values that callers can read but not assign. AutoStart exposes another COM type
 * rather than a simple value.
 */
using System.Runtime.InteropServices;

namespace GalmeVik.Common
{
    [Guid("9A0F3826-C803-4CD4-BBCE-5DA4EA7BB8E9")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface StartupContextInterface
    {

        #region DEBUG LOGGING PROPERTIES

        bool DebugToFile { [return: MarshalAs(UnmanagedType.VariantBool)] get; [param: MarshalAs(UnmanagedType.VariantBool)] set; }
        bool DebugToScreen { [return: MarshalAs(UnmanagedType.VariantBool)] get; [param: MarshalAs(UnmanagedType.VariantBool)] set; }
        /// <summary>
        /// Get-only: a COM caller can query whether a maximum severity is set but cannot change it
        /// here.
        /// </summary>
        bool MaxSeverityLevelSet { [return: MarshalAs(UnmanagedType.VariantBool)] get; }
        bool RotateDaily { [return: MarshalAs(UnmanagedType.VariantBool)] get; [param: MarshalAs(UnmanagedType.VariantBool)] set; }
        /// <summary>
        /// LogsToKeep and MaxLogSize are plain 32-bit ints; the interface puts no range on them.
        /// </summary>
        int LogsToKeep { get; set; }
        int MaxLogSize { get; set; }
        bool DebugMemoryUsage { [return: MarshalAs(UnmanagedType.VariantBool)] get; [param: MarshalAs(UnmanagedType.VariantBool)] set; }
        bool DebugGdiObjectUsage { [return: MarshalAs(UnmanagedType.VariantBool)] get; [param: MarshalAs(UnmanagedType.VariantBool)] set; }
        bool DebugScanner { [return: MarshalAs(UnmanagedType.VariantBool)] get; [param: MarshalAs(UnmanagedType.VariantBool)] set; }
        bool DebugTwain { [return: MarshalAs(UnmanagedType.VariantBool)] get; [param: MarshalAs(UnmanagedType.VariantBool)] set; }
        bool DebugIsis { [return: MarshalAs(UnmanagedType.VariantBool)] get; [param: MarshalAs(UnmanagedType.VariantBool)] set; }

        #endregion DEBUG LOGGING PROPERTIES

        bool UseLegacyTmpFix { [return: MarshalAs(UnmanagedType.VariantBool)] get; [param: MarshalAs(UnmanagedType.VariantBool)] set; }

        #region COMMANDLINE ARGUMENT GETTER/SETTERS

        string SettingsTemplateFolder { get; set; }
        bool InstanceOwnsTempFolders { [return: MarshalAs(UnmanagedType.VariantBool)] get; [param: MarshalAs(UnmanagedType.VariantBool)] set; }

        bool TestMode { [return: MarshalAs(UnmanagedType.VariantBool)] get; [param: MarshalAs(UnmanagedType.VariantBool)] set; }
        string TestModePath { get; set; }
        bool CloseOnCompletion { [return: MarshalAs(UnmanagedType.VariantBool)] get; [param: MarshalAs(UnmanagedType.VariantBool)] set; }
        bool CloseOtherInstances { [return: MarshalAs(UnmanagedType.VariantBool)] get; [param: MarshalAs(UnmanagedType.VariantBool)] set; }
        string CommonDataFolder { get; set; }

        /// <summary>
        /// Typed by AutoStartContext, so COM callers need that type's definition as well.
        /// </summary>
        AutoStartContext AutoStart { get; set; }
        /// <summary>
        /// Get-only, so whether a tool action is set can only be read here.
        /// </summary>
        bool ToolActionIsSet { [return: MarshalAs(UnmanagedType.VariantBool)] get; }

        #endregion COMMANDLINE ARGUMENT GETTER/SETTERS

        bool CreatedConfig { [return: MarshalAs(UnmanagedType.VariantBool)] get; [param: MarshalAs(UnmanagedType.VariantBool)] set; }
        bool Legacy { [return: MarshalAs(UnmanagedType.VariantBool)] get; [param: MarshalAs(UnmanagedType.VariantBool)] set; }
        /// <summary>
        /// RecoveringDocument and RecoveryDocumentPath are both get-only; callers read recovery
        /// state but cannot set it through this interface.
        /// </summary>
        bool RecoveringDocument { [return: MarshalAs(UnmanagedType.VariantBool)] get; }
        string RecoveryDocumentPath { get; }
    }
}
