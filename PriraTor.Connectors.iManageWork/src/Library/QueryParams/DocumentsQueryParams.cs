/*
 * Holds the filter options for a document search and turns them into request parameters in two
 * ways. Newtonsoft.Json serializes the attributed properties under snake_case keys and drops only
 * null values. AppendToV1 instead fills a string dictionary, adding a value only when it is
 * neither null nor empty. The dictionary is filled in a fixed order: scope first, then the
 * document filters, then whatever the PaginationOptions base adds. Scope reaches the request only
 * through the dictionary, never through JSON, and each step here uses Dictionary.Add, so a key
 * already present makes the call throw ArgumentException.
 */
#nullable enable

using PriraTor.Connectors.Sdk.QueryParams;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using System.Collections.Generic;

namespace PriraTor.Connectors.iManageWork.Library.QueryParams
{
    /// <summary>
    /// Inherits the pagination settings from PaginationOptions and overrides its dictionary hook so
    /// that the search filters are written into the same dictionary alongside them.
    /// </summary>
    public class DocumentsQueryParams : PaginationOptions
    {
        /// <summary>
        /// Null leaves the key out of JSON, but an empty string is still serialized as an empty
        /// value; the dictionary path in AppendTo skips both null and empty.
        /// </summary>
        [JsonProperty("additional_fields", NullValueHandling = NullValueHandling.Ignore)]
        public string? AdditionalFields { get; set; }

        [JsonProperty("anywhere", NullValueHandling = NullValueHandling.Ignore)]
        public string? Anywhere { get; set; }

        [JsonProperty("author", NullValueHandling = NullValueHandling.Ignore)]
        public string? Author { get; set; }

        [JsonProperty("checked_out", NullValueHandling = NullValueHandling.Ignore)]
        public string? CheckedOut { get; set; }

        [JsonProperty("comments", NullValueHandling = NullValueHandling.Ignore)]
        public string? Comments { get; set; }

        [JsonProperty("container_id", NullValueHandling = NullValueHandling.Ignore)]
        public string? ContainerId { get; set; }

        /// <summary>
        /// The numbered custom fields are free-text filters passed through unchanged under keys of
        /// the same name, in both JSON and the dictionary.
        /// </summary>
        [JsonProperty("custom1", NullValueHandling = NullValueHandling.Ignore)]
        public string? Custom1 { get; set; }

        [JsonProperty("custom2", NullValueHandling = NullValueHandling.Ignore)]
        public string? Custom2 { get; set; }

        [JsonProperty("custom3", NullValueHandling = NullValueHandling.Ignore)]
        public string? Custom3 { get; set; }

        [JsonProperty("custom4", NullValueHandling = NullValueHandling.Ignore)]
        public string? Custom4 { get; set; }

        [JsonProperty("custom5", NullValueHandling = NullValueHandling.Ignore)]
        public string? Custom5 { get; set; }

        [JsonProperty("custom6", NullValueHandling = NullValueHandling.Ignore)]
        public string? Custom6 { get; set; }

        [JsonProperty("custom7", NullValueHandling = NullValueHandling.Ignore)]
        public string? Custom7 { get; set; }

        [JsonProperty("custom8", NullValueHandling = NullValueHandling.Ignore)]
        public string? Custom8 { get; set; }

        [JsonProperty("custom9", NullValueHandling = NullValueHandling.Ignore)]
        public string? Custom9 { get; set; }

        [JsonProperty("custom10", NullValueHandling = NullValueHandling.Ignore)]
        public string? Custom10 { get; set; }

        [JsonProperty("custom11", NullValueHandling = NullValueHandling.Ignore)]
        public string? Custom11 { get; set; }

        [JsonProperty("custom12", NullValueHandling = NullValueHandling.Ignore)]
        public string? Custom12 { get; set; }

        [JsonProperty("custom13", NullValueHandling = NullValueHandling.Ignore)]
        public string? Custom13 { get; set; }

        [JsonProperty("custom14", NullValueHandling = NullValueHandling.Ignore)]
        public string? Custom14 { get; set; }

        [JsonProperty("custom15", NullValueHandling = NullValueHandling.Ignore)]
        public string? Custom15 { get; set; }

        [JsonProperty("custom16", NullValueHandling = NullValueHandling.Ignore)]
        public string? Custom16 { get; set; }

        [JsonProperty("custom29", NullValueHandling = NullValueHandling.Ignore)]
        public string? Custom29 { get; set; }

        [JsonProperty("custom30", NullValueHandling = NullValueHandling.Ignore)]
        public string? Custom30 { get; set; }

        /// <summary>
        /// The only integer filter; the dictionary path writes it as plain digits, so 1042 becomes
        /// "1042".
        /// </summary>
        [JsonProperty("document_number", NullValueHandling = NullValueHandling.Ignore)]
        public int? DocumentNumber { get; set; }

        [JsonProperty("document_version", NullValueHandling = NullValueHandling.Ignore)]
        public string? DocumentVersion { get; set; }

        /// <summary>
        /// Dates are plain strings here, with no parsing or formatting, so the caller's text goes
        /// into the request exactly as written.
        /// </summary>
        [JsonProperty("edit_date", NullValueHandling = NullValueHandling.Ignore)]
        public string? EditDate { get; set; }

