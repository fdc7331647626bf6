/*
 * Holds the fixed names shared by the INI serialiser: section names, setting keys, connector ids,
 * external-system plugin and parameter ids, and checkbox value strings. It also writes annotation
 * tool settings into the Annotations section. Serialise passes each setting to the config twice,
 * once from the class's _defaultAnnotationTools instance and once from the supplied tools, and
 * leaves it to SaveChangedSetting or SaveChangedMultiLineSetting to decide what ends up in the
 * file. Recent stamp texts are written as a fixed run of numbered keys, and the method returns a
 * new SerialiseResult that it never fills in.
 */
using System;
using System.Linq;
using PriraTor.Models;

namespace PriraTor.Settings.Serialisers.IniSerialisers
{
    public static partial class IniSerialiser
    {


        #region Constants - General
        /// <summary>
        /// Section name that Serialise writes every annotation key under.
        /// </summary>
        private const string ANNOTATIONS_SECTION = "Annotations";
        /// <summary>
        /// Number of StampTool_TextN keys Serialise writes, numbered 0 to 29. Changing this changes
        /// how many keys are written, and recent texts beyond this count are not written.
        /// </summary>
        private const int STAMP_COUNT = 30;
        /// <summary>
        /// Several constants here pair a section name with a key that lists the names of the
        /// entries kept in that section, such as Barcodes with BarcodeNames.
        /// </summary>
        private const string BARCODE_SETTINGS_SECTION_NAME = "Barcodes";
        private const string BARCODE_NAMES_SETTING_KEY = "BarcodeNames";
        /// <summary>
        /// Category names for individual settings groups; each value is the exact text used in the
        /// file, so renaming a value moves the setting to a different category.
        /// </summary>
        private const string CONNECTION_SETTINGS_CATEGORY = "Connection";
        private const string IMPORT_DOCUMENT_SETTINGS_CATEGORY = "ImportDocument";
        private const string IMPORT_DOCUMENTS_SETTINGS_CATEGORY = "ImportDocuments";
        private const string OUTPUT_DOCUMENT_SETTINGS_CATEGORY = "OutputDocument";
        private const string KFI_BROWSE_SETTINGS_CATEGORY = "KfiBrowse";
        private const string VALIDATION_SETTINGS_CATEGORY = "ValidateValues";
        private const string UPLOAD_DOCUMENT_SETTINGS_CATEGORY = "UploadDocument";

        /// <summary>
        /// Display spelling of the archiver name.
        /// </summary>
        private const string ARCHIVER_NAME = "PriraTor Archiver";
        /// <summary>
        /// Upper-case spelling of the same name, kept as its own constant, so editing ARCHIVER_NAME
        /// does not update it.
        /// </summary>
        private const string UPPER_ARCHIVER_NAME = "PRIRATOR ARCHIVER";

        /// <summary>
        /// Internal rather than private, so other types in this assembly can use it; the other
        /// connector ids below are visible only inside this class.
        /// </summary>
        internal const string FTP_CONNECTOR_ID = "FTP";
        private const string POP3_CONNECTOR_ID = "POP3";
        private const string IMAP_CONNECTOR_ID = "IMAP";
        private const string RUN_COMMAND_CONNECTOR_ID = "RunCommand";
        private const string PRINT_DOCUMENT_CONNECTOR_ID = "PrintDocument";
        private const string LDAP_CONNECTOR_ID = "LDAP";
        /// <summary>
        /// Connector id containing a dot; like the others, it must match the stored id text
        /// exactly.
        /// </summary>
        private const string RECORDS_MANAGER_CONNECTOR_ID = "HP.RecordsManager";
        #endregion


        #region Constants - External Systems - eDocs
        // Plugin Name
        private const string EDOCS_PLUGIN_NAME = "eDocs5";
        /// <summary>
        /// Plugin name strings; their values do not follow the constant names, so match on the
        /// value, not the name.
        /// </summary>
        private const string BELBERIO_NAME = "Objective7";
        private const string LIVELINK_PLUGIN_NAME = "AlraVia Content Server";
        private const string OBJECTIVE_WINTALK = "Objective Wintalk";

