/*
 * Adapters that let the records manager connector read and write the host's settings.
 * TrimJobSettings works over a job, TrimKfiFieldSettings over a KFI field and TrimUploadSettings
 * over an upload. Each one holds a TrimGalvelorSettings over that object's ad-hoc settings. The
 * connector util builds these wrappers just before each connector call. Getters read the wrapped
 * object on every call and setters write straight to it, so no value is cached in the wrappers.
 * Ad-hoc values are stored as lists of text. A scalar is kept as a one-entry list and formatted
 * with invariant culture, so it reads back the same under any culture.
 */
using PriraTor.Plugins.HP.TRIM.Interfaces;
using ZenviVia;

namespace GalmeVik.Plugins.TRIM
{
    /// <summary>
    /// Adapter that exposes the host's job settings through the connector's job settings
    /// interface; what the connector sets is written to the job settings.
    /// </summary>
    class TrimJobSettings : ITrimJobSettings
    {
        private JobSettings_Class _jobSettings;
        private TrimGalvelorSettings _galvelorSettings;

        /// <summary>
        /// The ad-hoc wrapper is created once per instance, so the job's GalvelorSettings must be set
        /// before this constructor runs.
        /// </summary>
        internal TrimJobSettings(JobSettings_Class job_settings)
        {
            _jobSettings = job_settings;
            _galvelorSettings = new global::GalmeVik.Plugins.TRIM.TrimGalvelorSettings(_jobSettings.GalvelorSettings);
        }

        public ITrimGalvelorSettings GalvelorSettings
        {
            get { return _galvelorSettings; }
        }

        /// <summary>
        /// Several properties map to job members with other names, such as DefaultContainer to
        /// TRIM50DefaultContainer, NotesMessage to TRIMNotesFieldMessage and RecordType to
        /// TRIMDefaultRecordType. Trace a value by the job member, not the property name.
        /// </summary>
        public string DefaultContainer
        {
            get { return _jobSettings.TRIM50DefaultContainer; }
            set { _jobSettings.TRIM50DefaultContainer = value; }
        }

        public string DefaultTitle
        {
            get { return _jobSettings.TRIM50DefaultTitle; }
            set { _jobSettings.TRIM50DefaultTitle = value; }
        }

        public bool DefaultTitleToFileName
        {
            get { return _jobSettings.DefaultTitleToFileName; }
            set { _jobSettings.DefaultTitleToFileName = value; }
        }

        public bool ForceNewRecord
        {
            get { return _jobSettings.ForceNewRecordInTRIM; }
            set { _jobSettings.ForceNewRecordInTRIM = value; }
        }

        /// <summary>
        /// Past record actions are kept in the job's ad-hoc settings under "TRIMPastRecordActions",
        /// not as a job property, and SetPastRecordActions must use the same key.
        /// </summary>
        public string[] GetPastRecordActions()
        {
            return GalvelorSettings.GetArraySetting("TRIMPastRecordActions");
        }

        public string InField
        {
            get { return _jobSettings.TRIMInField; }
            set { _jobSettings.TRIMInField = value; }
        }

        public string InheritSDFValues
        {
            get { return _jobSettings.TRIMInheritSDFValues; }
            set { _jobSettings.TRIMInheritSDFValues = value; }
        }

        public string InheritUDFValues
        {
            get { return _jobSettings.TRIMInheritUDFValues; }
            set { _jobSettings.TRIMInheritUDFValues = value; }
        }

        /// <summary>
        /// Load and Save act on the shared job settings object, so changes affect the caller's job
        /// as well.
        /// </summary>
        public void Load()
        {
            _jobSettings.Load();
        }

        public bool MakeRecord
        {
            get { return _jobSettings.TRIMMakeRecord; }
            set { _jobSettings.TRIMMakeRecord = value; }
        }

        public string NotesAttribute
        {
            get { return _jobSettings.TRIMNotesAttribute; }
            set { _jobSettings.TRIMNotesAttribute = value; }
        }

