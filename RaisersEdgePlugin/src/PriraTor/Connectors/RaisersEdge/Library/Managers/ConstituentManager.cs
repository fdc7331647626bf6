/*
 * Applies a batch of changes to an existing constituent record. Plain field values are written
 * through the record's data object, semicolon-separated solicit-code lists are merged into or
 * removed from the record, and a deceased constituent's spouse can be made a constituent. Update
 * drives the flow: it writes the fields, finds the preferred address, passes aliases, addresses,
 * appeals, attributes, codes, notes and actions to their own managers, optionally shows the form,
 * then validates and saves. For a record whose Id is -1, actions run only after the first save and
 * are followed by a second save. Add, Find and Delete throw NotSupportedException.
 */
using System;
using VariantBool = PriraTor.PluginUtils.Common.VariantBool;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;

using DRAVOLIN;

using PriraTor.Connectors.RaisersEdge.Library.Wrappers;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Common;
using PriraTor.Connectors.Sdk.Core;

namespace PriraTor.Connectors.RaisersEdge.Library.Managers
{
    /// <summary>
    /// Field keys come from ConstituentFields; only the subset mapped in ConvertFieldEnum is
    /// written directly to the record, and the other keys are handled in UpdateFields or Update.
    /// </summary>
    [Obfuscation(Exclude = true)]
    internal class ConstituentManager: ManagerBase<Constituent, ConstituentOperationData, ConstituentFields>
    {
        public ConstituentManager(IContext context, RESession session)
            : base(context, session)
        {
        }

        /// <summary>
        /// For each requested name, scans the current codes with a case-insensitive current-culture
        /// comparison and adds an entry only when none matches, so a name already on the record is
        /// logged and skipped rather than duplicated.
        /// </summary>
        private void AppendSolicitCodes(
            CConstituentSolicitCodes        solicit_codes,
            List<string>                    solicit_code_names
        )
        {
            foreach(var solicit_code_name in solicit_code_names)
            {
                var found = false;

                foreach(CConstituentSolicitCode solicit_code in solicit_codes)
                {
                    // The comparison ignores case, so "Mail" and "MAIL" count as the same code,
                    // both here and in RemoveSolicitCodes.
                    if(string.Equals(solicit_code[ECONSTITUENT_SOLICITCODESFields.CONSTITUENT_SOLICITCODES_fld_SOLICIT_CODE], solicit_code_name, StringComparison.CurrentCultureIgnoreCase))
                    {
                        Context.LogDebugMessage(LogLevel.Trace, "Solicit code already exists: {0}", solicit_code_name);
                        found = true;
                        break;
                    }
                }

                if(found == false)
                {
                    Context.LogDebugMessage(LogLevel.Trace, "Appending solicit code: {0}", solicit_code_name);
                    // Add returns the new empty entry, and its code field is filled in on the next
                    // line.
                    var solicit_code = solicit_codes.Add();
                    solicit_code[ECONSTITUENT_SOLICITCODESFields.CONSTITUENT_SOLICITCODES_fld_SOLICIT_CODE] = solicit_code_name;
                }
            }
        }
        
        /// <summary>
        /// For each requested name, removes at most one matching entry (the first found); names not
        /// on the record are ignored without error.
        /// </summary>
        private void RemoveSolicitCodes(
            CConstituentSolicitCodes        solicit_codes,
            List<string>                    solicit_code_names
        )
        {
            foreach(var solicit_code_name in solicit_code_names)
            {
                CConstituentSolicitCode found = null;

                foreach(CConstituentSolicitCode solicit_code in solicit_codes)
                {
                    if(string.Equals(solicit_code[ECONSTITUENT_SOLICITCODESFields.CONSTITUENT_SOLICITCODES_fld_SOLICIT_CODE], solicit_code_name, StringComparison.CurrentCultureIgnoreCase))
                    {
                        Context.LogDebugMessage(LogLevel.Trace, "Found solicit code: {0}", solicit_code_name);
                        found = solicit_code;
                        // Only a reference is kept inside the loop, and the removal happens after
                        // it, so the collection is not changed while it is being enumerated.
                        break;
                    }
                }

                if(found != null)
                {
                    Context.LogDebugMessage(LogLevel.Trace, "Removing solicit code: {0}", solicit_code_name);

                    solicit_codes.Remove(
                        found
                    );
                }
            }
        }

