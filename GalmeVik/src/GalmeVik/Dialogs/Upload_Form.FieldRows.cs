using GalmeVik.Integrations;
using GalmeVik.Uploads;


namespace GalmeVik.Dialogs
{
    partial class Upload_Form
    {
        /// <summary>
        /// The upload field (set) a grid row stands for, with the values edited in the grid; with
        /// include_child_rows the rows under it are converted too.
        /// </summary>
        private UploadFieldInternal ConvertUploadFieldRowToUploadFieldSet(UploadFieldRow field_row, bool include_child_rows)
        {
            if (field_row == null)
                return null;

            var field = field_row.GetUploadField();
            if (!include_child_rows)
                field.Fields = new System.Collections.Generic.List<UploadFieldInternal>();
            return field;
        }

        /// <summary>The connection settings with the values edited in the property grid written back.</summary>
        private IIntegrationSettings ExtractConnectionSettingsFromGrid()
        {
            IntegrationManager.ExtractSettingsFromPropertyGrid(Upload_PropertyGrid, _currentConnectionSettings, CONNECTION_PREFIX);
            return _currentConnectionSettings;
        }

        /// <summary>The upload (output) settings with the values edited in the property grid written back.</summary>
        private IIntegrationSettings ExtractUploadSettingsFromGrid()
        {
            IntegrationManager.ExtractSettingsFromPropertyGrid(Upload_PropertyGrid, _uploadOutputSettings, UPLOAD_PREFIX);
            return _uploadOutputSettings;
        }

        /// <summary>The id of the integration the upload is set up for; "" while none is loaded.</summary>
        private string GetCurrentIntegrationId()
        {
            return _currentIntegration?.Id ?? "";
        }

        private string IndexFileTypeToName(PriraTor.Models.UploadSourceFileTypes file_type)
        {
            return file_type == PriraTor.Models.UploadSourceFileTypes.Xml ? XML_INDEX_FILE_TYPE : CSV_INDEX_FILE_TYPE;
        }

        /// <summary>"XML" (any case) gives the XML type; any other name the CSV type, the default.</summary>
        private PriraTor.Models.UploadSourceFileTypes IndexFileTypeFromName(string file_type_name)
        {
            return string.Equals(file_type_name, XML_INDEX_FILE_TYPE, System.StringComparison.OrdinalIgnoreCase)
                ? PriraTor.Models.UploadSourceFileTypes.Xml
                : PriraTor.Models.UploadSourceFileTypes.Csv;
        }
    }
}
