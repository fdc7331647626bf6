using System;
using System.Collections.Generic;

namespace PriraTor.AuthorityServer.Contracts.Models
{
    /// <summary>
    /// A lock on a named resource (Resource-ID) held by a user on a machine for Length seconds.
    /// </summary>
    public class ResourceLockData
    {
        public string Resource { get; set; }

        public string ID { get; set; }

        public string User { get; set; }

        public string Machine { get; set; }

        /// <summary>
        /// How long the lock lasts, in seconds.
        /// </summary>
        public int Length { get; set; }

        public bool Locked { get; set; }
    }

    /// <summary>
    /// A lookup table kept on the server.
    /// </summary>
    public class TableMetadata
    {
        public string ID { get; set; }

        public string TableName { get; set; }

        public List<string> Columns { get; set; } = new List<string>();

        public DateTime Created { get; set; }

        public DateTime LastModified { get; set; }
    }

    /// <summary>
    /// One row of a lookup table, its values in column order.
    /// </summary>
    public class TableRow
    {
        public List<string> Values { get; set; } = new List<string>();
    }

    /// <summary>
    /// A server counter that hands out identifiers.
    /// </summary>
    public class IDCounter
    {
        public string CounterName { get; set; }

        /// <summary>
        /// The identifier the counter gave, formatted for output.
        /// </summary>
        public string OutputValue { get; set; }
    }

    /// <summary>
    /// A document counted against a throughput quota.
    /// </summary>
    public class ThroughputDocument
    {
        public string Filename { get; set; }

        public int Pages { get; set; }
    }

    /// <summary>
    /// A throughput counter: how much of its quota (pages or documents) is used, until when.
    /// </summary>
    public class ThroughputStatus
    {
        public string CounterName { get; set; }

        public bool PageMode { get; set; }

        public int Count { get; set; }

        public int Quota { get; set; }

        public DateTime Expires { get; set; }

        public List<ThroughputDocument> Documents { get; set; } = new List<ThroughputDocument>();
    }

    /// <summary>
    /// The files of a configuration profile that changed, or why the profile could not be read.
    /// </summary>
    public class ConfigProfileUpdate
    {
        public string ProfileName { get; set; }

        public List<string> Files { get; set; } = new List<string>();

        public string ErrorMessage { get; set; }
    }
}
