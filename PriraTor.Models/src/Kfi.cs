using System.Collections.Generic;
using System.Linq;

namespace PriraTor.Models {
    /// <summary>
    /// Models the configuration that shapes the KfiManager object.
    /// </summary>
    /// <seealso cref="IPrimaryObject{Kfi}"/>
    public class Kfi : IPrimaryObject<Kfi>, IPrimaryObject, IDeepCloneable<Kfi> {
        #region Properties

        /// <summary>
        /// Retrieve the default configuration of the <see cref="Kfi"/> object.
        /// </summary>
        /// <returns>Instance of the <see cref="Kfi"/> object setup with it's default configuration setting values.</returns>
        public static Kfi Default() {
            // These defaults set up a single index file from KfiIndexFile.Default() and a field
            // template from KfiField.Default(), and leave the Fields, OmrGroups and TemplatePages
            // lists empty. TemplatePageNumber starts at 1, so page numbering here is 1-based, not
            // 0-based. The OMR hit counts are stored as the strings "1", not as integers, so any
            // code that compares them must parse them first. OmrGroupDefaultName ends with a
            // space, which suggests it is meant to have a number appended, such as "Group 1".
            return new Kfi {
                Meta = PrimaryMetaSettings.Default(),
                ClearReuseValues = JobEvents.JobStart,
                ConnectorSettings = new ConnectorSettings(),
                DataExceptionJobUids = new List<string>(),
                FieldDefaults = KfiField.Default(),
                DisplayGroupNames = true,
                ExceptionOutputFiles = KfiExceptionFiles.IndexWithZoneExceptions,
                ExceptionReasons = new List<string>(),
                ExceptionReasonState = ExceptionReasonStates.ExceptionReasonAllowed,
                Fields = new List<KfiField>(),
                FontSize = 15,
                IndexFiles = new List<KfiIndexFile> {KfiIndexFile.Default()},
                JobsToRerouteDataExceptions = new List<string>(),
                JobsToRerouteRegoExceptions = new List<string>(),
                KfiProcessingMode = KfiProcessingModes.ListLayoutMode,
                LabelFontSize = 12,
                MaintainViewedPage = true,
                MaxRecentExceptionReasons = 10,
                OmrGroupConfirmHits = "1",
                OmrGroupDefaultName = "Group ",
                OmrGroups = new List<KfiOmrGroup>(),
                OmrGroupValidHits = "1",
                OutputFileNameFieldDelimiter = "_",
                PluginSettings = PriraTor.Models.PluginSettings.Default(),
                RecentExceptionReasons = new List<string>(),
                RegoExceptionJobUids = new List<string>(),
                RetainDeletedImages = true,
                SummaryFrameLocation = SummaryFrameLocations.RightOfImageView,
                SuppressKfiMessages = true,
                TemplatePageNumber = 1,
                TemplatePages = new List<KfiTemplatePage>()
            };
        }
        
        /// <summary>
        /// Gets or sets the metadata of a <see cref="PrimaryObject"/>.
        /// </summary>
        public PrimaryMetaSettings Meta { get; set; }
        
        /// <summary>
        /// Gets or sets a value indicating whether [automatically create sub-versions].
        /// </summary>
        /// <value><c>true</c> if [automatically create sub-versions]; otherwise, <c>false</c>.
        /// </value>
        public bool AutoCreateSubVersions { get; set; }
        
        /// <summary>
        /// Gets or sets a value indicating whether [automatically re-route exceptions].
        /// </summary>
        /// <value><c>true</c> if [automatically re-route exceptions]; otherwise, <c>false</c>.
        /// </value>
        /// <remarks>
        /// Is done via polling at a set interval specified registry.
        /// </remarks>
        public bool AutoRerouteExceptions { get; set; }
        
        /// <summary>
        /// Gets or sets a value indicating whether [automatically reroute on submit].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [automatically reroute on submit]; otherwise, <c>false</c>.
        /// </value>
        public bool AutoRerouteExceptionsOnSubmit { get; set; }
        
        /// <summary>
        /// Gets or sets a value indicating whether [automatically route on point failure].
        /// </summary>
        /// <value><c>true</c> if [automatically route on point failure]; otherwise, <c>false</c>.
        /// </value>
        public bool AutoRouteOnPointFailure { get; set; }
        
        /// <summary>
        /// Gets or sets the clear reuse values.
        /// </summary>
        /// <value>The clear reuse values.</value>
        public JobEvents ClearReuseValues { get; set; }
        