        [JsonProperty("email_only", NullValueHandling = NullValueHandling.Ignore)]
        public string? EmailOnly { get; set; }

        /// <summary>
        /// Defaults to true rather than null, so a fresh instance sends exclude_emails=true in both
        /// JSON and the dictionary unless a caller sets it to false or clears it to null.
        /// </summary>
        [JsonProperty("exclude_emails", NullValueHandling = NullValueHandling.Ignore)]
        public bool? ExcludeEmails { get; set; } = true;

        [JsonProperty("has_attachment", NullValueHandling = NullValueHandling.Ignore)]
        public string? HasAttachment { get; set; }

        [JsonProperty("in_use", NullValueHandling = NullValueHandling.Ignore)]
        public string? InUse { get; set; }

        [JsonProperty("in_use_by", NullValueHandling = NullValueHandling.Ignore)]
        public string? InUseBy { get; set; }

        [JsonProperty("last_user", NullValueHandling = NullValueHandling.Ignore)]
        public string? LastUser { get; set; }

        [JsonProperty("name", NullValueHandling = NullValueHandling.Ignore)]
        public string? Name { get; set; }

        [JsonProperty("name_or_description", NullValueHandling = NullValueHandling.Ignore)]
        public string? NameOrDescription { get; set; }

        /// <summary>
        /// Passed as given, with no check here on which values are accepted.
        /// </summary>
        [JsonProperty("operator", NullValueHandling = NullValueHandling.Ignore)]
        public string? Operator { get; set; }

        [JsonProperty("owner", NullValueHandling = NullValueHandling.Ignore)]
        public string? Owner { get; set; }

        [JsonProperty("received_date", NullValueHandling = NullValueHandling.Ignore)]
        public string? ReceivedDate { get; set; }

        [JsonProperty("recipient", NullValueHandling = NullValueHandling.Ignore)]
        public string? Recipient { get; set; }

        /// <summary>
        /// Excluded from JSON output; it reaches the request only through AppendToV1, which writes
        /// it under the key scope.
        /// </summary>
        [JsonIgnore]
        public string? Scope { get; set; }

        [JsonProperty("sender", NullValueHandling = NullValueHandling.Ignore)]
        public string? Sender { get; set; }

        [JsonProperty("sent_date", NullValueHandling = NullValueHandling.Ignore)]
        public string? SentDate { get; set; }

        [JsonProperty("subject", NullValueHandling = NullValueHandling.Ignore)]
        public string? Subject { get; set; }

        [JsonProperty("type", NullValueHandling = NullValueHandling.Ignore)]
        public string? Type { get; set; }

        /// <summary>
        /// The default false is not null, so NullValueHandling.Ignore still writes include_subtree:
        /// false into JSON; AppendTo does not add this key to the dictionary.
        /// </summary>
        [JsonProperty("include_subtree", NullValueHandling = NullValueHandling.Ignore)]
        public bool? IncludeSubtree { get; set; } = false;

        /// <summary>
        /// Like IncludeSubtree, this is serialized as false by default and is left out of JSON only
        /// when set to null.
        /// </summary>
        [JsonProperty("group_by_conversation", NullValueHandling = NullValueHandling.Ignore)]
        public bool? GroupByConversation { get; set; } = false;
        /// <summary>
        /// Builds the dictionary in order: scope, the document filters, then the base class's
        /// entries. Calling it twice on the same dictionary throws as soon as a key from the first
        /// call is added again, because Add does not overwrite.
        /// </summary>
        protected override void AppendToV1(Dictionary<string, string> dictionary)
        {
            // An empty Scope is treated like null, so an empty scope= entry is never sent.
            if (!string.IsNullOrEmpty(Scope))
            {
                dictionary.Add("scope", Scope);
            }

            // The filters go in before the base call; if the base class writes a key that a filter
            // has already used, Add throws ArgumentException.
            AppendTo(dictionary);
            base.AppendToV1(dictionary);

        }