        // Connection Input Parameters
        private const string EDOCS_CONNECTION_PARAM_ID_USERNAME = "username";
        /// <summary>
        /// Lower-case parameter ids for the eDocs connection; Objective and WorkSite use
        /// differently cased ids for similar parameters.
        /// </summary>
        private const string EDOCS_CONNECTION_PARAM_ID_PASSWORD = "password";
        private const string EDOCS_CONNECTION_PARAM_ID_LIBRARY = "library";

        // Output Connector Parameters
        private const string EDOCS_OUTPUT_PARAM_ID_APPLICATION_ID = "app_id";
        /// <summary>
        /// Output connector parameter ids in snake_case, unlike the upper-case field names of the
        /// upload section further down.
        /// </summary>
        private const string EDOCS_OUTPUT_PARAM_ID_PROFILE_FORM = "profile_form";
        private const string EDOCS_OUTPUT_PARAM_ID_HIDE_PROFILE = "hide_profile";
        private const string EDOCS_OUTPUT_PARAM_ID_PROMPT_FOR_LOCATION = "prompt_for_location";
        private const string EDOCS_OUTPUT_PARAM_ID_DOCNAME = "docname";
        private const string EDOCS_OUTPUT_PARAM_ID_AUTHOR_ID = "author_id";
        private const string EDOCS_OUTPUT_PARAM_ID_TYPE_ID = "type_id";
        private const string EDOCS_OUTPUT_PARAM_ID_TYPIST_ID = "typist_id";
        private const string EDOCS_OUTPUT_PARAM_ID_STORAGE = "storage";

        /// <summary>
        /// Four numbered UDF name and value pairs; a fifth pair would need two new constants.
        /// </summary>
        private const string EDOCS_OUTPUT_PARAM_ID_UDF_NAME_1 = "udf_name_1";
        private const string EDOCS_OUTPUT_PARAM_ID_UDF_VALUE_1 = "udf_value_1";
        private const string EDOCS_OUTPUT_PARAM_ID_UDF_NAME_2 = "udf_name_2";
        private const string EDOCS_OUTPUT_PARAM_ID_UDF_VALUE_2 = "udf_value_2";
        private const string EDOCS_OUTPUT_PARAM_ID_UDF_NAME_3 = "udf_name_3";
        private const string EDOCS_OUTPUT_PARAM_ID_UDF_VALUE_3 = "udf_value_3";
        private const string EDOCS_OUTPUT_PARAM_ID_UDF_NAME_4 = "udf_name_4";
        private const string EDOCS_OUTPUT_PARAM_ID_UDF_VALUE_4 = "udf_value_4";


        // Keyword Input Connector Parameters
        private const string EDOCS_KFI_PARAM_ID_BROWSE_MODE = "browse_mode";
        /// <summary>
        /// Keyword input parameter ids for eDocs, used with the browse mode options below.
        /// </summary>
        private const string EDOCS_KFI_PARAM_ID_DISPLAY_DOCUMENTS = "display_documents";
        private const string EDOCS_KFI_PARAM_ID_PROFILE_FORM_NAME = "profile_form_name";
        private const string EDOCS_KFI_PARAM_ID_COLUMN_NAME = "column_name";

        // Keyword Input Browse Mode Options
        private const string EDOCS_KFI_BROWSE_MODE_FOLDERS = "Folders";
        /// <summary>
        /// The lookup option is stored as the text Column Values, not Lookup, so comparisons must
        /// use this value.
        /// </summary>
        private const string EDOCS_KFI_BROWSE_MODE_LOOKUP = "Column Values";
        private const string EDOCS_KFI_BROWSE_MODE_TRUSTEES = "Trustees";

        // Edocs Upload web service 
        private const string EDOCS_UPLOAD_FIELD_NAME_DOCNAME = "DOCNAME";
        /// <summary>
        /// Upload field names; most are upper-case tokens, but the document trustees and parent
        /// number fields contain spaces and mixed case.
        /// </summary>
        private const string EDOCS_UPLOAD_FIELD_NAME_APPLICATION_ID = "APP_ID";
        private const string EDOCS_UPLOAD_FIELD_NAME_AUTHOR_ID = "AUTHOR_ID";
        private const string EDOCS_UPLOAD_FIELD_NAME_DOCUMENT_TRUSTEES = "Document Trustees";
        private const string EDOCS_UPLOAD_FIELD_NAME_PARENT_DOCUMENT_NUMBER = "Parent Document Number";
        private const string EDOCS_UPLOAD_FIELD_NAME_PARENT_FOLDER_NUMBER = "Parent Folder Number";
        private const string EDOCS_UPLOAD_FIELD_NAME_PROFILE_FORM = "PROFILE_FORM";
        private const string EDOCS_UPLOAD_FIELD_NAME_STORAGE = "STORAGE";
        private const string EDOCS_UPLOAD_FIELD_NAME_TYPIST_ID = "TYPIST_ID";
        private const string EDOCS_UPLOAD_FIELD_NAME_TYPE_ID = "TYPE_ID";
        private const string EDOCS_UPLOAD_FIELD_NAME_VERSION_COMMENT = "VERSION_COMMENT";
        #endregion


