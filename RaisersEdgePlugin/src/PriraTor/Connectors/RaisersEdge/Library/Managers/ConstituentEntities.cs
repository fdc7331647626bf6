/*
 * Defines the enums that name the fields of a constituent record and of its child records (actions
 * and their remindees, addresses and their phones, aliases, appeals, attributes, constituent codes
 * and notes), plus the manager actions and manager fields. Each field member carries a Description
 * label, and that label can differ from the member name. Members without explicit values are
 * numbered from 0 in declaration order, so inserting or reordering a member shifts the number of
 * every member after it.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using PriraTor.Connectors.RaisersEdge.Library.Wrappers;

namespace PriraTor.Connectors.RaisersEdge.Library.Managers
{
    /// <summary>
    /// These two suppressions, like the attribute below them, apply only to ActionFields, the enum
    /// they precede.
    /// </summary>
    [SuppressMessage("ReSharper", "UnusedMember.Local")]
    [SuppressMessage("ReSharper", "InconsistentNaming")]

    [Obfuscation(Exclude = true)]
    enum ActionFields
    {
        [Description("Category")] Category,
        [Description("Type")] Type,
        [Description("Date")] Date,
        [Description("Status")] Status,
        [Description("Completed")] Completed,
        [Description("Completed Date")] CompletedDate,
        [Description("Auto-Remind")] AutoRemind,
        [Description("Remind Frequency")] RemindFrequency,
        [Description("Remind Value")] RemindValue,
    }

    /// <summary>
    /// Create, Update, Delete and CreateIfNotExists each take a separate bit (1, 2, 4, 8), so
    /// values can be combined with OR. The enum has no Flags attribute, so ToString on a
    /// combination that is not named here, such as Create | Delete = 5, gives the number.
    /// </summary>
    [Obfuscation(Exclude = true)]
    enum ManagerActions
    {
        /// <summary>
        /// None is 0, the value of combining no bits, and it has no Description label.
        /// </summary>
        None = 0,
        [Description("Create")] Create = 1,
        [Description("Update")] Update = 2,
        /// <summary>
        /// Create | Update is 1 | 2 = 3, and its label joins the two single labels with a comma.
        /// </summary>
        [Description("Create,Update")] CreateOrUpdate = Create | Update,
        [Description("Delete")] Delete = 4,
        [Description("CreateIfNotExists")] CreateIfNotExists = 8,
    }

    [Obfuscation(Exclude = true)]
    enum ManagerFields
    {
        [Description("Object Action")] Action,
        [Description("Search Fields")] SearchFields,
    }

    [Obfuscation(Exclude = true)]
    enum ActionRemindeeFields
    {
        [Description("User Id")] UserId,
        [Description("Name")] Name,
        [Description("Outlook Name")] OutlookName,
    }

    /// <summary>
    /// The four members ahead of AddressBlock take the numbers 0 to 3, so AddressBlock is 4. The
    /// labels do not always match the member names: PostCode is labelled Postcode and Dpc is
    /// labelled DPC, so comparing by name and comparing by label give different text.
    /// </summary>
    [Obfuscation(Exclude = true)]
    enum AddressFields
    {
        [Description("Clear All Fields")] ClearAllFields,
        [Description("Copy From Preferred Address")] CopyFromPreferredAddress,
        [Description("Copy Preferred Address Attributes")] CopyPreferredAddressAttributes,
        [Description("Copy Preferred Address Phones")] CopyPreferredAddressPhones,
        [Description("Address Block")] AddressBlock,
        [Description("City")] City,
        [Description("Country")] Country,
        [Description("County")] County,
        [Description("Date From")] DateFrom,
        [Description("Date To")] DateTo,
        [Description("DPC")] Dpc,
        [Description("DP Barcode")] DpBarcode,
        [Description("Info Source")] InfoSource,
        [Description("Lot")] Lot,
        [Description("NZ City")] NzCity,
        [Description("Postcode")] PostCode,
        [Description("Preferred")] Preferred,
        [Description("Region")] Region,
        [Description("Send Mail")] SendMail,
        [Description("State")] State,
        [Description("Suburb")] Suburb,
        [Description("Type")] Type,
    }

    [Obfuscation(Exclude = true)]
    enum AddressPhoneFields
    {
        [Description("Cannot Be Shared")] CannotBeShared,
        [Description("Do Not Contact")] DoNotContact,
        [Description("Do Not Share")] DoNotShare,
        [Description("Number")] Number,
        [Description("Phone Type")] PhoneType,
        [Description("Share Status")] ShareStatus,
        [Description("Text Message")] TextMessage,
    }

    [Obfuscation(Exclude = true)]
    enum AliasFields
    {
        [Description("Alias")] Alias,
        [Description("Type")] Type,
    }

    [Obfuscation(Exclude = true)]
    enum AppealFields
    {
        [Description("Appeal ID")] AppealId,
        [Description("Package ID ")] PackageId,
        [Description("Date")] Date,
        [Description("Response")] Response,
        [Description("Total Given")] TotalGiven,
        [Description("Marketing Segment")] MarketingSegment,
        [Description("Marketing Source Code")] MarketingSourceCode,
        [Description("Mailing ID")] MailingId,
        [Description("Finder Number")] FinderNumber,
        [Description("Comments")] Comments,
    }

    /// <summary>
    /// This AttributeFields is a different type from the Wrappers enum of the same name that the
    /// using directive imports, and inside this namespace the name resolves to this one. The two
    /// enums are numbered differently: Comments is 3 here and 0 there, so converting one to the
    /// other by number changes the field.
    /// </summary>
    [Obfuscation(Exclude = true)]
    enum AttributeFields
    {
        [Description("Category")] Category,
        [Description("Description")] Description,
        [Description("Date")] Date,
        [Description("Comments")] Comments,
    }

    [Obfuscation(Exclude = true)]
    enum ConstituentCodeFields
    {
        [Description("Description")] Description,
        [Description("Date From")] DateFrom,
        [Description("Date To")] DateTo,
    }

    [Obfuscation(Exclude = true)]
    enum ConstituentFields
    {
        /// <summary>
        /// The member name and its label differ here: ConstituentId is labelled ID.
        /// </summary>
        [Description("ID")] ConstituentId,
        [Description("First Name")] FirstName,
        [Description("Middle Name")] MiddleName,
        [Description("Last Name")] LastName,
        [Description("Maiden Name")] MaidenName,
        [Description("Nickname")] Nickname,
        [Description("Gender")] Gender,
        [Description("Birth Date")] BirthDate,
        [Description("Marital Status")] MaritalStatus,
        [Description("Birthplace")] Birthplace,
        [Description("Religion")] Religion,
        [Description("Ethnicity")] Ethnicity,
        [Description("Target")] Target,
        [Description("Income")] Income,
        [Description("Receipt Type")] ReceiptType,
        [Description("Title 1")] Title1,
        [Description("Title 2")] Title2,
        [Description("Suffix 1")] Suffix1,
        [Description("Suffix 2")] Suffix2,
        [Description("Primary Addressee ID")] PrimaryAddresseeId,
        [Description("Primary Salutation ID")] PrimarySalutationId,
        [Description("Inactive")] Inactive,
        [Description("Deceased")] Deceased,
        [Description("Deceased Date")] DeceasedDate,
        [Description("No Valid Addresses")] NoValidAddresses,
        [Description("Convert Spouse (When Constituent Deceased)")] ConvertSpouseWhenConstituentDeceased,
        [Description("Show Form Before Save")] ShowFormBeforeSave,
        [Description("Solicit Codes To Append")] SolicitCodesToAppend,
        [Description("Solicit Codes To Remove")] SolicitCodesToRemove,
    }

    /// <summary>
    /// NoteFields numbers Type through Notes as 0 to 5. Description here is an ordinary member, not
    /// the Description attribute applied to it.
    /// </summary>
    [Obfuscation(Exclude = true)]
    enum NoteFields
    {
        [Description("Type")] Type,
        [Description("Date")] Date,
        [Description("Author")] Author,
        [Description("Title")] Title,
        [Description("Description")] Description,
        [Description("Notes")] Notes,
    }
}
