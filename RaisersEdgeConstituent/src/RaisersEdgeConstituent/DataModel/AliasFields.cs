/*
 * Names the two fields of an alias, the alias text and its type, each with a display description.
 */
using ComponentModelDescription = System.ComponentModel.DescriptionAttribute;


namespace RaisersEdgeConstituent.DataModel
{
    //--------------------------------------------------------------------------//

    internal enum AliasFields
    {
        [ComponentModelDescription("Alias")]
        Alias,

        [ComponentModelDescription("Type")]
        Type
    }
}
