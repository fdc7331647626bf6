/*
 * Names the fields of a phone entry attached to an address, and each member carries its display
 * text in a DescriptionAttribute.
 */
using ComponentModelDescription = System.ComponentModel.DescriptionAttribute;


namespace RaisersEdgeConstituent.DataModel
{
    //--------------------------------------------------------------------------//

    internal enum AddressPhoneFields
    {
        /// <summary>
        /// Three of the members are sharing and contact restrictions, kept beside the number and
        /// its type.
        /// </summary>
        [ComponentModelDescription("Cannot Be Shared")]
        CannotBeShared,

        [ComponentModelDescription("Do Not Contact")]
        DoNotContact,

        [ComponentModelDescription("Do Not Share")]
        DoNotShare,

        [ComponentModelDescription("Number")]
        Number,

        [ComponentModelDescription("Phone Type")]
        PhoneType,

        [ComponentModelDescription("Share Status")]
        ShareStatus,

        [ComponentModelDescription("Text Message")]
        TextMessage
    }
}
