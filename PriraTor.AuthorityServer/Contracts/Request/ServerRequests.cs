using System;
using System.Collections.Generic;

namespace PriraTor.AuthorityServer.Contracts.Request
{
    public class IDCounterIncrementRequest
    {
        public string CounterName { get; set; }

        /// <summary>
        /// Ties the increment to one batch or document, so a repeated request gets the same identifier.
        /// </summary>
        public Guid RequestID { get; set; }

        public string User { get; set; }

        public string Machine { get; set; }
    }

    public class ConfigProfileUpdateRequest
    {
        public List<string> ProfileNames { get; set; } = new List<string>();

        public DateTime NewerThan { get; set; }
    }
}
