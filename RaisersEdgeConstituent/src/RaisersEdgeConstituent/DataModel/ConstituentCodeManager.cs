/*
 * Applies one requested change to a constituent's code collection: adding, updating or deleting a
 * single constituent code. Parse builds a manager from incoming field values and rejects any it
 * cannot use, and Execute then runs against a code collection. Execute uses the action flags to
 * decide whether to search first with FindCode and whether to write values with UpdateCodeFields.
 * Both methods convert field enums through CodeFieldEnumToApiEnum, so only Description, DateFrom
 * and DateTo can be searched or written.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using PriraTor.PluginUtils.Common;
using RaisersEdgePlugin;
using RaisersEdgePlugin.RaisersEdge;

namespace RaisersEdgeConstituent.DataModel
{
    using Plugin = RaisersEdgePlugin.Plugin;
    internal class ConstituentCodeManager : ManagerBase<ConstituentCodeFields>
    {
        private ConstituentCodeManager(RESession session, int key_number) : base(session, key_number)
        {
        }

        /// <summary>
        /// Any entries still left in field_values after ParseAndRemoveFields are treated as
        /// unrecognised, and the error lists the first key of each one.
        /// </summary>
        internal static ConstituentCodeManager Parse(RESession session, int key_number, List<FieldValue> field_values)
        {
            ConstituentCodeManager mgr = new ConstituentCodeManager(session, key_number);
            mgr.ParseAndRemoveFields(field_values);
            if (field_values.Count > 0)
            {
                throw new Exception(string.Format("Invalid constituent code fields detected: \n\n{0}",
                    string.Join(", ", field_values.Select(field => field.Keys.Peek()))));
            }

            return mgr;
        }

        /// <summary>
        /// A code is looked up only when Update or Delete is set, so Create alone always adds a new
        /// code. With Create|Update, a matching code is updated and a missing one is added. With
        /// Create|Delete, a matching code is removed and a missing one is added.
        /// </summary>
        internal void Execute(DRAVOLIN.CConstituentCodes codes)
        {
            DRAVOLIN.CConstituentCode code = null;

            Plugin.Connection.Logger.LogInfoDetail("Executing action for constituent code [Key={0}]", KeyNumber);
            if (Action.HasFlag(ManagerActions.Update) || Action.HasFlag(ManagerActions.Delete))
            {
                Plugin.Connection.Logger.LogInfoNormal("Searching for constituent code");
                code = FindCode(codes);
            }

            if (Action.HasFlag(ManagerActions.Create) && code == null)
            {
                Plugin.Connection.Logger.LogInfoNormal("Adding constituent code");
                code = codes.Add();
                UpdateCodeFields(code);
            }
            else if (Action.HasFlag(ManagerActions.Update))
            {
                if (code != null)
                {
                    Plugin.Connection.Logger.LogInfoNormal("Updating constituent code");
                    UpdateCodeFields(code);
                }
                else
                {
                    Plugin.Connection.Logger.LogWarnNormal("Unable to find constituent code for update");
                }
            }
            else if (Action.HasFlag(ManagerActions.Delete))
            {
                if (code != null)
                {
                    Plugin.Connection.Logger.LogInfoNormal("Deleting code");
                    codes.Remove(code);
                }
                else
                {
                    Plugin.Connection.Logger.LogWarnNormal("Unable to find constituent code for delete");
                }
            }
        }

        /// <summary>
        /// Returns the first code whose value for every search field equals the requested value,
        /// ignoring case under the current culture, or null if none does. If SearchFields is empty,
        /// the first code in the collection matches.
        /// </summary>
        private DRAVOLIN.CConstituentCode FindCode(DRAVOLIN.CConstituentCodes codes)
        {
            Plugin.Connection.Logger.LogInfoNormal("Searching fields = {0}", string.Join(",", SearchFields));
            Plugin.Connection.Logger.LogInfoNormal("Constituent code count = {0}", codes.Count());
            foreach (DRAVOLIN.CConstituentCode code in codes)
            {
                bool code_match = true;
                foreach (ConstituentCodeFields field in SearchFields)
                {
                    // A search field with no supplied value is compared as an empty string, so it
                    // matches only codes whose stored value converts to an empty string.
                    string search_value = "";
                    if (FieldValues.ContainsKey(field))
                    {
                        search_value = Convert.ToString(FieldValues[field]);
                    }

                    var code_field = CodeFieldEnumToApiEnum(field);
                    string code_value = Convert.ToString(code[code_field]);

                    Plugin.Connection.Logger.LogInfoNormal("Comparing field value: Source='{0}' Target='{1}'", search_value.NonNull(), code_value.NonNull());
                    if (!string.Equals(search_value.NonNull(), code_value.NonNull(), StringComparison.CurrentCultureIgnoreCase))
                    {
                        // Comparison keeps going after a mismatch, so every field is still logged
                        // for this code.
                        code_match = false;
                    }
                }

                if (code_match)
                {
                    Plugin.Connection.Logger.LogInfoNormal("Found code");
                    return code;
                }
            }

            return null;
        }

        /// <summary>
        /// Writes every field in FieldValues, not only the search fields.
        /// </summary>
        private void UpdateCodeFields(DRAVOLIN.CConstituentCode code)
        {
            foreach (KeyValuePair<ConstituentCodeFields, object> pair in FieldValues)
            {
                Plugin.Connection.Logger.LogInfoNormal("Setting constituent code field: Name='{0}'; Value='{1}'", pair.Key, pair.Value);
                code[CodeFieldEnumToApiEnum(pair.Key)] = pair.Value;
            }
        }

        /// <summary>
        /// Description maps to the API's CODE field. Any other enum value throws, which also stops
        /// FindCode and UpdateCodeFields.
        /// </summary>
        private static DRAVOLIN.ECONSTITUENT_CODEFields CodeFieldEnumToApiEnum(ConstituentCodeFields enum_value)
        {
            switch (enum_value)
            {
            case ConstituentCodeFields.Description:
                return DRAVOLIN.ECONSTITUENT_CODEFields.CONSTITUENT_CODE_fld_CODE;
            case ConstituentCodeFields.DateFrom:
                return DRAVOLIN.ECONSTITUENT_CODEFields.CONSTITUENT_CODE_fld_DATE_FROM;
            case ConstituentCodeFields.DateTo:
                return DRAVOLIN.ECONSTITUENT_CODEFields.CONSTITUENT_CODE_fld_DATE_TO;
            default:
                throw new InvalidEnumArgumentException("enum_value", (int)enum_value, typeof(ConstituentCodeFields));
            }
        }
    }
}
