/*
 * Holds a tribute's integer id, with its type and acknowledgement kept as strings.
 */
namespace PriraTor.Connectors.RaisersEdge.Library.Types
{
    [System.Reflection.Obfuscation(Exclude = true)]
    class Tribute
    {
        public string Acknowledge { get; set; }

        public int TributeId { get; set; }

        public string TributeType { get; set; }
    }    
}
