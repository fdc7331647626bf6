using System;
using System.Collections.Generic;
using System.Linq;
using GalmeVik.Common;
using PriraTor.Models;

namespace GalmeVik.Uploads
{
    /// <summary>
    /// The upload's field settings together with the index record one document is uploaded with.
    /// </summary>
    internal class UploadRowData
    {
        private readonly ReplacePlaceholderSettings _replaceSettings;

        internal UploadRowData(List<UploadField> upload_fields, IUploadIndexRecord index_record, ReplacePlaceholderSettings replace_settings)
        {
            Fields = upload_fields ?? new List<UploadField>();
            IndexRecord = index_record;
            _replaceSettings = replace_settings;
        }

        internal List<UploadField> Fields { get; }

        internal IUploadIndexRecord IndexRecord { get; }

        /// <summary>
        /// The values of a delimited record in column order; null for an XML record.
        /// </summary>
        internal string[] RowData => IndexRecord?.CsvValues?.ToArray();

        /// <summary>
        /// The field name match ignores case; null when there is no match.
        /// </summary>
        internal UploadField GetFieldByName(string field_name)
        {
            return Fields.FirstOrDefault(field => string.Compare(field.FieldName, field_name, true) == 0);
        }

        internal string GetFieldValue(UploadField upload_field)
        {
            if (upload_field == null || IndexRecord == null || FieldIsIgnored(upload_field)) return "";
            return IndexRecord.GetValue(upload_field.ValueSource, upload_field.StaticValue, upload_field.CsvColumnIndex, upload_field.XmlMapping, _replaceSettings) ?? "";
        }

        internal static bool FieldIsCustom(UploadField upload_field) { return upload_field.CustomField; }

        internal static bool FieldIsIgnored(UploadField upload_field)
        {
            return upload_field.ValueSource == UploadFieldSources.Ignore;
        }
    }
}
