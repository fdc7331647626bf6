/*
 * Builds an appeal manager from parsed fields and applies it to a constituent's appeal collection.
 * Parse lets the base class take the appeal fields and throws if any remain. Execute follows the
 * base class Action flags: it searches when updating or deleting, then adds, updates or removes an
 * appeal. A new appeal is first linked to the constituent by Id, then filled from the supplied
 * fields. Matching compares each search field's text form case-insensitively and returns the first
 * appeal that matches on all of them.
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
    internal class AppealManager : ManagerBase<AppealFields>
    {
        // constructors
        private AppealManager(RESession session, int key_number)
            : base(session, key_number)
        {
        }

        // methods
        internal static AppealManager Parse(RESession session, int key_number, List<FieldValue> field_values)
        {
            AppealManager appeal = new AppealManager(session, key_number);

            // extract relevant field data
            appeal.ParseAndRemoveFields(field_values);

            // group any leftover constituent fields (there should be none)
            if (field_values.Count > 0)
            {
                throw new Exception(string.Format("Invalid appeal fields detected: \n\n{0}", 
                    string.Join("\n", field_values.Select(field => field.Keys.Peek()))));
            }

            return appeal;
        }

        internal void Execute(Constituent constituent, CConstitAppeals appeals)
        {
            CConstitAppeal appeal = null;

            // attempt to find an existing appeal
            Plugin.Connection.Logger.LogInfoDetail("Executing action for appeal [Key={0}]", KeyNumber);
            // With Create alone the search is skipped, so appeal stays null and a new appeal is
            // always added.
            if (Action.HasFlag(ManagerActions.Update) || Action.HasFlag(ManagerActions.Delete))
            {
                Plugin.Connection.Logger.LogInfoNormal("Searching for appeal");
                appeal = FindAppeal(appeals);
            }

            // do we add if not found?
            if (Action.HasFlag(ManagerActions.Create) && appeal == null)
            {
                Plugin.Connection.Logger.LogInfoNormal("Adding appeal");
                appeal = appeals.Add();
                // The constituent link is set from constituent.Id before the supplied fields are
                // written. The mapping switch has no entry for this field, so input cannot set it.
                appeal[ECONSTITUENT_APPEALSFields.CONSTITUENT_APPEALS_fld_CONSTIT_ID] = constituent.Id;
                UpdateAppealFields(appeal);
            }
                // do we need to update?
            else if (Action.HasFlag(ManagerActions.Update))
            {
                // Reached with Update set either when Create is absent or when the search found an
                // appeal.
                if (appeal != null)
                {
                    Plugin.Connection.Logger.LogInfoNormal("Updating appeal");
                    UpdateAppealFields(appeal);
                }
                else
                {
                    Plugin.Connection.Logger.LogWarnNormal("Unable to find appeal for update");
                }
            }
                // do we need to delete?
            else if (Action.HasFlag(ManagerActions.Delete))
            {
                // With Create and Delete both set, a failed search adds an appeal, while a found
                // appeal falls through to this branch and is removed.
                if (appeal != null)
                {
                    Plugin.Connection.Logger.LogInfoNormal("Deleting appeal");
                    appeals.Remove(appeal);
                }
                else
                {
                    Plugin.Connection.Logger.LogWarnNormal("Unable to find appeal for delete");
                }
            }
        }

        // helpers
        private CConstitAppeal FindAppeal(CConstitAppeals appeals)
        {
            Plugin.Connection.Logger.LogInfoNormal("Searching fields = {0}", string.Join<AppealFields>(",", SearchFields));
            Plugin.Connection.Logger.LogInfoNormal("Appeal count = {0}", appeals.Count());

            // Returns the first appeal whose search fields all match. With no search fields the
            // first appeal matches, and an empty collection gives null.
            foreach (CConstitAppeal appeal in appeals)
            {
                bool match = true;
                foreach (AppealFields field in SearchFields)
                {
                    // A search value that is missing is compared as an empty string.
                    string source_value = "";
                    if (FieldValues.ContainsKey(field))
                    {
                        source_value = Convert.ToString(FieldValues[field]);
                    }

                    // look up field
                    ECONSTITUENT_APPEALSFields appeal_field_key = AppealFieldEnumToApiEnum(field);
                    // Convert.ToString() ensures all field types are handled (i.e. treats date fields as a string)
                    string target_value = Convert.ToString(appeal[appeal_field_key]);

                    // do the comparison
                    Plugin.Connection.Logger.LogInfoNormal("Comparing field value: Source='{0}' Target='{1}'", source_value.NonNull(), target_value.NonNull());
                    // The comparison is case-insensitive under the current culture. A Date search
                    // value must equal the stored date's current-culture string, or the appeal is
                    // skipped. A mismatch clears match but does not stop the loop.
                    if (!String.Equals(source_value.NonNull(), target_value.NonNull(), StringComparison.CurrentCultureIgnoreCase))
                    {
                        match = false;
                    }
                }

                // do we have a valid return value?
                if (match)
                {
                    Plugin.Connection.Logger.LogInfoNormal("Found appeal");
                    return appeal;
                }
            }

            return null;
        }

        private void UpdateAppealFields(CConstitAppeal appeal)
        {
            // Every supplied field is written, search fields included, after the constituent Id on
            // a new appeal.
            foreach (var item in FieldValues)
            {
                Plugin.Connection.Logger.LogInfoNormal("Setting appeal field: Name='{0}'; Value='{1}'", item.Key, item.Value);
                // dynamic lets the indexer setter accept the object value as it is.
                dynamic tmp = appeal;
                tmp[AppealFieldEnumToApiEnum(item.Key)] = item.Value;
            }
        }

        private static ECONSTITUENT_APPEALSFields AppealFieldEnumToApiEnum(AppealFields enum_value)
        {
            // Ten AppealFields values map here. Any other value throws
            // InvalidEnumArgumentException, which stops both FindAppeal and UpdateAppealFields.
            switch (enum_value)
            {
                case AppealFields.AppealId:
                    return ECONSTITUENT_APPEALSFields.CONSTITUENT_APPEALS_fld_Appeal;
                case AppealFields.PackageId:
                    return ECONSTITUENT_APPEALSFields.CONSTITUENT_APPEALS_fld_Package;
                case AppealFields.Date:
                    return ECONSTITUENT_APPEALSFields.CONSTITUENT_APPEALS_fld_DATE;
                case AppealFields.Response:
                    return ECONSTITUENT_APPEALSFields.CONSTITUENT_APPEALS_fld_Response;
                case AppealFields.TotalGiven:
                    return ECONSTITUENT_APPEALSFields.CONSTITUENT_APPEALS_fld_TotalGiven;
                case AppealFields.MarketingSegment:
                    return ECONSTITUENT_APPEALSFields.CONSTITUENT_APPEALS_fld_MarketingSegment;
                case AppealFields.MarketingSourceCode:
                    return ECONSTITUENT_APPEALSFields.CONSTITUENT_APPEALS_fld_MarketingSourceCode;
                case AppealFields.MailingId:
                    return ECONSTITUENT_APPEALSFields.CONSTITUENT_APPEALS_fld_MailingID;
                case AppealFields.FinderNumber:
                    return ECONSTITUENT_APPEALSFields.CONSTITUENT_APPEALS_fld_FinderNumber;
                case AppealFields.Comments:
                    return ECONSTITUENT_APPEALSFields.CONSTITUENT_APPEALS_fld_COMMENTS;
                default:
                    throw new InvalidEnumArgumentException("enum_value", (int)enum_value, typeof(NoteFields));
            }
        }
    }
}
