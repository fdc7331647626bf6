/*
 * Fills upload field-value placeholders in text. UploadPlaceholderReplacer exposes this through
 * IContextPlaceholderReplacer by passing an upload row's index record to
 * UploadUtil.ReplaceUploadFieldValuePlaceholders. ReplaceUploadFieldValuePlaceholdersSource
 * supplies the values either from an explicit list or from a record, looked up by position or by
 * XML reference.
 */
using System.Collections.Generic;
using System.Linq;
using PriraTor.Primitives.Extensions;
using GalmeVik.Common;
using GalmeVik.KFI;

namespace GalmeVik.Uploads
{
    //used to replace placeholders relating to upload data that DONT rely on KFI data
    internal class UploadPlaceholderReplacer : IContextPlaceholderReplacer
    {
        UploadRowData _uploadRowData;

        internal UploadPlaceholderReplacer(UploadRowData upload_row_data)
        {
            _uploadRowData = upload_row_data;
        }

        public string ReplacePlaceholders(string text, Common.ReplacePlaceholderSettings replace_settings)
        {
            return GalmeVik.Uploads.UploadUtil.ReplaceUploadFieldValuePlaceholders(text.NonNull(), new ReplaceUploadFieldValuePlaceholdersSource(_uploadRowData.IndexRecord), replace_settings);
        }

    }

    internal class ReplaceUploadFieldValuePlaceholdersSource
    {
        /// <summary>
        /// Each constructor sets only one of these two fields; the other stays null.
        /// </summary>
        private IUploadIndexRecord _record;
        private IEnumerable<string> _csvFieldValues;

        private string[] _csvValues;

        public ReplaceUploadFieldValuePlaceholdersSource(
            IUploadIndexRecord record)
        {
            _record = record;
        }

        public ReplaceUploadFieldValuePlaceholdersSource(
            IEnumerable<string> csv_field_values)
        {
            // ToArray takes a copy at construction, so later changes to the caller's sequence are
            // not seen here.
            _csvFieldValues = csv_field_values.ToArray();
        }

        private string[] CsvValues
        {
            get
            {
                // Values come from the explicit list first, then from a CSV record, and otherwise
                // an empty array; the result is cached, so it is built only once.
                return _csvValues ?? (_csvValues = (_csvFieldValues ??
                    (_record as CsvIndexFile.CsvRecordEntry)?.CsvValues ??
                    Enumerable.Empty<string>()).ToArray());
            }
        }

        public string CsvValue(int index)
        {
            // Asking past the end returns null instead of throwing: with three values, index 3
            // gives null.
            if (index >= CsvValues.Length)
            {
                return null;
            }
            return CsvValues[index];
        }

        public string XmlValue(PriraTor.Models.UploadFieldSources xml_reference_type, string xml_path)
        {
            // Only XML records can answer this, so a CSV record or a list-based source returns
            // null.
            var value = (_record as XmlIndexFile.XmlRecordEntry)?
                .GetValue(xml_reference_type, xml_path);
            return value;
        }

    }
}
