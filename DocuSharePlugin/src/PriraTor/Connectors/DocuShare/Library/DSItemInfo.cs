/*
 * Describes one DocuShare item as plain data and can render it as a label made of its title and
 * handle.
 */
namespace PriraTor.Connectors.DocuShare.Library
{
    public class DSItemInfo
    {
        public string Title { get; set; }

        public string Handle { get; set; }

        public int HandleNum { get; set; }

        public string ParentHandle { get; set; }

        public string Type { get; set; }

        public string MimeType { get; set; }

        public bool IsCollection { get; set; }

        public bool IsLocked { get; set; }

        /// <summary>
        /// A null separator becomes empty, and the separator is trimmed; the short format uses
        /// HandleNum, the long one Handle. Example: Title Report with HandleNum 12 gives "Report
        /// -cf 12", while an empty separator leaves two spaces between them.
        /// </summary>
        internal string GetHandleString(string separator_text = "-cf", bool short_format = true)
        {
            separator_text = (separator_text ?? "").Trim();
            if (short_format)
            {
                return $"{Title} {separator_text} {HandleNum}";
            }

            return Title + " " + separator_text + " " + Handle;
        }
    }
}