        /// <summary>
        /// Gets or sets the connector settings.
        /// </summary>
        /// <value>The connector settings.</value>
        public ConnectorSettings ConnectorSettings { get; set; }
        
        /// <summary>
        /// Gets or sets the list of batch identifiers to use for exceptions of type data.
        /// </summary>
        /// <value>The data exception batch identifier list.</value>
        public List<string> DataExceptionJobUids { get; set; }
        
        /// <summary>
        /// Gets or sets a value indicating whether [default kfi index to batch suffix].
        /// </summary>
        /// <value><c>true</c> if [default kfi index to batch suffix]; otherwise, <c>false</c>.
        /// </value>
        public bool DefaultKfiIndexToBatchSuffix { get; set; }
        
        /// <summary>
        /// Gets or sets the default viewer image position.
        /// </summary>
        /// <value>The default viewer image position.</value>
        public WindowPositions DefaultViewerImagePosition { get; set; }
        
        /// <summary>
        /// Gets or sets a value indicating whether [disable galvelor ocr button].
        /// </summary>
        /// <value><c>true</c> if [disable galvelor ocr button]; otherwise, <c>false</c>.
        /// </value>
        public bool DisableGalvelorOcrButton { get; set; }
        
        /// <summary>
        /// Gets or sets a value indicating whether [disable kfi delete].
        /// </summary>
        /// <value><c>true</c> if [disable kfi delete]; otherwise, <c>false</c>.
        /// </value>
        public bool DisableKfiDelete { get; set; }
        
        /// <summary>
        /// Gets or sets a value indicating whether [disable kfi email].
        /// </summary>
        /// <value><c>true</c> if [disable kfi email]; otherwise, <c>false</c>.
        /// </value>
        public bool DisableKfiEmail { get; set; }
        
        /// <summary>
        /// Gets or sets a value indicating whether [disable kfi print].
        /// </summary>
        /// <value><c>true</c> if [disable kfi print]; otherwise, <c>false</c>.
        /// </value>
        public bool DisableKfiPrint { get; set; }
        
        /// <summary>
        /// Gets or sets a value indicating whether [disable kfi route].
        /// </summary>
        /// <value><c>true</c> if [disable kfi route]; otherwise, <c>false</c>.
        /// </value>
        public bool DisableKfiRoute { get; set; }
        
        /// <summary>
        /// Gets or sets a value indicating whether [disable recognition button].
        /// </summary>
        /// <value><c>true</c> if [disable recognition button]; otherwise, <c>false</c>.
        /// </value>
        public bool DisableRecognitionButton { get; set; }
        
        /// <summary>
        /// Gets or sets a value indicating whether [disable show button].
        /// </summary>
        /// <value><c>true</c> if [disable show button]; otherwise, <c>false</c>.
        /// </value>
        public bool DisableShowButton { get; set; }
        
        /// <summary>
        /// Gets or sets a value indicating whether [discard kfi output file].
        /// </summary>
        /// <value><c>true</c> if [discard kfi output file]; otherwise, <c>false</c>.
        /// </value>
        public bool DiscardKfiOutputFile { get; set; }
        
        /// <summary>
        /// Gets or sets a value indicating whether [discard kfi output image].
        /// </summary>
        /// <value><c>true</c> if [discard kfi output image]; otherwise, <c>false</c>.
        /// </value>
        public bool DiscardKfiOutputimage { get; set; }
        
        /// <summary>
        /// Gets or sets a value indicating whether [display group names].
        /// </summary>
        /// <value><c>true</c> if [display group names]; otherwise, <c>false</c>.
        /// </value>
        public bool DisplayGroupNames { get; set; }
        
        /// <summary>
        /// Gets or sets a value indicating whether [display KFI summary].
        /// </summary>
        /// <value><c>true</c> if [display KFI summary]; otherwise, <c>false</c>.
        /// </value>
        public bool DisplayKfiSummary { get; set; }
        
        /// <summary>
        /// Gets or sets the type of the edrms integration.
        /// </summary>
        /// <value>The type of the edrms integration.</value>
        public string EdrmsIntegrationType { get; set; }
        
        /// <summary>
        /// Gets or sets the email address(es) (seperated by semi-colon).
        /// </summary>
        /// <value>The email exception addresses.</value>
        public string EmailExceptionAddresses { get; set; }
        