        #region Constants - External Systems - Objective

        // Connection Input Parameters
        private const string OBJECTIVE_CONNECTION_PARAM_ID_SERVER = "Server";
        /// <summary>
        /// Objective connection parameter ids are Title Case with spaces, as in Use SSO.
        /// </summary>
        private const string OBJECTIVE_CONNECTION_PARAM_ID_PORT = "Port";
        private const string OBJECTIVE_CONNECTION_PARAM_ID_LOGIN = "Login";
        private const string OBJECTIVE_CONNECTION_PARAM_ID_PASSWORD = "Password";
        private const string OBJECTIVE_CONNECTION_PARAM_ID_USE_SSO = "Use SSO";
        // Keyword Input Connector Parameters
        private const string OBJECTIVE_KFI_PARAM_ID_BROWSE_MODE = "Browse Mode";
        /// <summary>
        /// Keyword input parameter ids for Objective, used with the browse mode options below.
        /// </summary>
        private const string OBJECTIVE_KFI_PARAM_ID_DISPLAY_DOCUMENTS = "Display Documents";
        private const string OBJECTIVE_KFI_PARAM_ID_LOOKUP_LIST_FIELD = "Lookup List Field";
        private const string OBJECTIVE_KFI_PARAM_ID_START_AT_PARENT_ID = "Start At Parent ID";
        private const string OBJECTIVE_KFI_PARAM_ID_SEARCH_OBJECT_TYPES = "Search Object Types";
        private const string OBJECTIVE_KFI_PARAM_ID_WORKFLOW_OBJECT_TYPES = "Workflow Object Types";
        /// <summary>
        /// Parameter id written exactly as shown; it is not expanded or interpreted here.
        /// </summary>
        private const string OBJECTIVE_KFI_PARAM_ID_RALROTRO_SCANNER_BATCH = "RALROTRO Scanner Batch";

        // Keyword Input Browse Mode Options
        private const string OBJECTIVE_BROWSE_MODE_OPTION_CATALOGUE_TYPES = "Catalogue Types";
        /// <summary>
        /// Browse mode option values for Objective, each stored as its display text with spaces.
        /// </summary>
        private const string OBJECTIVE_BROWSE_MODE_OPTION_DOCUMENT_TYPES = "Document Types";
        private const string OBJECTIVE_BROWSE_MODE_OPTION_FIELDS = "Fields";
        private const string OBJECTIVE_BROWSE_MODE_OPTION_FIELD_LOOKUP = "Field Lookup";
        private const string OBJECTIVE_BROWSE_MODE_OPTION_FOLDERS_AND_FILES = "Folders And Files";
        private const string OBJECTIVE_BROWSE_MODE_OPTION_GROUPS = "Groups";
        private const string OBJECTIVE_BROWSE_MODE_OPTION_KEYWORDS = "Keywords";
        private const string OBJECTIVE_BROWSE_MODE_OPTION_USERS = "Users";
        private const string OBJECTIVE_BROWSE_MODE_OPTION_WORKFLOWS = "Workflows";
        private const string OBJECTIVE_BROWSE_MODE_OPTION_SEARCH_OBJECTS = "Search Objects";
        /// <summary>
        /// These two options share the same prefix as the scanner batch parameter above.
        /// </summary>
        private const string OBJECTIVE_BROWSE_MODE_OPTION_RALROTRO_DOCTYPES = "RALROTRO Doctypes";
        private const string OBJECTIVE_BROWSE_MODE_OPTION_RALROTRO_WORKGROUPS = "RALROTRO Workgroups";

