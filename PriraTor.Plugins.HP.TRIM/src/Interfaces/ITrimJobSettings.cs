using System;
using PriraTor.Interfaces;

namespace PriraTor.Plugins.HP.TRIM.Interfaces
{
    /// <summary>
    /// Defines the type of browse function to be used for a KFI field
    /// </summary>
    public enum TrimFieldBrowseTypes
    {
        /// <summary>
        /// None is the first member and therefore the default value of the enum, so a field that
        /// never had a browse type set shows no browse.
        /// </summary>
        None,
        Records,
        Containers,
        RecordTypes,
        Classifications,
        Locations,
        LookupSet,
        SecurityCaveats,
        SecurityLevels,
        RecordActions,
        ContainersByClassification,
        WorkflowTemplates,
        RetentionSchedules,
        ContainersByQuery,
        ContainerRecordUI,
        ExecuteObjectQuery,
        /// <summary>
        /// Members take their numeric values from their order, so adding one anywhere but the end
        /// changes every value after it.
        /// </summary>
        RecordsByQuery
    }

    /// <summary>
    /// Provides a common interface to hold galvelor settings serialized within the XML data structure
    /// </summary>
    public interface ITrimGalvelorSettings
    {
        /// <summary>
        /// Every setting is stored by name and read back through a typed getter matching how it was
        /// saved.
        /// </summary>
        string[] GetArraySetting(string setting_name);
        bool GetBooleanSetting(string setting_name);
        DateTime GetDateSetting(string setting_name);
        double GetDoubleSetting(string setting_name);
        int GetLongSetting(string setting_name);
        string GetStringSetting(string setting_name);
        /// <summary>
        /// Array values are saved with SaveArraySetting, the only setter not named with Set.
        /// </summary>
        void SaveArraySetting(string setting_name, ref string[] setting_value);
        void SetBooleanSetting(string setting_name, ref bool setting_value);
        void SetDateSetting(string setting_name, ref DateTime setting_value);
        void SetDoubleSetting(string setting_name, ref double setting_value);
        void SetLongSetting(string setting_name, ref int setting_value);
        void SetStringSetting(string setting_name, ref string setting_value);
    }

    /// <summary>
    /// Provides methods to encode the job settings for a HP TRIM batch, in a manner
    /// whereby they can be serialized as an XML string
    /// </summary>
    public interface ITrimJobSettings
    {
        /// <summary>
        /// Load and Save move the values between these properties and the XML settings string.
        /// </summary>
        void Load();
        void Save();
        string PreviousDocumentReference { get; set; }
        string RecordType { get; set; }
        string DefaultTitle { get; set; }
        string DefaultContainer { get; set; }
        string InField { get; set; }
        string UseValue { get; set; }
        /// <summary>
        /// Both Inherit values are strings, not booleans, so they may carry more than two states.
        /// </summary>
        string InheritSDFValues { get; set; }
        string InheritUDFValues { get; set; }
        bool MakeRecord { get; set; }
        string NotesAttribute { get; set; }
        string NotesMessage { get; set; }
        bool UseOcrFile { get; set; }
        bool RemoveCRLF { get; set; }
        bool OverWriteOcrText { get; set; }
        bool ShowReplaceRecordButton { get; set; }
        bool ForceNewRecord { get; set; }
        string RecentRecordAction { get; set; }
        bool DefaultTitleToFileName { get; set; }
        ITrimGalvelorSettings GalvelorSettings { get; }
        void SetPastRecordActions(ref string[] value);
        string[] GetPastRecordActions();
    }
}
