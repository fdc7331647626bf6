/*
 * Names the fields of a constituent code, its description and a date range, and labels each one
 * with a display description.
 */
using ComponentModelDescription = System.ComponentModel.DescriptionAttribute;


namespace RaisersEdgeConstituent.DataModel
{
    //--------------------------------------------------------------------------//

    internal enum ConstituentCodeFields
    {
        [ComponentModelDescription("Description")]
        Description,

        [ComponentModelDescription("Date From")]
        DateFrom,

        [ComponentModelDescription("Date To")]
        DateTo
    }
}
