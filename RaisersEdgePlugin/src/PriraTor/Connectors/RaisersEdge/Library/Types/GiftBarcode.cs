/*
 * Groups constituent, fund, appeal and package ids with a type string; an unset id reads as 0,
 * since these ints are not nullable.
 */
using System;

namespace PriraTor.Connectors.RaisersEdge.Library.Types
{
    [System.Reflection.Obfuscation(Exclude = true)]
    class GiftBarcode
    {
        public int ConstituentId { get; set; }

        public int FundId { get; set; }

        public int AppealId { get; set; }

        public int PackageId { get; set; }

        public string Type { get; set; }
    }    
}
