using System;
using System.Collections.Generic;
using System.Linq;

namespace PriraTor.Models
{
    /// <summary>
    /// Upload job definition: where index files come from, when the job runs, how document paths
    /// and fields are mapped, and connector, ODBC and PDF options.
    /// </summary>
    public class Upload :  IPrimaryObject<Upload>
    {
        /// <summary>
        /// Nested objects (Condition, DocumentPathMapping, PluginSettings, Meta) are all created
        /// here, so a default job has no null sub-objects except those the caller sets.
        /// KfiFileIndex starts at -1, PdfImportResolutionMin and PdfImportResolutionMax are both
        /// 300, giving a single fixed import resolution, and FieldDelimiter is ",".
        /// </summary>
        public static Upload Default()
        {
            return new Upload
            {
                Meta = PrimaryMetaSettings.Default(),

                Condition = UploadCondition.Default(),
                ConnectorSettings = new ConnectorSettings(),
                ConvertFileFormatTo = "Ignore - Use Existing",
                DocumentPathMapping = UploadDocumentPathMapping.Default(),
                EdrmsTab = "DocuShare",
                ExtractPdfText = ExtractPdfTextModes.Yes,
                FieldDelimiter = ",",
                Fields = new List<UploadField>(),
                HaltOnError = true,
                ImportPdfColourConversion = "Auto Detect",
                KfiFileIndex = -1,
                MarkupFontName = "Arial",
                MarkupFontSize = 11,
                OcrEngine = "PriraTor OCR Advanced",
                OcrLanguage = "English",
                OdbcCommandTimeout = 100,
                OdbcConnectionTimeout = 100,
                PdfImportResolutionMax = 300,
                PdfImportResolutionMin = 300,
                PdfJpegQuality = 75,
                PdfSpecificationVersion = PdfSpecVersions.PdfSpecVersion_14,
                PluginSettings = PriraTor.Models.PluginSettings.Default(),
                SingleLogFile = true,
                SourceFilter = "*.txt"
            };
        }

        /// <summary>
        /// Every reference-type member except strings is cloned so that editing the copy's
        /// condition, mappings, fields or plugin settings leaves the source untouched. Any member
        /// that is null stays null.
        /// </summary>
        public Upload DeepClone()
        {
            var ret = MemberwiseClone() as Upload;

            ret.Meta = Meta?.DeepClone();
            ret.Condition = Condition?.DeepClone();
            // ConnectorSettings uses Clone rather than DeepClone, so how deep that copy goes
            // depends on ConnectorSettings itself.
            ret.ConnectorSettings = ConnectorSettings?.Clone();

            ret.DocumentPathMapping = DocumentPathMapping?.DeepClone();
            // Each field is deep-cloned, which also copies its child fields recursively. Null
            // entries in the list are kept as null.
            ret.Fields = Fields?.Select(f => f?.DeepClone()).ToList();
            ret.PluginSettings = PluginSettings?.DeepClone();

            return ret;
        }

        public PrimaryMetaSettings Meta { get; set; }

        /// <summary>
        /// Upload that chains to this one.  Defined by Name, not UID.  This is a read-only value.
        /// </summary>
        public string ChainToUpload { get; set; }
        /// <summary>
        /// Holds the identifier of the chained upload alongside ChainToUpload, which identifies it
        /// by Name.
        /// </summary>
        public string ChainToUploadUid { get; set; }

        public UploadCondition Condition { get; set; }

        public string ConnectorActionId { get; set; }

        public ConnectorSettings ConnectorSettings { get; set; }

        /// <summary>
        /// Indicates if an original file should be converted to a different format 
        /// before uploading it.
        /// An empty string indicates no conversion.
        /// </summary>
        public string ConvertFileFormatTo { get; set; }
        /// <summary>
        /// The interval (in seconds) between checking for new index files to upload.
        /// 0 or lower means do not delay between uploading files.
        /// </summary>
        public int DelayInterval { get; set; } = 0;
        public UploadDocumentPathMapping DocumentPathMapping { get; set; }
        public string DocumentXmlMapping { get; set; }

        /// <summary>
        /// DocuShare can have multiple default tabs when interacting with checkout procedures.
        /// Valid values are "DocuShare" and "Staging Area".
        /// Defaults to "DocuShare".
        /// </summary>
        public string EdrmsTab { get; set; }
        public bool EmailErrorReport { get; set; }
        public string ErrorEmailAddress { get; set; }

        public ExtractPdfTextModes ExtractPdfText { get; set; }
        public bool FastOpenPdf { get; set; }
        /// <summary>
        /// The single-character used to separate fields in check-when-done index files.
        /// </summary>
        public string FieldDelimiter { get; set; }
        /// <summary>
        /// Set of field mappings to apply to fields after extracting them
        /// from the index.
        /// </summary>
        public List<UploadField> Fields { get; set; }
        public bool HaltOnError { get; set; }
        public string ImportPdfColourConversion { get; set; }
        /// <summary>
        /// Starts at 0, as does DelayInterval.
        /// </summary>
        public int InputFieldCountOverride { get; set; } = 0;
        public string InputTextFile { get; set; }
        public bool KeepIndexFile { get; set; } = false;
        public bool KeepUploadFile { get; set; } = false;
        /// <summary>
        /// Default() sets this to -1, unlike the property's implicit 0.
        /// </summary>
        public int KfiFileIndex { get; set; }
        public string LogFolder { get; set; }
        public MarkupBackColours MarkupBackColour { get; set; }
        public string MarkupFontName { get; set; }
        public decimal MarkupFontSize { get; set; }
        public FontStyles MarkupFontStyle { get; set; }
        public MarkupForeColours MarkupForeColour { get; set; }
        public JustificationPositions MarkupJustification { get; set; }
        public int MarkupPage { get; set; }
        public string MarkupText { get; set; }
        /// <summary>
        /// The name of this Upload object.
        /// </summary>
        public string Name { get; set; }
        public string Notes { get; set; }
        public string OcrEngine { get; set; }
        public string OcrLanguage { get; set; }

