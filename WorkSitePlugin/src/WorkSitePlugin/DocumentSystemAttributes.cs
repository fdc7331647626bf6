/*
 * Carries a document's descriptive attribute strings and a record flag as plain settable
 * properties, with no checks.
 */
namespace WorkSitePlugin
{
    class DocumentSystemAttributes
    {
        internal string Author { get; set; }
        internal string Operator { get; set; }
        internal string Description { get; set; }
        internal string Comment { get; set; }
        internal string Location { get; set; }
        internal string Class { get; set; }
        internal string SubClass { get; set; }

        /// <summary>
        /// Defaults to false unless a caller sets it.
        /// </summary>
        internal bool DeclareAsRecord { get; set; }
    }
}
