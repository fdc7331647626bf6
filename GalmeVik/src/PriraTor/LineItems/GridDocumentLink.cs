/*
 * Data holders for matching a grid against an input document: a document reference (uid and name),
 * the overall match result with its confidence, and per-column results. An empty result is one
 * with no document link, and a column result counts as set only when built through its
 * constructor.
 */
using GalmeVik.Recognition;

namespace PriraTor.LineItems
{
    class GridDocumentLink
    {
        public string Uid { get; }

        public string Name { get; }

        public GridDocumentLink(string uid, string name)
        {
            Uid = uid;
            Name = name;
        }

        public override string ToString()
        {
            return "{ Uid='" + Uid + "' Name '" + Name + "' }";
        }
    }

    struct GridInputDocumentResult
    {
        public GridDocumentLink DocumentLink;
        public decimal Confidence;
        public ColumnResult[] ColumnResults;

        /// <summary>
        /// True for the value from EmptyResult and for a default struct, since both leave
        /// DocumentLink null.
        /// </summary>
        public bool isEmpty { get { return DocumentLink == null; } }

        public static GridInputDocumentResult EmptyResult()
        {
            return new GridInputDocumentResult(null, 0m, null);
        }

        public GridInputDocumentResult(GridDocumentLink document_link, decimal confidence, ColumnResult[] column_results)
        {
            DocumentLink = document_link;
            Confidence = confidence;
            ColumnResults = column_results;
        }
    }

    struct ColumnResult
    {
        public int ColumnIndex;
        public decimal Confidence;
        /// <summary>
        /// A default ColumnResult leaves this false, which marks an unused column slot; the
        /// constructor always sets it true.
        /// </summary>
        public bool isSet;

        public ColumnResult(int column_index, decimal confidence)
        {
            ColumnIndex = column_index;
            Confidence = confidence;
            isSet = true;
        }
    }
}