        public int OdbcApplicationState { get; set; }
        /// <summary>
        /// Set the Statement property's CommandTimeout property.
        /// Range: 0 and higher.  0 indicates no timeout.
        /// </summary>
        public int OdbcCommandTimeout { get; set; }
        public string OdbcConnectionStringSuffix { get; set; }
        /// <summary>
        /// Set the Statement property's QueryTimeout property.
        /// Range: 0 and higher.  0 indicates no timeout.
        /// </summary>
        public int OdbcConnectionTimeout { get; set; }
        /// <summary>
        /// File to copy after executing statement.  If the directory doesn't exist it will be automatically created.
        /// </summary>
        public string OdbcCopyToPath { get; set; }
        public string OdbcDSN { get; set; }
        public string OdbcPassword { get; set; }

        /// <summary>
        /// Command to run before uploading.
        /// </summary>
        public string OdbcPreUploadRunCommand { get; set; }
        public string OdbcRunCommand { get; set; }

        public string OdbcSQLStatement { get; set; }
        public string OdbcUserID { get; set; }
        /// <summary>
        /// If OdbcViaLookup is true, the OdbcDSN 
        /// property may be inferred from the DataConnection named in 
        /// the UploadFile.ConnectorSettings.LookupValue property.
        /// </summary>
        public bool OdbcViaLookup { get; set; }
        public int PdfImportResolutionMax { get; set; }
        public int PdfImportResolutionMin { get; set; }
        public int PdfJpegQuality { get; set; }
        public PdfSpecVersions PdfSpecificationVersion { get; set; }
        /// <summary>
        /// Used when PdfSpecificationVersion is PdfSpecVersion_14
        /// to transform PDFs to use JBIG2
        /// </summary>
        public bool PdfUseJbig2 { get; set; }
        /// <summary>
        /// User-defined settings which are passed to removable modules.
        /// </summary>
        public PluginSettings PluginSettings { get; set; }
        /// <summary>
        /// Indicates if, for plugins, the settings in UploadFile.PluginSettings object should be ignored and the PluginsRegistrationCollection (global settings) should be used.
        /// </summary>
        public bool PluginUseGlobalConnection { get; set; }

        /// <summary>
        /// command to run after uploading.
        /// </summary>
        public string PostUploadRunCommand { get; set; }
        /// <summary>
        /// command to run before uploading.
        /// </summary>
        public string PreUploadRunCommand { get; set; }
        /// <summary>
        /// Indicates if images should be processed in reverse order.
        /// This is mainly useful for ATMs.
        /// </summary>
        public bool ReverseFile { get; set; }

        public int RunCommandApplicationState { get; set; }

        public bool SingleLogFile { get; set; }
        public UploadSourceFileTypes SourceFileType { get; set; }
        /// <summary>
        /// Semi-colon (;) separated list of extensions, like PDF;TXT
        /// </summary>
        public string SourceFilter { get; set; }
        public string SourceFolder { get; set; }
        public string SourceKfiName { get; set; }
        public string SourceKfiUid { get; set; }
        public UploadSources SourceType { get; set; }
        public UploadFieldSortMethods UploadFieldSortMethod { get; set; }
        public bool UseMarkup { get; set; } = false;
        public bool UseOdbcTransaction { get; set; }
        public bool UsePdfA { get; set; }
    }

    /// <summary>
    /// Decides whether an upload runs for a given input. ActionType chooses the behaviour, and
    /// InputValue with ComparisonType and ComparisonValue describe what is compared.
    /// </summary>
    public class UploadCondition
    {
        /// <summary>
        /// Defaults to always running, with a default input value so InputValue is never null on a
        /// new condition.
        /// </summary>
        public static UploadCondition Default()
        {
            return new UploadCondition()
            {
                ActionType = UploadConditionActionTypes.AlwaysRun,
                InputValue = UploadInputValue.Default()
            };
        }
        /// <summary>
        /// ComparisonValue is a string and is shared safely. Only InputValue is a mutable object
        /// needing its own copy.
        /// </summary>
        public UploadCondition DeepClone()
        {
            var ret = MemberwiseClone() as UploadCondition;
            ret.InputValue = InputValue?.DeepClone();
            return ret;
        }
        public UploadConditionActionTypes ActionType { get; set; }
        public UploadConditionComparisonTypes ComparisonType { get; set; }
        public string ComparisonValue { get; set; }
        public UploadInputValue InputValue { get; set; }
    }


    /// <summary>
    /// Describes where each document's path is read from: a CSV column, a static value or an XML
    /// mapping, selected by ValueSource.
    /// </summary>
    public class UploadDocumentPathMapping
    {
        /// <summary>
        /// Defaults to reading the path from a CSV column. CsvColumnIndex is left at 0.
        /// </summary>
        public static UploadDocumentPathMapping Default()
        {
            return new UploadDocumentPathMapping()
            {
                ValueSource = UploadFieldSources.CsvMapping
            };
        }
        /// <summary>
        /// All members are value types or strings, so a memberwise copy is already independent.
        /// </summary>
        public UploadDocumentPathMapping DeepClone()
        {
            return MemberwiseClone() as UploadDocumentPathMapping;
        }
        public UploadFieldSources ValueSource { get; set; }

        /// <summary>
        /// A string to evaluate for every file.
        /// </summary>
        public string StaticValue { get; set; }
        public int CsvColumnIndex { get; set; }
        public string XmlMapping { get; set; }
    }
}
