using System;

namespace PriraTor.LineItems.Remoting
{
    /// <summary>
    /// Some data such as server side RowVersion are optimistic concurrency parameters that don't necessarily need to be added to the actual document data model.
    /// They are used when cloning the document from server -> client (local) but they aren't part of the data provided to/from client.
    /// 
    /// This class allows both copies to be maintained and then the two are compared w/ concurrency parameters if server successfully stores the record.
    /// 
    /// </summary>
    public abstract class GridProfileDocumentTracker
    {
        public string Uid { get; }

        public virtual object LocalDocument { get; }

        public virtual object ServerDocument { get; set; }

        public byte[] RowVersion { get; set; }

        public GridProfileDocumentState State { get; set; }

        public GridProfileDocumentTracker(string uid, object entity)
        {
            // An empty uid throws ArgumentNullException, not ArgumentException.
            if (string.IsNullOrEmpty(uid))
                throw new ArgumentNullException(nameof(uid));

            Uid = uid;
            // A tracker always holds a local document, so the code that merges and saves can use
            // LocalDocument without a null check.
            LocalDocument = entity ?? throw new ArgumentNullException(nameof(entity));
        }
    }
}
