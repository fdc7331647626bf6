using System;
using System.Linq;
using GalmeVik.Common;
using GalmeVik.KFI;
using PriraTor.Models;
using PriraTor.Primitives.Extensions;

namespace GalmeVik.Uploads
{
    /// <summary>
    /// The value sources shared by delimited and XML index records: a static value has its upload
    /// and KFI placeholders replaced, a column or XML mapping is read from the record.
    /// </summary>
    internal static class UploadIndexValues
    {
        internal static string GetValue(IUploadIndexRecord record, UploadFieldSources value_source, string static_value, int csv_column_index, string xml_mapping, ReplacePlaceholderSettings replace_settings)
        {
            switch (value_source)
            {
                case UploadFieldSources.Ignore:
                    return "";

                case UploadFieldSources.StaticValue:
                    var value = static_value.NonNull();
                    if (replace_settings != null)
                    {
                        // Row placeholders first, then KFI placeholders, then character 19 becomes a line break.
                        value = UploadUtil.ReplaceUploadFieldValuePlaceholders(value, new ReplaceUploadFieldValuePlaceholdersSource(record), replace_settings);
                        value = KfiUtil.ReplacePlaceholders(value, replace_settings);
                    }
                    return value.Replace(Char.ConvertFromUtf32(19), Environment.NewLine);

                case UploadFieldSources.CsvIndexFile:
                    var values = record.CsvValues?.ToArray();
                    // A column past the end of a short row gives an empty value.
                    return values != null && csv_column_index >= 0 && csv_column_index < values.Length ? values[csv_column_index] : "";

                case UploadFieldSources.CurrentDateTime:
                    return DateTime.Now.ToString();

                default:
                    return (record as XmlIndexFile.XmlRecordEntry)?.GetValue(value_source, xml_mapping) ?? "";
            }
        }
    }
}