        public string NotesMessage
        {
            get { return _jobSettings.TRIMNotesFieldMessage; }
            set { _jobSettings.TRIMNotesFieldMessage = value; }
        }

        public bool OverWriteOcrText
        {
            get { return _jobSettings.OverwriteOcrText; }
            set { _jobSettings.OverwriteOcrText = value; }
        }

        public string PreviousDocumentReference
        {
            get { return _jobSettings.PreviousDocumentReference; }
            set { _jobSettings.PreviousDocumentReference = value; }
        }

        public string RecentRecordAction
        {
            get { return _jobSettings.RecentTRIMRecordAction; }
            set { _jobSettings.RecentTRIMRecordAction = value; }
        }

        public string RecordType
        {
            get { return _jobSettings.TRIMDefaultRecordType; }
            set { _jobSettings.TRIMDefaultRecordType = value; }
        }

        public bool RemoveCRLF
        {
            get { return _jobSettings.RemoveCRLF; }
            set { _jobSettings.RemoveCRLF = value; }
        }

        public void Save()
        {
            _jobSettings.Save();
        }

        public void SetPastRecordActions(ref string[] value)
        {
            // The ref array goes straight to the ad-hoc store under the same key
            // GetPastRecordActions reads. The whole list is kept, not just a single value.
            GalvelorSettings.SaveArraySetting("TRIMPastRecordActions", ref value);
        }

        public bool ShowReplaceRecordButton
        {
            get { return _jobSettings.ShowTRIMReplaceRecordButton; }
            set { _jobSettings.ShowTRIMReplaceRecordButton = value; }
        }

        public bool UseOcrFile
        {
            get { return _jobSettings.TRIMUseOcrFile; }
            set { _jobSettings.TRIMUseOcrFile = value; }
        }

        public string UseValue
        {
            get { return _jobSettings.TRIMUseValue; }
            set { _jobSettings.TRIMUseValue = value; }
        }
    }

    /// <summary>
    /// The connector's view of a settings object's ad-hoc (galvelor) settings. Each one is kept as a
    /// list of text values; a single value is a list of one.
    /// </summary>
    class TrimGalvelorSettings : ITrimGalvelorSettings
    {
        /// <summary>
        /// Every call is forwarded to this object and the wrapper keeps no values of its own, so
        /// two wrappers over one store see each other's writes.
        /// </summary>
        private readonly _IGalvelorSettings _galvelorSettings;

        internal TrimGalvelorSettings(_IGalvelorSettings galvelor_settings)
        {
            _galvelorSettings = galvelor_settings;
        }

        /// <summary>The single value kept under the name, or null when none is.</summary>
        internal string GetValue(string setting_name)
        {
            string[] values = _galvelorSettings.GetArraySetting(setting_name);
            // A stored list longer than one yields only its first entry here. For example,
            // ["A","B"] gives "A" to every scalar getter, while GetArraySetting still returns
            // both.
            return values.Length == 0 ? null : values[0];
        }

        private void SetValue(string setting_name, string value)
        {
            // Writing a scalar replaces the whole list with one entry. After
            // SaveArraySetting(["A","B"]), a SetValue leaves just the new value.
            string[] values = new string[] { value };
            _galvelorSettings.SaveArraySetting(setting_name, ref values);
        }

