/*
 * Reads and writes phone entries held in one phone collection that is passed in at construction.
 * Add creates an entry in that collection and writes the requested field values. Find passes the
 * collection's entries to the base class matcher, Update rewrites fields on an existing entry, and
 * Delete removes an entry from the collection. Every field read and write goes through the item
 * indexer, keyed by the library field that ConvertFieldEnum picks for each AddressPhoneFields
 * value.
 */
using DRAVOLIN;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Core;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;

namespace PriraTor.Connectors.RaisersEdge.Library.Managers
{
    [Obfuscation(Exclude = true)]
    class AddressPhoneManager
        : ManagerBase<CConstitAddressPhone, AddressPhoneOperationData, AddressPhoneFields>
    {
        /// <summary>
        /// The one collection every operation here acts on: new entries come from it and deletions
        /// are made from it. It is readonly, so it stays fixed for the manager's life.
        /// </summary>
        readonly CConstitAddressPhones _phones;

        public AddressPhoneManager(IContext context, RESession session, CConstitAddressPhones phones)
            : base(context, session)
            => (_phones) = (phones);

        public override CConstitAddressPhone Add(AddressPhoneOperationData operation)
        {
            Context.LogDebugMessage(LogLevel.Debug, "Adding address phone");
            // The entry comes from the collection's own Add and only then receives the field
            // values. Add returns it so the caller can keep working with the same entry.
            var item = _phones.Add();
            UpdateFields(
                    item, operation.FieldValues);
            return item;
        }

        public override CConstitAddressPhone Find(Dictionary<AddressPhoneFields, object> search_fields)
        {
            Context.LogDebugMessage(LogLevel.Debug, "Searching for address phone");
            // Cast hands the base matcher typed items. Any element that is not a
            // CConstitAddressPhone makes the enumeration throw InvalidCastException.
            return FindMatchIn(_phones.Cast<CConstitAddressPhone>(), search_fields);
        }

        public override void Update(CConstitAddressPhone item, AddressPhoneOperationData operation)
        {
            Context.LogDebugMessage(LogLevel.Debug, "Updating address phone");
            UpdateFields(item, operation.FieldValues);
        }

        public override void Delete(CConstitAddressPhone item)
        {
            Context.LogDebugMessage(LogLevel.Debug, "Deleting address phone");
            _phones.Remove(item);
        }

        protected override void SetFieldValue(CConstitAddressPhone item, AddressPhoneFields field, object value)
        {
            Context.LogDebugMessage(LogLevel.Trace, $"Setting address phone field: Name='{field}' Value='{value}'");
            item[ConvertFieldEnum(field)] = value;
        }

        protected override object GetFieldValue(CConstitAddressPhone item, AddressPhoneFields field)
        {
            Context.LogDebugMessage(LogLevel.Debug, $"Getting address phone field: Name='{field}'");
            return item[ConvertFieldEnum(field)];
        }

        /// <summary>
        /// Any AddressPhoneFields value without a case here throws InvalidEnumArgumentException,
        /// including a new enum member or an out-of-range integer, so both SetFieldValue and
        /// GetFieldValue fail for it. Field names do not always match: DoNotContact, for example,
        /// maps to the library's do-not-call field.
        /// </summary>
        private static ECONSTIT_ADDRESS_PHONEFields ConvertFieldEnum(AddressPhoneFields enum_value)
        {
            switch (enum_value)
            {
                case AddressPhoneFields.CannotBeShared:
                    return ECONSTIT_ADDRESS_PHONEFields.CONSTIT_ADDRESS_PHONES_fld_CANNOTBESHARED;

                case AddressPhoneFields.DoNotContact:
                    return ECONSTIT_ADDRESS_PHONEFields.CONSTIT_ADDRESS_PHONES_fld_DO_NOT_CALL;

                case AddressPhoneFields.DoNotShare:
                    return ECONSTIT_ADDRESS_PHONEFields.CONSTIT_ADDRESS_PHONES_fld_DONOTSHARE;

                case AddressPhoneFields.Number:
                    return ECONSTIT_ADDRESS_PHONEFields.CONSTIT_ADDRESS_PHONES_fld_NUM;

                case AddressPhoneFields.PhoneType:
                    return ECONSTIT_ADDRESS_PHONEFields.CONSTIT_ADDRESS_PHONES_fld_PHONETYPE;

                case AddressPhoneFields.ShareStatus:
                    return ECONSTIT_ADDRESS_PHONEFields.CONSTIT_ADDRESS_PHONES_fld_SHARESTATUS;

                case AddressPhoneFields.TextMessage:
                    return ECONSTIT_ADDRESS_PHONEFields.CONSTIT_ADDRESS_PHONES_fld_TEXT_MSG;

                default:
                    throw new InvalidEnumArgumentException(nameof(enum_value), (int)enum_value, typeof(AddressPhoneFields));
            }
        }
    }
}
