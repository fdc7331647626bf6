/*
 * Names the two manager settings, the object action and the search fields, each with a display
 * description.
 */
using ComponentModelDescription = System.ComponentModel.DescriptionAttribute;


namespace RaisersEdgeConstituent.DataModel
{
    //--------------------------------------------------------------------------//

    internal enum ManagerFields
    {
        [ComponentModelDescription("Object Action")]
        Action,

        [ComponentModelDescription("Search Fields")]
        SearchFields
    }
}