        public string[] GetArraySetting(string setting_name) => _galvelorSettings.GetArraySetting(setting_name);
        /// <summary>
        /// SetBooleanSetting writes "True" or "False", and bool.Parse reads either back regardless
        /// of case. A name that was never set reads as false.
        /// </summary>
        public bool GetBooleanSetting(string setting_name) => GetValue(setting_name) != null && bool.Parse(GetValue(setting_name));
        /// <summary>
        /// Unset dates read as DateTime.MinValue. The "o" round-trip format written by
        /// SetDateSetting keeps the kind, so a UTC value saved with a trailing "Z" parses back as
        /// UTC under RoundtripKind.
        /// </summary>
        public System.DateTime GetDateSetting(string setting_name) => GetValue(setting_name) == null ? System.DateTime.MinValue : System.DateTime.Parse(GetValue(setting_name), System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.RoundtripKind);
        /// <summary>
        /// Invariant culture on both sides means 1.5 is stored as "1.5" even where the culture uses
        /// a comma, and it reads back the same on any machine. An unset name reads as 0.
        /// </summary>
        public double GetDoubleSetting(string setting_name) => GetValue(setting_name) == null ? 0 : double.Parse(GetValue(setting_name), System.Globalization.CultureInfo.InvariantCulture);
        /// <summary>
        /// Parsed as a 32-bit int with invariant culture. An unset name reads as 0, the same as
        /// after SetLongSetting(name, 0).
        /// </summary>
        public int GetLongSetting(string setting_name) => GetValue(setting_name) == null ? 0 : int.Parse(GetValue(setting_name), System.Globalization.CultureInfo.InvariantCulture);
        public string GetStringSetting(string setting_name) => GetValue(setting_name) ?? "";
        public void SaveArraySetting(string setting_name, ref string[] setting_value) => _galvelorSettings.SaveArraySetting(setting_name, ref setting_value);
        public void SetBooleanSetting(string setting_name, ref bool setting_value) => SetValue(setting_name, setting_value.ToString());
        public void SetDateSetting(string setting_name, ref System.DateTime setting_value) => SetValue(setting_name, setting_value.ToString("o", System.Globalization.CultureInfo.InvariantCulture));
        /// <summary>
        /// "R" round-trip formatting keeps enough digits for double.Parse to return the same
        /// double; for example, 0.1 is stored as "0.1".
        /// </summary>
        public void SetDoubleSetting(string setting_name, ref double setting_value) => SetValue(setting_name, setting_value.ToString("R", System.Globalization.CultureInfo.InvariantCulture));
        public void SetLongSetting(string setting_name, ref int setting_value) => SetValue(setting_name, setting_value.ToString(System.Globalization.CultureInfo.InvariantCulture));
        public void SetStringSetting(string setting_name, ref string setting_value) => SetValue(setting_name, setting_value);

        /// <summary>A flag that, until it is set, holds its default.</summary>
        internal bool GetFlag(string setting_name, bool default_value) => GetValue(setting_name) == null ? default_value : GetBooleanSetting(setting_name);

        /// <summary>
        /// Writes the same text as SetBooleanSetting, so GetFlag and GetBooleanSetting read each
        /// other's values. After SetFlag(name, false), GetFlag(name, true) returns false because a
        /// value now exists.
        /// </summary>
        internal void SetFlag(string setting_name, bool value) => SetValue(setting_name, value.ToString());
    }

    /// <summary>
    /// A KFI field's records manager browse settings: the browse mode and lookup set are the
    /// field's own settings, the rest its ad-hoc settings ("Trim" names, every location status and
    /// multiple selection on until set).
    /// </summary>
    class TrimKfiFieldSettings : ITrimKfiFieldSettings
    {
        private readonly KFI_Field_Class _fieldSettings;
        private readonly TrimGalvelorSettings _galvelorSettings;

        internal TrimKfiFieldSettings(KFI_Field_Class field_settings)
        {
            _fieldSettings = field_settings;
            // Ad-hoc settings come from the field object itself, while BrowseType and
            // LookupSetName are the field's own members. Load and Save act on the field.
            _galvelorSettings = new TrimGalvelorSettings(field_settings.GalvelorSettings);
        }

        public ITrimGalvelorSettings GalvelorSettings => _galvelorSettings;

        public void Load() => _fieldSettings.Load();
        public void Save() => _fieldSettings.Save();

        public TrimFieldBrowseTypes BrowseType
        {
            // The stored int is the numeric value of TrimFieldBrowseTypes, the same numbers the
            // connector util's trim_browse_modes enum uses. A mode saved through either one reads
            // correctly through the other.
            get { return (TrimFieldBrowseTypes)_fieldSettings.TRIMBrowseButtonType; }
            set { _fieldSettings.TRIMBrowseButtonType = (int)value; }
        }

