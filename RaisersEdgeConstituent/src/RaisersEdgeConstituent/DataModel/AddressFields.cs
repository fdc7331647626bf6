/*
 * Lists the fields of an address record, together with two address operations, and each member
 * carries its display text in a DescriptionAttribute.
 */
using ComponentModelDescription = System.ComponentModel.DescriptionAttribute;


namespace RaisersEdgeConstituent.DataModel
{
    //--------------------------------------------------------------------------//

    internal enum AddressFields
    {
        /// <summary>
        /// The first two members name operations rather than stored values, and their descriptions
        /// read as commands beside the field names that follow. Members take implicit values from 0
        /// in declaration order, so inserting a member shifts the number of every member after it.
        /// </summary>
        [ComponentModelDescription("Clear All Fields")]
        ClearAllFields,

        [ComponentModelDescription("Copy From Preferred Address")]
        CopyFromPreferredAddress,

        [ComponentModelDescription("Address Block")]
        AddressBlock,

        [ComponentModelDescription("City")]
        City,

        [ComponentModelDescription("Country")]
        Country,

        [ComponentModelDescription("County")]
        County,

        [ComponentModelDescription("Date From")]
        DateFrom,

        [ComponentModelDescription("Date To")]
        DateTo,

        [ComponentModelDescription("DPC")]
        Dpc,

        [ComponentModelDescription("Info Source")]
        InfoSource,

        [ComponentModelDescription("Lot")]
        Lot,

        [ComponentModelDescription("NZ City")]
        NzCity,

        [ComponentModelDescription("Postcode")]
        PostCode,

        /// <summary>
        /// Preferred is a field of its own, apart from the copy operation above that reads from the
        /// preferred address.
        /// </summary>
        [ComponentModelDescription("Preferred")]
        Preferred,

        [ComponentModelDescription("Region")]
        Region,

        [ComponentModelDescription("Send Mail")]
        SendMail,

        [ComponentModelDescription("State")]
        State,

        [ComponentModelDescription("Suburb")]
        Suburb,

        [ComponentModelDescription("Type")]
        Type,
    }
}
