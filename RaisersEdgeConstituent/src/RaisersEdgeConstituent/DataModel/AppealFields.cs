/*
 * Lists the fields that record a constituent's link to an appeal, such as package, response,
 * amount given and marketing details, each labelled with a DescriptionAttribute.
 */
using ComponentModelDescription = System.ComponentModel.DescriptionAttribute;


namespace RaisersEdgeConstituent.DataModel
{
    //--------------------------------------------------------------------------//

    internal enum AppealFields
    {
        /// <summary>
        /// Each description is stored verbatim in the attribute, so any text compared against it
        /// must match it character for character.
        /// </summary>
        [ComponentModelDescription("Appeal ID")]
        AppealId,

        [ComponentModelDescription("Package ID ")]
        PackageId,

        [ComponentModelDescription("Date")]
        Date,

        [ComponentModelDescription("Response")]
        Response,

        [ComponentModelDescription("Total Given")]
        TotalGiven,

        [ComponentModelDescription("Marketing Segment")]
        MarketingSegment,

        [ComponentModelDescription("Marketing Source Code")]
        MarketingSourceCode,

        [ComponentModelDescription("Mailing ID")]
        MailingId,

        [ComponentModelDescription("Finder Number")]
        FinderNumber,

        [ComponentModelDescription("Comments")]
        Comments
    }
}
