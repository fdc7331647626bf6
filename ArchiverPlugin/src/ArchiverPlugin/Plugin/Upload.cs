using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using PriraTor.Interfaces;
using PriraTor.Plugins.Common;
using ArchiverPlugin.Archiver;

namespace ArchiverPlugin.Plugin
{
    /// <summary>
    /// Implementation of the IUpload interface for Archiver. Requires a Connection be made first.
    /// </summary>
    internal class Upload : IUpload
    {
        #region Constructor and Private Data

        /// <summary>
        /// Constructs an Upload implementation and declates values for the drop-down lists used in checkboxes and max filecounts.
        /// </summary>
        /// <param name="connection">The Connection that this upload derives from.</param>
        public Upload(Connection connection)
        {
            // This logs during construction, so the plugin log must already be set up.
            // Connection.Initialise builds this object only after storing it.
            PluginLogger.LogInfoNormal("ArchiverPlugin.Upload");
            _connection = connection;

            // set up our upload parameters
            Helper helper = new Helper();

            // CHECKBOX_OPTIONS is passed by ref, so it has to be an instance field rather than a
            // constant. Both checkboxes default to checked.
            ArrayCode.Append(ref _params, helper.CreateLookupParameter(USE_ORIGINAL_FILENAMES,
                                                                       "Use original filenames",
                                                                       ParameterType.CheckBox,
                                                                       CHECKED_VALUE,
                                                                       "Store images using the original filename instead of the archive ID. Cannot be changed after archive creation.",
                                                                       ref CHECKBOX_OPTIONS,
                                                                       false) );

            ArrayCode.Append(ref _params, helper.CreateLookupParameter(STORE_INDEXES,
                                                                       "Store index files",
                                                                       ParameterType.CheckBox,
                                                                       CHECKED_VALUE,
                                                                       "Store KFI index files alongside the image files. Cannot be changed after archive creation.",
                                                                       ref CHECKBOX_OPTIONS,
                                                                       false) );

            // Empty by default, which leaves the normal search page in use.
            ArrayCode.Append(ref _params, helper.CreateParameter(CUSTOM_SEARCH_PATH,
                                                                 "Custom HTML path",
                                                                 ParameterType.Directory,
                                                                 String.Empty,
                                                                 "Path to your own HTML files for the search page. You would normally leave this empty. Only available when creating a new archive.",
                                                                 false) );

            // The default "0" must stay parseable as a UInt32, otherwise ExtractUploadParameters
            // rejects every upload.
            ArrayCode.Append(ref _params, helper.CreateParameter(MAX_ARCHIVE_SIZE,
                                                                 "Max archive size (MB)",
                                                                 ParameterType.Numeric,
                                                                 "0",
                                                                 "Limit the maximum size for this archive and disallow uploads that would go over the limit.",
                                                                 false) );

            // enumerate the max number of files we want
            ArrayCode.Append(ref _params, helper.CreateLookupParameter(MAX_FILE_COUNT,
                                                                       "Max file count",
                                                                       ParameterType.Text,
                                                                       "0",
                                                                       "Limit the number of files in a single document directory, and create new directories as required.",
                                                                       ref MAX_FILE_COUNT_OPTIONS,
                                                                       false) );
        }
        
        /// <summary>
        /// Stores the Connection object (as set on construction)
        /// </summary>
        private Connection _connection;

        /// <summary>
        /// Stores the params set in constructor (changes over time so not set once fully as readonly)
        /// </summary>
        private UserConfigurableParameter[] _params;

        /// <summary>
        /// Stores the built in fields
        /// </summary>
        private UploadTargetField[] _builtInFields;

        /// <summary>
        /// Stores the user configurable fields (those from the archive itself) which are set not in constructor
        /// </summary>
        private UploadTargetField[] _fields;

        /// <summary>
        /// The checkbox options used for 'Use original filenames' and 'Store index files' in the upload settings.
        /// </summary>
        private string[] CHECKBOX_OPTIONS = new string[] { CHECKED_VALUE, UNCHECKED_VALUE };

        /// <summary>
        /// The field types - this is not used for Archiver, but the plugin would throw 'index out of bounds' if it isn't there or is empty.
        /// </summary>
        private string[] FIELD_TYPES = new string[] { DEFAULT_FIELD_TYPE };

