/*
 * Reads per-output-file settings from the KFI's IndexFiles collection through one range-checked
 * helper, so a bad index yields the type's default instead of throwing. One setter writes the XML
 * format back the same way. The other partial classes give collections a typed Parent, taken from
 * the Owner that SettingsObject.ChildCollections assigns, and give the grid document collections
 * an index accessor.
 */
using System;
using System.Linq;

namespace ZenviVia
{
    /// <summary>
    /// The per-output-file settings that callers read by file index are the KFI's index files:
    /// file i is IndexFiles[i]. An index past the last file reads as empty or off.
    /// </summary>
    public partial class KFI_Class
    {
        /// <summary>
        /// With two index files, index 2 or -1 never calls read and returns default(T), which is
        /// null for string and string[] and false for bool.
        /// </summary>
        private T FromIndexFile<T>(int index, Func<KfiIndexFile_Class, T> read) =>
            index >= 0 && index < IndexFiles.Count ? read(IndexFiles[index]) : default(T);

        /// <summary>
        /// One entry per index file, in collection order; Cast is needed because the collection
        /// enumerates untyped items.
        /// </summary>
        public string[] GroupSeparator => IndexFiles.Cast<KfiIndexFile_Class>().Select(file => file.CsvGroupSeparator).ToArray();

        public string get_KFIOptionalOutputFolder(int index) => FromIndexFile(index, file => file.OutputFolder);
        public bool get_UseFixedWidthFields(int index) => FromIndexFile(index, file => file.CsvFixedWidth);
        public bool get_ExcludeBlankFieldsFromXML(int index) => FromIndexFile(index, file => file.XmlExcludeBlankFields);
        public bool get_UseQuotedFields(int index) => FromIndexFile(index, file => file.CsvApplyQuotes);
        public bool get_UseKFIOutputIndexHeaderRecordFormat(int index) => FromIndexFile(index, file => file.CsvOutputHeader);
        public bool get_UseKFIOutputIndexDataRecordFormat(int index) => FromIndexFile(index, file => file.CsvOutputData);
        public bool get_UseKFIOutputIndexTrailerRecordFormat(int index) => FromIndexFile(index, file => file.CsvOutputFooter);
        public bool get_UseCustomHeadingsAsUploadFieldNames(int index) => FromIndexFile(index, file => file.CsvUseHeaderAsUploadFieldNames);
        public string get_KFIOutputFileExtension(int index) => FromIndexFile(index, file => file.FileExtension);
        public string get_KFIOutputFieldDelimiter(int index) => FromIndexFile(index, file => file.CsvSeparator);
        public string get_KFIOutputIndexHeaderRecordFormat(int index) => FromIndexFile(index, file => file.CsvHeaderFormat);
        public string get_KFIOutputIndexDataRecordFormat(int index) => FromIndexFile(index, file => file.CsvDataFormat);
        public string get_KFIOutputIndexTrailerRecordFormat(int index) => FromIndexFile(index, file => file.CsvFooterFormat);
        public string[] get_CustomXmlOutput(int index) => FromIndexFile(index, file => file.XmlFormat);

        /// <summary>
        /// Out-of-range indexes are ignored. Each array element becomes its ToString text, and null
        /// elements stay null. A null array sets XmlFormat to null. For example {1, "a"} is stored
        /// as {"1", "a"}.
        /// </summary>
        public void set_CustomXmlOutput(ref int index, ref Array value)
        {
            if (index >= 0 && index < IndexFiles.Count)
                IndexFiles[index].XmlFormat = value?.Cast<object>().Select(item => item?.ToString()).ToArray();
        }
    }

    public partial class KFI_Fields_Collection
    {
        /// <summary>
        /// Null until the collection has been tied to a KFI_Class owner, and null when the owner is
        /// of another type.
        /// </summary>
        public KFI_Class Parent => Owner as KFI_Class;
    }

    public partial class JobsSettings_Collection
    {
        public UserSettings_Class Parent => Owner as UserSettings_Class;
    }

    public partial class GridInputDocs_Collection
    {
        /// <summary>
        /// Plain list indexer, so an index outside 0..Count-1 throws rather than returning null.
        /// </summary>
        public GridInputDocument_Class get_ItemByIndex(int input_document) => this[input_document];
    }

    public partial class GridOutputDocs_Collection
    {
        /// <summary>
        /// Same as the input collection: an out-of-range index throws.
        /// </summary>
        public GridOutputDocument_Class get_ItemByIndex(int output_document) => this[output_document];
    }
}