        public string LookupSetName
        {
            get { return _fieldSettings.TRIMLookupSetName; }
            set { _fieldSettings.TRIMLookupSetName = value; }
        }

        public bool AllowMultiSelect { get => _galvelorSettings.GetFlag("TrimAllowMultiSelect", true); set => _galvelorSettings.SetFlag("TrimAllowMultiSelect", value); }
        public bool LocationStatusActive { get => _galvelorSettings.GetFlag("TrimLocationStatusActive", true); set => _galvelorSettings.SetFlag("TrimLocationStatusActive", value); }
        public bool LocationStatusInactive { get => _galvelorSettings.GetFlag("TrimLocationStatusInactive", true); set => _galvelorSettings.SetFlag("TrimLocationStatusInactive", value); }
        public bool LocationStatusInternal { get => _galvelorSettings.GetFlag("TrimLocationStatusInternal", true); set => _galvelorSettings.SetFlag("TrimLocationStatusInternal", value); }
        public bool LocationStatusExternal { get => _galvelorSettings.GetFlag("TrimLocationStatusExternal", true); set => _galvelorSettings.SetFlag("TrimLocationStatusExternal", value); }
        /// <summary>
        /// GetStringSetting turns an unset name into an empty string, so these three properties
        /// never return null for a name that was never set.
        /// </summary>
        public string SavedSearchName { get => _galvelorSettings.GetStringSetting("TrimSavedSearchName"); set => _galvelorSettings.SetStringSetting("TrimSavedSearchName", ref value); }
        public string ObjectLookupQuery { get => _galvelorSettings.GetStringSetting("TrimObjectLookupQuery"); set => _galvelorSettings.SetStringSetting("TrimObjectLookupQuery", ref value); }
        public string QueryResultFormat { get => _galvelorSettings.GetStringSetting("TrimQueryResultFormat"); set => _galvelorSettings.SetStringSetting("TrimQueryResultFormat", ref value); }
    }

    /// <summary>
    /// An upload's records manager options, kept in its ad-hoc settings: the container record type
    /// ("Folder" until set), creating missing containers and attaching the document (on until set),
    /// and bypassing the document upload (off until set).
    /// </summary>
    class TrimUploadSettings : ITrimUploadSettings
    {
        private readonly Upload_Class _uploadSettings;
        private readonly TrimGalvelorSettings _galvelorSettings;

        internal TrimUploadSettings(Upload_Class upload_settings)
        {
            _uploadSettings = upload_settings;
            // The getters below read this store on each call, so a value written through another
            // wrapper over the same upload shows up at once.
            _galvelorSettings = new TrimGalvelorSettings(upload_settings.GalvelorSettings);
        }

        public ITrimGalvelorSettings GalvelorSettings => _galvelorSettings;

        public void Load() => _uploadSettings.Load();
        public void Save() => _uploadSettings.Save();

        public string ContainerRecordTypeName
        {
            // GetValue is used instead of GetStringSetting so that only an unset name falls back
            // to "Folder". Setting an empty string saves the one-entry list [""], after which this
            // returns "" rather than "Folder".
            get { return _galvelorSettings.GetValue("TRIMContainerRecordTypeName") ?? "Folder"; }
            set { _galvelorSettings.SetStringSetting("TRIMContainerRecordTypeName", ref value); }
        }

        public bool CreateMissingContainers { get => _galvelorSettings.GetFlag("TrimCreateMissingContainers", true); set => _galvelorSettings.SetFlag("TrimCreateMissingContainers", value); }
        /// <summary>
        /// Unlike its two neighbours, this flag defaults to off. An upload whose ad-hoc settings
        /// never set it reads as not bypassing.
        /// </summary>
        public bool BypassDocumentUpload { get => _galvelorSettings.GetFlag("TrimBypassDocumentUpload", false); set => _galvelorSettings.SetFlag("TrimBypassDocumentUpload", value); }
        public bool TrimAttachDocumentToRecord { get => _galvelorSettings.GetFlag("TrimAttachDocumentToRecord", true); set => _galvelorSettings.SetFlag("TrimAttachDocumentToRecord", value); }
    }
}