        #endregion


        #region Constants - External Systems - WorkSite
        // Plugin Name
        private const string WORKSITE_PLUGIN_NAME = "WorkSite";

        // Connection Input Parameters
        private const string WORKSITE_CONNECTION_PARAM_ID_SERVER = "Server";
        /// <summary>
        /// WorkSite connection ids share the values Server and Password with the Objective ids but
        /// are separate constants, so each can change without affecting the other.
        /// </summary>
        private const string WORKSITE_CONNECTION_PARAM_ID_USERNAME = "Username";
        private const string WORKSITE_CONNECTION_PARAM_ID_PASSWORD = "Password";
        private const string WORKSITE_CONNECTION_PARAM_ID_DATABASE = "Database";

        // Keyword Input Connector Parameters
        private const string WORKSITE_KFI_PARAM_ID_BROWSE = "Browse";
        /// <summary>
        /// WorkSite keyword input parameter ids in PascalCase without spaces.
        /// </summary>
        private const string WORKSITE_KFI_PARAM_ID_CUSTOM_ATTRIBUTE_NUMBER = "CustomAttributeNumber";
        private const string WORKSITE_KFI_PARAM_ID_PARENT_CUSTOM_ATTRIBUTE_NAME = "ParentCustomAttributeName";
        private const string WORKSITE_KFI_PARAM_ID_PARENT_DOCUMENT_CLASS_NAME = "ParentDocumentClassName";

        // Upload Input Parameters
        private const string WORKSITE_UPLOAD_PARAM_ID_CLIENT_ATTRIBUTE = "ClientAttribute";
        /// <summary>
        /// Upload parameter ids for the WorkSite client and matter attributes.
        /// </summary>
        private const string WORKSITE_UPLOAD_PARAM_ID_MATTER_ATTRIBUTE = "MatterAttribute";

        // Keyword Input Browse Mode Options
        private const string WORKSITE_BROWSE_OPTION_FOLDERS = "Folders";
        /// <summary>
        /// Browse option values for WorkSite; Folders and Users have the same text as options
        /// defined for other systems, but each system keeps its own constant.
        /// </summary>
        private const string WORKSITE_BROWSE_OPTION_FILES = "Files";
        private const string WORKSITE_BROWSE_OPTION_CUSTOM_ATTRIBUTE = "Custom Attribute";
        private const string WORKSITE_BROWSE_OPTION_CLASSES = "Classes";
        private const string WORKSITE_BROWSE_OPTION_SUBCLASSES = "SubClasses";
        private const string WORKSITE_BROWSE_OPTION_USERS = "Users";

        
        #endregion


        #region Constants - External Systems - Bespoke

        // Connection Input Parameters
        private const string ARCHIVE_EZEARCHIVEDISCPATH = "EzeArchiveDiscPath";
        /// <summary>
        /// Disc archive setting keys carrying the EzeArchive prefix; the unit in the volume-size
        /// key is part of the key text.
        /// </summary>
        private const string ARCHIVE_EZEARCHIVESTOREINDEXES = "EzeArchiveStoreIndexes";
        private const string ARCHIVE_EZEARCHIVESTOREIMAGES = "EzeArchiveStoreImagesWithOriginalFilenames";
        private const string ARCHIVE_EZEARCHIVEVOLUMESIZE = "EzeArchiveVolumeSizeInMB";
        private const string ARCHIVE_EZEARCHIVEMAXFILES = "EzeArchiveMaxFileCount";
        private const string ARCHIVE_EZEARCHIVEPRIVATEFILES = "EzeArchiveUsePrivateSearchFiles";

        /// <summary>
        /// Archiver setting keys without a prefix, covering similar ideas to the EzeArchive keys
        /// under different names.
        /// </summary>
        private const string ARCHIVER_ARCHIVE_PATH = "ArchivePath";
        private const string ARCHIVER_STORE_INDEXES = "StoreIndexes";
        private const string ARCHIVER_USE_ORIGINAL_FILENAMES = "UseOriginalFilenames";
        private const string ARCHIVER_CUSTOM_SEARCH_PATH = "CustomSearchPath";
        private const string ARCHIVER_MAX_ARCHIVE_SIZE = "MaxArchiveSize";
        private const string ARCHIVER_MAX_FILE_COUNT = "MaxFileCount";

