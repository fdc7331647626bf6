using System;
using System.Diagnostics;
using System.ServiceModel;

namespace PriraTor.Connectors.AlraVia.ContentServer.Library
{
    [DebuggerDisplay("{Suffix}")]
    public class ServiceEndpointSuffix
    {
        /// <summary>
        /// Lets a plain string be assigned wherever a suffix is expected, as the default setters
        /// do.
        /// </summary>
        public static implicit operator ServiceEndpointSuffix(string suffix)
        {
            return new ServiceEndpointSuffix() { Suffix = suffix };
        }

        public string Suffix { get; set; }

        /// <summary>
        /// Trailing slashes are trimmed from the base address so a suffix starting with "/" does
        /// not produce a double slash.
        /// </summary>
        internal EndpointAddress ToEndpointAddress(Uri base_address)
        {
            return new EndpointAddress(base_address.ToString().TrimEnd('/') + this.Suffix);
        }
    }
}
