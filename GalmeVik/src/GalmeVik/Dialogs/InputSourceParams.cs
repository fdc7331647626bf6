using PriraTor.Models;

namespace GalmeVik.Dialogs
{
    /// <summary>
    /// Where the upload screen reads its source (index file) fields from: the KFI or file the column
    /// names come from, the file type and number, and how the file is parsed.
    /// </summary>
    internal class InputSourceParams
    {
        public InputSourceParams(string column_names_from, UploadSourceFileTypes file_type, int file_number,
            string csv_field_delimiter, int csv_override_field_count, string xml_record_mapping, bool read_backwards)
        {
            ColumnNamesFrom = column_names_from;
            FileType = file_type;
            FileNumber = file_number;
            CsvFieldDelimiter = csv_field_delimiter;
            CsvOverrideFieldCount = csv_override_field_count;
            XmlRecordMapping = xml_record_mapping;
            ReadBackwards = read_backwards;
        }

        public string ColumnNamesFrom { get; }
        public UploadSourceFileTypes FileType { get; }
        public int FileNumber { get; }
        public string CsvFieldDelimiter { get; }
        public int CsvOverrideFieldCount { get; }
        public string XmlRecordMapping { get; }
        public bool ReadBackwards { get; }
    }
}
