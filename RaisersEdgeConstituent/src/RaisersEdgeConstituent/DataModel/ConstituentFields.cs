/*
 * Lists the fields of a constituent record, covering personal details, titles and suffixes, and
 * death details, along with options that act on the record rather than hold data. Each member
 * carries its display text in a DescriptionAttribute through the alias.
 */
using ComponentModelDescription = System.ComponentModel.DescriptionAttribute;


namespace RaisersEdgeConstituent.DataModel
{
    //--------------------------------------------------------------------------//

    internal enum ConstituentFields
    {
        /// <summary>
        /// The member name and its description differ here: the description is the short "ID".
        /// </summary>
        [ComponentModelDescription("ID")]
        ConstituentId,

        [ComponentModelDescription("First Name")]
        FirstName,

        [ComponentModelDescription("Middle Name")]
        MiddleName,

        [ComponentModelDescription("Last Name")]
        LastName,

        [ComponentModelDescription("Maiden Name")]
        MaidenName,

        [ComponentModelDescription("Nickname")]
        Nickname,

        [ComponentModelDescription("Gender")]
        Gender,

        [ComponentModelDescription("Birth Date")]
        BirthDate,

        [ComponentModelDescription("Marital Status")]
        MaritalStatus,

        [ComponentModelDescription("Birthplace")]
        Birthplace,

        [ComponentModelDescription("Religion")]
        Religion,

        [ComponentModelDescription("Ethnicity")]
        Ethnicity,

        [ComponentModelDescription("Target")]
        Target,

        [ComponentModelDescription("Income")]
        Income,

        [ComponentModelDescription("Receipt Type")]
        ReceiptType,

        [ComponentModelDescription("Title 1")]
        Title1,

        [ComponentModelDescription("Title 2")]
        Title2,

        [ComponentModelDescription("Suffix 1")]
        Suffix1,

        [ComponentModelDescription("Suffix 2")]
        Suffix2,

        [ComponentModelDescription("Deceased")]
        Deceased,

        [ComponentModelDescription("Deceased Date")]
        DeceasedDate,

        /// <summary>
        /// From this member down to the end, entries act as switches and instructions: they flag
        /// missing addresses, spouse conversion on death, and showing the form before saving.
        /// </summary>
        [ComponentModelDescription("No Valid Addresses")]
        NoValidAddresses,

        [ComponentModelDescription("Convert Spouse (When Constituent Deceased)")]
        ConvertSpouseWhenConstituentDeceased,

        [ComponentModelDescription("Show Form Before Save")]
        ShowFormBeforeSave,

        /// <summary>
        /// Solicit codes are changed through a pair of fields, one holding codes to add and one
        /// holding codes to remove, rather than through one field that replaces the list.
        /// </summary>
        [ComponentModelDescription("Solicit Codes To Append")]
        SolicitCodesToAppend,

        [ComponentModelDescription("Solicit Codes To Remove")]
        SolicitCodesToRemove
    }
}
