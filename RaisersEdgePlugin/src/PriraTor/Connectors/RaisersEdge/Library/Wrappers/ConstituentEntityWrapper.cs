/*
 * Declares a three-member AttributeFields, separate from the Managers enum and numbered
 * differently, and the two constituent types Individual and Organisation.
 */
using System.Reflection;
using PriraTor.Connectors.RaisersEdge.Library.Utilities;

namespace PriraTor.Connectors.RaisersEdge.Library.Wrappers
{
    [Obfuscation(Exclude = true)]
    enum AttributeFields
    {
        Comments,
        Description,
        Date,
    }

    [Obfuscation(Exclude = true)]
    enum ConstituentTypes
    {
        Individual,
        Organisation,
    }
}
