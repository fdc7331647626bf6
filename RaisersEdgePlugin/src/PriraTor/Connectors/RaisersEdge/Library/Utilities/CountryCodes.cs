/*
 * Declares three country codes, AU, NZ and US, numbered 0 to 2.
 */
using System.Diagnostics.CodeAnalysis;
using System.Reflection;

namespace PriraTor.Connectors.RaisersEdge.Library.Utilities
{
    [Obfuscation(Exclude = true)]
    enum CountryCodes
    {
        AU,
        NZ,
        US,
    }
}
