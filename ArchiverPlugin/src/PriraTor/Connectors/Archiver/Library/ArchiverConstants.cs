namespace PriraTor.Connectors.Archiver.Library
{
    public class ArchiverConstants
    {
        /// Name of the folder where new records are created within the Archive. The actual
        /// folder name is in the format documents0001, documents0002 etc based on the total
        /// number of folders in the Archive's document folder.
        public static readonly string DOCUMENT_FOLDER = "Documents";

        /// <summary>
        /// The D4 format pads the number to four digits: folder 7 becomes "Documents0007", and
        /// numbers above 9999 simply get more digits.
        /// </summary>
        public static readonly string DOCUMENT_FOLDER_FORMAT = "Documents{0:D4}";

        // Name of the metadata file.

        public static readonly string INDEX_FILENAME = "store.xml";
        public static readonly string USAGE_FILENAME = "Volume_Disk_Usage.cfg";

        /// Folder where HTML search files are stored ready for copy
        /// then search use
        public static readonly string HTML_SOURCE_FOLDER = "Archiver Search HTML";
    }
}