        /// <summary>
        /// Walks every supplied key. Keys that are not plain record fields are handled by their own
        /// cases, because ConvertFieldEnum throws InvalidEnumArgumentException for them; every
        /// other key goes to SetFieldValue. An empty dictionary does nothing.
        /// </summary>
        protected override void UpdateFields(Constituent item, Dictionary<ConstituentFields, object> fields)
        {
            if(fields.Any() == true)
            {
                Context.LogDebugMessage(LogLevel.Trace, "Updating constituent fields");

                foreach(var field in fields)
                {
                    switch(field.Key)
                    {
                    case ConstituentFields.ConvertSpouseWhenConstituentDeceased:
                    {
                        // The condition reads Deceased from the dictionary, not from the record,
                        // so the result does not depend on whether Deceased was already written in
                        // this loop. Example: Deceased "true", this flag true and SpouseId "123"
                        // load and possibly convert spouse 123; a missing Deceased key or an empty
                        // SpouseId skips it.
                        if
                        (
                            fields.ContainsKey(ConstituentFields.Deceased) == true &&
                            CoerceToBoolean(fields[ConstituentFields.Deceased], false) == true &&
                            CoerceToBoolean(field.Value, false) == true &&
                            string.IsNullOrEmpty(item.SpouseId) == false
                        )
                        {
                            // The spouse is a separate record wrapper, disposed at the end of the
                            // block.
                            using(var spouse_constit = new Constituent(Context, Session))
                            {
                                Context.LogDebugMessage(LogLevel.Trace, "Getting spouse by id: " + item.SpouseId);

                                spouse_constit.LoadByConstituentId(
                                    item.SpouseId
                                );

                                // The spouse is saved here right away, apart from the main record,
                                // so the change stays even if the later save of the main record
                                // does not happen.
                                if(spouse_constit.IsConstituent == false)
                                {
                                    Context.LogDebugMessage(LogLevel.Trace, "Converting spouse to constituent");
                                    spouse_constit.IsConstituent = true;
                                    spouse_constit.Save();
                                }
                            }
                        }
                        break;
                    }
                    case ConstituentFields.SolicitCodesToAppend:
                    {
                        // Example: "Gold; Silver;; Bronze " becomes ["Gold", "Silver", "Bronze"];
                        // blank pieces are dropped. A value that is not a string fails the cast,
                        // and a null value throws on Split.
                        var solicit_code_names = ((string)field.Value).
                            Split(';').
                            Select(s => s.Trim()).
                            Where(s => string.IsNullOrEmpty(s) == false).
                            ToList();

                        AppendSolicitCodes(
                            item.SolicitCodes,
                            solicit_code_names
                        );
                        break;
                    }
                    case ConstituentFields.SolicitCodesToRemove:
                    {
                        // Parsed the same way as the append list, for example "A;;B" gives ["A",
                        // "B"].
                        var solicit_code_names = ((string)field.Value).
                            Split(';').
                            Select(s => s.Trim()).
                            Where(s => string.IsNullOrEmpty(s) == false).
                            ToList();

                        RemoveSolicitCodes(
                            item.SolicitCodes,
                            solicit_code_names
                        );
                        break;
                    }
                    // This key is consumed by Update, which decides whether to show the form. It
                    // is skipped here so that it never reaches ConvertFieldEnum, which would
                    // throw.
                    case ConstituentFields.ShowFormBeforeSave:
                        break;
                    default:
                        SetFieldValue(item, field.Key, field.Value);
                        break;
                    }
                }
            }
        }

        public override Constituent Add(ConstituentOperationData operation)
        {
            throw new NotSupportedException("Add operation is not supported");
        }

        public override Constituent Find(Dictionary<ConstituentFields, object> search_fields)
        {
            throw new NotSupportedException("Find operation is not supported");
        }