        #endregion

        #region Ini Settings

        /// <summary>
        /// Text values stored for a checked or unchecked checkbox setting, written in a Type:State
        /// form.
        /// </summary>
        private const string CHECKBOX_TRUE = "CheckBox:Checked";
        private const string CHECKBOX_FALSE = "CheckBox:Unchecked";

        #endregion

        #region Constants - Discovery Section

        /// <summary>
        /// Count key for the discovery section; several other count keys below also use the plain
        /// text Count.
        /// </summary>
        private const string DISCOVERY_PROFILE_COUNT_KEY = "Count";

        #endregion

        #region Constants - Enhancement Profiles Section
        /// <summary>
        /// Enhancement profiles follow the same pattern of a section plus a key that lists profile
        /// names.
        /// </summary>
        private const string ENHANCEMENT_PROFILES_SECTION = "EnhancementProfiles";
        private const string ENHANCEMENTPROFILENAMES_SETTING = "EnhancementProfileNames";
        #endregion


        #region Constants - Settings Section
        /// <summary>
        /// Public, so code outside this class can name the Settings section.
        /// JOB_SETTINGS_SECTION_NAME and USER_SETTINGS_SECTION_NAME hold the same text and
        /// therefore refer to the same section.
        /// </summary>
        public const string SETTINGS_SECTION = "Settings";
        #endregion


        #region Constants - Profiles - Import Connectors
        
        /// <summary>
        /// Process action count key for import connector profiles.
        /// </summary>
        private const string PROCESS_ACTION_COUNT_KEY = "ProcessActionCount";
        /// <summary>
        /// Suffix constant whose value is Count, the same text as the discovery and output
        /// connector count keys.
        /// </summary>
        private const string IMPORT_CONNECTOR_PROFILE_KEY_SUFFIX = "Count";

        #endregion


        #region Constants - Integration Services Section


        /// <summary>
        /// Section name for integration services settings.
        /// </summary>
        private const string INTEGRATION_SERVICES_SECTION = "IntegrationServices";

        #endregion


        #region Constants - Job Section


        /// <summary>
        /// Same text as SETTINGS_SECTION, so job settings share the Settings section; the names of
        /// individual job settings are listed under the key below.
        /// </summary>
        private const string JOB_SETTINGS_SECTION_NAME = "Settings";
        private const string JOB_NAMES_SETTING_KEY = "SettingNames";

        /// <summary>
        /// Section name containing a space, written exactly as shown.
        /// </summary>
        private const string JOB_BUTTONS_SECTION = "Job Buttons";
        #endregion


        #region Constants - KFI Section
        /// <summary>
        /// KFI section name and the key that lists KFI names.
        /// </summary>
        private const string KFI_SETTINGS_SECTION_NAME = "KFI";
        private const string KFI_NAMES_SETTING_KEY = "KfiNames";
        /// <summary>
        /// Field count limit per INI section, taken as given.
        /// </summary>
        private const int FIELDS_PER_INI_SECTION = 200;
        /// <summary>
        /// Count keys for KFI fields, index files, OMR entries, points, template pages and omit
        /// zones; each holds a number of entries.
        /// </summary>
        private const string KFI_FIELD_COUNT_KEY = "FieldCount";
        private const string INDEX_FILE_COUNT_KEY = "IndexFileCount";

        private const string KFI_OMR_COUNT_KEY = "KFI_OmrCount";
        private const string KFI_POINT_COUNT_KEY = "PointCount";
        private const string TEMPLATE_PAGE_COUNT_KEY = "TemplatePageCount";
        private const string OMIT_ZONE_COUNT_KEY = "ZoneCount";

        /// <summary>
        /// Another key suffix with the value Count, kept separate from the import connector suffix.
        /// </summary>
        private const string OUTPUT_CONNECTOR_PROFILE_KEY_SUFFIX = "Count";


        /// <summary>
        /// Public build-number constants, visible to code outside this class. The earliest value is
        /// lower than the release value.
        /// </summary>
        public const int EARLIEST_KNOWN_BUILD = 3174;
        public const int NXT_RELEASE_BUILD = 3300;

        /// <summary>
        /// Count key for render profiles.
        /// </summary>
        private const string RENDER_PROFILE_COUNT_KEY = "RenderProfileCount";

