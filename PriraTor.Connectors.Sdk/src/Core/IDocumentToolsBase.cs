namespace PriraTor.Connectors.Sdk.Core
{
    /// <summary>
    /// Document work the host does for a connector, on either side.
    /// </summary>
    public interface IDocumentToolsBase
    {
        /// <summary>
        /// Writes markup_options' text onto page page_number of the document.
        /// </summary>
        bool ApplyMarkup(string file_path, int page_number, MarkupOptions markup_options);

        /// <summary>
        /// Merges the pages of source_file into target_file, before or after its own pages.
        /// </summary>
        bool MergeDocuments(string source_file, string target_file, MergeActions merge_action);
    }

    /// <summary>
    /// Text and look of a markup written onto a page.
    /// </summary>
    public class MarkupOptions
    {
        public string MarkupText { get; set; }
        public string FontName { get; set; }
        public float FontSize { get; set; }
        public MarkupFontStyles FontStyle { get; set; }
        public MarkupBackColours BackColour { get; set; }
        public MarkupAlignments Alignment { get; set; }
    }
}
