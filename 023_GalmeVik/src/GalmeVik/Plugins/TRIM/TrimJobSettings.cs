using PriraTor.Plugins.HP.TRIM.Interfaces;
using ZenviVia;

namespace GalmeVik.Plugins.TRIM
{
    /// <summary>
    /// Read-only adapter that exposes the host's job settings through the connector's job settings
    /// interface; only past record actions and Load/Save reach the job settings.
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

        public string DefaultContainer
        {
            get { return _jobSettings.TRIM50DefaultContainer; }
        }

        public string DefaultTitle
        {
            get { return _jobSettings.TRIM50DefaultTitle; }
        }

        public bool DefaultTitleToFileName
        {
            get { return _jobSettings.DefaultTitleToFileName; }
        }

        public bool ForceNewRecord
        {
            get { return _jobSettings.ForceNewRecordInTRIM; }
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
        }

        public string InheritSDFValues
        {
            get { return _jobSettings.TRIMInheritSDFValues; }
        }

        public string InheritUDFValues
        {
            get { return _jobSettings.TRIMInheritUDFValues; }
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
        }

        public string NotesAttribute
        {
            get { return _jobSettings.TRIMNotesAttribute; }
        }

        public string NotesMessage
        {
            get { return _jobSettings.TRIMNotesFieldMessage; }
        }

        public bool OverWriteOcrText
        {
            get { return _jobSettings.OverwriteOcrText; }
        }

        public string PreviousDocumentReference
        {
            get { return _jobSettings.PreviousDocumentReference; }
        }

        public string RecentRecordAction
        {
            get { return _jobSettings.RecentTRIMRecordAction; }
        }

        public string RecordType
        {
            get { return _jobSettings.TRIMDefaultRecordType; }
        }

        public bool RemoveCRLF
        {
            get { return _jobSettings.RemoveCRLF; }
        }

        public void Save()
        {
            _jobSettings.Save();
        }

        public void SetPastRecordActions(ref string[] value)
        {
            GalvelorSettings.SaveArraySetting("TRIMPastRecordActions", ref value);
        }

        public bool ShowReplaceRecordButton
        {
            get { return _jobSettings.ShowTRIMReplaceRecordButton; }
        }

        public bool UseOcrFile
        {
            get { return _jobSettings.TRIMUseOcrFile; }
        }

        public string UseValue
        {
            get { return _jobSettings.TRIMUseValue; }
        }
    }
}
