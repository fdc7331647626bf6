/*
 * Manages a constituent's addresses, with extra handling for the preferred address and for four
 * control fields that steer the operation rather than hold address data. The manager works in one
 * of two modes. When is_preferred_address is true, Find returns the preferred address whatever the
 * search fields are, Add is refused and Update never copies. Otherwise, Find searches all of the
 * constituent's addresses. Add and Update first apply the control fields (clear, then copy from
 * the preferred address), then the ordinary fields, then the attribute and phone child operations,
 * and finally Validate; neither method saves.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using StringConverter = PriraTor.Connectors.Sdk.Common.StringConverter;
using System.Linq;
using System.Reflection;
using DRAVOLIN;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Common;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.RaisersEdge.Library.Wrappers;


namespace PriraTor.Connectors.RaisersEdge.Library.Managers
{
    /// <summary>
    /// Child operations for the address's attributes and phones; an empty list leaves that
    /// collection alone.
    /// </summary>
    [Obfuscation(Exclude = true)]
    class AddressOperationData : OperationData<AddressFields>
    {
        public List<AttributeOperationData> Attributes { get; } = new List<AttributeOperationData>();

        public List<AddressPhoneOperationData> Phones { get; } = new List<AddressPhoneOperationData>();
    }

    [Obfuscation(Exclude = true)]
    class AddressManager : ManagerBase<CConstitAddress, AddressOperationData, AddressFields>
    {
        /// <summary>
        /// Control fields read by Add, Update and CopyAddress. UpdateFields filters them out,
        /// because ConvertFieldEnum has no case for them and SetFieldValue would otherwise throw
        /// InvalidEnumArgumentException.
        /// </summary>
        private static readonly AddressFields[] SYSTEM_FIELDS = new AddressFields[] {
            AddressFields.ClearAllFields,
            AddressFields.CopyFromPreferredAddress,
            AddressFields.CopyPreferredAddressAttributes,
            AddressFields.CopyPreferredAddressPhones
        };

        private readonly Constituent _constituent;
        /// <summary>
        /// Source address for every copy, and in preferred mode the only address Find returns.
        /// </summary>
        private readonly CConstitAddress _preferredAddress;
        /// <summary>
        /// When true, Add throws, Find ignores its search fields and Update skips copying, since
        /// the copy source would be the preferred address.
        /// </summary>
        private readonly bool _isPreferredAddress; // whether FindAddress has found system preferred address

        public AddressManager(IContext context,
                              RESession session,
                              Constituent constituent,
                              CConstitAddress preferred_address,
                              bool is_preferred_address)
            : base(context, session)
        {
            _constituent = constituent;
            _preferredAddress = preferred_address;
            _isPreferredAddress = is_preferred_address;
        }

        public override CConstitAddress Add(AddressOperationData operation)
        {
            // In preferred mode this throws NotSupportedException before anything is created.
            if (_isPreferredAddress) {
                // It's not possible to add a new one to this constituent
                throw new NotSupportedException("Add operation is not supported");
            }

            Context.LogDebugMessage(LogLevel.Debug, "Adding address");

            // The address is created through the constituent's Addresses collection, and every
            // later step in Add works on this object.
            CConstitAddress address = _constituent.Addresses.Add();

            // If field values contains the special CopyFromPreferredAddress field, then implement this first
            // so any subsequent field values will override specified values. Set to default of false so it is
            // implicit in the indexing.
            if (operation.FieldValues.ContainsKey(AddressFields.CopyFromPreferredAddress) &&
                CoerceToBoolean(operation.FieldValues[AddressFields.CopyFromPreferredAddress], false)) {
                // Example: {CopyFromPreferredAddress: true, City: c} copies the preferred address
                // together with its attributes and phones, then UpdateFields writes c over the
                // copied city. A null or empty-string flag coerces to false, and the copy is
                // skipped.
                CopyAddress(_constituent, _preferredAddress, address, operation.FieldValues);
            }

            // Now add all fields on started address
            UpdateFields(address, operation.FieldValues);

            if (operation.Attributes.Any()) {
                // Add any attributes attached to the address
                AttributeManager attribute_manager = new AttributeManager(Context, Session, address.Attributes, bbAttributeRecordTypes.bbAttributeRecordType_CONSTIT_ADDRESS);
                attribute_manager.ExecuteAll(operation.Attributes);
            }

            if (operation.Phones.Any()) {
                // Add any phones attached to the address
                AddressPhoneManager phone_manager = new AddressPhoneManager(Context, Session, address.Phones);
                phone_manager.ExecuteAll(operation.Phones);
            }

            Context.LogDebugMessage(LogLevel.Debug, "Validating address fields");
            // Validation runs after attributes and phones are added, so the whole address is
            // checked; if it throws, the address has already been created but not saved.
            address.Validate();
            
            // The new address is not saved here; it is returned to be saved later
            return address;
        }

        public override CConstitAddress Find(Dictionary<AddressFields, object> search_fields)
        {
            if (_isPreferredAddress) {
                Context.LogDebugMessage(LogLevel.Debug, "Found preferred address");
                // Search fields are ignored in this mode, so the preferred address is always the
                // match and a following Update always targets it.
                return _preferredAddress;
            } else {
                Context.LogDebugMessage(LogLevel.Debug, "Searching for address");
                // Every address of the constituent, cast to CConstitAddress, is matched by the
                // inherited FindMatchIn.
                return FindMatchIn(_constituent.Addresses.Cast<CConstitAddress>(), search_fields);
            }
        }

        public override void Update(CConstitAddress item, AddressOperationData operation)
        {
            // Check for special ClearAllFields field and implement first if set, to allow fields below to be set.
            // Set to default of false so it is implicit in the indexing.
            if (operation.FieldValues.ContainsKey(AddressFields.ClearAllFields) &&
                CoerceToBoolean(operation.FieldValues[AddressFields.ClearAllFields], false)) {
                Context.LogDebugMessage(LogLevel.Debug, "Clearing address fields");
                // The clear runs first, so both the copy and the explicit fields below land on a
                // blanked address. For example, ClearAllFields true with only City given leaves
                // every cleared field empty except City.
                ClearAddressFields(item);
            }

            // Check for special CopyFromPreferredAddress field, and implement after any clear if set to true, to allow
            // override to specified values. Set to default of false so it is implicit in the indexing.
            if (!_isPreferredAddress &&
                operation.FieldValues.ContainsKey(AddressFields.CopyFromPreferredAddress) &&
                CoerceToBoolean(operation.FieldValues[AddressFields.CopyFromPreferredAddress], false)) {
                // Skipped in preferred mode. Otherwise it runs after the clear and before the
                // explicit fields, so explicit values win over copied ones.
                CopyAddress(_constituent, _preferredAddress, item, operation.FieldValues);
            }

            // Update address's fields
            Context.LogDebugMessage(LogLevel.Debug, "Updating address");
            // Calls the override below, which drops the four control fields.
            UpdateFields(item, operation.FieldValues);

            if (operation.Attributes.Any()) {
                // Update any attributes attached to the address
                AttributeManager attribute_manager = new AttributeManager(Context, Session, item.Attributes, bbAttributeRecordTypes.bbAttributeRecordType_CONSTIT_ADDRESS);
                attribute_manager.ExecuteAll(operation.Attributes);
            }

            if (operation.Phones.Any()) {
                // Update any phones attached to the address
                AddressPhoneManager phone_manager = new AddressPhoneManager(Context, Session, item.Phones);
                phone_manager.ExecuteAll(operation.Phones);
            }

            Context.LogDebugMessage(LogLevel.Debug, "Validating address fields");
            // Like Add, Update validates but does not save.
            item.Validate();
            
        }

        /// <summary>
        /// Replaces the base field update: each key not in SYSTEM_FIELDS goes to SetFieldValue in
        /// the dictionary's enumeration order.
        /// </summary>
        protected override void UpdateFields(CConstitAddress item, Dictionary<AddressFields, object> fields)
        {
            foreach (KeyValuePair<AddressFields, object> kvp in fields) {
                if (!SYSTEM_FIELDS.Contains(kvp.Key)) {
                    SetFieldValue(item, kvp.Key, kvp.Value);
                }
            }
        }

        public override void Delete(CConstitAddress item)
        {
            Context.LogDebugMessage(LogLevel.Debug, "Deleting address");
            // Use false here (which is required since this is not the preferred address)
            _constituent.Addresses.Remove(item, false);
        }

        protected override void SetFieldValue(CConstitAddress item, AddressFields field, object value)
        {
            Context.LogDebugMessage(LogLevel.Debug, $"Setting address field: Name='{field}' Value='{value}'");
            // The value is written through the indexer using the mapped field id; an unmapped
            // field throws before anything is written.
            item[ConvertFieldEnum(field)] = value;
        }

        protected override object GetFieldValue(CConstitAddress item, AddressFields field)
        {
            Context.LogDebugMessage(LogLevel.Trace, $"Getting address field: Name='{field}'");
            return item[ConvertFieldEnum(field)];
        }

        /// <summary>
        /// Reads the two include flags from the same field values. An absent key, a null or an
        /// empty string leaves a flag true, so attributes and phones are copied unless the caller
        /// sets the flag to false.
        /// </summary>
        private void CopyAddress(Constituent constituent,
                                 CConstitAddress preferred_address,
                                 CConstitAddress address,
                                 Dictionary<AddressFields, object> field_values)
        {
            // Set defaults for optional custom fields
            bool include_attributes = true;
            bool include_phones = true;

            if (field_values.ContainsKey(AddressFields.CopyPreferredAddressAttributes)) {
                include_attributes = CoerceToBoolean(field_values[AddressFields.CopyPreferredAddressAttributes], true);
            }

            if (field_values.ContainsKey(AddressFields.CopyPreferredAddressPhones)) {
                include_phones = CoerceToBoolean(field_values[AddressFields.CopyPreferredAddressPhones], true);
            }

            Context.LogDebugMessage(LogLevel.Debug, $"Copying fields from preferred address: IncludeAttributes={include_attributes} IncludePhones={include_phones}");
            // The constituent wrapper performs the copy; the parameters passed in, not the field
            // values, decide the source and target addresses.
            constituent.CopyAddress(preferred_address, address, include_attributes, include_phones);
        }

        /// <summary>
        /// Sets seventeen address fields to the empty string. Preferred is mapped in
        /// ConvertFieldEnum but is not cleared here, so clearing never changes it.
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
            address[ECONSTIT_ADDRESSFields.CONSTIT_ADDRESS_fld_DPBARCODE] = "";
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
        /// Turns a loosely typed flag into a bool. Null gives default_value, a bool is returned as
        /// is, and an empty string gives default_value. A non-empty string goes to
        /// StringConverter.ConvertToBoolean, and anything else goes to Convert.ToBoolean, so an int
        /// 0 gives false and 1 gives true. Convert.ToBoolean throws InvalidCastException for a type
        /// it cannot convert, such as DateTime.
        /// </summary>
        private static bool CoerceToBoolean(object value, bool default_value)
        {
            if (value != null) {
                if (value is bool) {
                    return (bool)value;
                } else if (value is string) {
                    string s = (string)value;
                    return (!string.IsNullOrEmpty(s)) ? StringConverter.ConvertToBoolean(s) : default_value;
                } else {
                    return Convert.ToBoolean(value);
                }
            } else {
                return default_value;
            }
        }

        /// <summary>
        /// Maps eighteen address fields, Preferred among them; the four control fields and any
        /// unlisted value throw InvalidEnumArgumentException.
        /// </summary>
        private static ECONSTIT_ADDRESSFields ConvertFieldEnum(AddressFields enum_value)
        {
            switch (enum_value) {
                case AddressFields.AddressBlock:       return ECONSTIT_ADDRESSFields.CONSTIT_ADDRESS_fld_ADDRESS_BLOCK;
                case AddressFields.City:               return ECONSTIT_ADDRESSFields.CONSTIT_ADDRESS_fld_CITY;
                case AddressFields.Country:            return ECONSTIT_ADDRESSFields.CONSTIT_ADDRESS_fld_COUNTRY;
                case AddressFields.County:             return ECONSTIT_ADDRESSFields.CONSTIT_ADDRESS_fld_COUNTY;
                case AddressFields.DateFrom:           return ECONSTIT_ADDRESSFields.CONSTIT_ADDRESS_fld_DATE_FROM;
                case AddressFields.DateTo:             return ECONSTIT_ADDRESSFields.CONSTIT_ADDRESS_fld_DATE_TO;
                case AddressFields.Dpc:                return ECONSTIT_ADDRESSFields.CONSTIT_ADDRESS_fld_DPC;
                case AddressFields.DpBarcode:          return ECONSTIT_ADDRESSFields.CONSTIT_ADDRESS_fld_DPBARCODE;
                case AddressFields.InfoSource:         return ECONSTIT_ADDRESSFields.CONSTIT_ADDRESS_fld_INFO_SOURCE;
                case AddressFields.Lot:                return ECONSTIT_ADDRESSFields.CONSTIT_ADDRESS_fld_LOT;
                case AddressFields.NzCity:             return ECONSTIT_ADDRESSFields.CONSTIT_ADDRESS_fld_NZCITY;
                case AddressFields.Preferred:          return ECONSTIT_ADDRESSFields.CONSTIT_ADDRESS_fld_PREFERRED;
                case AddressFields.PostCode:           return ECONSTIT_ADDRESSFields.CONSTIT_ADDRESS_fld_POST_CODE;
                case AddressFields.Region:             return ECONSTIT_ADDRESSFields.CONSTIT_ADDRESS_fld_REGION;
                case AddressFields.SendMail:           return ECONSTIT_ADDRESSFields.CONSTIT_ADDRESS_fld_SENDMAIL;
                case AddressFields.State:              return ECONSTIT_ADDRESSFields.CONSTIT_ADDRESS_fld_STATE;
                case AddressFields.Suburb:             return ECONSTIT_ADDRESSFields.CONSTIT_ADDRESS_fld_SUBURB;
                case AddressFields.Type:               return ECONSTIT_ADDRESSFields.CONSTIT_ADDRESS_fld_TYPE;
                default:
                    throw new InvalidEnumArgumentException(nameof(enum_value), (int)enum_value, typeof(AddressFields));
            }
        }

    }
}
