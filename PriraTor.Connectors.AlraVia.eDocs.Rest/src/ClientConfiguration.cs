/*
 * Pairs a fixed base address with a header map that callers fill in after construction.
 */
using System;
using System.Collections.Generic;

namespace PriraTor.Connectors.AlraVia.eDocs.Rest
{
    class ClientConfiguration
    {
        public Uri BaseUrl { get; }
        public Dictionary<string, string> Headers { get; }
        public ClientConfiguration(Uri base_url)
        {
            BaseUrl = base_url;

            // Starts empty; keys compare case-sensitively, so header names differing only in case
            // stay separate entries.
            Headers = new Dictionary<string, string>();
        }
    }
}