        /// <summary>
        /// The max file count options. This is a name value array where the name and value are the same.
        /// </summary>
        private string[] MAX_FILE_COUNT_OPTIONS = new string[] { "1000", "5000", "10000" };

        #endregion

        #region IUpload

        /// <summary>
        /// Whether a field is custom or built-in. OK because these are all custom.
        /// </summary>
        /// <param name="upload_parameters">The current upload paramters.</param>
        /// <returns>True.</returns>
        public bool AllowArbitraryFieldNameEntry(ref UserConfigurableParameter[] upload_parameters)
        {
            PluginLogger.LogTodoItem("ArchiverPlugin.AllowArbitraryFieldNameEntry - should this become false once archive is inited?");
            // Always allows free-form field names, whatever the parameters say.
            return true;
        }

        /// <summary>
        /// Not used in the Archiver plugin.
        /// </summary>
        /// <param name="field_name">Ditto.</param>
        /// <param name="field_value">Ditto.</param>
        /// <param name="upload_parameters">Ditto.</param>
        /// <param name="upload_fields">Ditto.</param>
        /// <returns>0.</returns>
        public int BrowseStaticFieldValue(string field_name, ref string field_value, ref UserConfigurableParameter[] upload_parameters, ref UploadTargetField[] upload_fields)
        {
            PluginLogger.LogWarnNormal("ArchiverPlugin.BrowseStaticFieldValue is not used in Archiver.");
            return 0;
        }

        /// <summary>
        /// Not in use in this plugin.
        /// </summary>
        /// <param name="parameter_id">Ditto.</param>
        /// <param name="upload_parameters">Ditto.</param>
        /// <param name="value_out">Ditto.</param>
        /// <returns>0.</returns>
        public int EditCustomParameter(string parameter_id, ref UserConfigurableParameter[] upload_parameters, ref string value_out)
        {
            PluginLogger.LogWarnNormal("ArchiverPlugin.EditCustomParameter is not used in Archiver.");
            return 0;
        }

        /// <summary>
        /// Gets the built-in fields. We don't have any of them.
        /// </summary>
        /// <param name="upload_fields">Ditto.</param>
        /// <returns>1 (GetValue).</returns>
        public int GetBuiltinUploadFields(ref UploadTargetField[] upload_fields)
        {
            upload_fields = _builtInFields;
            return (int)GetValue.OK;
        }

        /// <summary>
        /// Gets the fields we use for an upload to this archive - the field names as per the archive that we have connected to.
        /// </summary>
        /// <param name="upload_fields">Ditto.</param>
        /// <param name="upload_parameters">Ditto.</param>
        /// <param name="custom_fields">Ditto - OUT parameter.</param>
        /// <returns>1 on success, -1 on failure (details logged).</returns>
        public int GetCustomUploadFields(ref UploadTargetField[] upload_fields, ref UserConfigurableParameter[] upload_parameters, ref UploadTargetField[] custom_fields)
        {
            // Every path assigns result before the return.
            int result;

            // If no archive is connected, CurrentArchive is null. The exception is caught below
            // and ERROR is returned.
            try
            {
                // get our fields out of Archive - note the UploadTargetField method here is different as these are user defined, and lets us override validation rules
                List<string> fields = _connection.CurrentArchive.Fieldnames;
                // Sized up front for one output field per archive field name.
                List<UploadTargetField> output_fields = new List<UploadTargetField>(fields.Count);

                foreach (string fieldname in fields)
                {
                    // FIELD_TYPES must hold exactly one entry, DEFAULT_FIELD_TYPE, for the host to
                    // accept the field.
                    UploadTargetField field = _connection.PluginHelper.CreateField(fieldname,
                                                                                   String.Empty,
                                                                                   false,
                                                                                   ref FIELD_TYPES,
                                                                                   DEFAULT_FIELD_TYPE,
                                                                                   false,
                                                                                   false,
                                                                                   0,
                                                                                   0,
                                                                                   false);
                    // Marked as user custom so the host applies the archive's own field
                    // definitions instead of built-in validation.
                    field.isUserCustom = true;
                    output_fields.Add(field);
                }

                // custom_fields is only replaced on success. On failure the caller's array is left
                // as it was.
                custom_fields = output_fields.ToArray();
                result = (int)GetValue.OK;
            }
            catch (Exception ex)
            {
                PluginLogger.LogUserErrorMessage("Obtaining the list of fields from the archive failed.");
                PluginLogger.LogException(ex);
                result = (int)GetValue.ERROR;
            }

            return result;
        }

