/*
 * Names the fields of a constituent attribute, namely category, description, date and comments,
 * and each member carries its display text in a DescriptionAttribute.
 */
using ComponentModelDescription = System.ComponentModel.DescriptionAttribute;


namespace RaisersEdgeConstituent.DataModel
{
    //--------------------------------------------------------------------------//

    internal enum AttributeFields
    {
        [ComponentModelDescription("Category")]
        Category,

        [ComponentModelDescription("Description")]
        Description,

        [ComponentModelDescription("Date")]
        Date,

        [ComponentModelDescription("Comments")]
        Comments
    }
}
