/*
 * Builds an address action from a flat list of captured field values and later applies it to one
 * of a constituent's addresses, along with that address's nested attributes and phones. Parse lets
 * the base class take the address's own fields, groups what remains by the next key segment into
 * child AttributeManager and AddressPhoneManager instances, and rejects anything else. Execute
 * must run after Parse. It picks the target address (the preferred one, or one found by searching
 * on SearchFields) and then creates, updates or deletes it. On create and update it writes the
 * field values first and then hands the address's attribute and phone collections to the children.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DRAVOLIN;
using RaisersEdgePlugin;
using RaisersEdgePlugin.RaisersEdge;
using PriraTor.PluginUtils.Common;

namespace RaisersEdgeConstituent.DataModel
{
    using Plugin = RaisersEdgePlugin.Plugin;
    using StringConverter = PriraTor.PluginUtils.Common.StringConverter;
    internal class AddressManager : ManagerBase<AddressFields>
    {
        #region Private constants

        /// <summary>
        /// These are instruction flags rather than address data. Execute reads them to decide on
        /// clearing or copying, and UpdateAddressFields skips them because
        /// AddressFieldEnumToApiEnum has no API field for them and would throw.
        /// </summary>
        private static readonly AddressFields[] SYSTEM_FIELDS = { AddressFields.ClearAllFields,
                                                             AddressFields.CopyFromPreferredAddress };

        #endregion

        #region Private fields

        /// <summary>
        /// Child managers for the address's attributes, filled by Parse and sorted by KeyNumber so
        /// that Execute applies them in that order.
        /// </summary>
        private readonly List<AttributeManager> _attributes;
        /// <summary>
        /// Child managers for the address's phones, filled and sorted the same way; each one works
        /// on the target address's own phone collection.
        /// </summary>
        private readonly List<AddressPhoneManager> _phones;

        #endregion

        #region Constructors and Destructors

        private AddressManager(RESession session, int key_number)
            : base(session, key_number)
        {
            _attributes = new List<AttributeManager>();
            _phones = new List<AddressPhoneManager>();
        }

        #endregion

        #region Public properties

        internal List<AttributeManager> Attributes
        {
            get { return _attributes; }
        }

        internal List<AddressPhoneManager> Phones
        {
            get { return _phones; }
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Builds a manager from the fields belonging to one address. The base parse runs first,
        /// and every field it leaves must belong to an "Attribute" or "Phone" group (matched
        /// ignoring case), or the whole parse throws.
        /// </summary>
        internal static AddressManager Parse(RESession session, int key_number, List<FieldValue> field_values,
                                             bool is_preferred_address)
        {
            var mngr = new AddressManager(session, key_number);
            mngr.ParseAndRemoveFields(field_values);

            // Dequeue runs once per field during grouping and strips the leading key segment, so
            // each child Parse receives fields whose next key is its own. ToList evaluates the
            // grouping once, so the Count, the indexing and the error message below never re-run
            // it and dequeue again.
            var remaining = field_values.GroupBy(field => field.Keys.Dequeue()).ToList();
            // The groups are walked backwards, but the sorts below reorder the children by
            // KeyNumber, so the walk order does not change the result.
            for (var i = remaining.Count() - 1; i >= 0; i--)
            {
                var group = remaining[i];

                // The group key yields a name, which selects the child type, and a number, which
                // becomes that child's KeyNumber.
                var name = NameFromKey(group.Key);
                var index = NumberFromKey(group.Key);

                if (string.Equals(name, "Attribute", StringComparison.CurrentCultureIgnoreCase))
                {
                    var values = group.ToList();
                    mngr._attributes.Add(AttributeManager.Parse(session, index, values, bbAttributeRecordTypes.bbAttributeRecordType_CONSTIT_ADDRESS));
                }
                else if (string.Equals(name, "Phone", StringComparison.CurrentCultureIgnoreCase))
                {
                    var values = group.ToList();
                    mngr._phones.Add(AddressPhoneManager.Parse(session, index, values));
                }
                else
                {
                    // The message lists the field names of every remaining group, not only the
                    // unrecognised one. The partly built manager and any children already added
                    // are dropped with the exception.
                    throw new Exception(string.Format("Invalid address field(s) detected: \n\n{0}",
                                                      string.Join("\n", remaining.SelectMany(grp => grp.Select(field => field.FieldName)))));
                }
            }

            mngr._attributes.Sort((item1, item2) => item1.KeyNumber.CompareTo(item2.KeyNumber));
            mngr._phones.Sort((item1, item2) => item1.KeyNumber.CompareTo(item2.KeyNumber));

            // Only exactly None or Update passes this test. Any other value, including one that
            // combines Update with Create or Delete, is reset to None for the preferred address
            // with a warning.
            if (is_preferred_address && mngr.Action != ManagerActions.None && mngr.Action != ManagerActions.Update)
            {
                Plugin.Connection.Logger.LogWarnNormal("Cannot use this action on preferred address, forcing to none");
                mngr.Action = ManagerActions.None;
            }

            return mngr;
        }

        /// <summary>
        /// preferred_address is the source for CopyFromPreferredAddress. When is_preferred_address
        /// is true it is also the target, so no search is done.
        /// </summary>
        internal void Execute(Constituent constituent, CConstitAddress preferred_address, bool is_preferred_address)
        {
            CConstitAddress address = null;

            if (is_preferred_address)
            {
                Plugin.Connection.Logger.LogInfoNormal("Executing action for preferred address");

                address = preferred_address;
            }
            else
            {
                Plugin.Connection.Logger.LogInfoNormal("Executing action for address [Key={0}]", KeyNumber);

                // Create alone never searches, so address stays null and a new address is always
                // added. Create combined with Update adds only when no match is found; otherwise
                // the update branch below runs.
                if (Action.HasFlag(ManagerActions.Update) || Action.HasFlag(ManagerActions.Delete))
                {
                    Plugin.Connection.Logger.LogInfoNormal("Searching for address");

                    address = FindAddress(constituent.Addresses);
                }
            }

            if (Action.HasFlag(ManagerActions.Create) && address == null)
            {
                Plugin.Connection.Logger.LogInfoNormal("Adding address");

                address = constituent.Addresses.Add();

                // The copy runs before UpdateAddressFields, so captured values override the copied
                // ones. ClearAllFields is not consulted on this path.
                if (FieldValues.ContainsKey(AddressFields.CopyFromPreferredAddress) &&
                    StringConverter.ConvertToBoolean(RawFieldValues[AddressFields.CopyFromPreferredAddress]))
                {
                    Plugin.Connection.Logger.LogInfoNormal("Copying fields from preferred address");

                    constituent.CopyAddress(preferred_address, address);
                }

                UpdateAddressFields(address);

                // Children run only after the address fields are set, and they act on this
                // address's own attribute and phone collections.
                UpdateAttributes(address.Attributes);

                UpdatePhones(address.Phones);

                Plugin.Connection.Logger.LogInfoNormal("Validating address fields");

                address.Validate();
            }
            else if (Action.HasFlag(ManagerActions.Update))
            {
                if (address != null)
                {
                    // Clear, then copy, then set: when both flags are true the address takes the
                    // preferred address's values, and the captured ones override them.
                    if (FieldValues.ContainsKey(AddressFields.ClearAllFields) &&
                        StringConverter.ConvertToBoolean(RawFieldValues[AddressFields.ClearAllFields]))
                    {
                        Plugin.Connection.Logger.LogInfoNormal("Clearing address fields");

                        ClearAddressFields(address);
                    }

                    if (FieldValues.ContainsKey(AddressFields.CopyFromPreferredAddress) &&
                        StringConverter.ConvertToBoolean(RawFieldValues[AddressFields.CopyFromPreferredAddress]))
                    {
                        Plugin.Connection.Logger.LogInfoNormal("Copying fields from preferred address");

                        constituent.CopyAddress(preferred_address, address);
                    }

                    Plugin.Connection.Logger.LogInfoNormal("Updating address");

                    UpdateAddressFields(address);

                    UpdateAttributes(address.Attributes);

                    UpdatePhones(address.Phones);

                    Plugin.Connection.Logger.LogInfoNormal("Validating address fields");

                    address.Validate();
                }
                else
                {
                    Plugin.Connection.Logger.LogWarnNormal("Unable to find address for update");
                }
            }
            else if (Action.HasFlag(ManagerActions.Delete))
            {
                if (address != null)
                {
                    Plugin.Connection.Logger.LogInfoNormal("Deleting address");

                    constituent.Addresses.Remove(address, false);
                }
                else
                {
                    Plugin.Connection.Logger.LogWarnNormal("Unable to find address for delete");
                }
            }
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Returns the first address, in collection order, whose every SearchFields value equals
        /// the captured one ignoring case. A search field with no captured value is compared as an
        /// empty string, so it matches only addresses where that field is empty. With no search
        /// fields at all the first address matches. Null is returned when the collection is empty
        /// or nothing matches.
        /// </summary>
        private CConstitAddress FindAddress(CConstitAddresses addresses)
        {
            Plugin.Connection.Logger.LogInfoNormal("Searching fields = {0}", string.Join(",", SearchFields));
            Plugin.Connection.Logger.LogInfoNormal("Addresses count = {0}", addresses.Count());

            foreach (CConstitAddress address in addresses)
            {
                bool match = true;

                foreach (AddressFields search_field in SearchFields)
                {
                    string src_value = "";

                    if (FieldValues.ContainsKey(search_field))
                    {
                        src_value = Convert.ToString(FieldValues[search_field]);
                    }

                    ECONSTIT_ADDRESSFields address_field = AddressFieldEnumToApiEnum(search_field);
                    string target_value = Convert.ToString(address[address_field]);

                    Plugin.Connection.Logger.LogInfoNormal("Comparing field value: Source='{0}' Target='{1}'",
                                            src_value.NonNull(), target_value.NonNull());

                    // A mismatch does not end the inner loop, so every search field is still
                    // compared and logged for this address.
                    if (!string.Equals(src_value.NonNull(), target_value.NonNull(), StringComparison.CurrentCultureIgnoreCase))
                    {
                        match = false;
                    }
                }

                if (match)
                {
                    Plugin.Connection.Logger.LogInfoNormal("Found address");

                    return address;
                }
            }

            return null;
        }

        /// <summary>
        /// Writes every captured non-system value onto the address. A field the mapping does not
        /// know throws InvalidEnumArgumentException partway through, and the fields written before
        /// it stay set.
        /// </summary>
        private void UpdateAddressFields(CConstitAddress address)
        {
            foreach (KeyValuePair<AddressFields, object> field_value in FieldValues)
            {
                if (!SYSTEM_FIELDS.Contains(field_value.Key))
                {
                    Plugin.Connection.Logger.LogInfoNormal("Setting address field: Name='{0}'; Value='{1}'",
                                 field_value.Key, field_value.Value);

                    address[AddressFieldEnumToApiEnum(field_value.Key)] = field_value.Value;
                }
            }
        }

        /// <summary>
        /// Blanks 16 address fields, before any copy from the preferred address or captured values
        /// are applied. The Preferred field is not among them and is left as it is.
        /// </summary>
        private void ClearAddressFields(CConstitAddress address)
        {
            address[ECONSTIT_ADDRESSFields.CONSTIT_ADDRESS_fld_ADDRESS_BLOCK] = "";
            address[ECONSTIT_ADDRESSFields.CONSTIT_ADDRESS_fld_CITY] = "";
            address[ECONSTIT_ADDRESSFields.CONSTIT_ADDRESS_fld_COUNTRY] = "";
            address[ECONSTIT_ADDRESSFields.CONSTIT_ADDRESS_fld_COUNTY] = "";
            address[ECONSTIT_ADDRESSFields.CONSTIT_ADDRESS_fld_DATE_FROM] = "";
            address[ECONSTIT_ADDRESSFields.CONSTIT_ADDRESS_fld_DATE_TO] = "";
            address[ECONSTIT_ADDRESSFields.CONSTIT_ADDRESS_fld_DPC] = "";
            address[ECONSTIT_ADDRESSFields.CONSTIT_ADDRESS_fld_INFO_SOURCE] = "";
            address[ECONSTIT_ADDRESSFields.CONSTIT_ADDRESS_fld_LOT] = "";
            address[ECONSTIT_ADDRESSFields.CONSTIT_ADDRESS_fld_NZCITY] = "";
            address[ECONSTIT_ADDRESSFields.CONSTIT_ADDRESS_fld_POST_CODE] = "";
            address[ECONSTIT_ADDRESSFields.CONSTIT_ADDRESS_fld_REGION] = "";
            address[ECONSTIT_ADDRESSFields.CONSTIT_ADDRESS_fld_SENDMAIL] = "";
            address[ECONSTIT_ADDRESSFields.CONSTIT_ADDRESS_fld_STATE] = "";
            address[ECONSTIT_ADDRESSFields.CONSTIT_ADDRESS_fld_SUBURB] = "";
            address[ECONSTIT_ADDRESSFields.CONSTIT_ADDRESS_fld_TYPE] = "";
        }

        /// <summary>
        /// Runs each attribute child in KeyNumber order against the given collection; each child
        /// decides its own action.
        /// </summary>
        private void UpdateAttributes(IBBAttributesAPI attributes)
        {
            foreach (AttributeManager attribute in Attributes)
            {
                attribute.Execute(attributes);
            }
        }

        /// <summary>
        /// Runs each phone child in KeyNumber order; each one searches, adds, updates or removes
        /// within this collection.
        /// </summary>
        private void UpdatePhones(CConstitAddressPhones phones)
        {
            foreach (AddressPhoneManager phone in Phones)
            {
                phone.Execute(phones);
            }
        }

        /// <summary>
        /// Maps each data field to its API column. Preferred can be mapped and so can be set
        /// through captured values. ClearAllFields, CopyFromPreferredAddress and any other value
        /// throw InvalidEnumArgumentException.
        /// </summary>
        private static ECONSTIT_ADDRESSFields AddressFieldEnumToApiEnum(AddressFields enum_value)
        {
            switch (enum_value)
            {
                case AddressFields.AddressBlock:
                    return ECONSTIT_ADDRESSFields.CONSTIT_ADDRESS_fld_ADDRESS_BLOCK;
                case AddressFields.City:
                    return ECONSTIT_ADDRESSFields.CONSTIT_ADDRESS_fld_CITY;
                case AddressFields.Country:
                    return ECONSTIT_ADDRESSFields.CONSTIT_ADDRESS_fld_COUNTRY;
                case AddressFields.County:
                    return ECONSTIT_ADDRESSFields.CONSTIT_ADDRESS_fld_COUNTY;
                case AddressFields.DateFrom:
                    return ECONSTIT_ADDRESSFields.CONSTIT_ADDRESS_fld_DATE_FROM;
                case AddressFields.DateTo:
                    return ECONSTIT_ADDRESSFields.CONSTIT_ADDRESS_fld_DATE_TO;
                case AddressFields.Dpc:
                    return ECONSTIT_ADDRESSFields.CONSTIT_ADDRESS_fld_DPC;
                case AddressFields.InfoSource:
                    return ECONSTIT_ADDRESSFields.CONSTIT_ADDRESS_fld_INFO_SOURCE;
                case AddressFields.Lot:
                    return ECONSTIT_ADDRESSFields.CONSTIT_ADDRESS_fld_LOT;
                case AddressFields.NzCity:
                    return ECONSTIT_ADDRESSFields.CONSTIT_ADDRESS_fld_NZCITY;
                case AddressFields.Preferred:
                    return ECONSTIT_ADDRESSFields.CONSTIT_ADDRESS_fld_PREFERRED;
                case AddressFields.PostCode:
                    return ECONSTIT_ADDRESSFields.CONSTIT_ADDRESS_fld_POST_CODE;
                case AddressFields.Region:
                    return ECONSTIT_ADDRESSFields.CONSTIT_ADDRESS_fld_REGION;
                case AddressFields.SendMail:
                    return ECONSTIT_ADDRESSFields.CONSTIT_ADDRESS_fld_SENDMAIL;
                case AddressFields.State:
                    return ECONSTIT_ADDRESSFields.CONSTIT_ADDRESS_fld_STATE;
                case AddressFields.Suburb:
                    return ECONSTIT_ADDRESSFields.CONSTIT_ADDRESS_fld_SUBURB;
                case AddressFields.Type:
                    return ECONSTIT_ADDRESSFields.CONSTIT_ADDRESS_fld_TYPE;
                default:
                    throw new InvalidEnumArgumentException("enum_value", (int)enum_value, typeof(AddressFields));
            }
        }

        #endregion
    }
}