        /// <summary>
        /// The order matters: fields first, then child collections, the optional form, validation
        /// and the save, with actions for a new record deferred until it has an id.
        /// </summary>
        public override void Update(Constituent item, ConstituentOperationData operation)
        {
            // An Id of -1 is taken to mean the record has not been saved yet, and this flag
            // decides whether actions run before or after the save.
            var added = item.Id == -1;

            UpdateFields(item, operation.FieldValues);

            CConstitAddress preferred_address = null;

            // Takes the first address whose preferred flag converts to true, or null if none does.
            // It is captured before the address managers run, so both of them get the preferred
            // address as it was at the start.
            foreach(CConstitAddress address in item.Addresses)
            {
                if(VariantBool.ToBool(Convert.ToInt16(address[ECONSTIT_ADDRESSFields.CONSTIT_ADDRESS_fld_PREFERRED])) == true)
                {
                    preferred_address = address;
                    break;
                }
            }

            // Each child manager is built only when its list has entries, so an empty list leaves
            // that collection untouched.
            if(operation.Aliases.Any() == true)
            {
                new AliasManager(
                    Context,
                    Session,
                    item.Aliases
                ).ExecuteAll(
                    operation.Aliases
                );
            }

            if(operation.Addresses.Any() == true)
            {
                new AddressManager(
                    Context,
                    Session,
                    item,
                    preferred_address,
                    false
                ).ExecuteAll(
                    operation.Addresses
                );
            }

            // A single preferred-address operation runs through a second AddressManager with the
            // final flag true, after the general address list has been applied.
            if(operation.PreferredAddress != null)
            {
                new AddressManager(
                    Context,
                    Session,
                    item,
                    preferred_address,
                    true
                ).Execute(
                    operation.PreferredAddress
                );
            }

            if(operation.Appeals.Any() == true)
            {
                new AppealManager(
                    Context,
                    Session,
                    item,
                    item.Appeals
                ).ExecuteAll(
                    operation.Appeals
                );
            }

            if(operation.Attributes.Any() == true)
            {
                new AttributeManager(
                    Context,
                    Session,
                    item.Attributes,
                    bbAttributeRecordTypes.bbAttributeRecordType_CONSTITUENT
                ).ExecuteAll(
                    operation.Attributes
                );
            }

            if(operation.ConstituentCodes.Any() == true)
            {
                new ConstituentCodeManager(
                    Context,
                    Session,
                    item.ConstituentCodes
                ).ExecuteAll(
                    operation.ConstituentCodes
                );
            }

            if(operation.Notes.Any() == true)
            {
                new NoteManager(
                    Context,
                    Session,
                    item.Notepads
                ).ExecuteAll(
                    operation.Notes
                );
            }

            // For an existing record, actions are applied with the other collections and stored by
            // the one save below.
            if(added == false && operation.Actions.Any() == true)
            {
                new ActionManager(
                    Context,
                    Session,
                    item,
                    item.Actions
                ).ExecuteAll(
                    operation.Actions
                );
            }

            // If the user cancels the form, the throw stops this method before validation and the
            // save. A spouse converted in UpdateFields has already been saved by then.
            if(operation.FieldValues.ContainsKey(ConstituentFields.ShowFormBeforeSave) == true && CoerceToBoolean(operation.FieldValues[ConstituentFields.ShowFormBeforeSave], false) == true)
            {
                if(item.ShowForm() == false)
                {
                    throw new Exception("User cancelled");
                }
            }

            // Validation runs only when fields or attributes were supplied; changes made only to
            // other collections go straight to Save.
            if(operation.FieldValues.Any() == true || operation.Attributes.Any() == true)
            {
                Context.LogDebugMessage(LogLevel.Trace, "Validating constituent fields");
                item.DataObject.Validate();
            }

            Context.LogDebugMessage(LogLevel.Trace, "Saving changes to constituent");
            item.Save();

            // add actions need the constituent id
            if(added == true && operation.Actions.Any() == true)
            {
                new ActionManager(
                    Context,
                    Session,
                    item,
                    item.Actions
                ).ExecuteAll(
                    operation.Actions
                );

                // A second save stores the actions added after the first save gave the record its
                // id.
                item.Save();
            }
        }

        public override void Delete(Constituent item)
        {
            throw new NotSupportedException("Delete operation is not supported");
        }

        /// <summary>
        /// The enum is mapped to the record's field identifier and passed as an int index, so an
        /// unmapped key throws before anything is written.
        /// </summary>
        protected override void SetFieldValue(Constituent item, ConstituentFields field, object value)
        {
            Context.LogDebugMessage(LogLevel.Trace, string.Format("Setting constituent field: Name='{0}' Value='{1}'", field, value));
            item.DataObject.set_Fields((int)ConvertFieldEnum(field), value);
        }

