/*
 * Gathers workspace search criteria and turns them into request parameters in two shapes.
 * AppendToV1 writes most of the set criteria, plus AdditionalFields joined by commas, into a flat
 * string dictionary and then passes that dictionary to the PaginationOptions base. For JSON, the
 * criteria carry JsonIgnore, so they reach serialized output only through Filters, which runs
 * AppendToV2 on a fresh dictionary. ProfileFields carries AdditionalFields under the key
 * "workspace". Both appenders read the same properties but emit different key sets, so some
 * criteria appear in only one shape, and unset criteria are left out of both.
 */
using Newtonsoft.Json;
using PriraTor.Connectors.Sdk.QueryParams;
using System;
using System.Collections.Generic;
using System.Linq;

namespace PriraTor.Connectors.iManageWork.Library.QueryParams
{
    /// <summary>
    /// Inherits paging options; both overrides below add their own keys first and call the base
    /// implementation last, on the same dictionary.
    /// </summary>
    public class WorkspacesQueryParams : PaginationOptions
    {
        /// <summary>
        /// Extra workspace fields to request: AppendToV1 sends them as one comma-joined string,
        /// while ProfileFields sends the list itself; null or an empty list adds no
        /// additional_fields key in V1.
        /// </summary>
        [JsonIgnore]
        public List<string> AdditionalFields { get; set; }
        /// <summary>
        /// Always returns a new non-null dictionary, so NullValueHandling.Ignore never drops
        /// profile_fields from JSON, even when AdditionalFields is null.
        /// </summary>
        [JsonProperty("profile_fields", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Dictionary<string, List<string>> ProfileFields
        {
            // No setter, so deserializing JSON into this type cannot change AdditionalFields
            // through profile_fields.
            get
            {
                // Rebuilt on every read from the current AdditionalFields, so edits made to a
                // returned dictionary are not kept.
                return new Dictionary<string, List<string>>
                {
                    { "workspace", AdditionalFields }
                };
            }
        }
        /// <summary>
        /// Serialized form of the search criteria: every read runs AppendToV2 on a new dictionary,
        /// so it reflects the properties at that moment and is empty rather than null when no
        /// criteria are set, unless the base adds entries.
        /// </summary>
        [JsonProperty("filters", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Dictionary<string, string> Filters
        {
            // Getter only, and the criteria it reads are JsonIgnore, so reading JSON back into
            // this type does not fill any criteria property.
            get
            {
                // A fresh dictionary per read also keeps Dictionary.Add in AppendToV2 from
                // throwing on keys left over from an earlier read.
                var result = new Dictionary<string, string>();
                // AppendToV2 ends with base.AppendToV2, so whatever the base class writes for V2
                // also lands inside filters.
                AppendToV2(result);
                return result;
            }
        }
        /// <summary>
        /// The criteria below carry JsonIgnore so they never serialize as top-level properties;
        /// they leave this object only as entries written by AppendToV1 or AppendToV2.
        /// </summary>
        [JsonIgnore]
        public string Anywhere { get; set; }
        [JsonIgnore]
        public string Author { get; set; }
        /// <summary>
        /// Nullable so that null means no filter; true or false is sent as the lowercase text
        /// "true" or "false".
        /// </summary>
        [JsonIgnore]
        public bool? CheckedOut { get; set; }
        [JsonIgnore]
        public string Comments { get; set; }
        /// <summary>
        /// Dates are kept as strings and passed through unchanged; no parsing or format check
        /// happens here.
        /// </summary>
        [JsonIgnore]
        public string CreateDate { get; set; }
        /// <summary>
        /// CreateDateFrom and CreateDateTo are separate keys; nothing here checks that From is not
        /// later than To, or that both are set.
        /// </summary>
        [JsonIgnore]
        public string CreateDateFrom { get; set; }
        [JsonIgnore]
        public string CreateDateTo { get; set; }
        /// <summary>
        /// Custom1 to Custom20 are plain text filters sent as custom1 to custom20 when non-empty.
        /// </summary>
        [JsonIgnore]
        public string Custom1 { get; set; }
        [JsonIgnore]
        public string Custom2 { get; set; }
        [JsonIgnore]
        public string Custom3 { get; set; }
        [JsonIgnore]
        public string Custom4 { get; set; }
        [JsonIgnore]
        public string Custom5 { get; set; }
        [JsonIgnore]
        public string Custom6 { get; set; }
        [JsonIgnore]
        public string Custom7 { get; set; }
        [JsonIgnore]
        public string Custom8 { get; set; }
        [JsonIgnore]
        public string Custom9 { get; set; }
        [JsonIgnore]
        public string Custom10 { get; set; }
        [JsonIgnore]
        public string Custom11 { get; set; }
        [JsonIgnore]
        public string Custom12 { get; set; }
        [JsonIgnore]
        public string Custom13 { get; set; }
        [JsonIgnore]
        public string Custom14 { get; set; }
        [JsonIgnore]
        public string Custom15 { get; set; }
        [JsonIgnore]
        public string Custom16 { get; set; }
        [JsonIgnore]
        public string Custom17 { get; set; }
        [JsonIgnore]
        public string Custom18 { get; set; }
        [JsonIgnore]
        public string Custom19 { get; set; }
        [JsonIgnore]
        public string Custom20 { get; set; }
        /// <summary>
        /// Custom21 to Custom24 each take a From, To and Relative string, sent as customN_from,
        /// customN_to and customN_relative; any subset may be set, since each is checked on its
        /// own.
        /// </summary>
        [JsonIgnore]
        public string Custom21From { get; set; }
        [JsonIgnore]
        public string Custom21Relative { get; set; }
        [JsonIgnore]
        public string Custom21To { get; set; }
        [JsonIgnore]
        public string Custom22From { get; set; }
        [JsonIgnore]
        public string Custom22Relative { get; set; }
        [JsonIgnore]
        public string Custom22To { get; set; }
        [JsonIgnore]
        public string Custom23From { get; set; }
        [JsonIgnore]
        public string Custom23Relative { get; set; }
        [JsonIgnore]
        public string Custom23To { get; set; }
        [JsonIgnore]
        public string Custom24From { get; set; }
        [JsonIgnore]
        public string Custom24Relative { get; set; }
        [JsonIgnore]
        public string Custom24To { get; set; }
        /// <summary>
        /// Custom25 to Custom28 are tri-state: null omits the key, otherwise custom25 to custom28
        /// get "true" or "false".
        /// </summary>
        [JsonIgnore]
        public bool? Custom25 { get; set; }
        [JsonIgnore]
        public bool? Custom26 { get; set; }
        [JsonIgnore]
        public bool? Custom27 { get; set; }
        [JsonIgnore]
        public bool? Custom28 { get; set; }
        [JsonIgnore]
        public string Custom29 { get; set; }
        [JsonIgnore]
        public string Custom30 { get; set; }
        /// <summary>
        /// Sent only by AppendToV1; AppendToV2 has no description key, so this value never appears
        /// in filters.
        /// </summary>
        [JsonIgnore]
        public string Description { get; set; }
        /// <summary>
        /// Written as its decimal text, for example 1234 becomes "1234"; null omits the key, while
        /// 0 is still sent.
        /// </summary>
        [JsonIgnore]
        public int? DocumentNumber { get; set; }
        [JsonIgnore]
        public int? DocumentVersion { get; set; }
        /// <summary>
        /// EditDate, EditDateFrom and EditDateTo follow the same pattern as the create dates: raw
        /// strings, each sent on its own when non-empty.
        /// </summary>
        [JsonIgnore]
        public string EditDate { get; set; }
        [JsonIgnore]
        public string EditDateFrom { get; set; }
        [JsonIgnore]
        public string EditDateTo { get; set; }
        /// <summary>
        /// Email is written only by AppendToV1, whereas EmailOnly and ExcludeEmails go out in both
        /// shapes.
        /// </summary>
        [JsonIgnore]
        public string Email { get; set; }
        [JsonIgnore]
        public bool? EmailOnly { get; set; }
        /// <summary>
        /// ExcludeEmails and EmailOnly are independent flags; both may be set at once and both will
        /// be sent.
        /// </summary>
        [JsonIgnore]
        public bool? ExcludeEmails { get; set; }
        [JsonIgnore]
        public bool? ExcludeShortcuts { get; set; }
        /// <summary>
        /// Only AppendToV1 sends file_target.
        /// </summary>
        [JsonIgnore]
        public string FileTarget { get; set; }
        [JsonIgnore]
        public bool? HasAttachment { get; set; }
        /// <summary>
        /// Only AppendToV2 sends include_subtree; AppendToV1 ignores this value.
        /// </summary>
        [JsonIgnore]
        public bool? IncludeSubtree { get; set; }
        [JsonIgnore]
        public bool? InUse { get; set; }
        /// <summary>
        /// InUseBy is a string filter separate from the InUse flag; either can be sent without the
        /// other.
        /// </summary>
        [JsonIgnore]
        public string InUseBy { get; set; }
        [JsonIgnore]
        public string LastUser { get; set; }
        [JsonIgnore]
        public string Name { get; set; }
        [JsonIgnore]
        public string NameOrDescription { get; set; }
        [JsonIgnore]
        public string Operator { get; set; }
        [JsonIgnore]
        public string Owner { get; set; }
        /// <summary>
        /// Only AppendToV2 sends this, under the key spelled "personalized"; AppendToV1 ignores it.
        /// </summary>
        [JsonIgnore]
        public bool? Personalised { get; set; }
        [JsonIgnore]
        public string ReceivedDate { get; set; }
        [JsonIgnore]
        public string Recipient { get; set; }
        /// <summary>
        /// ReferenceDatabase and Scope are sent only by AppendToV1.
        /// </summary>
        [JsonIgnore]
        public string ReferenceDatabase { get; set; }
        [JsonIgnore]
        public string Scope { get; set; }
        [JsonIgnore]
        public string Sender { get; set; }
        [JsonIgnore]
        public string SentDate { get; set; }
        [JsonIgnore]
        public string Subject { get; set; }
        [JsonIgnore]
        public string Type { get; set; }
        [JsonIgnore]
        public string User { get; set; }

        /// <summary>
        /// Writes the flat V1 parameter set into the caller's dictionary, then calls the base.
        /// Dictionary.Add throws ArgumentException on a key already present, so the dictionary
        /// passed in must not already hold any of these keys, and running this twice on one
        /// dictionary with the same criteria set will throw.
        /// </summary>
        protected override void AppendToV1(Dictionary<string, string> dictionary)
        {
            //Unique for V1
            if (AdditionalFields?.Any() == true)
            {
                // For example AdditionalFields ["name", "owner"] becomes additional_fields =
                // "name,owner"; entries are joined as they stand, with no trimming and no escaping
                // of commas inside them.
                dictionary.Add("additional_fields", string.Join(",", AdditionalFields));
            }


            // Strings use IsNullOrEmpty, so an empty string is treated like null and adds no key;
            // whitespace-only text is still sent.
            if (!string.IsNullOrEmpty(Anywhere))
                dictionary.Add("anywhere", Anywhere);
            if (!string.IsNullOrEmpty(Author))
                dictionary.Add("author", Author);
            // Written explicitly rather than with ToString, which would give "True" or "False"
            // with a capital letter.
            if (CheckedOut != null)
                dictionary.Add("checked_out", CheckedOut.Value ? "true" : "false");
            if (!string.IsNullOrEmpty(Comments))
                dictionary.Add("comments", Comments);
            if (!string.IsNullOrEmpty(CreateDate))
                dictionary.Add("create_date", CreateDate);
            if (!string.IsNullOrEmpty(CreateDateFrom))
                dictionary.Add("create_date_from", CreateDateFrom);
            if (!string.IsNullOrEmpty(CreateDateTo))
                dictionary.Add("create_date_to", CreateDateTo);
            if (!string.IsNullOrEmpty(Custom1))
                dictionary.Add("custom1", Custom1);
            if (!string.IsNullOrEmpty(Custom2))
                dictionary.Add("custom2", Custom2);
            if (!string.IsNullOrEmpty(Custom3))
                dictionary.Add("custom3", Custom3);
            if (!string.IsNullOrEmpty(Custom4))
                dictionary.Add("custom4", Custom4);
            if (!string.IsNullOrEmpty(Custom5))
                dictionary.Add("custom5", Custom5);
            if (!string.IsNullOrEmpty(Custom6))
                dictionary.Add("custom6", Custom6);
            if (!string.IsNullOrEmpty(Custom7))
                dictionary.Add("custom7", Custom7);
            if (!string.IsNullOrEmpty(Custom8))
                dictionary.Add("custom8", Custom8);
            if (!string.IsNullOrEmpty(Custom9))
                dictionary.Add("custom9", Custom9);
            if (!string.IsNullOrEmpty(Custom10))
                dictionary.Add("custom10", Custom10);
            if (!string.IsNullOrEmpty(Custom11))
                dictionary.Add("custom11", Custom11);
            if (!string.IsNullOrEmpty(Custom12))
                dictionary.Add("custom12", Custom12);
            if (!string.IsNullOrEmpty(Custom13))
                dictionary.Add("custom13", Custom13);
            if (!string.IsNullOrEmpty(Custom14))
                dictionary.Add("custom14", Custom14);
            if (!string.IsNullOrEmpty(Custom15))
                dictionary.Add("custom15", Custom15);
            if (!string.IsNullOrEmpty(Custom16))
                dictionary.Add("custom16", Custom16);
            if (!string.IsNullOrEmpty(Custom17))
                dictionary.Add("custom17", Custom17);
            if (!string.IsNullOrEmpty(Custom18))
                dictionary.Add("custom18", Custom18);
            if (!string.IsNullOrEmpty(Custom19))
                dictionary.Add("custom19", Custom19);
            if (!string.IsNullOrEmpty(Custom20))
                dictionary.Add("custom20", Custom20);
            // Range keys for Custom21 are independent: setting only Custom21From sends
            // custom21_from alone.
            if (!string.IsNullOrEmpty(Custom21From))
                dictionary.Add("custom21_from", Custom21From);
            if (!string.IsNullOrEmpty(Custom21Relative))
                dictionary.Add("custom21_relative", Custom21Relative);
            if (!string.IsNullOrEmpty(Custom21To))
                dictionary.Add("custom21_to", Custom21To);
            if (!string.IsNullOrEmpty(Custom22From))
                dictionary.Add("custom22_from", Custom22From);
            if (!string.IsNullOrEmpty(Custom22Relative))
                dictionary.Add("custom22_relative", Custom22Relative);
            if (!string.IsNullOrEmpty(Custom22To))
                dictionary.Add("custom22_to", Custom22To);
            if (!string.IsNullOrEmpty(Custom23From))
                dictionary.Add("custom23_from", Custom23From);
            if (!string.IsNullOrEmpty(Custom23Relative))
                dictionary.Add("custom23_relative", Custom23Relative);
            if (!string.IsNullOrEmpty(Custom23To))
                dictionary.Add("custom23_to", Custom23To);
            if (!string.IsNullOrEmpty(Custom24From))
                dictionary.Add("custom24_from", Custom24From);
            if (!string.IsNullOrEmpty(Custom24Relative))
                dictionary.Add("custom24_relative", Custom24Relative);
            if (!string.IsNullOrEmpty(Custom24To))
                dictionary.Add("custom24_to", Custom24To);
            // False is sent, not skipped: only null leaves custom25 out.
            if (Custom25 != null)
                dictionary.Add("custom25", Custom25.Value ? "true" : "false");
            if (Custom26 != null)
                dictionary.Add("custom26", Custom26.Value ? "true" : "false");
            if (Custom27 != null)
                dictionary.Add("custom27", Custom27.Value ? "true" : "false");
            if (Custom28 != null)
                dictionary.Add("custom28", Custom28.Value ? "true" : "false");
            if (!string.IsNullOrEmpty(Custom29))
                dictionary.Add("custom29", Custom29);
            if (!string.IsNullOrEmpty(Custom30))
                dictionary.Add("custom30", Custom30);
            if (!string.IsNullOrEmpty(Description))
                dictionary.Add("description", Description);
            // DocumentNumber and DocumentVersion are independent; a version may be sent without a
            // number.
            if (DocumentNumber != null)
                dictionary.Add("document_number", $"{DocumentNumber}");
            if (DocumentVersion != null)
                dictionary.Add("document_version", $"{DocumentVersion}");
            if (!string.IsNullOrEmpty(EditDate))
                dictionary.Add("edit_date", EditDate);
            if (!string.IsNullOrEmpty(EditDateFrom))
                dictionary.Add("edit_date_from", EditDateFrom);
            if (!string.IsNullOrEmpty(EditDateTo))
                dictionary.Add("edit_date_to", EditDateTo);
            if (!string.IsNullOrEmpty(Email))
                dictionary.Add("email", Email);
            if (EmailOnly != null)
                dictionary.Add("email_only", EmailOnly.Value ? "true" : "false");
            if (ExcludeEmails != null)
                dictionary.Add("exclude_emails", ExcludeEmails.Value ? "true" : "false");
            if (ExcludeShortcuts != null)
                dictionary.Add("exclude_shortcuts", ExcludeShortcuts.Value ? "true" : "false");
            if (!string.IsNullOrEmpty(FileTarget))
                dictionary.Add("file_target", FileTarget);
            if (HasAttachment != null)
                dictionary.Add("has_attachment", HasAttachment.Value ? "true" : "false");
            if (InUse != null)
                dictionary.Add("in_use", InUse.Value ? "true" : "false");
            if (!string.IsNullOrEmpty(InUseBy))
                dictionary.Add("in_use_by", InUseBy);
            if (!string.IsNullOrEmpty(LastUser))
                dictionary.Add("last_user", LastUser);
            if (!string.IsNullOrEmpty(Name))
                dictionary.Add("name", Name);
            if (!string.IsNullOrEmpty(NameOrDescription))
                dictionary.Add("name_or_description", NameOrDescription);
            if (!string.IsNullOrEmpty(Operator))
                dictionary.Add("operator", Operator);
            if (!string.IsNullOrEmpty(Owner))
                dictionary.Add("owner", Owner);
            if (!string.IsNullOrEmpty(ReceivedDate))
                dictionary.Add("received_date", ReceivedDate);
            if (!string.IsNullOrEmpty(Recipient))
                dictionary.Add("recipient", Recipient);
            if (!string.IsNullOrEmpty(ReferenceDatabase))
                dictionary.Add("reference_database", ReferenceDatabase);
            if (!string.IsNullOrEmpty(Scope))
                dictionary.Add("scope", Scope);
            if (!string.IsNullOrEmpty(Sender))
                dictionary.Add("sender", Sender);
            if (!string.IsNullOrEmpty(SentDate))
                dictionary.Add("sent_date", SentDate);
            if (!string.IsNullOrEmpty(Subject))
                dictionary.Add("subject", Subject);
            if (!string.IsNullOrEmpty(Type))
                dictionary.Add("type", Type);
            // New criteria go above the base call in each appender that should send them, since
            // the two key lists are kept separately.
            if (!string.IsNullOrEmpty(User))
                dictionary.Add("user", User);

            // Called last, after all criteria keys; if the base writes a key already added above,
            // Add throws.
            base.AppendToV1(dictionary);
        }

        /// <summary>
        /// Writes the V2 filter set; Filters calls this on a fresh dictionary. Compared with
        /// AppendToV1 it omits additional_fields, description, email, file_target,
        /// reference_database and scope, and adds include_subtree and personalized. The same Add
        /// rule applies: keys already in the dictionary make it throw.
        /// </summary>
        protected override void AppendToV2(Dictionary<string, string> dictionary)
        {
            // Same null-or-empty test as in AppendToV1: empty strings add no key.
            if (!string.IsNullOrEmpty(Anywhere))
                dictionary.Add("anywhere", Anywhere);
            if (!string.IsNullOrEmpty(Author))
                dictionary.Add("author", Author);
            if (CheckedOut != null)
                dictionary.Add("checked_out", CheckedOut.Value ? "true" : "false");
            if (!string.IsNullOrEmpty(Comments))
                dictionary.Add("comments", Comments);
            if (!string.IsNullOrEmpty(CreateDate))
                dictionary.Add("create_date", CreateDate);
            if (!string.IsNullOrEmpty(CreateDateFrom))
                dictionary.Add("create_date_from", CreateDateFrom);
            if (!string.IsNullOrEmpty(CreateDateTo))
                dictionary.Add("create_date_to", CreateDateTo);
            if (!string.IsNullOrEmpty(Custom1))
                dictionary.Add("custom1", Custom1);
            if (!string.IsNullOrEmpty(Custom2))
                dictionary.Add("custom2", Custom2);
            if (!string.IsNullOrEmpty(Custom3))
                dictionary.Add("custom3", Custom3);
            if (!string.IsNullOrEmpty(Custom4))
                dictionary.Add("custom4", Custom4);
            if (!string.IsNullOrEmpty(Custom5))
                dictionary.Add("custom5", Custom5);
            if (!string.IsNullOrEmpty(Custom6))
                dictionary.Add("custom6", Custom6);
            if (!string.IsNullOrEmpty(Custom7))
                dictionary.Add("custom7", Custom7);
            if (!string.IsNullOrEmpty(Custom8))
                dictionary.Add("custom8", Custom8);
            if (!string.IsNullOrEmpty(Custom9))
                dictionary.Add("custom9", Custom9);
            if (!string.IsNullOrEmpty(Custom10))
                dictionary.Add("custom10", Custom10);
            if (!string.IsNullOrEmpty(Custom11))
                dictionary.Add("custom11", Custom11);
            if (!string.IsNullOrEmpty(Custom12))
                dictionary.Add("custom12", Custom12);
            if (!string.IsNullOrEmpty(Custom13))
                dictionary.Add("custom13", Custom13);
            if (!string.IsNullOrEmpty(Custom14))
                dictionary.Add("custom14", Custom14);
            if (!string.IsNullOrEmpty(Custom15))
                dictionary.Add("custom15", Custom15);
            if (!string.IsNullOrEmpty(Custom16))
                dictionary.Add("custom16", Custom16);
            if (!string.IsNullOrEmpty(Custom17))
                dictionary.Add("custom17", Custom17);
            if (!string.IsNullOrEmpty(Custom18))
                dictionary.Add("custom18", Custom18);
            if (!string.IsNullOrEmpty(Custom19))
                dictionary.Add("custom19", Custom19);
            if (!string.IsNullOrEmpty(Custom20))
                dictionary.Add("custom20", Custom20);
            // Custom21 to Custom24 can add up to twelve keys here, three per field.
            if (!string.IsNullOrEmpty(Custom21From))
                dictionary.Add("custom21_from", Custom21From);
            if (!string.IsNullOrEmpty(Custom21Relative))
                dictionary.Add("custom21_relative", Custom21Relative);
            if (!string.IsNullOrEmpty(Custom21To))
                dictionary.Add("custom21_to", Custom21To);
            if (!string.IsNullOrEmpty(Custom22From))
                dictionary.Add("custom22_from", Custom22From);
            if (!string.IsNullOrEmpty(Custom22Relative))
                dictionary.Add("custom22_relative", Custom22Relative);
            if (!string.IsNullOrEmpty(Custom22To))
                dictionary.Add("custom22_to", Custom22To);
            if (!string.IsNullOrEmpty(Custom23From))
                dictionary.Add("custom23_from", Custom23From);
            if (!string.IsNullOrEmpty(Custom23Relative))
                dictionary.Add("custom23_relative", Custom23Relative);
            if (!string.IsNullOrEmpty(Custom23To))
                dictionary.Add("custom23_to", Custom23To);
            if (!string.IsNullOrEmpty(Custom24From))
                dictionary.Add("custom24_from", Custom24From);
            if (!string.IsNullOrEmpty(Custom24Relative))
                dictionary.Add("custom24_relative", Custom24Relative);
            if (!string.IsNullOrEmpty(Custom24To))
                dictionary.Add("custom24_to", Custom24To);
            // Booleans are lowercase text here too, matching the V1 output.
            if (Custom25 != null)
                dictionary.Add("custom25", Custom25.Value ? "true" : "false");
            if (Custom26 != null)
                dictionary.Add("custom26", Custom26.Value ? "true" : "false");
            if (Custom27 != null)
                dictionary.Add("custom27", Custom27.Value ? "true" : "false");
            if (Custom28 != null)
                dictionary.Add("custom28", Custom28.Value ? "true" : "false");
            if (!string.IsNullOrEmpty(Custom29))
                dictionary.Add("custom29", Custom29);
            if (!string.IsNullOrEmpty(Custom30))
                dictionary.Add("custom30", Custom30);
            // No description key before document_number: setting Description has no effect on
            // filters.
            if (DocumentNumber != null)
                dictionary.Add("document_number", $"{DocumentNumber}");
            if (DocumentVersion != null)
                dictionary.Add("document_version", $"{DocumentVersion}");
            if (!string.IsNullOrEmpty(EditDate))
                dictionary.Add("edit_date", EditDate);
            if (!string.IsNullOrEmpty(EditDateFrom))
                dictionary.Add("edit_date_from", EditDateFrom);
            if (!string.IsNullOrEmpty(EditDateTo))
                dictionary.Add("edit_date_to", EditDateTo);
            // email_only follows the edit dates directly; Email itself is not written in V2.
            if (EmailOnly != null)
                dictionary.Add("email_only", EmailOnly.Value ? "true" : "false");
            if (ExcludeEmails != null)
                dictionary.Add("exclude_emails", ExcludeEmails.Value ? "true" : "false");
            if (ExcludeShortcuts != null)
                dictionary.Add("exclude_shortcuts", ExcludeShortcuts.Value ? "true" : "false");
            if (HasAttachment != null)
                dictionary.Add("has_attachment", HasAttachment.Value ? "true" : "false");
            // include_subtree and personalized are written only in this method.
            if (IncludeSubtree != null)
                dictionary.Add("include_subtree", IncludeSubtree.Value ? "true" : "false");
            if (InUse != null)
                dictionary.Add("in_use", InUse.Value ? "true" : "false");
            if (!string.IsNullOrEmpty(InUseBy))
                dictionary.Add("in_use_by", InUseBy);
            if (!string.IsNullOrEmpty(LastUser))
                dictionary.Add("last_user", LastUser);
            if (!string.IsNullOrEmpty(Name))
                dictionary.Add("name", Name);
            if (!string.IsNullOrEmpty(NameOrDescription))
                dictionary.Add("name_or_description", NameOrDescription);
            if (!string.IsNullOrEmpty(Operator))
                dictionary.Add("operator", Operator);
            if (!string.IsNullOrEmpty(Owner))
                dictionary.Add("owner", Owner);
            // The key spelling "personalized" differs from the property name Personalised.
            if (Personalised != null)
                dictionary.Add("personalized", Personalised.Value ? "true" : "false");
            if (!string.IsNullOrEmpty(ReceivedDate))
                dictionary.Add("received_date", ReceivedDate);
            if (!string.IsNullOrEmpty(Recipient))
                dictionary.Add("recipient", Recipient);
            // reference_database and scope have no V2 counterpart, so Recipient is followed
            // directly by Sender.
            if (!string.IsNullOrEmpty(Sender))
                dictionary.Add("sender", Sender);
            if (!string.IsNullOrEmpty(SentDate))
                dictionary.Add("sent_date", SentDate);
            if (!string.IsNullOrEmpty(Subject))
                dictionary.Add("subject", Subject);
            if (!string.IsNullOrEmpty(Type))
                dictionary.Add("type", Type);
            if (!string.IsNullOrEmpty(User))
                dictionary.Add("user", User);

            // Runs after all criteria keys are added, on the same dictionary the Filters getter
            // created.
            base.AppendToV2(dictionary);
        }
    }
}