        /// <summary>
        /// Report, routing and scan profile sections each pair a section name with a key that lists
        /// the names of their entries.
        /// </summary>
        private const string REPORT_SETTINGS_SECTION_NAME = "Reports";
        private const string REPORT_NAMES_SETTING_KEY = "ReportNames";


        private const string ROUTE_SETTINGS_SECTION_NAME = "Routing";
        private const string ROUTE_NAMES_SETTING_KEY = "RoutingNames";
        /// <summary>
        /// Key for routing rules, kept next to the routing section constants.
        /// </summary>
        private const string RULE_NAMES_KEY = "RoutingRules";
        private const string SCAN_PROFILES_SECTION = "ScanProfiles";
        private const string SCAN_PROFILE_NAMES_SETTING = "ScanProfileNames";
        /// <summary>
        /// Section name for server settings.
        /// </summary>
        private const string SERVER_SETTINGS_SECTION = "Server";

        #endregion


        #region Constants - Upload Profiles

        /// <summary>
        /// Upload section and its names key; the upload field count key has the same text as the
        /// KFI field count key.
        /// </summary>
        private const string UPLOAD_SETTINGS_SECTION_NAME = "Upload";
        private const string UPLOAD_NAMES_SETTING_KEY = "UploadNames";
        private const string UPLOAD_FIELD_COUNT_KEY = "FieldCount";


        #endregion // UPLOAD PROFILES

        #region Constants - User Settings Section

        /// <summary>
        /// Also resolves to the Settings section, like SETTINGS_SECTION and
        /// JOB_SETTINGS_SECTION_NAME.
        /// </summary>
        private const string USER_SETTINGS_SECTION_NAME = "Settings";

        #endregion // SETTINGS
        

