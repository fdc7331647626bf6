/*
 * Holds one lookup result as a display string and a separate hidden string.
 */
namespace PriraTor.Connectors.RaisersEdge.Library.Lookups
{
    internal class LookupResult
    {
        public string DisplayValue { get; set; }
        public string HiddenValue { get; set; }
    }
}
