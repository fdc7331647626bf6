namespace PriraTor.Connectors.HPRecordsManager.Common
{
    /// <summary>
    /// A class to hold Object query parameters used for either an object query (ObjectQueryForm) or
    /// a bulk object query (ObjectQueryBulkForm) or a document query (DocumentQueryForm)
    /// </summary>
    public class ObjectQueryParams
    {
        /// <summary>
        /// Type of the object to be queried.
        /// </summary>
        public string ObjectType
        {
            get;
            set;
        }

        public string ObjectNumber
        {
            get;
            set;
        }

        public string QueryField
        {
            get;
            set;
        }
    }
}
