using System.Collections.Generic;

namespace PriraTor.Connectors
{
    /// <summary>
    /// BrowseDialog fields are filled through ShowBrowseDialog; SimpleList fields take their values
    /// from GetFieldValues.
    /// </summary>
    public enum KfiFieldTypes
    {
        /// <summary>
        /// Value 0, so an out parameter assigned default(KfiFieldTypes) yields BrowseDialog.
        /// </summary>
        BrowseDialog = 0,
        SimpleList = 1
    }

    /// <summary>
    /// Keyword file (KFI) lookups that fill keyword fields with single or multiple values.
    /// </summary>
    public interface IConnectorKfi
    {
        /// <summary>
        /// When returns_hidden_data is true, hidden_values_out from the value methods must line up
        /// index by index with values_out.
        /// </summary>
        ActionResult FieldReturnsHiddenData(
            IApplicationContext application_context,        // execution context provided by host
            ISettings connection_settings,                  // connection settings block
            ISettings kfi_settings,                         // KFI settings block
            ISettings kfi_field_settings,                   // KFI field settings block
            IProgressMeter progress_status,                 // progress reporting helper
            out bool returns_hidden_data);                  // outputs whether the field returns hidden values
        
        /// <summary>
        /// The caller uses field_type to choose between ShowBrowseDialog and GetFieldValues.
        /// </summary>
        ActionResult GetKfiFieldType(
            IApplicationContext application_context,        // execution context provided by host
            ISettings connection_settings,                  // connection settings block
            ISettings kfi_settings,                         // KFI settings block
            ISettings kfi_field_settings,                   // KFI field settings block
            IProgressMeter progress_status,                 // progress reporting helper
            out KfiFieldTypes field_type);                  // outputs whether browsing is custom or buttons

        /// <summary>
        /// Both out lists must be assigned before returning; hidden_values_out matters only when
        /// the field returns hidden data.
        /// </summary>
        ActionResult ShowBrowseDialog(
            IApplicationContext application_context,        // execution context provided by host
            ISettings connection_settings,                  // connection settings block
            ISettings kfi_settings,                         // KFI settings block
            ISettings kfi_field_settings,                   // KFI field settings block
            IProgressMeter progress_status,                 // progress reporting helper
            out List<string> values_out,                    // display values are expected to be outputted, of which if the keyword field returns hidden values (eg: the PK of the display values)  
            out List<string> hidden_values_out);            // the hidden values (eg: the PK of the display values) are expected to be outputed here

        /// <summary>
        /// Same output rules as ShowBrowseDialog, but with no user interaction: one display value
        /// per entry.
        /// </summary>
        ActionResult GetFieldValues(
            IApplicationContext application_context,        // execution context provided by host
            ISettings connection_settings,                  // connection settings block
            ISettings kfi_settings,                         // KFI settings block
            ISettings kfi_field_settings,                   // KFI field settings block
            IProgressMeter progress_status,                 // progress reporting helper
            out List<string> values_out,                    // display values are expected to be outputted, of which if the keyword field returns hidden values (eg: the PK of the display values)  
            out List<string> hidden_values_out);            // the hidden values (eg: the PK of the display values) are expected to be outputed here

        /// <summary>
        /// Edits the KFI block shared by the fields; field-specific options go through
        /// KfiFieldSettings.
        /// </summary>
        bool KfiSettings(IApplicationContext application_context,      // execution context provided by host
            ISettings kfi_settings);                        // KFI settings block

        /// <summary>
        /// Per-field settings, passed as kfi_field_settings to the value methods.
        /// </summary>
        bool KfiFieldSettings(IApplicationContext application_context,      // execution context provided by host
            ISettings kfi_field_settings);                  // KFI field settings block
    }
}
