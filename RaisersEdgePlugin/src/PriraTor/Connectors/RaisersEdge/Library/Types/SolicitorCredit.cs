/*
 * Pairs a solicitor record id with a decimal amount credited to that solicitor.
 */
namespace PriraTor.Connectors.RaisersEdge.Library.Types
{
    [System.Reflection.Obfuscation(Exclude = true)]
    class SolicitorCredit
    {
        public int SolicitorRecordId { get; set; }
        public decimal Amount { get; set; }
    }
}
