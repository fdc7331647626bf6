/*
 * Moves upload settings from older connector-specific INI keys into plugin settings, and writes,
 * reads and removes the settings of a database search and its columns. The upgrade method checks
 * the upload's EDRMS tab against each legacy connector name in turn. For each match it copies the
 * section's old keys into the plugin properties, may switch the upload to the global connection,
 * and then deletes the old keys. The database search methods share one key scheme: each key is a
 * fixed name plus the parent suffix, and column keys add "db" and the column index. The column
 * list is stored as a count key plus one group of keys per index. Serialising therefore drops
 * stale groups first, deserialising creates as many columns as the count says, and removal walks
 * down from the highest index before dropping the count.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PriraTor.Environment;
using PriraTor.Models;
using PriraTor.Primitives;
using PriraTor.Settings.Serialisers.IniSerialisers.LegacyUpgrades;
using PriraTor.Settings.Serialisers.Logging;
using NodaTime;

namespace PriraTor.Settings.Serialisers.IniSerialisers
{
    public static partial class IniSerialiser
    {
        #region Legacy Upgrade Code

        /// <summary>
        /// Rewrites one upload in place from a legacy connector layout to its plugin layout,
        /// reading the old values from section_name in config and removing them afterwards. The
        /// connector checks are separate if statements run in order, so each one sees the EdrmsTab
        /// left by those before it. An upload whose tab matches none of the names is left
        /// unchanged.
        /// </summary>
        public static void UpgradeUploadSettingsLegacyConnector( Upload upload, string section_name, IConfigFile config )
        {
            // Any exception is logged and swallowed. Changes already made to the upload or the
            // config before the failure stay in place, and the caller gets no signal.
            try
            {
                // A HummingbirdDM upload becomes an eDocs plugin upload: username, password and
                // library are copied from the old keys, each read with an empty fallback.
                if ( string.Equals( upload.EdrmsTab, "HummingbirdDM", StringComparison.InvariantCultureIgnoreCase ) )
                {
                    _log.Trace( $"Converting Upload '{upload.Name}' HummingbirdDM settings to eDocs 5.X plugin" );

                    // Migrate to V 5.X Plugin
                    upload.EdrmsTab = EDOCS_PLUGIN_NAME;

                    // Populate EDocs 5.X plugin
                    SetPluginKey( upload.PluginSettings.Properties, EDOCS_CONNECTION_PARAM_ID_USERNAME, "", config.GetSetting( section_name, "HummingbirdDMUserID", "" ) );
                    SetPluginKey( upload.PluginSettings.Properties, EDOCS_CONNECTION_PARAM_ID_PASSWORD, "", config.GetSetting( section_name, "HummingbirdDMPassword", "" ) );
                    SetPluginKey( upload.PluginSettings.Properties, EDOCS_CONNECTION_PARAM_ID_LIBRARY, "", config.GetSetting( section_name, "HummingbirdDMLibrary", "" ) );

                    // When the user-level EDRMS choice is already the eDocs plugin, the upload is
                    // pointed at the global connection; the per-upload credentials copied above
                    // are still kept in the plugin properties.
                    if ( string.Equals( UserSettingsEdrms( config ), EDOCS_PLUGIN_NAME, StringComparison.InvariantCultureIgnoreCase ) )
                    {
                        upload.PluginUseGlobalConnection = true; // Use global settings
                    }

                    // Remove Title field
                    bool use_title_field_for_docname = upload.Fields.Any( f => ( f.FieldName == "Title" ) && ( f.ValueSource == UploadFieldSources.IndexedField || ( f.ValueSource == UploadFieldSources.StaticValue && !string.IsNullOrWhiteSpace( f.StaticValue ) ) ) );
                    if ( use_title_field_for_docname )
                    {
                        _log.Trace( $"Using title field for new DOCNAME field = {use_title_field_for_docname}" );
                    }

                    // Exactly one of the two names is dropped. If Title is usable, any existing
                    // DOCNAME field goes and Title is renamed to DOCNAME in the loop below;
                    // otherwise Title goes and an existing DOCNAME stays. For example, fields
                    // Title (indexed) and DOCNAME (static) end as a single DOCNAME field taken
                    // from Title.
                    string exclude_field_name = use_title_field_for_docname ? EDOCS_UPLOAD_FIELD_NAME_DOCNAME : "Title";
                    // Where drops every field carrying the excluded name, not only the first, and
                    // replaces the list with a new one.
                    upload.Fields = upload.Fields.Where( f => f.FieldName != exclude_field_name ).ToList();


                    // Rename fields
                    foreach ( UploadField field in upload.Fields )
                    {
                        // The Title case and the two "DOCS" cases map legacy names onto the
                        // plugin's field names; a field whose name matches no case keeps its name.
                        switch ( field.FieldName )
                        {
                            case "Title":
                                field.FieldName = EDOCS_UPLOAD_FIELD_NAME_DOCNAME;
                                break;

                            case EDOCS_UPLOAD_FIELD_NAME_DOCNAME:
                                field.FieldName = EDOCS_UPLOAD_FIELD_NAME_DOCNAME;
                                break;

                            case EDOCS_UPLOAD_FIELD_NAME_AUTHOR_ID:
                                field.FieldName = EDOCS_UPLOAD_FIELD_NAME_AUTHOR_ID;
                                break;

                            case "DOCS Application_ID":
                                field.FieldName = EDOCS_UPLOAD_FIELD_NAME_APPLICATION_ID;
                                break;

                            case "DOCS Profile_Form":
                                field.FieldName = EDOCS_UPLOAD_FIELD_NAME_PROFILE_FORM;
                                break;

                            case EDOCS_UPLOAD_FIELD_NAME_DOCUMENT_TRUSTEES:
                                field.FieldName = EDOCS_UPLOAD_FIELD_NAME_DOCUMENT_TRUSTEES;
                                break;

                            case EDOCS_UPLOAD_FIELD_NAME_PARENT_DOCUMENT_NUMBER:
                                field.FieldName = EDOCS_UPLOAD_FIELD_NAME_PARENT_DOCUMENT_NUMBER;
                                break;

                            case EDOCS_UPLOAD_FIELD_NAME_PARENT_FOLDER_NUMBER:
                                field.FieldName = EDOCS_UPLOAD_FIELD_NAME_PARENT_FOLDER_NUMBER;
                                break;

                            case EDOCS_UPLOAD_FIELD_NAME_STORAGE:
                                field.FieldName = EDOCS_UPLOAD_FIELD_NAME_STORAGE;
                                break;

                            case EDOCS_UPLOAD_FIELD_NAME_TYPIST_ID:
                                field.FieldName = EDOCS_UPLOAD_FIELD_NAME_TYPIST_ID;
                                break;

                            case EDOCS_UPLOAD_FIELD_NAME_TYPE_ID:
                                field.FieldName = EDOCS_UPLOAD_FIELD_NAME_TYPE_ID;
                                break;

                            case EDOCS_UPLOAD_FIELD_NAME_VERSION_COMMENT:
                                field.FieldName = EDOCS_UPLOAD_FIELD_NAME_VERSION_COMMENT;
                                break;
                        }

                    }
                    // Remove old settings
                    config.RemoveSetting( section_name, "HummingbirdDMLibrary" );
                    config.RemoveSetting( section_name, "HummingbirdDMUserID" );
                    config.RemoveSetting( section_name, "HummingbirdDMPassword" );
                    // The trustee profile form key is deleted without being carried over into the
                    // plugin properties.
                    config.RemoveSetting( section_name, "HummingbirdDMTrusteeProfileFormName" );
                }

                // Objective70 and Objective63 sections both move to the Objective 7.X plugin by
                // the same steps; only this Objective70 path also checks field types.
                if ( string.Equals( upload.EdrmsTab, "Objective70", StringComparison.InvariantCultureIgnoreCase ) )
                {
                    // The global-connection check compares the user-level choice, not this
                    // upload's tab, so running it before EdrmsTab is reassigned does not change
                    // its outcome.
                    if ( string.Equals( UserSettingsEdrms( config ), BELBERIO_NAME, StringComparison.InvariantCultureIgnoreCase ) )
                    {
                        upload.PluginUseGlobalConnection = true; // Use global settings
                    }

                    _log.Trace( $"Converting Upload '{upload.Name}' Objective70 settings to Objective 7.X plugin" );

                    // Migrate to V 7.X Plugin
                    upload.EdrmsTab = BELBERIO_NAME;

                    // Populate Objective 7.X plugin
                    SetPluginKey( upload.PluginSettings.Properties, "Server", "", config.GetSetting( section_name, "Objective70Server", "" ) );
                    // When the section has no port value, "8008" is the fallback passed to
                    // GetSetting.
                    SetPluginKey( upload.PluginSettings.Properties, OBJECTIVE_CONNECTION_PARAM_ID_PORT, "", config.GetSetting( section_name, "Objective70Port", "8008" ) );

                    // A user id beginning with "use_sso" in any letter case switches the plugin to
                    // single sign-on with blank login and password. A null from GetSetting falls
                    // to the else branch through the ?? false. For example "USE_SSO:domain" takes
                    // the first branch and "admin" the second.
                    if ( config.GetSetting( section_name, "Objective70Userid", "" )?.StartsWith( "use_sso", StringComparison.InvariantCultureIgnoreCase ) ?? false )
                    {
                        SetPluginKey( upload.PluginSettings.Properties, OBJECTIVE_CONNECTION_PARAM_ID_LOGIN, "", "" );
                        SetPluginKey( upload.PluginSettings.Properties, "Password", "", "" );
                        SetPluginKey( upload.PluginSettings.Properties, OBJECTIVE_CONNECTION_PARAM_ID_USE_SSO, "No", "Yes" );
                    }
                    else
                    {
                        SetPluginKey( upload.PluginSettings.Properties, OBJECTIVE_CONNECTION_PARAM_ID_LOGIN, "", config.GetSetting( section_name, "Objective70Userid", "" ) );
                        SetPluginKey( upload.PluginSettings.Properties, "Password", "", config.GetSetting( section_name, "Objective70Password", "" ) );
                        SetPluginKey( upload.PluginSettings.Properties, OBJECTIVE_CONNECTION_PARAM_ID_USE_SSO, "No", "No" );
                    }

                    // Allowed type names for Objective fields, compared ignoring case. ToList
                    // below gives each reset field its own copy, so no two fields share one list
                    // instance.
                    var field_types = new List<string>(new[] {"Boolean","Currency","Date","Number","Object","String"});

                    // Fix/reset field types
                    foreach ( UploadField upload_field in upload.Fields )
                    {
                        // A field whose type is not in the list, including a null or empty type,
                        // is forced to Object and given the full list of choices. Valid types are
                        // left as stored, letter case included.
                        if ( !field_types.Contains( upload_field.FieldType, StringComparer.InvariantCultureIgnoreCase ) )
                        {
                            _log.Warn( $"Invalid field type detected = '{upload_field.FieldType}', using 'Object' instead" );
                            upload_field.FieldType = "Object";
                            upload_field.FieldTypes = field_types.ToList();
                        }
                    }

                    // Remove old settings
                    config.RemoveSetting( section_name, "Objective70Server" );
                    config.RemoveSetting( section_name, "Objective70Port" );
                    config.RemoveSetting( section_name, "Objective70Userid" );
                    config.RemoveSetting( section_name, "Objective70Password" );
                }

                // Same conversion as the Objective70 branch, reading the Objective63 keys; field
                // types are not checked in this branch.
                if ( string.Equals( upload.EdrmsTab, "Objective63", StringComparison.InvariantCultureIgnoreCase ) )
                {
                    if ( string.Equals( UserSettingsEdrms( config ), BELBERIO_NAME, StringComparison.InvariantCultureIgnoreCase ) )
                    {
                        upload.PluginUseGlobalConnection = true; // Use global settings
                    }

                    _log.Trace( $"Converting Upload '{upload.Name}' Objective63 settings to Objective 7.X plugin" );

                    // Migrate to V 7.X Plugin
                    upload.EdrmsTab = BELBERIO_NAME;

                    // Populate Objective 7.X plugin
                    SetPluginKey( upload.PluginSettings.Properties, "Server", "", config.GetSetting( section_name, "Objective63Server", "" ) );
                    SetPluginKey( upload.PluginSettings.Properties, OBJECTIVE_CONNECTION_PARAM_ID_PORT, "", config.GetSetting( section_name, "Objective63Port", "8008" ) );

                    if ( config.GetSetting( section_name, "Objective63Userid", "" )?.StartsWith( "use_sso", StringComparison.InvariantCultureIgnoreCase ) ?? false )
                    {
                        SetPluginKey( upload.PluginSettings.Properties, OBJECTIVE_CONNECTION_PARAM_ID_LOGIN, "", "" );
                        SetPluginKey( upload.PluginSettings.Properties, "Password", "", "" );
                        SetPluginKey( upload.PluginSettings.Properties, OBJECTIVE_CONNECTION_PARAM_ID_USE_SSO, "No", "Yes" );
                    }
                    else
                    {
                        SetPluginKey( upload.PluginSettings.Properties, OBJECTIVE_CONNECTION_PARAM_ID_LOGIN, "", config.GetSetting( section_name, "Objective63Userid", "" ) );
                        SetPluginKey( upload.PluginSettings.Properties, "Password", "", config.GetSetting( section_name, "Objective63Password", "" ) );
                        SetPluginKey( upload.PluginSettings.Properties, OBJECTIVE_CONNECTION_PARAM_ID_USE_SSO, "No", "No" );
                    }

                    // Remove old settings
                    config.RemoveSetting( section_name, "Objective63Server" );
                    config.RemoveSetting( section_name, "Objective63Port" );
                    config.RemoveSetting( section_name, "Objective63Userid" );
                    config.RemoveSetting( section_name, "Objective63Password" );
                }

                // The upgrade runs only while the legacy server key still exists. A section whose
                // tab says WorkSite8X but whose old server key is gone is not converted.
                if ( string.Equals( upload.EdrmsTab, "WorkSite8X", StringComparison.InvariantCultureIgnoreCase ) && config.SettingExists( section_name, "WorkSite8XServer" ) )
                {
                    _log.Trace( $"Converting Upload '{upload.Name}' WorkSite settings to WorkSite plugin" );

                    // Migrate to WorkSite Plugin
                    upload.EdrmsTab = WORKSITE_PLUGIN_NAME;

                    // This comparison uses the current culture, while the other connector checks
                    // use the invariant culture.
                    if ( string.Equals( UserSettingsEdrms( config ), WORKSITE_PLUGIN_NAME, StringComparison.CurrentCultureIgnoreCase ) )
                    {
                        upload.PluginUseGlobalConnection = true; // Use global settings
                    }

                    // Populate WorkSite plugin
                    SetPluginKey( upload.PluginSettings.Properties, "Server", "", config.GetSetting( section_name, "WorkSite8XServer", "" ) );
                    SetPluginKey( upload.PluginSettings.Properties, WORKSITE_CONNECTION_PARAM_ID_USERNAME, "", config.GetSetting( section_name, "WorkSite8XUserid", "" ) );
                    SetPluginKey( upload.PluginSettings.Properties, "Password", "", config.GetSetting( section_name, "WorkSite8XPassword", "" ) );

                    // When the section lacks them, the client and matter attribute keys fall back
                    // to "1" and "2".
                    SetPluginKey( upload.PluginSettings.Properties, WORKSITE_UPLOAD_PARAM_ID_CLIENT_ATTRIBUTE, "", config.GetSetting( section_name, "Worksite8X_ClientAttribute", "1" ) );
                    SetPluginKey( upload.PluginSettings.Properties, WORKSITE_UPLOAD_PARAM_ID_MATTER_ATTRIBUTE, "", config.GetSetting( section_name, "Worksite8X_MatterAttribute", "2" ) );

                    // Remove old settings
                    config.RemoveSetting( section_name, "WorkSite8XServer" );
                    config.RemoveSetting( section_name, "WorkSite8XUserid" );
                    config.RemoveSetting( section_name, "WorkSite8XPassword" );
                    config.RemoveSetting( section_name, "Worksite8X_ClientAttribute" );
                    config.RemoveSetting( section_name, "Worksite8X_MatterAttribute" );
                }

                // DocuShare and FTP conversions are handed to helpers that receive the same
                // upload, section name and config.
                if ( string.Equals( upload.EdrmsTab, "DocuShare", StringComparison.InvariantCultureIgnoreCase ) )
                {
                    DocuShare.UpgradeDocuShareUploadSettings( upload,section_name, config );
                }

                // Livelink only has its tab renamed; no keys are copied or removed.
                if ( string.Equals( upload.EdrmsTab, "Livelink ECM", StringComparison.InvariantCultureIgnoreCase ) )
                {
                    upload.EdrmsTab = LIVELINK_PLUGIN_NAME;
                }

                // The tab keeps the Archiver name here; only the plugin properties are filled from
                // the old archive keys.
                if ( string.Equals( upload.EdrmsTab, ARCHIVER_NAME, StringComparison.InvariantCultureIgnoreCase ) )
                {
                    _log.Trace( $"Converting Upload '{upload.Name}' PriraTor Archiver settings to Archiver plugin" );

                    if ( string.Equals( UserSettingsEdrms( config ), ARCHIVER_NAME, StringComparison.InvariantCultureIgnoreCase ) )
                    {
                        upload.PluginUseGlobalConnection = true; // Use global settings
                    }

                    SetPluginKey( upload.PluginSettings.Properties, ARCHIVER_ARCHIVE_PATH, "", config.GetSetting( section_name, ARCHIVE_EZEARCHIVEDISCPATH, "" ) );
                    // The two flag keys are read as booleans with true as fallback and written as
                    // the checkbox strings. Volume size and file count are read as integers with 0
                    // as fallback and written as text, so an absent volume size gives "0".
                    SetPluginKey( upload.PluginSettings.Properties, ARCHIVER_STORE_INDEXES, CHECKBOX_TRUE, config.GetSetting( section_name, ARCHIVE_EZEARCHIVESTOREINDEXES, true ) ? CHECKBOX_TRUE : CHECKBOX_FALSE );
                    SetPluginKey( upload.PluginSettings.Properties, ARCHIVER_USE_ORIGINAL_FILENAMES, CHECKBOX_TRUE, config.GetSetting( section_name, ARCHIVE_EZEARCHIVESTOREIMAGES, true ) ? CHECKBOX_TRUE : CHECKBOX_FALSE );
                    SetPluginKey( upload.PluginSettings.Properties, ARCHIVER_MAX_ARCHIVE_SIZE, "0", config.GetSetting( section_name, ARCHIVE_EZEARCHIVEVOLUMESIZE, 0 ).ToString() );
                    SetPluginKey( upload.PluginSettings.Properties, ARCHIVER_MAX_FILE_COUNT, "0", config.GetSetting( section_name, ARCHIVE_EZEARCHIVEMAXFILES, 0 ).ToString() );
                    // The custom search path has no legacy source and is set to empty.
                    SetPluginKey( upload.PluginSettings.Properties, ARCHIVER_CUSTOM_SEARCH_PATH, "", "" );

                    config.RemoveSetting( section_name, ARCHIVE_EZEARCHIVEDISCPATH );
                    config.RemoveSetting( section_name, ARCHIVE_EZEARCHIVESTOREINDEXES );
                    config.RemoveSetting( section_name, ARCHIVE_EZEARCHIVESTOREIMAGES );
                    config.RemoveSetting( section_name, ARCHIVE_EZEARCHIVEVOLUMESIZE );
                    config.RemoveSetting( section_name, ARCHIVE_EZEARCHIVEMAXFILES );
                    // The private-files key is deleted although no plugin property is filled from
                    // it.
                    config.RemoveSetting( section_name, ARCHIVE_EZEARCHIVEPRIVATEFILES );
                }

                if ( string.Equals( upload.EdrmsTab, FTP_CONNECTOR_ID, StringComparison.InvariantCultureIgnoreCase ) )
                {
                    Ftp.UpgradeFtpUploadSettings( upload, section_name, config );
                }
            }
            catch ( Exception e )
            {
                _log.ErrorException( e.Message, e );
            }
        }

        #endregion

        /// <summary>
        /// Writes a database search's settings into section_name. Each key is the setting name plus
        /// parent_suffix, so different suffixes keep separate key sets in one section. Each call
        /// passes the value from the default DbSearch beside the current one. Columns are written
        /// through the list overload between the scalar settings, and their result is merged into
        /// the one returned.
        /// </summary>
        public static SerialiseResult Serialise( DbSearch db_search, string parent_suffix, string section_name, IConfigFile config )
        {
            var result = new SerialiseResult();

            config.SaveChangedSetting( section_name, "DbAllowMultiSelect" + parent_suffix, _defaultDbSearch.AllowMultiSelect, db_search.AllowMultiSelect );
            config.SaveChangedSetting( section_name, "DbAllowEditCellValues" + parent_suffix, _defaultDbSearch.AllowEditCellValues, db_search.AllowEditCellValues );
            config.SaveChangedSetting( section_name, "DbDateDelimiter" + parent_suffix, _defaultDbSearch.DateDelimiter, db_search.DateDelimiter );
            config.SaveChangedSetting( section_name, "DB_ColumnDelimiter" + parent_suffix, _defaultDbSearch.ColumnDelimiter, db_search.ColumnDelimiter );

            result.CombineWith( Serialise( db_search.Columns, parent_suffix, section_name, config ) );

            config.SaveChangedSetting( section_name, "HideLockedSearchCriteria" + parent_suffix, _defaultDbSearch.HideLockedSearchCriteria, db_search.HideLockedSearchCriteria );
            config.SaveChangedSetting( section_name, "HideSearchCriteriaAndRunSearch" + parent_suffix, _defaultDbSearch.HideSearchCriteriaAndRunSearch, db_search.HideSearchCriteriaAndRunSearch );
            config.SaveChangedSetting( section_name, "DB_MaxRows" + parent_suffix, _defaultDbSearch.MaxRows, db_search.MaxRows );
            config.SaveChangedSetting( section_name, "DbResultsInSearchOrder" + parent_suffix, _defaultDbSearch.ResultsInSearchOrder, db_search.ResultsInSearchOrder );
            config.SaveChangedSetting( section_name, "DbRowDelimiter" + parent_suffix, _defaultDbSearch.RowDelimiter, db_search.RowDelimiter );
            config.SaveChangedSetting( section_name, "DB_SearchTitle" + parent_suffix, _defaultDbSearch.SearchTitle, db_search.SearchTitle );

            return result;
        }

        /// <summary>
        /// Fills db_search from section_name, using the default DbSearch's values as fallbacks.
        /// Columns is always replaced by a new empty list before the list overload fills it, so any
        /// columns the object held beforehand are dropped. parent_meta is passed along so the
        /// column list can be upgraded.
        /// </summary>
        public static DeserialiseResult Deserialise( DbSearch db_search, string parent_suffix, string section_name, PrimaryMetaSettings parent_meta, IConfigFile config )
        {
            var result = new DeserialiseResult();

            db_search.AllowMultiSelect = config.GetSetting( section_name, "DbAllowMultiSelect" + parent_suffix, _defaultDbSearch.AllowMultiSelect );
            db_search.AllowEditCellValues = config.GetSetting( section_name, "DbAllowEditCellValues" + parent_suffix, _defaultDbSearch.AllowEditCellValues );
            db_search.DateDelimiter = config.GetSetting( section_name, "DbDateDelimiter" + parent_suffix, _defaultDbSearch.DateDelimiter );
            db_search.ColumnDelimiter = config.GetSetting( section_name, "DB_ColumnDelimiter" + parent_suffix, _defaultDbSearch.ColumnDelimiter );

            result.CombineWith( Deserialise( db_search.Columns = new List<DbSearchColumn>(), parent_suffix, section_name, parent_meta, config ) );

            db_search.HideLockedSearchCriteria = config.GetSetting( section_name, "HideLockedSearchCriteria" + parent_suffix, _defaultDbSearch.HideLockedSearchCriteria );
            db_search.HideSearchCriteriaAndRunSearch = config.GetSetting( section_name, "HideSearchCriteriaAndRunSearch" + parent_suffix, _defaultDbSearch.HideSearchCriteriaAndRunSearch );
            db_search.MaxRows = config.GetSetting( section_name, "DB_MaxRows" + parent_suffix, _defaultDbSearch.MaxRows );
            db_search.ResultsInSearchOrder = config.GetSetting( section_name, "DbResultsInSearchOrder" + parent_suffix, _defaultDbSearch.ResultsInSearchOrder );
            db_search.RowDelimiter = config.GetSetting( section_name, "DbRowDelimiter" + parent_suffix, _defaultDbSearch.RowDelimiter );
            db_search.SearchTitle = config.GetSetting( section_name, "DB_SearchTitle" + parent_suffix, _defaultDbSearch.SearchTitle );

            return result;
        }

        /// <summary>
        /// Column keys go first through RemoveAllDbSearchColumns, which reads the column count key
        /// and then deletes it itself; the scalar keys follow. Only the column removal contributes
        /// to the returned result.
        /// </summary>
        public static RemoveObjectResult RemoveDbSearch( string parent_suffix, string section_name, IConfigFile config )
        {
            var result = new RemoveObjectResult();

            result.CombineWith( RemoveAllDbSearchColumns( parent_suffix, section_name, config ) );

            config.RemoveSetting( section_name, "DbAllowMultiSelect" + parent_suffix );
            config.RemoveSetting( section_name, "DbAllowEditCellValues" + parent_suffix );
            config.RemoveSetting( section_name, "DbDateDelimiter" + parent_suffix );
            config.RemoveSetting( section_name, "DB_ColumnDelimiter" + parent_suffix );
            config.RemoveSetting( section_name, "HideLockedSearchCriteria" + parent_suffix );
            config.RemoveSetting( section_name, "HideSearchCriteriaAndRunSearch" + parent_suffix );
            config.RemoveSetting( section_name, "DB_MaxRows" + parent_suffix );
            config.RemoveSetting( section_name, "DbResultsInSearchOrder" + parent_suffix );
            config.RemoveSetting( section_name, "DbRowDelimiter" + parent_suffix );
            config.RemoveSetting( section_name, "DB_SearchTitle" + parent_suffix );

            return result;
        }

        /// <summary>
        /// Builds the key suffix for one column: the parent suffix, then "db", then the zero-based
        /// index. For parent suffix "_1" and index 2 this gives "_1db2", so the column's name is
        /// stored under "Name_1db2".
        /// </summary>
        private static string DbSearchColumnSettingsSuffix( int index, string parent_suffix )
        {
            return $"{parent_suffix}db{index}";
        }

        /// <summary>
        /// Writes one column's eleven settings under its indexed suffix; the three enum values are
        /// stored as integers, with the default column's values cast the same way.
        /// </summary>
        public static SerialiseResult Serialise( DbSearchColumn column, int index, string parent_suffix, string section_name, IConfigFile config )
        {
            var result = new SerialiseResult();
            string column_suffix = DbSearchColumnSettingsSuffix( index, parent_suffix );

            config.SaveChangedSetting( section_name, "AllowSearching" + column_suffix, _defaultDbSearchColumn.AllowSearching, column.AllowSearching );
            config.SaveChangedSetting( section_name, "ColumnCase" + column_suffix, (int)_defaultDbSearchColumn.ColumnCase, (int)column.ColumnCase );
            config.SaveChangedSetting( section_name, "ColumnType" + column_suffix, (int)_defaultDbSearchColumn.ColumnType, (int)column.ColumnType );
            config.SaveChangedSetting( section_name, "DisplayName" + column_suffix, _defaultDbSearchColumn.DisplayName, column.DisplayName );
            config.SaveChangedSetting( section_name, "IncludeInOutput" + column_suffix, _defaultDbSearchColumn.IncludeInOutput, column.IncludeInOutput );
            config.SaveChangedSetting( section_name, "Name" + column_suffix, _defaultDbSearchColumn.Name, column.Name );
            config.SaveChangedSetting( section_name, "PreviousOperator" + column_suffix, _defaultDbSearchColumn.PreviousOperator, column.PreviousOperator );
            config.SaveChangedSetting( section_name, "PreviousSearch" + column_suffix, _defaultDbSearchColumn.PreviousSearch, column.PreviousSearch );
            config.SaveChangedSetting( section_name, "SearchPosition" + column_suffix, _defaultDbSearchColumn.SearchPosition, column.SearchPosition );
            config.SaveChangedSetting( section_name, "ShowInResults" + column_suffix, _defaultDbSearchColumn.ShowInResults, column.ShowInResults );
            config.SaveChangedSetting( section_name, "State" + column_suffix, (int)_defaultDbSearchColumn.State, (int)column.State );

            return result;
        }

        /// <summary>
        /// Reads the same keys Serialise writes, with the default column's values as fallbacks.
        /// Stored integers are cast straight back to the enum types. The result is always empty,
        /// and parent_meta is not used here.
        /// </summary>
        public static DeserialiseResult Deserialise( DbSearchColumn column, int index, string parent_suffix, string section_name, PrimaryMetaSettings parent_meta, IConfigFile config )
        {
            var result = new DeserialiseResult();
            string column_suffix = DbSearchColumnSettingsSuffix( index, parent_suffix );

            column.AllowSearching = config.GetSetting( section_name, "AllowSearching" + column_suffix, _defaultDbSearchColumn.AllowSearching );
            column.ColumnCase = (DbCaseTypes)config.GetSetting( section_name, "ColumnCase" + column_suffix, (int)_defaultDbSearchColumn.ColumnCase );
            column.ColumnType = (DbDataTypes)config.GetSetting( section_name, "ColumnType" + column_suffix, (int)_defaultDbSearchColumn.ColumnType );
            column.DisplayName = config.GetSetting( section_name, "DisplayName" + column_suffix, _defaultDbSearchColumn.DisplayName );
            column.IncludeInOutput = config.GetSetting( section_name, "IncludeInOutput" + column_suffix, _defaultDbSearchColumn.IncludeInOutput );
            column.Name = config.GetSetting( section_name, "Name" + column_suffix, _defaultDbSearchColumn.Name );
            column.PreviousOperator = config.GetSetting( section_name, "PreviousOperator" + column_suffix, _defaultDbSearchColumn.PreviousOperator );
            column.PreviousSearch = config.GetSetting( section_name, "PreviousSearch" + column_suffix, _defaultDbSearchColumn.PreviousSearch );
            column.SearchPosition = config.GetSetting( section_name, "SearchPosition" + column_suffix, _defaultDbSearchColumn.SearchPosition );
            column.ShowInResults = config.GetSetting( section_name, "ShowInResults" + column_suffix, _defaultDbSearchColumn.ShowInResults );
            column.State = (DbColumnStates)config.GetSetting( section_name, "State" + column_suffix, (int)_defaultDbSearchColumn.State );

            return result;
        }

        /// <summary>
        /// Removes all eleven keys of the column at this index; the count key is left for the
        /// caller to manage.
        /// </summary>
        public static RemoveObjectResult RemoveDbSearchColumn( int index, string parent_suffix, string section_name, IConfigFile config )
        {
            var result = new RemoveObjectResult();
            string column_suffix = DbSearchColumnSettingsSuffix( index, parent_suffix );

            config.RemoveSetting( section_name, "AllowSearching" + column_suffix );
            config.RemoveSetting( section_name, "ColumnCase" + column_suffix );
            config.RemoveSetting( section_name, "ColumnType" + column_suffix );
            config.RemoveSetting( section_name, "DisplayName" + column_suffix );
            config.RemoveSetting( section_name, "IncludeInOutput" + column_suffix );
            config.RemoveSetting( section_name, "Name" + column_suffix );
            config.RemoveSetting( section_name, "PreviousOperator" + column_suffix );
            config.RemoveSetting( section_name, "PreviousSearch" + column_suffix );
            config.RemoveSetting( section_name, "SearchPosition" + column_suffix );
            config.RemoveSetting( section_name, "ShowInResults" + column_suffix );
            config.RemoveSetting( section_name, "State" + column_suffix );

            return result;
        }

        /// <summary>
        /// Stored column groups above the new count are removed from the highest index down before
        /// the count is saved, so no keys from a longer earlier list remain. For example, a stored
        /// count of 5 and a new list of 3 removes indexes 4 and then 3, saves 3, and rewrites
        /// indexes 0 to 2. A null list counts as empty, and every stored group is removed.
        /// </summary>
        public static SerialiseResult Serialise( List<DbSearchColumn> columns, string parent_suffix, string section_name, IConfigFile config )
        {
            var result = new SerialiseResult();
            string count_suffix = "DbSearchColumnCount" + parent_suffix;
            int count = config.GetSetting( section_name, count_suffix, 0 );
            int new_count = columns?.Count ?? 0;
            while ( count > new_count )
            {
                count--;
                RemoveObjectResult remove_result = RemoveDbSearchColumn( count, parent_suffix, section_name, config );
                // Only the error messages of each removal are copied here, rather than the whole
                // result being combined.
                result.ErrorMessages.AddRange( remove_result.ErrorMessages );
            }
            // The count is saved with 0 passed as its default value.
            config.SaveChangedSetting( section_name, count_suffix, 0, new_count );
            for ( int i = 0; i < new_count; ++i )
            {
                result.CombineWith( Serialise( columns[ i ], i, parent_suffix, section_name, config ) );
            }
            return result;
        }

        /// <summary>
        /// Appends one new column per stored index and reads each by its position in the list; the
        /// only caller in this file passes a fresh empty list. A missing count gives 0 and no
        /// columns. A negative stored count makes Enumerable.Range throw
        /// ArgumentOutOfRangeException. The upgrade step runs only after all columns are read, and
        /// only when the parent's meta settings report that an upgrade is needed.
        /// </summary>
        public static DeserialiseResult Deserialise( List<DbSearchColumn> columns, string parent_suffix, string section_name, PrimaryMetaSettings parent_meta, IConfigFile config )
        {
            var result = new DeserialiseResult();
            string count_suffix = "DbSearchColumnCount" + parent_suffix;
            int count = config.GetSetting( section_name, count_suffix, 0 );
            columns.AddRange( Enumerable.Range( 0, count ).Select( i => new DbSearchColumn() ).ToList() );
            for ( int i = 0; i < columns.Count; ++i )
            {
                result.CombineWith( Deserialise( columns[ i ], i, parent_suffix, section_name, parent_meta, config ) );
            }
            if ( parent_meta.NeedsUpgrade )
            {
                result.CombineWith( UpgradeSettings( columns, parent_suffix, section_name, parent_meta, config ) );
            }
            return result;
        }

        /// <summary>
        /// Removes column groups from index count-1 down to 0 and then the count key itself. With
        /// no count stored, the loop does nothing and only the count key removal is attempted.
        /// </summary>
        public static RemoveObjectResult RemoveAllDbSearchColumns( string parent_suffix, string section_name, IConfigFile config )
        {
            var result = new RemoveObjectResult();
            string count_suffix = "DbSearchColumnCount" + parent_suffix;
            int count = config.GetSetting( section_name, count_suffix, 0 );
            while ( count > 0 )
            {
                count--;
                result.CombineWith( RemoveDbSearchColumn( count, parent_suffix, section_name, config ) );
            }
            config.RemoveSetting( section_name, count_suffix );
            return result;
        }

    }
}
