using System;

namespace PriraTor.AuthorityServer.Contracts.LineItems
{
    /// <summary>
    /// The server's bookkeeping of a stored record.
    /// </summary>
    public class RecordMeta
    {
        public string Uid { get; set; }

        public DateTimeOffset Created { get; set; }

        public DateTimeOffset Modified { get; set; }
    }

    /// <summary>
    /// A line-item grid profile kept on the server.
    /// </summary>
    public class GridProfile
    {
        public RecordMeta Meta { get; set; } = new RecordMeta();

        public string Name { get; set; }

        /// <summary>
        /// The profile's settings, serialised.
        /// </summary>
        public string Data { get; set; }
    }

    /// <summary>
    /// A grid document of a profile as the server stores it: its name, serialised content and row version (for optimistic
    /// concurrency: an update must carry the version it was made from).
    /// </summary>
    public class GridDocument
    {
        public RecordMeta Meta { get; set; } = new RecordMeta();

        public string Name { get; set; }

        public string Data { get; set; }

        public byte[] RowVersion { get; set; }
    }

    public class InputDocument : GridDocument
    {
    }

    public class OutputDocument : GridDocument
    {
    }

    /// <summary>
    /// The content of a grid document to create, update or delete; RowVersion is the version it was made from (null for a new one).
    /// </summary>
    public class GridDocumentRequest
    {
        public string Uid { get; set; }

        public string Name { get; set; }

        public string Data { get; set; }

        public byte[] RowVersion { get; set; }
    }
}
