/*
 * Names the fields of an action record, and each member carries its display text in a
 * DescriptionAttribute, reached through the alias declared here.
 */
using ComponentModelDescription = System.ComponentModel.DescriptionAttribute;


namespace RaisersEdgeConstituent.DataModel
{
    //--------------------------------------------------------------------------//

    internal enum ActionFields
    {
        [ComponentModelDescription("Category")]
        Category,

        [ComponentModelDescription("Type")]
        Type,

        [ComponentModelDescription("Date")]
        Date,

        [ComponentModelDescription("Status")]
        Status,

        /// <summary>
        /// Completion is two members, so the flag and its date are listed as two separate fields.
        /// </summary>
        [ComponentModelDescription("Completed")]
        Completed,

        [ComponentModelDescription("Completed Date")]
        ComletedDate
    }
}