        /// <summary>
        /// Adds one entry per filter that has a value, skipping null and empty strings. An instance
        /// with nothing set except the default ExcludeEmails therefore yields exactly one entry,
        /// exclude_emails=true. Values are not trimmed or escaped here, so a string of spaces is
        /// still added.
        /// </summary>
        private void AppendTo(Dictionary<string, string> dictionary)
        {
            if (!string.IsNullOrEmpty(AdditionalFields))
            {
                // The ! only silences the nullable warning, since the IsNullOrEmpty check above
                // has already excluded null; every string filter below follows the same pattern.
                dictionary.Add("additional_fields", AdditionalFields!);
            }
            if (!string.IsNullOrEmpty(Anywhere))
            {
                dictionary.Add("anywhere", Anywhere!);
            }
            if (!string.IsNullOrEmpty(Author))
            {
                dictionary.Add("author", Author!);
            }
            if (!string.IsNullOrEmpty(CheckedOut))
            {
                dictionary.Add("checked_out", CheckedOut!);
            }
            if (!string.IsNullOrEmpty(Comments))
            {
                dictionary.Add("comments", Comments!);
            }
            if (!string.IsNullOrEmpty(ContainerId))
            {
                dictionary.Add("container_id", ContainerId!);
            }
            if (!string.IsNullOrEmpty(Custom1))
            {
                dictionary.Add("custom1", Custom1!);
            }
            if (!string.IsNullOrEmpty(Custom2))
            {
                dictionary.Add("custom2", Custom2!);
            }
            if (!string.IsNullOrEmpty(Custom3))
            {
                dictionary.Add("custom3", Custom3!);
            }
            if (!string.IsNullOrEmpty(Custom4))
            {
                dictionary.Add("custom4", Custom4!);
            }
            if (!string.IsNullOrEmpty(Custom5))
            {
                dictionary.Add("custom5", Custom5!);
            }
            if (!string.IsNullOrEmpty(Custom6))
            {
                dictionary.Add("custom6", Custom6!);
            }
            if (!string.IsNullOrEmpty(Custom7))
            {
                dictionary.Add("custom7", Custom7!);
            }
            if (!string.IsNullOrEmpty(Custom8))
            {
                dictionary.Add("custom8", Custom8!);
            }
            if (!string.IsNullOrEmpty(Custom9))
            {
                dictionary.Add("custom9", Custom9!);
            }
            if (!string.IsNullOrEmpty(Custom10))
            {
                dictionary.Add("custom10", Custom10!);
            }
            if (!string.IsNullOrEmpty(Custom11))
            {
                dictionary.Add("custom11", Custom11!);
            }
            if (!string.IsNullOrEmpty(Custom12))
            {
                dictionary.Add("custom12", Custom12!);
            }
            if (!string.IsNullOrEmpty(Custom13))
            {
                dictionary.Add("custom13", Custom13!);
            }
            if (!string.IsNullOrEmpty(Custom14))
            {
                dictionary.Add("custom14", Custom14!);
            }
            if (!string.IsNullOrEmpty(Custom15))
            {
                dictionary.Add("custom15", Custom15!);
            }
            if (!string.IsNullOrEmpty(Custom16))
            {
                dictionary.Add("custom16", Custom16!);
            }
            if (!string.IsNullOrEmpty(Custom29))
            {
                dictionary.Add("custom29", Custom29!);
            }
            if (!string.IsNullOrEmpty(Custom30))
            {
                dictionary.Add("custom30", Custom30!);
            }
            // Uses HasValue rather than a string check, so zero is kept: DocumentNumber = 0 adds
            // document_number=0.
            if (DocumentNumber.HasValue)
            {
                dictionary.Add("document_number", $"{DocumentNumber}");
            }
            if (!string.IsNullOrEmpty(DocumentVersion))
            {
                dictionary.Add("document_version", DocumentVersion!);
            }
            if (!string.IsNullOrEmpty(EditDate))
            {
                dictionary.Add("edit_date", EditDate!);
            }
            if (!string.IsNullOrEmpty(EmailOnly))
            {
                dictionary.Add("email_only", EmailOnly!);
            }
            // Writes lower-case literals instead of bool.ToString(), which would give True or
            // False; false is still sent because only null is skipped.
            if (ExcludeEmails.HasValue)
            {
                dictionary.Add("exclude_emails", ExcludeEmails.Value ? "true" : "false");
            }
            if (!string.IsNullOrEmpty(HasAttachment))
            {
                dictionary.Add("has_attachment", HasAttachment!);
            }
            if (!string.IsNullOrEmpty(InUse))
            {
                dictionary.Add("in_use", InUse!);
            }
            if (!string.IsNullOrEmpty(InUseBy))
            {
                dictionary.Add("in_use_by", InUseBy!);
            }
            if (!string.IsNullOrEmpty(LastUser))
            {
                dictionary.Add("last_user", LastUser!);
            }
            if (!string.IsNullOrEmpty(Name))
            {
                dictionary.Add("name", Name!);
            }
            if (!string.IsNullOrEmpty(NameOrDescription))
            {
                dictionary.Add("name_or_description", NameOrDescription!);
            }
            if (!string.IsNullOrEmpty(Operator))
            {
                dictionary.Add("operator", Operator!);
            }
            if (!string.IsNullOrEmpty(Owner))
            {
                dictionary.Add("owner", Owner!);
            }
            if (!string.IsNullOrEmpty(ReceivedDate))
            {
                dictionary.Add("received_date", ReceivedDate!);
            }
            if (!string.IsNullOrEmpty(Recipient))
            {
                dictionary.Add("recipient", Recipient!);
            }
            if (!string.IsNullOrEmpty(Sender))
            {
                dictionary.Add("sender", Sender!);
            }
            if (!string.IsNullOrEmpty(SentDate))
            {
                dictionary.Add("sent_date", SentDate!);
            }
            if (!string.IsNullOrEmpty(Subject))
            {
                dictionary.Add("subject", Subject!);
            }
            // Type is the last filter added; any pagination entries follow from the base call in
            // AppendToV1.
            if (!string.IsNullOrEmpty(Type))
            {
                dictionary.Add("type", Type!);
            }
        }
    }
}
