/*
 * Holds the settings for one index file output: whether it is enabled, how CSV header, data,
 * line-item and footer sections are formatted and linked, the XML format lines, the file name,
 * extension, folder and text encoding. Default() gives a new instance with starting values, and
 * DeepClone() copies it so that edits to the copy do not reach the original. GetEncoding() turns
 * the stored TextEncoding choice into a System.Text.Encoding.
 */
using System.Collections.Generic;
using System.Linq;

namespace PriraTor.Models
{
    public class KfiIndexFile
    {
        public static KfiIndexFile Default()
        {
            // Properties not set here keep their type defaults: false for flags, null for strings,
            // 0 for CsvLineItemsItem, and the zero value for FileType.
            var @default = new KfiIndexFile()
                {
                    CsvApplyQuotes = true,
                    CsvGroupSeparator = ",",
                    CsvLinkHeader = true,
                    CsvOutputData = true,
                    CsvSeparator = ",",
                    CsvShowColumns = true,
                    Enabled = true,
                    FileExtension = "txt",
                    TextEncoding = IndexFileEncoding.Utf8,
                    XmlFormat = new List<string>(),
                };
            return @default;
        }

        public KfiIndexFile DeepClone()
        {
            // MemberwiseClone copies every property value, and strings are immutable, so sharing
            // them is harmless; only the XmlFormat list would stay shared.
            KfiIndexFile copy = MemberwiseClone() as KfiIndexFile;

            // ToList builds a new list holding the same strings, so adding to or removing from the
            // copy's XmlFormat leaves the original unchanged; a null list stays null.
            copy.XmlFormat = this.XmlFormat?.ToList();

            return copy;
        }

        public bool CombinedOutput { get; set; }

        public bool CsvApplyQuotes { get; set; }

        public string CsvDataFormat { get; set; }

        public bool CsvFixedWidth { get; set; }

        public string CsvFooterFormat { get; set; }

        public string CsvGroupSeparator { get; set; }

        public string CsvHeaderFormat { get; set; }

        public bool CsvLegacyRuntimeFixes { get; set; }

        public string CsvLineItemsFormat { get; set; }

        public int CsvLineItemsItem { get; set; }

        public bool CsvLinkFooter { get; set; }

        public bool CsvLinkHeader { get; set; }

        public bool CsvLinkLineItems { get; set; }

        public bool CsvOutputData { get; set; }

        public bool CsvOutputFooter { get; set; }

        public bool CsvOutputHeader { get; set; }

        public bool CsvOutputLineItems { get; set; }

        public string CsvSeparator { get; set; }

        public bool CsvShowColumns { get; set; }

        public bool CsvUseHeaderAsUploadFieldNames { get; set; }

        public string CustomName { get; set; }

        public bool Enabled { get; set; }

        public string FileExtension { get; set; }

        public IndexFileTypes FileType { get; set; }

        public bool IgnoreSubFolders { get; set; }

        public string Name { get; set; }

        public string Notes { get; set; }

        public string OutputFolder { get; set; }

        public bool SaveBackup { get; set; }

        public IndexFileEncoding TextEncoding { get; set; }

        /// <summary>
        /// The text encoding index files are written in.
        /// </summary>
        public System.Text.Encoding GetEncoding()
        {
            // Any TextEncoding other than Utf8 maps to Encoding.Default, which is the system ANSI
            // code page on .NET Framework but UTF-8 on .NET Core.
            return TextEncoding == IndexFileEncoding.Utf8 ? System.Text.Encoding.UTF8 : System.Text.Encoding.Default;
        }

        public bool UseCustomFormat { get; set; }

        public bool UseCustomName { get; set; }

        public bool XmlExcludeBlankFields { get; set; }

        public List<string> XmlFormat { get; set; }
    }
}