        protected override object GetFieldValue(Constituent item, ConstituentFields field)
        {
            Context.LogDebugMessage(LogLevel.Trace, string.Format("Getting constituent field: Name='{0}'", field));
            return item.DataObject.get_Fields((int)ConvertFieldEnum(field));
        }

        /// <summary>
        /// Order of checks: a bool is returned as is, a non-empty string goes to
        /// StringConverter.ConvertToBoolean, and any other non-null value goes to Convert.ToBoolean
        /// (1 gives true, 0 gives false). A null value or an empty string returns default_value.
        /// </summary>
        private static bool CoerceToBoolean(object value, bool default_value)
        {
            if(value != null)
            {
                if(value is bool)
                {
                    return (bool)value;
                }
                else if(value is string)
                {
                    var value_string = (string)value;

                    if(string.IsNullOrEmpty(value_string) == false)
                    {
                        return PriraTor.Connectors.Sdk.Common.StringConverter.ConvertToBoolean(value_string);
                    }
                }
                else
                {
                    return Convert.ToBoolean(value);
                }
            }

            return default_value;
        }

        /// <summary>
        /// One-to-one map from ConstituentFields to record fields. Any member not listed, including
        /// the special keys handled in UpdateFields, throws InvalidEnumArgumentException.
        /// </summary>
        private static ERECORDSFields ConvertFieldEnum(ConstituentFields enum_value)
        {
            switch(enum_value)
            {
            case ConstituentFields.ConstituentId: return ERECORDSFields.RECORDS_fld_CONSTITUENT_ID;
            case ConstituentFields.FirstName: return ERECORDSFields.RECORDS_fld_FIRST_NAME;
            case ConstituentFields.MiddleName: return ERECORDSFields.RECORDS_fld_MIDDLE_NAME;
            case ConstituentFields.LastName: return ERECORDSFields.RECORDS_fld_LAST_NAME;
            case ConstituentFields.MaidenName: return ERECORDSFields.RECORDS_fld_MAIDEN_NAME;
            case ConstituentFields.Nickname: return ERECORDSFields.RECORDS_fld_NICKNAME;
            case ConstituentFields.Gender: return ERECORDSFields.RECORDS_fld_GENDER;
            case ConstituentFields.BirthDate: return ERECORDSFields.RECORDS_fld_BIRTH_DATE;
            case ConstituentFields.Birthplace: return ERECORDSFields.RECORDS_fld_BIRTHPLACE;
            case ConstituentFields.MaritalStatus: return ERECORDSFields.RECORDS_fld_MARITAL_STATUS;
            case ConstituentFields.Religion: return ERECORDSFields.RECORDS_fld_RELIGION;
            case ConstituentFields.Ethnicity: return ERECORDSFields.RECORDS_fld_ETHNICITY;
            case ConstituentFields.Target: return ERECORDSFields.RECORDS_fld_TARGET;
            case ConstituentFields.Income: return ERECORDSFields.RECORDS_fld_INCOME;
            case ConstituentFields.ReceiptType: return ERECORDSFields.RECORDS_fld_RECEIPT_TYPE;
            case ConstituentFields.Title1: return ERECORDSFields.RECORDS_fld_TITLE_1;
            case ConstituentFields.Title2: return ERECORDSFields.RECORDS_fld_TITLE_2;
            case ConstituentFields.Suffix1: return ERECORDSFields.RECORDS_fld_SUFFIX_1;
            case ConstituentFields.Suffix2: return ERECORDSFields.RECORDS_fld_SUFFIX_2;
            case ConstituentFields.Inactive: return ERECORDSFields.RECORDS_fld_INACTIVE;
            case ConstituentFields.Deceased: return ERECORDSFields.RECORDS_fld_DECEASED;
            case ConstituentFields.DeceasedDate: return ERECORDSFields.RECORDS_fld_DECEASED_DATE;
            case ConstituentFields.NoValidAddresses: return ERECORDSFields.RECORDS_fld_NO_VALID_ADDRESSES;
            case ConstituentFields.PrimaryAddresseeId: return ERECORDSFields.RECORDS_fld_PRIMARY_ADDRESSEE_ID;
            case ConstituentFields.PrimarySalutationId: return ERECORDSFields.RECORDS_fld_PRIMARY_SALUTATION_ID;
            default: throw new InvalidEnumArgumentException("enum_value", (int)enum_value, typeof(ConstituentFields));
            }
        }
    }
}