        /// <summary>
        /// Gets or sets a value indicating whether [email exception messages].
        /// </summary>
        /// <value><c>true</c> if [email exception messages]; otherwise, <c>false</c>.
        /// </value>
        public bool EmailExceptionMessages { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [enable group zone OMR NA values].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [enable group zone OMR NA values]; otherwise, <c>false</c>.
        /// </value>
        public bool EnableGroupZoneOmrNAValues { get; set; }

        /// <summary>
        /// Gets or sets the kfi exception files.
        /// </summary>
        /// <value>The kfi exception files.</value>
        public KfiExceptionFiles ExceptionOutputFiles { get; set; }
        
        /// <summary>
        /// Gets or sets the exception reasons.
        /// </summary>
        /// <value>The exception reasons.</value>
        public List<string> ExceptionReasons { get; set; }
        
        /// <summary>
        /// Gets or sets the state of the exception reason.
        /// </summary>
        /// <value>The state of the exception reason.</value>
        public ExceptionReasonStates ExceptionReasonState { get; set; }

    
        /// <summary>
        /// Gets or sets the field defaults.
        /// </summary>
        /// <value>The field defaults.</value>
        public KfiField FieldDefaults { get; set; }

        /// <summary>
        /// Gets or sets the fields.
        /// </summary>
        /// <value>The fields.</value>
        public List<KfiField> Fields { get; set; }

        /// <summary>
        /// Gets or sets the size of the font.
        /// </summary>
        /// <value>The size of the font.</value>
        public int FontSize { get; set; }
        
        /// <summary>
        /// Gets or sets the group creation mode.
        /// </summary>
        /// <value>The group creation mode.</value>
        public int GroupCreationMode { get; set; }
        
        /// <summary>
        /// Gets or sets a value indicating whether [hide KFI zones during processing].
        /// </summary>
        /// <value><c>true</c> if [hide KFI zones during processing]; otherwise, <c>false</c>.
        /// </value>
        public bool HideKfiZonesDuringProcessing { get; set; }
        
        /// <summary>
        /// Gets or sets a value indicating whether [highlight questionable values].
        /// </summary>
        /// <value><c>true</c> if [highlight questionable values]; otherwise, <c>false</c>.
        /// </value>
        public bool HighlightQuestionableValues { get; set; }
        
        /// <summary>
        /// Gets or sets a value indicating whether [ignore KFI submit until last field].
        /// </summary>
        /// <value><c>true</c> if [ignore KFI submit until last field]; otherwise, <c>false</c>.
        /// </value>
        public bool IgnoreKfiSubmitUntilLastField { get; set; }
        
        /// <summary>
        /// Gets or sets the index files.
        /// </summary>
        /// <value>The index files.</value>
        public List<KfiIndexFile> IndexFiles { get; set; }
        
        /// <summary>
        /// Gets or sets the list of batch identifiers to be rerouted to the data exception
        /// targets setup by the administrator.
        /// </summary>
        /// <value>The jobs to reroute data exceptions.</value>
        public List<string> JobsToRerouteDataExceptions { get; set; }
        
        /// <summary>
        /// Gets or sets the list of batch identifiers to be rerouted to the registration exception
        /// targets setup by the administrator.
        /// </summary>
        /// <value>The jobs to reroute rego exceptions.</value>
        public List<string> JobsToRerouteRegoExceptions { get; set; }
        
        /// <summary>
        /// Gets or sets the name of the kfi2.
        /// </summary>
        /// <value>The name of the kfi2.</value>
        public string Kfi2Name { get; set; }
        
        /// <summary>
        /// Gets or sets the uid of the kfi2.
        /// </summary>
        /// <value>The uid of the kfi2.</value>
        public string Kfi2Uid { get; set; }
        
        /// <summary>
        /// Gets or sets the kfi processing mode.
        /// </summary>
        /// <value>The kfi processing mode.</value>
        public KfiProcessingModes KfiProcessingMode { get; set; }
        
        /// <summary>
        /// Gets or sets the size of the label font.
        /// </summary>
        /// <value>The size of the label font.</value>
        public int LabelFontSize { get; set; }
        
        /// <summary>
        /// Gets or sets the name of the last Kfi output file.
        /// </summary>
        /// <value>The last Kfi output file.</value>
        // ReSharper disable InconsistentNaming
        public string LastKfiOutputFileName { get; set; }
        // ReSharper restore InconsistentNaming
        
        /// <summary>
        /// Last selected Rule-Tab index for this KFI.
        /// </summary>
        /// <remarks>
        /// Will be saved in the profile for retrieval when the associated KFI file is imported again.
        /// </remarks>
        public int LastKfiRuleTab { get; set; }
        
        /// <summary>
        /// Gets or sets a value indicating whether [maintain viewed page].
        /// </summary>
        /// <value><c>true</c> if [maintain viewed page]; otherwise, <c>false</c>.
        /// </value>
        public bool MaintainViewedPage { get; set; }
        
        /// <summary>
        /// Gets or sets the maximum recent exception reasons.
        /// </summary>
        /// <value>The maximum recent exception reasons.</value>
        public int MaxRecentExceptionReasons { get; set; }

        /// <summary>
        /// Gets or sets the name of the KFI file.
        /// </summary>
        /// <value>The name.</value>
        public string Name { get; set; }
        
        /// <summary>
        /// Gets or sets the notes.
        /// </summary>
        /// <value>The notes.</value>
        public string Notes { get; set; }

        /// <summary>
        /// Gets or sets the confirmed number of hits on the mark sense checkboxes for the group.
        /// </summary>
        /// <value>The confirm hits number for the group.</value>
        public string OmrGroupConfirmHits { get; set; }
        
        /// <summary>
        /// Gets or sets the default name of the omr group.
        /// </summary>
        /// <value>The default name of the omr group.</value>
        public string OmrGroupDefaultName { get; set; }
        
        /// <summary>
        /// Gets or sets the OMR groups.
        /// </summary>
        /// <value>The OMR groups.</value>
        public List<KfiOmrGroup> OmrGroups { get; set; }
        
        /// <summary>
        /// Gets or sets the expected number of hits for a party to be considered valid.
        /// </summary>
        /// <value>The expected number of hits for a group to be considered valid.</value>
        public string OmrGroupValidHits { get; set; }
        
        /// <summary>
        /// Gets or sets a value indicating whether [output both tif formats].
        /// </summary>
        /// <value><c>true</c> if [output both tif formats]; otherwise, <c>false</c>.
        /// </value>
        public bool OutputBothTifFormats { get; set; }
        
        /// <summary>
        /// Gets or sets the output file name field delimiter.
        /// </summary>
        /// <value>The output file name field delimiter.</value>
        public string OutputFileNameFieldDelimiter { get; set; }
        
        /// <summary>
        /// Gets or sets the plugin settings.
        /// </summary>
        /// <value>The plugin settings.</value>
        public PluginSettings PluginSettings { get; set; }
        
        /// <summary>
        /// Gets or sets a value indicating whether [plugin use global connection].
        /// </summary>
        /// <value><c>true</c> if [plugin use global connection]; otherwise, <c>false</c>.
        /// </value>
        public bool PluginUseGlobalConnection { get; set; }
        
        /// <summary>
        /// Gets or sets a value indicating whether [prompt for kfi output file name].
        /// </summary>
        /// <value><c>true</c> if [prompt for kfi output file name]; otherwise, <c>false</c>.
        /// </value>
        public bool PromptForKfiOutputFileName { get; set; }
        
        /// <summary>
        /// Gets or sets the recent exception reasons.
        /// </summary>
        /// <value>The recent exception reasons.</value>
        public List<string> RecentExceptionReasons { get; set; }
        
        /// <summary>
        /// Gets or sets the list of batch identifiers to be rerouted to the registration exception
        /// targets setup by the administrator.
        /// </summary>
        /// <value>The rego exception job uids.</value>
        public List<string> RegoExceptionJobUids { get; set; }
        
        /// <summary>
        /// Gets or sets a value indicating whether [replace system date time with file date time values].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [replace system date time with file date time values]; otherwise, <c>false</c>.
        /// </value>
        public bool ReplaceSystemDateTimeWithFileDateTimeValues { get; set; }
        
        /// <summary>
        /// Gets or sets a value indicating whether [retain deleted images].
        /// </summary>
        /// <value><c>true</c> if [retain deleted images]; otherwise, <c>false</c>.
        /// </value>
        public bool RetainDeletedImages { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [run field validation first].
        /// </summary>
        /// <value><c>true</c> if [run field validation first]; otherwise, <c>false</c>.
        /// </value>
        public bool RunFieldValidationFirst { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [show hidden fields first document only].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [show hidden fields first document only]; otherwise, <c>false</c>.
        /// </value>
        public bool ShowHiddenFieldsFirstDocumentOnly { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [skip markup when routing].
        /// </summary>
        /// <value><c>true</c> if [skip markup when routing]; otherwise, <c>false</c>.
        /// </value>
        public bool SkipMarkupWhenRouting { get; set; }
        
        /// <summary>
        /// Gets or sets the summary frame location.
        /// </summary>
        /// <value>The summary frame location.</value>
        public SummaryFrameLocations SummaryFrameLocation { get; set; }
        
        /// <summary>
        /// Gets or sets a value indicating whether [suppress kfi messages].
        /// </summary>
        /// <value><c>true</c> if [suppress kfi messages]; otherwise, <c>false</c>.
        /// </value>
        public bool SuppressKfiMessages { get; set; }
        
        /// <summary>
        /// Gets or sets the template page number.
        /// </summary>
        /// <value>The template page number.</value>
        public int TemplatePageNumber { get; set; }
        
        /// <summary>
        /// Gets or sets the template pages.
        /// </summary>
        /// <value>The template pages.</value>
        public List<KfiTemplatePage> TemplatePages { get; set; }
        
        /// <summary>
        /// Gets or sets the path to the template.
        /// </summary>
        /// <value>The path to the template.</value>
        public string TemplatePath { get; set; }
        
        /// <summary>
        /// Gets or sets the name of the profile.
        /// </summary>
        /// <value>The name of the profile.</value>
        public string UploadName { get; set; }
        
        /// <summary>
        /// Gets or sets the uid of the profile.
        /// </summary>
        /// <value>The uid of the profile.</value>
        public string UploadUid { get; set; }
        
        /// <summary>
        /// Gets or sets a value indicating whether [use import file name as KFI output file name].
        /// </summary>
        /// <value><c>true</c> if [use import file name as KFI output file name]; otherwise, <c>false</c>.
        /// </value>
        public bool UseImportFileNameAsKfiOutputFileName { get; set; }
        
        /// <summary>
        /// Gets or sets a value indicating whether [validation beep].
        /// </summary>
        /// <value><c>true</c> if [validation beep]; otherwise, <c>false</c>.
        /// </value>
        public bool ValidationBeep { get; set; }
        
        /// <summary>
        /// Gets or sets the zone creation mode.
        /// </summary>
        /// <value>The zone creation mode.</value>
        public int ZoneCreationMode { get; set; }

        #endregion
        
        /// <summary>
        /// Deep clones this instance.
        /// </summary>
        /// <returns><see cref="IDeepCloneable{Kfi}"/> object as a new instance which is no longer referenced and independent of this instance.</returns>
        public Kfi DeepClone() {
            // The memberwise copy covers the strings, booleans, ints and enums. Every
            // reference-type member that can be changed in place is then replaced below, so the
            // clone shares no mutable state with the original. Any new list or object property
            // added to this class must also be copied here, or it will be shared between the two
            // instances.
            var clone = (MemberwiseClone() as Kfi);
            // Meta is copied with DeepClone here, as in JobButtons, so editing the clone's
            // metadata leaves the original unchanged.
            clone.Meta = Meta?.DeepClone();
            // ConnectorSettings is copied with Clone rather than DeepClone, so how deep that copy
            // goes depends on the ConnectorSettings type itself.
            clone.ConnectorSettings = ConnectorSettings?.Clone();
            clone.DataExceptionJobUids = DataExceptionJobUids?.ToList();
            clone.ExceptionReasons = ExceptionReasons?.ToList();
            clone.FieldDefaults = FieldDefaults?.DeepClone();
            // Each field is deep cloned individually, and null entries are kept at their positions
            // so that field indices still match the source. A null Fields list stays null in the
            // clone.
            clone.Fields = Fields?.Select(field => field?.DeepClone()).ToList();
            // The default configuration holds exactly one index file, and that file is copied too.
            // This means changing the clone's output settings cannot affect the original's.
            clone.IndexFiles = IndexFiles?.Select(index_file => index_file?.DeepClone()).ToList();
            clone.JobsToRerouteDataExceptions = JobsToRerouteDataExceptions?.ToList();
            clone.JobsToRerouteRegoExceptions = JobsToRerouteRegoExceptions?.ToList();
            // OMR groups are deep cloned one by one, so a group that is edited on the clone does
            // not also change the original.
            clone.OmrGroups = OmrGroups?.Select(group => group?.DeepClone()).ToList();
            clone.PluginSettings = PluginSettings?.DeepClone();
            // The recent reasons list is copied so that adding reasons on the clone does not grow
            // the original's list. Capping the list at MaxRecentExceptionReasons is not done here;
            // DeepClone copies the list as it stands, whatever its length.
            clone.RecentExceptionReasons = RecentExceptionReasons?.ToList();
            clone.RegoExceptionJobUids = RegoExceptionJobUids?.ToList();
            // Template pages are copied in their original order, so a position in the list still
            // lines up with the 1-based TemplatePageNumber; for example, page number 1 refers to
            // the entry at index 0.
            clone.TemplatePages = TemplatePages?.Select(page => page?.DeepClone()).ToList();
            return clone;
        }
    }
}
