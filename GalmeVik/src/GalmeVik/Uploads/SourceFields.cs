using System.Collections.Generic;
using System.Linq;
using PriraTor.Models;

namespace GalmeVik.Uploads
{
    /// <summary>
    /// The source fields of an upload: the field names of the KFI index file it reads (padded with
    /// "(Field n)" names) and, when a record is given, that record's values. Settings text is
    /// stored in the short form &lt;&lt;IFn&gt;&gt; and edited in the long form with the names.
    /// </summary>
    internal class SourceFields
    {
        private readonly string[] _fieldNames;
        private readonly string[] _fieldValues;

        public SourceFields(UserSettings user_settings, string kfi_name, int file_index, int field_max, IUploadIndexRecord index_record = null)
        {
            _fieldNames = UploadUtil.GetODBCSourceFieldNames(user_settings, kfi_name, file_index, field_max);
            _fieldValues = (index_record?.CsvValues ?? Enumerable.Empty<string>()).ToArray();
        }

        public IEnumerable<string> FieldNames => _fieldNames;

        public IEnumerable<string> FieldValues => _fieldValues;

        public string ConvertToShortUploadFormat(string text) => UploadUtil.ConvertToShortUploadFormat(text, _fieldNames);

        public string ConvertToLongUploadFormat(string text) => UploadUtil.ConvertToLongUploadFormat(text, _fieldNames);
    }
}
