/*
 * Builds an alias manager from parsed fields and applies it to a constituent's alias collection.
 * Parse lets the base class take the alias fields and rejects any that remain, because aliases
 * carry no nested records. Execute follows the base class Action flags: it searches the collection
 * when updating or deleting, then adds, updates or removes an alias. Matching compares each search
 * field as text, case-insensitively, and takes the first hit.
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
    internal class AliasManager : ManagerBase<AliasFields>
    {
        // constructors
        private AliasManager(RESession session, int key_number) : base(session, key_number)
        {
        }

        // methods
        internal static AliasManager Parse(RESession session, int key_number, List<FieldValue> field_values)
        {
            AliasManager alias = new AliasManager(session, key_number);

            // extract relevant field data
            alias.ParseAndRemoveFields(field_values);

            // group any leftover constituent fields (there should be none)
            if (field_values.Count > 0)
            {
                // Peek reads each leftover field's current key without removing it, only to build
                // the error message.
                throw new Exception(string.Format("Invalid alias fields detected: \n\n{0}",
                    string.Join("\n", field_values.Select(field => field.Keys.Peek()))));
            }

            return alias;
        }

        internal void Execute(CAliases aliases)
        {
            CAlias alias = null;

            // attempt to find an existing alias
            Plugin.Connection.Logger.LogInfoDetail("Executing action for alias [Key={0}]", KeyNumber);
            // With Create alone the search is skipped, so alias stays null and a new alias is
            // always added.
            if (Action.HasFlag(ManagerActions.Update) || Action.HasFlag(ManagerActions.Delete))
            {
                Plugin.Connection.Logger.LogInfoNormal("Searching for alias");
                alias = FindAlias(aliases);
            }

            // do we add if not found?
            if (Action.HasFlag(ManagerActions.Create) && alias == null)
            {
                Plugin.Connection.Logger.LogInfoNormal("Adding alias");
                // The new alias gets every supplied field. Unlike ActionManager.Execute, no
                // Validate or Save call is made here.
                alias = aliases.Add();
                UpdateAliasFields(alias);
            }
                // do we need to update?
            else if (Action.HasFlag(ManagerActions.Update))
            {
                if (alias != null)
                {
                    Plugin.Connection.Logger.LogInfoNormal("Updating alias");
                    UpdateAliasFields(alias);
                }
                else
                {
                    Plugin.Connection.Logger.LogWarnNormal("Unable to find alias for update");
                }
            }
                // do we need to delete?
            else if (Action.HasFlag(ManagerActions.Delete))
            {
                // With Create and Delete both set, a failed search adds an alias, while a found
                // alias falls through to this branch and is removed.
                if (alias != null)
                {
                    Plugin.Connection.Logger.LogInfoNormal("Deleting alias");
                    aliases.Remove(alias);
                }
                else
                {
                    Plugin.Connection.Logger.LogWarnNormal("Unable to find alias for delete");
                }
            }
        }

        // helpers
        private CAlias FindAlias(CAliases aliases)
        {
            Plugin.Connection.Logger.LogInfoNormal("Searching fields = {0}", string.Join<AliasFields>(",", SearchFields));
            Plugin.Connection.Logger.LogInfoNormal("Alias count = {0}", aliases.Count());

            // Returns the first alias whose search fields all match. With no search fields the
            // first alias matches, and an empty collection gives null.
            foreach (CAlias alias in aliases)
            {
                bool match = true;
                foreach (AliasFields field in SearchFields)
                {
                    // A search value that is missing is compared as an empty string.
                    string source_value = "";
                    if (FieldValues.ContainsKey(field))
                    {
                        source_value = Convert.ToString(FieldValues[field]);
                    }

                    // look up field
                    ECONSTITUENTFields alias_field_key = AliasFieldEnumToApiEnum(field);
                    string target_value = Convert.ToString(alias[alias_field_key]);

                    // do the comparison
                    Plugin.Connection.Logger.LogInfoNormal("Comparing field value: Source='{0}' Target='{1}'", source_value.NonNull(), target_value.NonNull());
                    // The text forms are compared case-insensitively under the current culture. A
                    // mismatch clears match without stopping the field loop.
                    if (!String.Equals(source_value.NonNull(), target_value.NonNull(), StringComparison.CurrentCultureIgnoreCase))
                    {
                        match = false;
                    }
                }

                // do we have a valid return value?
                if (match)
                {
                    Plugin.Connection.Logger.LogInfoNormal("Found alias");
                    return alias;
                }
            }

            return null;
        }

        private void UpdateAliasFields(CAlias alias)
        {
            foreach (var item in FieldValues)
            {
                Plugin.Connection.Logger.LogInfoNormal("Setting alias field: Name='{0}'; Value='{1}'", item.Key, item.Value);
                // dynamic lets the indexer accept the object value. Each entry in FieldValues is
                // written, search fields included.
                dynamic tmp = alias;
                tmp[AliasFieldEnumToApiEnum(item.Key)] = item.Value;
            }
        }

        private static ECONSTITUENTFields AliasFieldEnumToApiEnum(AliasFields enum_value)
        {
            // Only Alias and Type map to ECONSTITUENTFields alias members. Any other value throws
            // InvalidEnumArgumentException.
            switch (enum_value)
            {
                case AliasFields.Alias:
                    return ECONSTITUENTFields.ALIAS_fld_KEY_NAME;
                case AliasFields.Type:
                    return ECONSTITUENTFields.ALIAS_fld_ALIAS_TYPE;
                default:
                    throw new InvalidEnumArgumentException("enum_value", (int)enum_value, typeof(AliasFields));
            }
        }
    }
}
