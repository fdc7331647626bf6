/*
 * Internal struct holding an Id and a Value, both strings.
 */
namespace GalmeVik.Scanning
{
    internal struct ScannerCapabilityValue
    {
        internal string Id;
        internal string Value;
    }
}
