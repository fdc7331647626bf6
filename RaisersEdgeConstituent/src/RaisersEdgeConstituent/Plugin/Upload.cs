/*
 * Publishes a fixed list of upload fields for a constituent record and turns the values a user
 * fills in into an update of that constituent. The constructor builds each field name as a
 * colon-joined path from a group prefix and an enum description. The same GenerateFieldName helper
 * rebuilds the ConstituentId name when BrowseStaticFieldValue decides whether to open the search
 * form. UploadDocument converts each non-empty, non-ignored field by its selected type in
 * ConvertUploadFieldToValue and splits its name on ':' into a key queue. It hands that list to
 * ConstituentManager.Parse, loads the constituent by the parsed ID and runs Execute on it. The
 * connection is the only state shared with other code: its LastUploadConstituentId is cleared when
 * an upload starts and set only when the upload succeeds.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using RaisersEdgePlugin;
using PriraTor.Interfaces;
using PriraTor.PluginUtils;
using PriraTor.PluginUtils.Common;

namespace RaisersEdgeConstituent.Plugin
{
    #region Upload class

    /// <summary>
    /// Exposes the fixed list of constituent index fields to the host, browses for a constituent
    /// ID, and applies the typed values to the matching constituent.
    /// </summary>
    class Upload : IUpload
    {
        #region Private constants

        /// <summary>
        /// These names serve as the switch labels in ConvertUploadFieldToValue and as the entries
        /// of the type arrays. A renamed constant changes the type name that fields are created
        /// with.
        /// </summary>
        private const string BOOLEAN_FIELD_TYPE = "Boolean";
        /// <summary>
        /// CURRENCY_FIELD_TYPE and INTEGER_FIELD_TYPE are never the default type of a built-in
        /// field. Users can pick them only where a field is offered COMMON_FIELD_TYPES, which in
        /// the constructor means the attribute Description fields.
        /// </summary>
        private const string CURRENCY_FIELD_TYPE = "Currency";
        private const string DATE_FIELD_TYPE = "Date";
        private const string INTEGER_FIELD_TYPE = "Integer";
        /// <summary>
        /// STRING_FIELD_TYPE is the default type passed for every String-only field and also for
        /// the attribute Description fields, so those descriptions convert as plain text unless the
        /// user picks another type.
        /// </summary>
        private const string STRING_FIELD_TYPE = "String";

        #endregion

        #region Private members

        /// <summary>
        /// Kept for the lifetime of the instance. BrowseStaticFieldValue checks its IsConnected
        /// flag, both browsing and UploadDocument reach the server through its Server property, and
        /// UploadDocument writes LastUploadConstituentId on it. Logging does not go through this
        /// instance but through the static Logger on the Connection type.
        /// </summary>
        private RaisersEdgePlugin.Plugin.Connection _connection;
        /// <summary>
        /// Built only by the constructor's Append calls and never reassigned afterwards.
        /// GetBuiltinUploadFields hands this exact array to the host, so the order of the Append
        /// calls below is the order in which the host receives the fields.
        /// </summary>
        private UploadTargetField[] _fields;

        /// <summary>
        /// These arrays are fields rather than readonly constants because CreateField takes them by
        /// ref, and ref needs an assignable variable.
        /// </summary>
        private string[] COMMON_FIELD_TYPES = new string[] { 
        STRING_FIELD_TYPE,
        BOOLEAN_FIELD_TYPE,
        CURRENCY_FIELD_TYPE,
        DATE_FIELD_TYPE,
        INTEGER_FIELD_TYPE};

        /// <summary>
        /// Each single-entry array is shared by every field created with it and is passed by
        /// reference, so all those fields receive the same array variable.
        /// </summary>
        private string[] BOOLEAN_ONLY_FIELD_TYPES = new string[] { BOOLEAN_FIELD_TYPE };
        private string[] CURRENCY_ONLY_FIELD_TYPES = new string[] { CURRENCY_FIELD_TYPE };
        /// <summary>
        /// Every Date field in the constructor shares this array and uses DATE_FIELD_TYPE as its
        /// default, so ConvertUploadFieldToValue sends its text to StringConverter.ConvertToDate
        /// unless another type is selected.
        /// </summary>
        private string[] DATE_ONLY_FIELD_TYPES = new string[] { DATE_FIELD_TYPE };
        private string[] INTEGER_ONLY_FIELD_TYPES = new string[] { INTEGER_FIELD_TYPE };
        /// <summary>
        /// Every field with a String default shares this array by reference, apart from the
        /// attribute Description fields, which receive COMMON_FIELD_TYPES instead.
        /// </summary>
        private string[] STRING_ONLY_FIELD_TYPES = new string[] { STRING_FIELD_TYPE };

        #endregion

        #region Constructors

        /// <summary>
        /// The whole field list is built once per instance, in this order. Each name is a group
        /// prefix plus a field description, for example "Address[1]:City".
        /// </summary>
        public Upload(RaisersEdgePlugin.Plugin.Connection connection)
        {
            // The connection is only stored here. The constructor makes no call on it, and every
            // field below is built without any server access.
            _connection = connection;

            // Only the ConstituentId field below is created with the three Boolean flags set to
            // true. Every other field passes false for them.
            PriraTor.Interfaces.Helper helper = new PriraTor.Interfaces.Helper();

            // Constituent
            ArrayCode.Append(ref _fields, helper.CreateField(GenerateFieldName("Constituent", DataModel.ConstituentFields.ConstituentId), "", false, ref STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, true, true, 0, 255, true));
            // FirstName through Suffix2 differ from the ConstituentId field only in their names
            // and in passing false for its three Boolean arguments. ConstituentId is also the
            // field UploadDocument later reads back from manager.FieldValues to find the record.
            ArrayCode.Append(ref _fields, helper.CreateField(GenerateFieldName("Constituent", DataModel.ConstituentFields.FirstName), "", false, ref STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 255, false));
            ArrayCode.Append(ref _fields, helper.CreateField(GenerateFieldName("Constituent", DataModel.ConstituentFields.MiddleName), "", false, ref STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 255, false));
            ArrayCode.Append(ref _fields, helper.CreateField(GenerateFieldName("Constituent", DataModel.ConstituentFields.LastName), "", false, ref STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 255, false));
            ArrayCode.Append(ref _fields, helper.CreateField(GenerateFieldName("Constituent", DataModel.ConstituentFields.MaidenName), "", false, ref STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 255, false));
            ArrayCode.Append(ref _fields, helper.CreateField(GenerateFieldName("Constituent", DataModel.ConstituentFields.Nickname), "", false, ref STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 255, false));
            ArrayCode.Append(ref _fields, helper.CreateField(GenerateFieldName("Constituent", DataModel.ConstituentFields.Gender), "", false, ref STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 255, false));
            // BirthDate is given the Date-only array and the Date default, so its text goes
            // through StringConverter.ConvertToDate, and a value that cannot be read as a date
            // stops the whole upload.
            ArrayCode.Append(ref _fields, helper.CreateField(GenerateFieldName("Constituent", DataModel.ConstituentFields.BirthDate), "", false, ref DATE_ONLY_FIELD_TYPES, DATE_FIELD_TYPE, false, false, 0, 255, false));
            ArrayCode.Append(ref _fields, helper.CreateField(GenerateFieldName("Constituent", DataModel.ConstituentFields.Birthplace), "", false, ref STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 255, false));
            ArrayCode.Append(ref _fields, helper.CreateField(GenerateFieldName("Constituent", DataModel.ConstituentFields.MaritalStatus), "", false, ref STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 255, false));
            ArrayCode.Append(ref _fields, helper.CreateField(GenerateFieldName("Constituent", DataModel.ConstituentFields.Religion), "", false, ref STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 255, false));
            ArrayCode.Append(ref _fields, helper.CreateField(GenerateFieldName("Constituent", DataModel.ConstituentFields.Ethnicity), "", false, ref STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 255, false));
            ArrayCode.Append(ref _fields, helper.CreateField(GenerateFieldName("Constituent", DataModel.ConstituentFields.Target), "", false, ref STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 255, false));
            ArrayCode.Append(ref _fields, helper.CreateField(GenerateFieldName("Constituent", DataModel.ConstituentFields.Income), "", false, ref STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 255, false));
            ArrayCode.Append(ref _fields, helper.CreateField(GenerateFieldName("Constituent", DataModel.ConstituentFields.ReceiptType), "", false, ref STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 255, false));
            ArrayCode.Append(ref _fields, helper.CreateField(GenerateFieldName("Constituent", DataModel.ConstituentFields.Title1), "", false, ref STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 255, false));
            ArrayCode.Append(ref _fields, helper.CreateField(GenerateFieldName("Constituent", DataModel.ConstituentFields.Title2), "", false, ref STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 255, false));
            ArrayCode.Append(ref _fields, helper.CreateField(GenerateFieldName("Constituent", DataModel.ConstituentFields.Suffix1), "", false, ref STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 255, false));
            ArrayCode.Append(ref _fields, helper.CreateField(GenerateFieldName("Constituent", DataModel.ConstituentFields.Suffix2), "", false, ref STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 255, false));
            // ShowFormBeforeSave, Deceased and NoValidAddresses are Boolean. Whatever the user
            // types reaches Parse as "1" or "0" in Value, and the original text stays in RawValue.
            ArrayCode.Append(ref _fields, helper.CreateField(GenerateFieldName("Constituent", DataModel.ConstituentFields.ShowFormBeforeSave), "", false, ref BOOLEAN_ONLY_FIELD_TYPES, BOOLEAN_FIELD_TYPE, false, false, 0, 255, false));
            ArrayCode.Append(ref _fields, helper.CreateField(GenerateFieldName("Constituent", DataModel.ConstituentFields.Deceased), "", false, ref BOOLEAN_ONLY_FIELD_TYPES, BOOLEAN_FIELD_TYPE, false, false, 0, 255, false));
            ArrayCode.Append(ref _fields, helper.CreateField(GenerateFieldName("Constituent", DataModel.ConstituentFields.DeceasedDate), "", false, ref DATE_ONLY_FIELD_TYPES, DATE_FIELD_TYPE, false, false, 0, 255, false));
            ArrayCode.Append(ref _fields, helper.CreateField(GenerateFieldName("Constituent", DataModel.ConstituentFields.NoValidAddresses), "", false, ref BOOLEAN_ONLY_FIELD_TYPES, BOOLEAN_FIELD_TYPE, false, false, 0, 255, false));
            // Both solicit-code fields pass 0 and 0 as the two integer arguments, the same pair
            // the manager-setting fields below use, while the other Constituent fields pass 0 and
            // 255.
            ArrayCode.Append(ref _fields, helper.CreateField(GenerateFieldName("Constituent", DataModel.ConstituentFields.SolicitCodesToAppend), "", false, ref STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 0, false));
            ArrayCode.Append(ref _fields, helper.CreateField(GenerateFieldName("Constituent", DataModel.ConstituentFields.SolicitCodesToRemove), "", false, ref STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 0, false));

            // Alias
            ArrayCode.Append(ref _fields, helper.CreateField(GenerateFieldName("Alias[1]", DataModel.ManagerFields.Action), "", false, ref STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 0, false));
            // Each repeated group begins with the manager-setting pair, Action and SearchFields.
            // Both are String typed, so their text reaches ManagerBase.ParseAndRemoveFields
            // unconverted. It reads RawValue for exactly these two cases, as a ManagerActions name
            // and as a comma-separated list of field names.
            ArrayCode.Append(ref _fields, helper.CreateField(GenerateFieldName("Alias[1]", DataModel.ManagerFields.SearchFields), "", false, ref STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 0, false));
            // Alias and Type are the only data fields of the Alias group. Both are plain strings
            // with the common 0 and 255 integer pair.
            ArrayCode.Append(ref _fields, helper.CreateField(GenerateFieldName("Alias[1]", DataModel.AliasFields.Alias), "", false, ref STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 255, false));
            ArrayCode.Append(ref _fields, helper.CreateField(GenerateFieldName("Alias[1]", DataModel.AliasFields.Type), "", false, ref STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 255, false));

            // Constituent code
            ArrayCode.Append(ref _fields, helper.CreateField(GenerateFieldName("Constituent Code[1]", DataModel.ManagerFields.Action), "", false, ref STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 0, false));
            // The prefix "Constituent Code[1]" contains a space. NameFromKey matches letters and
            // spaces from the start, so it gives "Constituent Code", and NumberFromKey gives 1
            // from the bracketed part.
            ArrayCode.Append(ref _fields, helper.CreateField(GenerateFieldName("Constituent Code[1]", DataModel.ManagerFields.SearchFields), "", false, ref STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 0, false));
            ArrayCode.Append(ref _fields, helper.CreateField(GenerateFieldName("Constituent Code[1]", DataModel.ConstituentCodeFields.Description), "", false, ref STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 255, false));
            // DateFrom and DateTo use the Date-only array, so each is converted separately, and
            // either one failing aborts the upload with a message naming that field.
            ArrayCode.Append(ref _fields, helper.CreateField(GenerateFieldName("Constituent Code[1]", DataModel.ConstituentCodeFields.DateFrom), "", false, ref DATE_ONLY_FIELD_TYPES, DATE_FIELD_TYPE, false, false, 0, 255, false));
            ArrayCode.Append(ref _fields, helper.CreateField(GenerateFieldName("Constituent Code[1]", DataModel.ConstituentCodeFields.DateTo), "", false, ref DATE_ONLY_FIELD_TYPES, DATE_FIELD_TYPE, false, false, 0, 255, false));

            // Preferred address
            ArrayCode.Append(ref _fields, helper.CreateField(GenerateFieldName("Preferred Address", DataModel.ManagerFields.Action), "", false, ref STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 0, false));
            // Unlike the other groups, Preferred Address has an Action setting but no SearchFields
            // entry, and its prefix carries no [n] index. NumberFromKey would therefore return 0
            // for "Preferred Address", because no bracketed number is found.
            ArrayCode.Append(ref _fields, helper.CreateField(GenerateFieldName("Preferred Address", DataModel.AddressFields.ClearAllFields), "", false, ref BOOLEAN_ONLY_FIELD_TYPES, BOOLEAN_FIELD_TYPE, false, false, 0, 255, false));
            // AddressBlock, City, Dpc, Lot, PostCode and State pass two equal integers here
            // instead of 0 and 255. The Address[1] block repeats the same pairs, so the two blocks
            // have to be changed together to stay consistent.
            ArrayCode.Append(ref _fields, helper.CreateField(GenerateFieldName("Preferred Address", DataModel.AddressFields.AddressBlock), "", false, ref STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 150, 150, false));
            ArrayCode.Append(ref _fields, helper.CreateField(GenerateFieldName("Preferred Address", DataModel.AddressFields.City), "", false, ref STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 50, 50, false));
            ArrayCode.Append(ref _fields, helper.CreateField(GenerateFieldName("Preferred Address", DataModel.AddressFields.Country), "", false, ref STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 255, false));
            ArrayCode.Append(ref _fields, helper.CreateField(GenerateFieldName("Preferred Address", DataModel.AddressFields.County), "", false, ref STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 255, false));
            ArrayCode.Append(ref _fields, helper.CreateField(GenerateFieldName("Preferred Address", DataModel.AddressFields.DateFrom), "", false, ref DATE_ONLY_FIELD_TYPES, DATE_FIELD_TYPE, false, false, 0, 255, false));
            ArrayCode.Append(ref _fields, helper.CreateField(GenerateFieldName("Preferred Address", DataModel.AddressFields.DateTo), "", false, ref DATE_ONLY_FIELD_TYPES, DATE_FIELD_TYPE, false, false, 0, 255, false));
            ArrayCode.Append(ref _fields, helper.CreateField(GenerateFieldName("Preferred Address", DataModel.AddressFields.Dpc), "", false, ref STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 8, 8, false));
            ArrayCode.Append(ref _fields, helper.CreateField(GenerateFieldName("Preferred Address", DataModel.AddressFields.InfoSource), "", false, ref STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 255, false));
            ArrayCode.Append(ref _fields, helper.CreateField(GenerateFieldName("Preferred Address", DataModel.AddressFields.Lot), "", false, ref STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 5, 5, false));
            ArrayCode.Append(ref _fields, helper.CreateField(GenerateFieldName("Preferred Address", DataModel.AddressFields.NzCity), "", false, ref STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 255, false));
            ArrayCode.Append(ref _fields, helper.CreateField(GenerateFieldName("Preferred Address", DataModel.AddressFields.PostCode), "", false, ref STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 12, 12, false));
            ArrayCode.Append(ref _fields, helper.CreateField(GenerateFieldName("Preferred Address", DataModel.AddressFields.Region), "", false, ref STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 255, false));
            // SendMail and, further down, Preferred are Boolean fields inside an address group.
            // They arrive at Parse as "1" or "0" just like the constituent-level flags.
            ArrayCode.Append(ref _fields, helper.CreateField(GenerateFieldName("Preferred Address", DataModel.AddressFields.SendMail), "", false, ref BOOLEAN_ONLY_FIELD_TYPES, BOOLEAN_FIELD_TYPE, false, false, 0, 255, false));
            ArrayCode.Append(ref _fields, helper.CreateField(GenerateFieldName("Preferred Address", DataModel.AddressFields.State), "", false, ref STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 3, 3, false));
            ArrayCode.Append(ref _fields, helper.CreateField(GenerateFieldName("Preferred Address", DataModel.AddressFields.Suburb), "", false, ref STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 255, false));
            ArrayCode.Append(ref _fields, helper.CreateField(GenerateFieldName("Preferred Address", DataModel.AddressFields.Type), "", false, ref STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 255, false));
            ArrayCode.Append(ref _fields, helper.CreateField(GenerateFieldName("Preferred Address", DataModel.AddressFields.Preferred), "", false, ref BOOLEAN_ONLY_FIELD_TYPES, BOOLEAN_FIELD_TYPE, false, false, 0, 255, false));

            // Preferred address attribute
            ArrayCode.Append(ref _fields, helper.CreateField(GenerateFieldName("Preferred Address:Attribute[1]", DataModel.ManagerFields.Action), "", false, ref STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 0, false));
            // The prefix "Preferred Address:Attribute[1]" contains its own ':', so
            // UploadDocument's split yields three keys here: "Preferred Address", "Attribute[1]"
            // and the field description.
            ArrayCode.Append(ref _fields, helper.CreateField(GenerateFieldName("Preferred Address:Attribute[1]", DataModel.ManagerFields.SearchFields), "", false, ref STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 0, false));
            ArrayCode.Append(ref _fields, helper.CreateField(GenerateFieldName("Preferred Address:Attribute[1]", DataModel.AttributeFields.Category), "", false, ref STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 255, false));
            // Attribute descriptions are the only fields offered the full COMMON_FIELD_TYPES list.
            // They still default to String.
            ArrayCode.Append(ref _fields, helper.CreateField(GenerateFieldName("Preferred Address:Attribute[1]", DataModel.AttributeFields.Description), "", false, ref COMMON_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 255, false));
            ArrayCode.Append(ref _fields, helper.CreateField(GenerateFieldName("Preferred Address:Attribute[1]", DataModel.AttributeFields.Date), "", false, ref DATE_ONLY_FIELD_TYPES, DATE_FIELD_TYPE, false, false, 0, 255, false));
            // Comments passes 50 and 50 as its integer pair. Every attribute group and the Appeal
            // group use that same pair for their Comments field.
            ArrayCode.Append(ref _fields, helper.CreateField(GenerateFieldName("Preferred Address:Attribute[1]", DataModel.AttributeFields.Comments), "", false, ref STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 50, 50, false));

            // Preferred address phone
            ArrayCode.Append(ref _fields, helper.CreateField(GenerateFieldName("Preferred Address:Phone[1]", DataModel.ManagerFields.Action), "", false, ref STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 0, false));
            // Every phone field passes 0 and 0 for the integer pair, Boolean ones included,
            // whereas Boolean fields in other groups pass 0 and 255.
            ArrayCode.Append(ref _fields, helper.CreateField(GenerateFieldName("Preferred Address:Phone[1]", DataModel.ManagerFields.SearchFields), "", false, ref STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 0, false));
            ArrayCode.Append(ref _fields, helper.CreateField(GenerateFieldName("Preferred Address:Phone[1]", DataModel.AddressPhoneFields.CannotBeShared), "", false, ref BOOLEAN_ONLY_FIELD_TYPES, BOOLEAN_FIELD_TYPE, false, false, 0, 0, false));
            ArrayCode.Append(ref _fields, helper.CreateField(GenerateFieldName("Preferred Address:Phone[1]", DataModel.AddressPhoneFields.DoNotContact), "", false, ref BOOLEAN_ONLY_FIELD_TYPES, BOOLEAN_FIELD_TYPE, false, false, 0, 0, false));
            ArrayCode.Append(ref _fields, helper.CreateField(GenerateFieldName("Preferred Address:Phone[1]", DataModel.AddressPhoneFields.DoNotShare), "", false, ref BOOLEAN_ONLY_FIELD_TYPES, BOOLEAN_FIELD_TYPE, false, false, 0, 0, false));
            // Number, PhoneType, ShareStatus and TextMessage are plain strings, so
            // ConvertUploadFieldToValue passes their text through as typed.
            ArrayCode.Append(ref _fields, helper.CreateField(GenerateFieldName("Preferred Address:Phone[1]", DataModel.AddressPhoneFields.Number), "", false, ref STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 0, false));
            ArrayCode.Append(ref _fields, helper.CreateField(GenerateFieldName("Preferred Address:Phone[1]", DataModel.AddressPhoneFields.PhoneType), "", false, ref STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 0, false));
            ArrayCode.Append(ref _fields, helper.CreateField(GenerateFieldName("Preferred Address:Phone[1]", DataModel.AddressPhoneFields.ShareStatus), "", false, ref STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 0, false));
            ArrayCode.Append(ref _fields, helper.CreateField(GenerateFieldName("Preferred Address:Phone[1]", DataModel.AddressPhoneFields.TextMessage), "", false, ref STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 0, false));

            // Address
            ArrayCode.Append(ref _fields, helper.CreateField(GenerateFieldName("Address[1]", DataModel.ManagerFields.Action), "", false, ref STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 0, false));
            // Only index 1 of each repeated group is listed. Because AllowArbitraryFieldNameEntry
            // returns true, a user can type a name such as "Address[2]:" followed by a
            // description. That name is split the same way, and NumberFromKey would read 2 from
            // its first key.
            ArrayCode.Append(ref _fields, helper.CreateField(GenerateFieldName("Address[1]", DataModel.ManagerFields.SearchFields), "", false, ref STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 0, false));
            ArrayCode.Append(ref _fields, helper.CreateField(GenerateFieldName("Address[1]", DataModel.AddressFields.ClearAllFields), "", false, ref BOOLEAN_ONLY_FIELD_TYPES, BOOLEAN_FIELD_TYPE, false, false, 0, 255, false));
            // CopyFromPreferredAddress exists only in this block and not in the Preferred Address
            // block above. Apart from that field and the SearchFields entry, the two address
            // blocks list the same fields in the same order.
            ArrayCode.Append(ref _fields, helper.CreateField(GenerateFieldName("Address[1]", DataModel.AddressFields.CopyFromPreferredAddress), "", false, ref BOOLEAN_ONLY_FIELD_TYPES, BOOLEAN_FIELD_TYPE, false, false, 0, 255, false));
            ArrayCode.Append(ref _fields, helper.CreateField(GenerateFieldName("Address[1]", DataModel.AddressFields.AddressBlock), "", false, ref STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 150, 150, false));
            ArrayCode.Append(ref _fields, helper.CreateField(GenerateFieldName("Address[1]", DataModel.AddressFields.City), "", false, ref STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 50, 50, false));
            ArrayCode.Append(ref _fields, helper.CreateField(GenerateFieldName("Address[1]", DataModel.AddressFields.Country), "", false, ref STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 255, false));
            ArrayCode.Append(ref _fields, helper.CreateField(GenerateFieldName("Address[1]", DataModel.AddressFields.County), "", false, ref STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 255, false));
            ArrayCode.Append(ref _fields, helper.CreateField(GenerateFieldName("Address[1]", DataModel.AddressFields.DateFrom), "", false, ref DATE_ONLY_FIELD_TYPES, DATE_FIELD_TYPE, false, false, 0, 255, false));
            ArrayCode.Append(ref _fields, helper.CreateField(GenerateFieldName("Address[1]", DataModel.AddressFields.DateTo), "", false, ref DATE_ONLY_FIELD_TYPES, DATE_FIELD_TYPE, false, false, 0, 255, false));
            ArrayCode.Append(ref _fields, helper.CreateField(GenerateFieldName("Address[1]", DataModel.AddressFields.Dpc), "", false, ref STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 8, 8, false));
            ArrayCode.Append(ref _fields, helper.CreateField(GenerateFieldName("Address[1]", DataModel.AddressFields.InfoSource), "", false, ref STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 255, false));
            ArrayCode.Append(ref _fields, helper.CreateField(GenerateFieldName("Address[1]", DataModel.AddressFields.Lot), "", false, ref STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 5, 5, false));
            ArrayCode.Append(ref _fields, helper.CreateField(GenerateFieldName("Address[1]", DataModel.AddressFields.NzCity), "", false, ref STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 255, false));
            ArrayCode.Append(ref _fields, helper.CreateField(GenerateFieldName("Address[1]", DataModel.AddressFields.PostCode), "", false, ref STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 12, 12, false));
            ArrayCode.Append(ref _fields, helper.CreateField(GenerateFieldName("Address[1]", DataModel.AddressFields.Region), "", false, ref STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 255, false));
            ArrayCode.Append(ref _fields, helper.CreateField(GenerateFieldName("Address[1]", DataModel.AddressFields.SendMail), "", false, ref BOOLEAN_ONLY_FIELD_TYPES, BOOLEAN_FIELD_TYPE, false, false, 0, 255, false));
            ArrayCode.Append(ref _fields, helper.CreateField(GenerateFieldName("Address[1]", DataModel.AddressFields.State), "", false, ref STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 3, 3, false));
            ArrayCode.Append(ref _fields, helper.CreateField(GenerateFieldName("Address[1]", DataModel.AddressFields.Suburb), "", false, ref STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 255, false));
            ArrayCode.Append(ref _fields, helper.CreateField(GenerateFieldName("Address[1]", DataModel.AddressFields.Type), "", false, ref STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 255, false));
            ArrayCode.Append(ref _fields, helper.CreateField(GenerateFieldName("Address[1]", DataModel.AddressFields.Preferred), "", false, ref BOOLEAN_ONLY_FIELD_TYPES, BOOLEAN_FIELD_TYPE, false, false, 0, 255, false));

            // Address attribute
            ArrayCode.Append(ref _fields, helper.CreateField(GenerateFieldName("Address[1]:Attribute[1]", DataModel.ManagerFields.Action), "", false, ref STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 0, false));
            // This attribute hangs under "Address[1]", so each of its names splits into three
            // keys, the same way as the Preferred Address attribute above.
            ArrayCode.Append(ref _fields, helper.CreateField(GenerateFieldName("Address[1]:Attribute[1]", DataModel.ManagerFields.SearchFields), "", false, ref STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 0, false));
            ArrayCode.Append(ref _fields, helper.CreateField(GenerateFieldName("Address[1]:Attribute[1]", DataModel.AttributeFields.Category), "", false, ref STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 255, false));
            ArrayCode.Append(ref _fields, helper.CreateField(GenerateFieldName("Address[1]:Attribute[1]", DataModel.AttributeFields.Description), "", false, ref COMMON_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 255, false));
            ArrayCode.Append(ref _fields, helper.CreateField(GenerateFieldName("Address[1]:Attribute[1]", DataModel.AttributeFields.Date), "", false, ref DATE_ONLY_FIELD_TYPES, DATE_FIELD_TYPE, false, false, 0, 255, false));
            ArrayCode.Append(ref _fields, helper.CreateField(GenerateFieldName("Address[1]:Attribute[1]", DataModel.AttributeFields.Comments), "", false, ref STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 50, 50, false));

            // Address phone
            ArrayCode.Append(ref _fields, helper.CreateField(GenerateFieldName("Address[1]:Phone[1]", DataModel.ManagerFields.Action), "", false, ref STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 0, false));
            // The address phone block repeats the Preferred Address phone block field for field
            // under the "Address[1]:Phone[1]" prefix.
            ArrayCode.Append(ref _fields, helper.CreateField(GenerateFieldName("Address[1]:Phone[1]", DataModel.ManagerFields.SearchFields), "", false, ref STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 0, false));
            ArrayCode.Append(ref _fields, helper.CreateField(GenerateFieldName("Address[1]:Phone[1]", DataModel.AddressPhoneFields.CannotBeShared), "", false, ref BOOLEAN_ONLY_FIELD_TYPES, BOOLEAN_FIELD_TYPE, false, false, 0, 0, false));
            ArrayCode.Append(ref _fields, helper.CreateField(GenerateFieldName("Address[1]:Phone[1]", DataModel.AddressPhoneFields.DoNotContact), "", false, ref BOOLEAN_ONLY_FIELD_TYPES, BOOLEAN_FIELD_TYPE, false, false, 0, 0, false));
            ArrayCode.Append(ref _fields, helper.CreateField(GenerateFieldName("Address[1]:Phone[1]", DataModel.AddressPhoneFields.DoNotShare), "", false, ref BOOLEAN_ONLY_FIELD_TYPES, BOOLEAN_FIELD_TYPE, false, false, 0, 0, false));
            ArrayCode.Append(ref _fields, helper.CreateField(GenerateFieldName("Address[1]:Phone[1]", DataModel.AddressPhoneFields.Number), "", false, ref STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 0, false));
            ArrayCode.Append(ref _fields, helper.CreateField(GenerateFieldName("Address[1]:Phone[1]", DataModel.AddressPhoneFields.PhoneType), "", false, ref STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 0, false));
            ArrayCode.Append(ref _fields, helper.CreateField(GenerateFieldName("Address[1]:Phone[1]", DataModel.AddressPhoneFields.ShareStatus), "", false, ref STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 0, false));
            ArrayCode.Append(ref _fields, helper.CreateField(GenerateFieldName("Address[1]:Phone[1]", DataModel.AddressPhoneFields.TextMessage), "", false, ref STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 0, false));

            // Action
            ArrayCode.Append(ref _fields, helper.CreateField(GenerateFieldName("Action[1]", DataModel.ManagerFields.Action), "", false, ref STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 0, false));
            // The Action group prefix is "Action[1]", and NameFromKey reduces it to "Action". Its
            // data fields are Category, Type, Status, Date, Completed and ComletedDate.
            ArrayCode.Append(ref _fields, helper.CreateField(GenerateFieldName("Action[1]", DataModel.ManagerFields.SearchFields), "", false, ref STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 0, false));
            ArrayCode.Append(ref _fields, helper.CreateField(GenerateFieldName("Action[1]", DataModel.ActionFields.Category), "", false, ref STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 255, false));
            ArrayCode.Append(ref _fields, helper.CreateField(GenerateFieldName("Action[1]", DataModel.ActionFields.Type), "", false, ref STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 255, false));
            ArrayCode.Append(ref _fields, helper.CreateField(GenerateFieldName("Action[1]", DataModel.ActionFields.Status), "", false, ref STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 255, false));
            // Date and ComletedDate both use the Date-only array, and Completed is Boolean, so all
            // three go through StringConverter before Parse sees them.
            ArrayCode.Append(ref _fields, helper.CreateField(GenerateFieldName("Action[1]", DataModel.ActionFields.Date), "", false, ref DATE_ONLY_FIELD_TYPES, DATE_FIELD_TYPE, false, false, 0, 255, false));
            ArrayCode.Append(ref _fields, helper.CreateField(GenerateFieldName("Action[1]", DataModel.ActionFields.Completed), "", false, ref BOOLEAN_ONLY_FIELD_TYPES, BOOLEAN_FIELD_TYPE, false, false, 0, 255, false));
            ArrayCode.Append(ref _fields, helper.CreateField(GenerateFieldName("Action[1]", DataModel.ActionFields.ComletedDate), "", false, ref DATE_ONLY_FIELD_TYPES, DATE_FIELD_TYPE, false, false, 0, 255, false));

            // Action note
            ArrayCode.Append(ref _fields, helper.CreateField(GenerateFieldName("Action[1]:Note[1]", DataModel.ManagerFields.Action), "", false, ref STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 0, false));
            // Notes nested under an action split into three keys: "Action[1]", "Note[1]" and the
            // description. The constituent-level Note[1] group further down lists the same note
            // fields.
            ArrayCode.Append(ref _fields, helper.CreateField(GenerateFieldName("Action[1]:Note[1]", DataModel.ManagerFields.SearchFields), "", false, ref STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 0, false));
            ArrayCode.Append(ref _fields, helper.CreateField(GenerateFieldName("Action[1]:Note[1]", DataModel.NoteFields.Type), "", false, ref STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 255, false));
            ArrayCode.Append(ref _fields, helper.CreateField(GenerateFieldName("Action[1]:Note[1]", DataModel.NoteFields.Date), "", false, ref DATE_ONLY_FIELD_TYPES, DATE_FIELD_TYPE, false, false, 0, 255, false));
            // Author and Title pass 0 and 50, a pair that appears only on the note fields. The
            // constituent-level Note group repeats it.
            ArrayCode.Append(ref _fields, helper.CreateField(GenerateFieldName("Action[1]:Note[1]", DataModel.NoteFields.Author), "", false, ref STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 50, false));
            ArrayCode.Append(ref _fields, helper.CreateField(GenerateFieldName("Action[1]:Note[1]", DataModel.NoteFields.Title), "", false, ref STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 50, false));
            ArrayCode.Append(ref _fields, helper.CreateField(GenerateFieldName("Action[1]:Note[1]", DataModel.NoteFields.Description), "", false, ref STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 255, false));

            // Action attribute
            ArrayCode.Append(ref _fields, helper.CreateField(GenerateFieldName("Action[1]:Attribute[1]", DataModel.ManagerFields.Action), "", false, ref STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 0, false));
            ArrayCode.Append(ref _fields, helper.CreateField(GenerateFieldName("Action[1]:Attribute[1]", DataModel.ManagerFields.SearchFields), "", false, ref STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 0, false));
            ArrayCode.Append(ref _fields, helper.CreateField(GenerateFieldName("Action[1]:Attribute[1]", DataModel.AttributeFields.Category), "", false, ref STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 255, false));
            // As in the other attribute groups, Description is offered all five types through
            // COMMON_FIELD_TYPES. Choosing Integer or Currency there changes which StringConverter
            // call handles the text.
            ArrayCode.Append(ref _fields, helper.CreateField(GenerateFieldName("Action[1]:Attribute[1]", DataModel.AttributeFields.Description), "", false, ref COMMON_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 255, false));
            ArrayCode.Append(ref _fields, helper.CreateField(GenerateFieldName("Action[1]:Attribute[1]", DataModel.AttributeFields.Date), "", false, ref DATE_ONLY_FIELD_TYPES, DATE_FIELD_TYPE, false, false, 0, 255, false));
            ArrayCode.Append(ref _fields, helper.CreateField(GenerateFieldName("Action[1]:Attribute[1]", DataModel.AttributeFields.Comments), "", false, ref STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 50, 50, false));

            // Appeal
            ArrayCode.Append(ref _fields, helper.CreateField(GenerateFieldName("Appeal[1]", DataModel.ManagerFields.Action), "", false, ref STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 0, false));
            // The Appeal group has no nested groups. AppealId, PackageId and the marketing fields
            // are plain strings, and only Date is converted.
            ArrayCode.Append(ref _fields, helper.CreateField(GenerateFieldName("Appeal[1]", DataModel.ManagerFields.SearchFields), "", false, ref STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 0, false));
            ArrayCode.Append(ref _fields, helper.CreateField(GenerateFieldName("Appeal[1]", DataModel.AppealFields.AppealId), "", false, ref STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 255, false));
            ArrayCode.Append(ref _fields, helper.CreateField(GenerateFieldName("Appeal[1]", DataModel.AppealFields.PackageId), "", false, ref STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 255, false));
            ArrayCode.Append(ref _fields, helper.CreateField(GenerateFieldName("Appeal[1]", DataModel.AppealFields.Date), "", false, ref DATE_ONLY_FIELD_TYPES, DATE_FIELD_TYPE, false, false, 0, 255, false));
            ArrayCode.Append(ref _fields, helper.CreateField(GenerateFieldName("Appeal[1]", DataModel.AppealFields.Response), "", false, ref STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 255, false));
            ArrayCode.Append(ref _fields, helper.CreateField(GenerateFieldName("Appeal[1]", DataModel.AppealFields.MarketingSegment), "", false, ref STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 255, false));
            ArrayCode.Append(ref _fields, helper.CreateField(GenerateFieldName("Appeal[1]", DataModel.AppealFields.MarketingSourceCode), "", false, ref STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 255, false));
            ArrayCode.Append(ref _fields, helper.CreateField(GenerateFieldName("Appeal[1]", DataModel.AppealFields.MailingId), "", false, ref STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 255, false));
            ArrayCode.Append(ref _fields, helper.CreateField(GenerateFieldName("Appeal[1]", DataModel.AppealFields.FinderNumber), "", false, ref STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 255, false));
            ArrayCode.Append(ref _fields, helper.CreateField(GenerateFieldName("Appeal[1]", DataModel.AppealFields.Comments), "", false, ref STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 50, 50, false));

            // Attribute
            ArrayCode.Append(ref _fields, helper.CreateField(GenerateFieldName("Attribute[1]", DataModel.ManagerFields.Action), "", false, ref STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 0, false));
            // The constituent-level attribute prefix "Attribute[1]" has no parent group, so its
            // names split into just two keys, unlike the nested attribute groups above.
            ArrayCode.Append(ref _fields, helper.CreateField(GenerateFieldName("Attribute[1]", DataModel.ManagerFields.SearchFields), "", false, ref STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 0, false));
            ArrayCode.Append(ref _fields, helper.CreateField(GenerateFieldName("Attribute[1]", DataModel.AttributeFields.Category), "", false, ref STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 255, false));
            ArrayCode.Append(ref _fields, helper.CreateField(GenerateFieldName("Attribute[1]", DataModel.AttributeFields.Description), "", false, ref COMMON_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 255, false));
            ArrayCode.Append(ref _fields, helper.CreateField(GenerateFieldName("Attribute[1]", DataModel.AttributeFields.Date), "", false, ref DATE_ONLY_FIELD_TYPES, DATE_FIELD_TYPE, false, false, 0, 255, false));
            ArrayCode.Append(ref _fields, helper.CreateField(GenerateFieldName("Attribute[1]", DataModel.AttributeFields.Comments), "", false, ref STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 50, 50, false));

            // Note
            ArrayCode.Append(ref _fields, helper.CreateField(GenerateFieldName("Note[1]", DataModel.ManagerFields.Action), "", false, ref STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 0, false));
            // The constituent-level Note group mirrors Action[1]:Note[1] field for field, but it
            // sits directly under the constituent.
            ArrayCode.Append(ref _fields, helper.CreateField(GenerateFieldName("Note[1]", DataModel.ManagerFields.SearchFields), "", false, ref STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 0, false));
            ArrayCode.Append(ref _fields, helper.CreateField(GenerateFieldName("Note[1]", DataModel.NoteFields.Type), "", false, ref STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 255, false));
            ArrayCode.Append(ref _fields, helper.CreateField(GenerateFieldName("Note[1]", DataModel.NoteFields.Date), "", false, ref DATE_ONLY_FIELD_TYPES, DATE_FIELD_TYPE, false, false, 0, 255, false));
            ArrayCode.Append(ref _fields, helper.CreateField(GenerateFieldName("Note[1]", DataModel.NoteFields.Author), "", false, ref STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 50, false));
            ArrayCode.Append(ref _fields, helper.CreateField(GenerateFieldName("Note[1]", DataModel.NoteFields.Title), "", false, ref STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 50, false));
            // This is the last Append, so Note[1]'s Description is the final element of _fields
            // and of the list the host receives.
            ArrayCode.Append(ref _fields, helper.CreateField(GenerateFieldName("Note[1]", DataModel.NoteFields.Description), "", false, ref STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 255, false));
        }

        #endregion
        #region Private static methods

        /// <summary>
        /// Joins a group prefix and an enum's description with ':'. For example, the prefix
        /// "Address[1]" and the City field give "Address[1]:" followed by City's description.
        /// UploadDocument later splits on this same ':'.
        /// </summary>
        private static string GenerateFieldName<T>(string group_prefix, T field_enum)
        {
            // BrowseStaticFieldValue calls this same method to rebuild the ConstituentId name and
            // compares it with ==. Any change to the separator or the format would change both
            // sides together, but names already saved by the host would then no longer match.
            return string.Format("{0}:{1}", group_prefix, EnumUtil.GetDescription<T>(field_enum));
        }

        #endregion

        #region IUpload Members

        /// <summary>
        /// Always returns true, so names outside the built-in list can arrive in UploadDocument.
        /// They are split and passed to Parse in the same way as built-in names.
        /// </summary>
        public bool AllowArbitraryFieldNameEntry(ref UserConfigurableParameter[] upload_parameters)
        {
            // The ref upload_parameters argument is neither read nor assigned.
            return true;
        }

        /// <summary>
        /// Browses for a value of one static field, and only ConstituentId is handled. The
        /// connection is checked before any form is shown.
        /// </summary>
        public int BrowseStaticFieldValue(string field_name, ref string field_value, ref UserConfigurableParameter[] upload_parameters, ref UploadTargetField[] upload_fields)
        {
            // 0 is the result when the field is not ConstituentId or when the user selects
            // nothing. Only a successful selection or an exception changes it.
            int result = 0;

            // The try covers the connection check as well, so an exception thrown while reading
            // IsConnected also ends as -1.
            try
            {
                // When there is no connection the method returns before any field-name check, so
                // even a field other than ConstituentId gets 2 while disconnected.
                if (!_connection.IsConnected)
                {
                    // This is logged at the normal info level and not as a user error, because
                    // returning 2 is the normal signal for this case.
                    RaisersEdgePlugin.Plugin.Connection.Logger.LogInfoNormal("Requesting connection");
                    // Return code 2 is used only when there is no connection. The other results
                    // are 1 for a chosen constituent, 0 when nothing was chosen and -1 for an
                    // error.
                    return 2;
                }

                // Only this one field name opens the search form. For any other name, result stays
                // 0 and field_value is left untouched.
                if (field_name == GenerateFieldName("Constituent", DataModel.ConstituentFields.ConstituentId))
                {
                    // The using block disposes the search form on every path out of it, including
                    // when an exception escapes to the outer catch.
                    using (RaisersEdgePlugin.RaisersEdge.SearchForm search = new RaisersEdgePlugin.RaisersEdge.SearchForm(_connection.Server))
                    {
                        // Declared outside the inner try so that the finally block can reach it.
                        RaisersEdgePlugin.RaisersEdge.Constituent result_constituent = null;

                        // The inner finally runs first, then the using block disposes the form,
                        // and only then does the outer catch see any exception, so both objects
                        // are released before -1 is returned.
                        try
                        {
                            // If the user cancels or selects nothing, result stays 0 and
                            // field_value keeps its previous text.
                            if (search.SelectConstituent(true, out result_constituent))
                            {
                                // The ID is logged before it is copied out, so the log shows the
                                // selected value even if a later step fails.
                                RaisersEdgePlugin.Plugin.Connection.Logger.LogInfoNormal("Selected Constituent ID = {0}", result_constituent.ConstituentId);

                                // Only the ID string is copied out. The constituent object is
                                // disposed in the finally below, whether or not it was selected.
                                field_value = result_constituent.ConstituentId;
                                // result becomes 1 only after field_value has been assigned, so a
                                // caller that sees 1 always gets the new ID in field_value.
                                result = 1;
                            }
                        }
                        finally
                        {
                            // result_constituent can still be null if SelectConstituent threw or
                            // found nothing, so it is checked before disposing.
                            if (result_constituent != null)
                            {
                                // Disposing happens after the ID string has been copied, so
                                // field_value stays valid once the constituent object is released.
                                result_constituent.Dispose();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)

            {
                // The full exception goes to the log first, and then only ex.Message is shown to
                // the user.
                RaisersEdgePlugin.Plugin.Connection.Logger.LogException(ex);
                // The message is prefixed with "Browse error:" so that browse failures can be told
                // apart from the upload's "Update constituent failed" messages.
                RaisersEdgePlugin.Plugin.Connection.Logger.LogUserErrorMessage("Browse error: {0}", ex.Message);
                // Any exception from connecting, searching or disposing becomes -1 after being
                // logged and shown to the user.
                result = -1;
            }

            // This is the single exit for results 0, 1 and -1; only the disconnected case returns
            // early.
            return result;
        }
        /// <summary>
        /// No custom parameters exist, so 0 is always returned and value_out is left unchanged.
        /// </summary>
        public int EditCustomParameter(string parameter_id, ref UserConfigurableParameter[] upload_parameters, ref string value_out)
        {
            // Both ref arguments are left unchanged.
            return 0;
        }

        /// <summary>
        /// Hands out the same array built in the constructor, not a copy, and always returns 1.
        /// </summary>
        public int GetBuiltinUploadFields(ref UploadTargetField[] upload_fields)
        {
            // Because the host receives the same array object, any change it makes to the elements
            // is seen by every later call on this instance.
            upload_fields = _fields;

            // 1 is returned unconditionally, even though _fields is only ever filled by the
            // constructor.
            return 1;
        }

        /// <summary>
        /// No custom fields are offered, and custom_fields is left unchanged.
        /// </summary>
        public int GetCustomUploadFields(ref UploadTargetField[] upload_fields, ref UserConfigurableParameter[] upload_parameters, ref UploadTargetField[] custom_fields)
        {
            // Returning 0 and leaving custom_fields unassigned means the host keeps whatever array
            // it passed in.
            return 0;
        }

        /// <summary>
        /// Returns the shared COMMON_FIELD_TYPES array itself, not a copy.
        /// </summary>
        public int GetUploadFieldTypes(ref string[] upload_field_types)
        {
            // The host receives the same five-entry array the attribute Description fields were
            // created with, so a change made through either path affects the other.
            upload_field_types = COMMON_FIELD_TYPES;

            // As with the built-in fields, 1 is returned without any check.
            return 1;
        }

        /// <summary>
        /// Converts the filled-in fields, parses them into a manager, loads the constituent by the
        /// ID value and runs the manager against it. Errors are logged and shown, and the method
        /// returns false instead of throwing.
        /// </summary>
        public bool UploadDocument(string document_path, string index_file_path, ref UploadTargetField[] upload_fields, ref UserConfigurableParameter[] upload_parameters, ref IStatusProvider upload_status)
        {
            // Only the inner catch sets this to false. Success is assumed until an exception is
            // caught.
            bool result = true;

            // Declared outside both try blocks so that the outer finally can dispose it.
            RaisersEdgePlugin.RaisersEdge.Constituent constituent = null;

            // The inner catch runs before this outer finally, so the error is logged and result is
            // set while the constituent is still undisposed.
            try
            {
                // Everything from clearing LastUploadConstituentId to setting it again sits in
                // this one try, so any failing step skips the steps after it.
                try
                {
                    // This is cleared before any work starts, so it stays empty whenever the
                    // upload fails. It is set again only after Execute completes.
                    _connection.LastUploadConstituentId = "";

                    // The list is rebuilt for every document, so nothing carries over between
                    // uploads.
                    List<DataModel.FieldValue> uploadFieldValues = new List<DataModel.FieldValue>();

                    // A conversion failure inside this loop throws straight out of it, so no
                    // manager is parsed and nothing is written for any field of the document.
                    foreach (UploadTargetField field in upload_fields)
                    {
                        // Ignored fields and empty values are left out before conversion. An empty
                        // field is never converted and never reaches the manager, so leaving a
                        // field blank cannot clear a stored value.
                        if (!field.isIgnored && !string.IsNullOrEmpty(field.Value))
                        {
                            // Keys splits the full field name on ':', so
                            // "Address[1]:Phone[1]:Number" becomes a queue of "Address[1]",
                            // "Phone[1]" and the description. That means a description containing
                            // ':' would add an extra key and shift every later level.
                            uploadFieldValues.Add(new DataModel.FieldValue()
                            {
                                FieldName = field.FieldName,
                                Keys = new Queue<string>(field.FieldName.Split(':')),
                                Value = ConvertUploadFieldToValue(field),
                                RawValue = field.Value
                            });
                        }
                    }

                    // This log line appears only once every field has converted, so its presence
                    // in the log shows that conversion finished.
                    RaisersEdgePlugin.Plugin.Connection.Logger.LogInfoNormal("Parsing upload fields");

                    // Parse receives only the non-empty, non-ignored values, already converted by
                    // ConvertUploadFieldToValue. It gets both the typed Value and the RawValue
                    // text.
                    DataModel.ConstituentManager manager = DataModel.ConstituentManager.Parse(_connection.Server, uploadFieldValues);

                    // This read happens after Parse and before any database lookup. A cast or
                    // lookup failure here lands in the catch below, and the upload returns false.
                    string constituent_id = (string)manager.FieldValues[DataModel.ConstituentFields.ConstituentId];

                    // The ID is logged before the lookup, so a failed lookup leaves the requested
                    // value visible in the log.
                    RaisersEdgePlugin.Plugin.Connection.Logger.LogInfoNormal("Getting constituent by id: {0}", constituent_id);

                    // A failed lookup throws into the catch below. Execute is then never called,
                    // and LastUploadConstituentId stays empty.
                    constituent = _connection.Server.GetConstituentById(constituent_id);

                    // Logged after the lookup succeeds and before any change is made through the
                    // manager.
                    RaisersEdgePlugin.Plugin.Connection.Logger.LogInfoNormal("Executing manager actions");

                    // Execute runs against the constituent loaded above. The ID recorded on the
                    // next line is read from that loaded object, not from the typed field value.
                    manager.Execute(constituent);

                    // This runs only after Execute returns without throwing. A failed update
                    // therefore never records a constituent ID.
                    _connection.LastUploadConstituentId = constituent.ConstituentId;
                }
                catch (Exception ex)
                {
                    // The full exception is logged first, including any wrapped conversion error
                    // from ConvertUploadFieldToValue.
                    RaisersEdgePlugin.Plugin.Connection.Logger.LogException(ex);
                    // Conversion errors carry the field name and type in ex.Message, so the user
                    // sees which field failed, for example "Unable to convert field ... value to
                    // Date".
                    RaisersEdgePlugin.Plugin.Connection.Logger.LogUserErrorMessage("Update constituent failed - {0}", ex.Message);

                    // The exception is not re-thrown, so the host learns of the failure only
                    // through this false result.
                    result = false;
                }
            }
            finally
            {
                // The constituent is disposed on success and on failure alike. It is still null if
                // parsing or the lookup threw, so the check is needed.
                if (constituent != null)
                {
                    // The constituent is disposed after the catch has run, so it is still usable
                    // during logging.
                    constituent.Dispose();
                }
            }

            // The method has one exit, and result is false only when the inner catch ran.
            return result;
        }

        /// <summary>
        /// Every IUpload method here receives ref upload_parameters, and none of them reads or
        /// assigns it.
        /// </summary>
        public UserConfigurableParameter[] UploadParameters
        {
            // The plugin declares no user-configurable upload parameters.
            get { return null; }
        }

        #endregion

        #region Private static methods

        /// <summary>
        /// Maps the field's chosen type to a typed value. Booleans become "1" or "0", strings pass
        /// through, and the rest go through StringConverter.
        /// </summary>
        private static object ConvertUploadFieldToValue(UploadTargetField field)
        {
            // The try covers both the switch and the unknown-type throw, so every failure leaves
            // this method in the same wrapped form.
            try
            {
                // The case labels must be compile-time constants, which is why the type names are
                // const strings rather than members of the arrays below.
                switch (field.SelectedType)
                {
                    // A field whose SelectedType matches none of these names ends at the throw
                    // below. Adding a type to COMMON_FIELD_TYPES therefore also needs a case here.
                    case BOOLEAN_FIELD_TYPE:

                        // Booleans go on as the strings "1" or "0", not as bool values. Code that
                        // reads a Boolean field's Value must expect those two strings.
                        return StringConverter.ConvertToBoolean(field.Value) ? "1" : "0";

                    // Currency and Integer can only be selected on fields offered
                    // COMMON_FIELD_TYPES, which in the built-in list are the attribute Description
                    // fields.
                    case CURRENCY_FIELD_TYPE:

                        // The result of ConvertToCurrency is returned as object, and whatever it
                        // throws is wrapped by the catch below.
                        return StringConverter.ConvertToCurrency(field.Value);

                    case DATE_FIELD_TYPE:

                        // The returned value replaces the text in Value, while the FieldValue
                        // built by UploadDocument still keeps the original text in RawValue.
                        return StringConverter.ConvertToDate(field.Value);

                    case INTEGER_FIELD_TYPE:

                        // Integer conversion uses ConvertToInteger, which, unlike
                        // ForceConvertToInteger in ManagerBase, takes no fallback value here.
                        return StringConverter.ConvertToInteger(field.Value);

                    // A String field's Value and RawValue end up holding the same text.
                    case STRING_FIELD_TYPE:

                        // Strings pass through unchanged, with no trimming or length check in this
                        // method.
                        return field.Value;
                }

                // This throw sits inside the try, so the catch below wraps it too. The user sees
                // the field name and type, with this message nested inside.
                throw new Exception(string.Format("Unknown upload field type '{0}'", field.SelectedType));
            }
            catch (Exception ex)
            {
                // Every conversion failure is re-thrown with the field name and chosen type added,
                // and the inner message is kept in the text. UploadDocument's catch then shows it
                // to the user and returns false.
                throw new Exception(string.Format("Unable to convert field '{0}' value to {1}.\n\n{2}", field.FieldName, field.SelectedType, ex.Message));
            }
        }

        #endregion
    }

    #endregion

}