        /// <summary>
        /// Writes each annotation tool setting to config under the Annotations section, passing the
        /// class default and the current value together so the config call can compare them. A null
        /// annotation_tools or config throws a NullReferenceException at the first access. The
        /// calls run in a fixed key order grouped by tool.
        /// </summary>
        public static SerialiseResult Serialise(AnnotationTools annotation_tools, IConfigFile config)
        {
            // Nothing in this method adds to the result, so callers always get back a freshly
            // constructed SerialiseResult.
            var serialise_result = new SerialiseResult();
            // Local alias so every call below uses the same section name.
            var section = ANNOTATIONS_SECTION;
            
            
            // Style values are cast to int on both the default and the current side, so both
            // values passed are plain integers.
            config.SaveChangedSetting(section, "EllipseTool_BackStyle", (int)_defaultAnnotationTools.EllipseToolBackStyle, (int)annotation_tools.EllipseToolBackStyle);
            config.SaveChangedSetting(section, "EllipseTool_FillColour", _defaultAnnotationTools.EllipseToolFillColour, annotation_tools.EllipseToolFillColour);
            config.SaveChangedSetting(section, "EllipseTool_PenColour", _defaultAnnotationTools.EllipseToolPenColour, annotation_tools.EllipseToolPenColour);
            config.SaveChangedSetting(section, "EllipseTool_PenSize", _defaultAnnotationTools.EllipseToolPenSize, annotation_tools.EllipseToolPenSize);
            config.SaveChangedSetting(section, "Freehand_PenColour", _defaultAnnotationTools.FreehandPenColour, annotation_tools.FreehandPenColour);
            config.SaveChangedSetting(section, "Freehand_PenFillStyle", (int)_defaultAnnotationTools.FreehandPenFillStyle, (int)annotation_tools.FreehandPenFillStyle);
            config.SaveChangedSetting(section, "Freehand_PenSize", _defaultAnnotationTools.FreehandPenSize, annotation_tools.FreehandPenSize);
            config.SaveChangedSetting(section, "Highlight_PenColour", _defaultAnnotationTools.HighlightPenColour, annotation_tools.HighlightPenColour);
            config.SaveChangedSetting(section, "Highlight_PenFillStyle", (int)_defaultAnnotationTools.HighlightPenFillStyle, (int)annotation_tools.HighlightPenFillStyle);
            config.SaveChangedSetting(section, "Highlight_PenSize", _defaultAnnotationTools.HighlightPenSize, annotation_tools.HighlightPenSize);
            // Boolean settings are passed straight through, with the default on the left and the
            // current value on the right, as in every call.
            config.SaveChangedSetting(section, "KeepStampToolSelected", _defaultAnnotationTools.KeepStampToolSelected, annotation_tools.KeepStampToolSelected);
            config.SaveChangedSetting(section, "LineTool_PenColour", _defaultAnnotationTools.LineToolPenColour, annotation_tools.LineToolPenColour);
            config.SaveChangedSetting(section, "LineTool_PenFillStyle", (int)_defaultAnnotationTools.LineToolPenFillStyle, (int)annotation_tools.LineToolPenFillStyle);
            config.SaveChangedSetting(section, "LineTool_PenSize", _defaultAnnotationTools.LineToolPenSize, annotation_tools.LineToolPenSize);
            config.SaveChangedSetting(section, "LineTool_PenStyle", (int)_defaultAnnotationTools.LineToolPenStyle, (int)annotation_tools.LineToolPenStyle);
            config.SaveChangedSetting(section, "RectangleTool_BackStyle", (int)_defaultAnnotationTools.RectangleToolBackStyle, (int)annotation_tools.RectangleToolBackStyle);
            config.SaveChangedSetting(section, "RectangleTool_FillColour", _defaultAnnotationTools.RectangleToolFillColour, annotation_tools.RectangleToolFillColour);
            config.SaveChangedSetting(section, "RectangleTool_PenColour", _defaultAnnotationTools.RectangleToolPenColour, annotation_tools.RectangleToolPenColour);
            config.SaveChangedSetting(section, "RectangleTool_PenSize", _defaultAnnotationTools.RectangleToolPenSize, annotation_tools.RectangleToolPenSize);
            // Rectangle recent value, passed like the other settings with no conversion.
            config.SaveChangedSetting(section, "RectangleTool_Recent", _defaultAnnotationTools.RectangleToolRecent, annotation_tools.RectangleToolRecent);
            config.SaveChangedSetting(section, "StampTool_BackColour", _defaultAnnotationTools.StampToolBackColour, annotation_tools.StampToolBackColour);
            config.SaveChangedSetting(section, "StampTool_BackStyle", (int)_defaultAnnotationTools.StampToolBackStyle, (int)annotation_tools.StampToolBackStyle);
            // Each font is split into six keys (Bold, Italic, Name, Size, Strikethrough,
            // Underline), read from the default font and the current font.
            config.SaveChangedSetting(section, "StampTool_FontBold", _defaultAnnotationTools.StampToolFont.Bold, annotation_tools.StampToolFont.Bold);
            config.SaveChangedSetting(section, "StampTool_FontItalic", _defaultAnnotationTools.StampToolFont.Italic, annotation_tools.StampToolFont.Italic);
            config.SaveChangedSetting(section, "StampTool_FontName", _defaultAnnotationTools.StampToolFont.Name, annotation_tools.StampToolFont.Name);
            config.SaveChangedSetting(section, "StampTool_FontSize", _defaultAnnotationTools.StampToolFont.Size, annotation_tools.StampToolFont.Size);
            config.SaveChangedSetting(section, "StampTool_FontStrikethrough", _defaultAnnotationTools.StampToolFont.Strikethrough, annotation_tools.StampToolFont.Strikethrough);
            config.SaveChangedSetting(section, "StampTool_FontUnderline", _defaultAnnotationTools.StampToolFont.Underline, annotation_tools.StampToolFont.Underline);
            config.SaveChangedSetting(section, "StampTool_PenColour", _defaultAnnotationTools.StampToolPenColour, annotation_tools.StampToolPenColour);
            config.SaveChangedSetting(section, "StampTool_PenSize", _defaultAnnotationTools.StampToolPenSize, annotation_tools.StampToolPenSize);

            // Writes exactly STAMP_COUNT slots, StampTool_Text0 to StampTool_Text29, whatever the
            // length of the recent text list. For example, with three recent texts, slots 0 to 2
            // get those texts and slots 3 to 29 get the element default.
            for (var i = 0; i < STAMP_COUNT; i++)
            {
                // The null-conditional makes a null list yield null for every slot;
                // ElementAtOrDefault returns the element default for indices past the end instead
                // of throwing.
                var value = annotation_tools.StampToolRecentText?.ElementAtOrDefault(i);
                // Text slots use the multi-line save call, compared against an empty string rather
                // than a value from _defaultAnnotationTools.
                config.SaveChangedMultiLineSetting(section, $"StampTool_Text{i}", "", value);
            }
            // The $ prefix on these keys has no placeholders, so each key is a plain literal like
            // the keys above.
            config.SaveChangedSetting(section, $"StampTool_TextColour", _defaultAnnotationTools.StampToolTextColour, annotation_tools.StampToolTextColour);
            // Sticky note settings, including a font split into the same six keys as the stamp
            // font.
            config.SaveChangedSetting(section, $"Sticky_BackColour", _defaultAnnotationTools.StickyBackColour, annotation_tools.StickyBackColour);
            config.SaveChangedSetting(section, $"Sticky_FontBold", _defaultAnnotationTools.StickyFont.Bold, annotation_tools.StickyFont.Bold);
            config.SaveChangedSetting(section, $"Sticky_FontItalic", _defaultAnnotationTools.StickyFont.Italic, annotation_tools.StickyFont.Italic);
            config.SaveChangedSetting(section, $"Sticky_FontName", _defaultAnnotationTools.StickyFont.Name, annotation_tools.StickyFont.Name);
            config.SaveChangedSetting(section, $"Sticky_FontSize", _defaultAnnotationTools.StickyFont.Size, annotation_tools.StickyFont.Size);
            config.SaveChangedSetting(section, $"Sticky_FontStrikethrough", _defaultAnnotationTools.StickyFont.Strikethrough, annotation_tools.StickyFont.Strikethrough);
            config.SaveChangedSetting(section, $"Sticky_FontUnderline", _defaultAnnotationTools.StickyFont.Underline, annotation_tools.StickyFont.Underline);
            config.SaveChangedSetting(section, $"Sticky_PenColour", _defaultAnnotationTools.StickyPenColour, annotation_tools.StickyPenColour);
            config.SaveChangedSetting(section, $"Sticky_PenSize", _defaultAnnotationTools.StickyPenSize, annotation_tools.StickyPenSize);
            config.SaveChangedSetting(section, $"Sticky_TextColour", _defaultAnnotationTools.StickyTextColour, annotation_tools.StickyTextColour);
            // Text tool settings end the section, with the same font split and an int cast for the
            // back style.
            config.SaveChangedSetting(section, $"TextTool_BackColour", _defaultAnnotationTools.TextToolBackColour, annotation_tools.TextToolBackColour);
            config.SaveChangedSetting(section, $"TextTool_BackStyle", (int)_defaultAnnotationTools.TextToolBackStyle, (int)annotation_tools.TextToolBackStyle);
            config.SaveChangedSetting(section, $"TextTool_FontBold", _defaultAnnotationTools.TextToolFont.Bold, annotation_tools.TextToolFont.Bold);
            config.SaveChangedSetting(section, $"TextTool_FontItalic", _defaultAnnotationTools.TextToolFont.Italic, annotation_tools.TextToolFont.Italic);
            config.SaveChangedSetting(section, $"TextTool_FontName", _defaultAnnotationTools.TextToolFont.Name, annotation_tools.TextToolFont.Name);
            config.SaveChangedSetting(section, $"TextTool_FontSize", _defaultAnnotationTools.TextToolFont.Size, annotation_tools.TextToolFont.Size);
            config.SaveChangedSetting(section, $"TextTool_FontStrikethrough", _defaultAnnotationTools.TextToolFont.Strikethrough, annotation_tools.TextToolFont.Strikethrough);
            config.SaveChangedSetting(section, $"TextTool_FontUnderline", _defaultAnnotationTools.TextToolFont.Underline, annotation_tools.TextToolFont.Underline);
            config.SaveChangedSetting(section, $"TextTool_PenColour", _defaultAnnotationTools.TextToolPenColour, annotation_tools.TextToolPenColour);
            config.SaveChangedSetting(section, $"TextTool_PenSize", _defaultAnnotationTools.TextToolPenSize, annotation_tools.TextToolPenSize);
            config.SaveChangedSetting(section, $"TextTool_TextColour", _defaultAnnotationTools.TextToolTextColour, annotation_tools.TextToolTextColour);

            // Returned unchanged from construction; see the creation step above.
            return serialise_result;
        }
    }
}
