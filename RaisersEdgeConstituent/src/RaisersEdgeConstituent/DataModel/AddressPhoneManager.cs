/*
 * Builds one address phone action from captured field values and applies it to an address's phone
 * collection. Parse accepts only fields the base class consumes and throws if any are left over.
 * AddressManager calls Execute after the address fields are set. Execute searches the collection
 * on SearchFields when updating or deleting, then adds, updates or removes the phone.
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
    internal class AddressPhoneManager : ManagerBase<AddressPhoneFields>
    {
        #region Constructors and Destructors

        private AddressPhoneManager(RESession session, int key_number)
            : base(session, key_number)
        {
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Unlike AddressManager.Parse, there are no nested groups here, so any field left after
        /// the base parse is an error. The message lists each leftover field's next key through
        /// Peek, which leaves the key queue unchanged.
        /// </summary>
        internal static AddressPhoneManager Parse(RESession session, int key_number, List<FieldValue> field_values)
        {
            var mngr = new AddressPhoneManager(session, key_number);
            // Whatever remains in field_values after this call is checked below.
            mngr.ParseAndRemoveFields(field_values);

            if (field_values.Count > 0)
            {
                throw new Exception(string.Format("Invalid Address Phone fields detected: \n\n{0}",
                                                   string.Join("\n", field_values.Select(field => field.Keys.Peek()))));
            }

            return mngr;
        }

        /// <summary>
        /// Follows the same decision rules as AddressManager.Execute, without the preferred case.
        /// Create alone always adds, and Create with Update adds only when nothing matches. Update
        /// or Delete on a phone that cannot be found only logs a warning.
        /// </summary>
        internal void Execute(CConstitAddressPhones phones)
        {
            CConstitAddressPhone phone = null;

            Plugin.Connection.Logger.LogInfoNormal("Executing action for address phone [Key={0}]", KeyNumber);

            if (Action.HasFlag(ManagerActions.Update) || Action.HasFlag(ManagerActions.Delete))
            {
                Plugin.Connection.Logger.LogInfoNormal("Searching for address phone");

                phone = FindPhone(phones);
            }

            if (Action.HasFlag(ManagerActions.Create) && phone == null)
            {
                Plugin.Connection.Logger.LogInfoNormal("Adding address phone");

                phone = phones.Add();

                UpdatePhoneFields(phone);
            }
            else if (Action.HasFlag(ManagerActions.Update))
            {
                if (phone != null)
                {
                    Plugin.Connection.Logger.LogInfoNormal("Updating address phone");

                    UpdatePhoneFields(phone);
                }
                else
                {
                    Plugin.Connection.Logger.LogWarnNormal("Unable to find address phone for update");
                }
            }
            else if (Action.HasFlag(ManagerActions.Delete))
            {
                if (phone != null)
                {
                    Plugin.Connection.Logger.LogInfoNormal("Deleting address phone");

                    phones.Remove(phone);
                }
                else
                {
                    Plugin.Connection.Logger.LogWarnNormal("Unable to find address phone for delete");
                }
            }
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Returns the first phone whose every search field equals the captured value ignoring
        /// case, treating a search field with no captured value as empty. With no search fields the
        /// first phone matches. Null is returned when nothing matches.
        /// </summary>
        private CConstitAddressPhone FindPhone(CConstitAddressPhones phones)
        {
            Plugin.Connection.Logger.LogInfoNormal("Searching fields = {0}", string.Join(",", SearchFields));
            Plugin.Connection.Logger.LogInfoNormal("Address phone count = {0}", phones.Count());

            foreach (CConstitAddressPhone phone in phones)
            {
                bool match = true;

                foreach (AddressPhoneFields search_field in SearchFields)
                {
                    string src_value = "";

                    if (FieldValues.ContainsKey(search_field))
                    {
                        src_value = Convert.ToString(FieldValues[search_field]);
                    }

                    ECONSTIT_ADDRESS_PHONEFields phone_field = PhoneFieldEnumToApiEnum(search_field);
                    string target_value = Convert.ToString(phone[phone_field]);

                    Plugin.Connection.Logger.LogInfoNormal("Comparing field value: Source='{0}' Target='{1}'",
                                            src_value.NonNull(), target_value.NonNull());

                    // A mismatch does not end the inner loop, so every search field is still
                    // compared and logged for this phone.
                    if (!string.Equals(src_value.NonNull(), target_value.NonNull(), StringComparison.CurrentCultureIgnoreCase))
                    {
                        match = false;
                    }
                }

                if (match)
                {
                    Plugin.Connection.Logger.LogInfoNormal("Found attribute");

                    return phone;
                }
            }

            return null;
        }

        /// <summary>
        /// Writes every captured value, as there are no system fields to skip. A field without an
        /// API mapping throws from PhoneFieldEnumToApiEnum after the fields before it have already
        /// been set.
        /// </summary>
        private void UpdatePhoneFields(CConstitAddressPhone phone)
        {
            foreach (KeyValuePair<AddressPhoneFields, object> field_value in FieldValues)
            {
                Plugin.Connection.Logger.LogInfoNormal("Setting phone field: Name='{0}'; Value='{1}'",
                             field_value.Key, field_value.Value);

                phone[PhoneFieldEnumToApiEnum(field_value.Key)] = field_value.Value;
            }
        }

        /// <summary>
        /// Maps the seven phone fields to API columns; DoNotContact is written to the do-not-call
        /// column. Any other value throws InvalidEnumArgumentException.
        /// </summary>
        private static ECONSTIT_ADDRESS_PHONEFields PhoneFieldEnumToApiEnum(AddressPhoneFields enum_value)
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
                    throw new InvalidEnumArgumentException("enum_value", (int)enum_value, typeof(AddressPhoneFields));
            }
        }

        #endregion
    }
}