        /// <summary>
        /// Gets the field types - we still need to return this, but it's not used for Archiver.
        /// </summary>
        /// <param name="upload_field_types">Ditto.</param>
        /// <returns>Type of Value Returned - GetValue.OK.</returns>
        public int GetUploadFieldTypes(ref string[] upload_field_types)
        {
            upload_field_types = FIELD_TYPES;
            return (int)GetValue.OK;
        }

        /// <summary>
        /// Uploads the document and an index file (for Archiver we can link the document to fields in the XML, no need to split them out).
        /// Works within the maximum file settings.
        /// </summary>
        /// <param name="document_path">Path to document we want to upload (could be TIFF or PDF)</param>
        /// <param name="index_file_path">Path to the index file (a single XML, see KFI).</param>
        /// <param name="upload_fields">The upload fields (see GetCustomUploadFields)</param>
        /// <param name="upload_parameters">The upload parameters - use to name check boxes</param>
        /// <param name="upload_status">The status reporter - could allow parallel actions but leaving serial for now.</param>
        /// <returns>true if all succeed, false otherwise.</returns>
        public bool UploadDocument(string document_path, string index_file_path, ref UploadTargetField[] upload_fields, ref UserConfigurableParameter[] upload_parameters, ref IStatusProvider upload_status)
        {
            bool success = false;
            // The three increments match the three stages: initialising, adding, and the final
            // result. Failure paths skip the middle one, so the bar may not reach its end.
            upload_status.ProgessIncrements = 3;
            // Field names must be unique. ToDictionary throws ArgumentException on a duplicate,
            // and this is outside any try block.
            upload_status.IncrementStatus("Initializing upload.");

            // turn the upload fields into a dictionary
            Dictionary<string, string> upload_field_dictionary = upload_fields.ToDictionary(field => field.FieldName, field => field.Value);

            // extract settings from the upload parameters
            ArchiveSettings settings;
            // Invalid settings skip the upload entirely and fall through to the failure report.
            if (ExtractUploadParameters(ref upload_parameters, out settings))
            {
                // check input files exist
                if (File.Exists(document_path) && (!settings.StoreIndexes || File.Exists(index_file_path)))
                {
                    upload_status.IncrementStatus("Adding document to archive.");
                    // The index file is only required when StoreIndexes is set. Otherwise its path
                    // is passed on even if the file does not exist.
                    success = _connection.CurrentArchive.AddDocument(document_path, index_file_path, upload_field_dictionary, settings);
                }
                else if (File.Exists(document_path))
                {
                    // Reached only when the document exists, so the missing file must be the
                    // required index file.
                    PluginLogger.LogWarnSevere(String.Format("The index file does not exist so cannot complete the upload: '{0}'",
                                                             index_file_path));
                }
                else
                {
                    PluginLogger.LogWarnSevere(String.Format("The document file does not exist so cannot complete the upload: '{0}'",
                                                             document_path));
                }
            }

            // report back to UI
            if (success)
            {
                upload_status.IncrementStatus("Upload completed successfully.");
            }
            else
            {
                upload_status.IncrementStatus("Upload failed. See log for details.");
            }

            return success;
        }

        /// <summary>
        /// Gets out the stuff created in the constructor.
        /// </summary>
        public UserConfigurableParameter[] UploadParameters { get { return _params; } }
        #endregion

        #region Public members

        /// <summary>
        /// Works out whether the checkbox state means on or off.
        /// </summary>
        /// <param name="checkbox_value">The value of the checkbox</param>
        /// <returns>True if the checkbox is on, false otherwise.</returns>
        internal bool CheckboxValueToBoolean(string checkbox_value)
        {
            // The comparison is exact and case-sensitive. Anything other than CHECKED_VALUE,
            // including null or UNCHECKED_VALUE, counts as false.
            return checkbox_value == CHECKED_VALUE;
        }

        #endregion

