using System.Collections.Generic;
using GalmeVik.Common;
using PriraTor.Models;

namespace GalmeVik.Uploads
{
    /// <summary>
    /// One record of an upload index file (a CSV line or an XML node) that one document is
    /// uploaded with.
    /// </summary>
    internal interface IUploadIndexRecord
    {
        IUploadIndexFile IndexFile { get; }

        /// <summary>
        /// The record as text, for the upload log and error files.
        /// </summary>
        string Description { get; }

        /// <summary>
        /// True for a record that holds no document to upload (a blank or header line).
        /// </summary>
        bool CanIgnore { get; }

        /// <summary>
        /// The values of a delimited record, in column order; null for other records.
        /// </summary>
        IEnumerable<string> CsvValues { get; }

        string GetValue(UploadFieldSources value_source, string static_value, int csv_column_index, string xml_mapping, ReplacePlaceholderSettings replace_settings);

        IEnumerable<IUploadIndexRecord> GetXmlRecords(UploadFieldSources value_source, string xml_mapping);
    }
}