        /// <summary>
        /// Fills settings from the upload parameters. Returns true only when all five keys are
        /// present and both numbers parse; a missing key or failed parse yields false, and every
        /// failure is logged.
        /// </summary>
        private bool ExtractUploadParameters(ref UserConfigurableParameter[] upload_parameters, out ArchiveSettings settings)
        {
            bool success = false;
            // The out value is always assigned, even on failure, so callers get defaults rather
            // than an unassigned struct.
            settings = new ArchiveSettings();

            try
            {
                // Parsing continues after the first bad number, so the user sees an error for each
                // invalid value in a single attempt.
                bool is_valid = true;

                // create the param dictionary and get saved settings
                Dictionary<string, string> parameter_dictionary = upload_parameters.ToDictionary(param => param.ID, param => param.Value);

                // checkboxes
                settings.UseOriginalFilenames = CheckboxValueToBoolean(parameter_dictionary[USE_ORIGINAL_FILENAMES]);
                // Read even when the user cannot change it, because UploadDocument uses it to
                // decide whether the index file must exist.
                settings.StoreIndexes = CheckboxValueToBoolean(parameter_dictionary[STORE_INDEXES]);

                // optional new archive stuff
                settings.CustomSearchPath = parameter_dictionary[CUSTOM_SEARCH_PATH];

                // values box
                uint uint_val = 0;
                // UInt32.TryParse rejects empty text, negatives, decimals and anything above
                // 4294967295. For example, "-1" and "1.5" both fail and are reported.
                if (UInt32.TryParse(parameter_dictionary[MAX_ARCHIVE_SIZE], out uint_val))
                {
                    settings.MaxArchiveSize = uint_val;
                }
                else
                {
                    PluginLogger.LogUserErrorMessage("The Max Archive Size value '{0}' is not a number. Please check the upload settings.", parameter_dictionary[MAX_ARCHIVE_SIZE]);
                    // Reset to 0 because TryParse sets uint_val to 0 on failure, so the stored
                    // value is explicit either way.
                    settings.MaxArchiveSize = 0;
                    is_valid = false;
                }

                // The same uint_val is reused. It is overwritten by this parse, so the earlier
                // value cannot leak through.
                if (UInt32.TryParse(parameter_dictionary[MAX_FILE_COUNT], out uint_val))
                {
                    settings.MaxFileCount = uint_val;
                }
                else
                {
                    PluginLogger.LogUserErrorMessage("The Max File Count value '{0}' is not a number. Please check the upload settings.", parameter_dictionary[MAX_FILE_COUNT]);
                    settings.MaxFileCount = 0;
                    is_valid = false;
                }

                // This is the only place success becomes true. Any exception above leaves it
                // false.
                success = is_valid;
            }

            catch (KeyNotFoundException ex)
            {
                // Raised by any of the five dictionary lookups when a parameter ID is absent.
                PluginLogger.LogErrorSevere("A parameter required for uploading to PriraTor Archive was missing.");
                PluginLogger.LogException(ex);
            }

            catch (Exception ex)
            {
                // This also catches ArgumentException from duplicate parameter IDs in
                // ToDictionary.
                PluginLogger.LogErrorSevere("There was an error with the upload parameters to PriraTor Archive.");
                PluginLogger.LogException(ex);
            }

            return success;
        }

        #region Public constants

        /// <summary>
        /// Checkbox for original filenames vs archive ID.
        /// </summary>
        public const string USE_ORIGINAL_FILENAMES = "UseOriginalFilenames";

        /// <summary>
        /// Checkbox for store index files.
        /// </summary>
        public const string STORE_INDEXES = "StoreIndexes";

        /// <summary>
        /// Override search engine, occasionally useful, normally should leave blank and use our v2 and above search page.
        /// </summary>
        public const string CUSTOM_SEARCH_PATH = "CustomSearchPath";

        /// <summary>
        /// Maximum size of an archive.
        /// </summary>
        public const string MAX_ARCHIVE_SIZE = "MaxArchiveSize";

        /// <summary>
        /// The number of files that we fit in each document uploaded into a single directory. A new one will be created when this is reached.
        /// </summary>
        public const string MAX_FILE_COUNT = "MaxFileCount";

        #endregion

        #region Private constants

        /// <summary>
        /// Used in the checkbox determination (everything else is false).
        /// </summary>
        private const string CHECKED_VALUE = "CheckBox:Checked";

        /// <summary>
        /// Used in the checkbox determinations (everything else is false).
        /// </summary>
        private const string UNCHECKED_VALUE = "CheckBox:Unchecked";

        /// <summary>
        /// This is not used in Archiver, but if it's blank or more than one element in the array, the plugin seems to crash.
        /// </summary>
        private const string DEFAULT_FIELD_TYPE = "String";

        #endregion
    }
}
