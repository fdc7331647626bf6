/*
 * Answers lookup queries against one address's phone collection by turning phone entries into
 * display and hidden strings. Execute reads the query's parts from its queue in a fixed order: a
 * field, then a comparison, then a value. With no parts, it formats every phone. QueryPhones
 * returns at most the first phone whose chosen field matches, and ProcessMatch rejects any parts
 * left after that. FormatLookupResult fills the {name} placeholders in the query's two format
 * strings through PropertyFromString and GetPhonePropertyValue, and because every step dequeues, a
 * query object is consumed by one run.
 */
using System;
using VariantBool = PriraTor.PluginUtils.Common.VariantBool;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using DRAVOLIN;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Common;
using PriraTor.Connectors.Sdk.Core;

namespace PriraTor.Connectors.RaisersEdge.Library.Lookups
{
    internal class PhoneQuery
    {
        internal enum Properties
        {
            CannotBeShared,
            DoNotContact,
            DoNotShare,
            Number,
            PhoneType,
            ShareStatus,
            TextMessage
        }

        internal enum LookupField
        {
            Number,
            PhoneType
        }

        internal enum LookupFieldOperator
        {
            Equals
        }

        private readonly IContext _applicationContext;

        private readonly RESession _session;

        /// <summary>
        /// The input is upper-cased first, so both the joined and the spaced spellings match in any
        /// case. For example, "Do not contact" and "DONOTCONTACT" both give DoNotContact. An
        /// unknown name throws, which aborts formatting of the whole result that contains it.
        /// </summary>
        internal static Properties PropertyFromString(string input)
        {
            switch (input.NonNull().ToUpperInvariant())
            {
                case "CANNOTBESHARED":
                case "CANNOT BE SHARED":
                    return Properties.CannotBeShared;
                case "DONOTCONTACT":
                case "DO NOT CONTACT":
                    return Properties.DoNotContact;
                case "DONOTSHARE":
                case "DO NOT SHARE":
                    return Properties.DoNotShare;
                case "NUMBER":
                    return Properties.Number;
                case "PHONETYPE":
                case "PHONE TYPE":
                    return Properties.PhoneType;
                case "SHARESTATUS":
                case "SHARE STATUS":
                    return Properties.ShareStatus;
                case "TEXTMESSAGE":
                case "TEXT MESSAGE":
                    return Properties.TextMessage;
                default:
                    throw new Exception($"Address Phone return field '{input}' is not supported");
            }
        }
        /// <summary>
        /// Only the two fields that Execute can branch on are accepted.
        /// </summary>
        internal static LookupField LookupFieldFromString(string input)
        {
            switch (input.NonNull().ToUpperInvariant())
            {
                case "NUMBER":
                    return LookupField.Number;
                case "PHONETYPE":
                case "PHONE TYPE":
                    return LookupField.PhoneType;
                default:
                    throw new Exception($"Find phone using field '{input}' is not supported");
            }
        }

        /// <summary>
        /// Equals is the only comparison QueryPhones can act on.
        /// </summary>
        internal static LookupFieldOperator LookupFieldComparisonFromString(string input)
        {
            if (input.NonNull().ToUpperInvariant() == "EQUALS")
                return LookupFieldOperator.Equals;
            throw new Exception($"Find phone using comparison '{input}' is not supported");
        }

        public PhoneQuery(IContext context, RESession session)
        {
            _applicationContext = context;
            _session = session;
        }

        /// <summary>
        /// Returns the formatted results for the phones that the query selects, and removes the
        /// query parts it reads from the query's queue.
        /// </summary>
        public IEnumerable<LookupResult> Execute(CConstitAddressPhones phones, LookupQuery query)
        {
            // With an empty queue nothing is filtered. ToList formats every phone immediately, so
            // any unknown placeholder throws here rather than later during enumeration.
            if (query.QueryParts.Count == 0)
            {
                _applicationContext.LogDebugMessage(LogLevel.Debug, "Returning all phone entries");
                return phones
                    .Cast<CConstitAddressPhone>()
                    .Select(phone => FormatLookupResult(phone, query))
                    .ToList();
            }
            // The as cast yields null when the first part is not a field selector. That case, and
            // any unmatched enum value, falls through to an empty result.
            var lookupField = query.QueryParts.Dequeue() as QueryPart<LookupField>;
            if (lookupField != null)
                switch (lookupField.Value)
                {
                    case LookupField.Number:
                        return QueryPhones(phones, ECONSTIT_ADDRESS_PHONEFields.CONSTIT_ADDRESS_PHONES_fld_NUM,
                            query);
                    case LookupField.PhoneType:
                        return QueryPhones(phones,
                            ECONSTIT_ADDRESS_PHONEFields.CONSTIT_ADDRESS_PHONES_fld_PHONETYPE, query);
                }

            return Enumerable.Empty<LookupResult>();
        }

        private IEnumerable<LookupResult> QueryPhones(CConstitAddressPhones phones, ECONSTIT_ADDRESS_PHONEFields field,
            LookupQuery query)
        {
            // The comparison and the value are both dequeued before their types are checked, so a
            // malformed query still loses these two parts and returns empty.
            var lookupFieldOperator = query.QueryParts.Dequeue() as QueryPart<LookupFieldOperator>;
            var lookupValue = query.QueryParts.Dequeue() as QueryPart<string>;
            if (lookupFieldOperator != null && lookupValue != null &&
                lookupFieldOperator.Value == LookupFieldOperator.Equals)
            {
                foreach (CConstitAddressPhone phone in phones)
                {
                    // A field value that is not a string becomes null and never matches a non-null
                    // value. The comparison ignores case, so "home" matches "Home". The loop stops
                    // at the first match, so later phones with the same value are never returned.
                    if (string.Equals(phone[field] as string, lookupValue.Value,
                        StringComparison.CurrentCultureIgnoreCase))
                        return ProcessMatch(phone, query);
                }

                _applicationContext.LogDebugMessage(LogLevel.Trace, $"Phone value '{lookupValue.Value}' not matched");
            }

            return Enumerable.Empty<LookupResult>();
        }
        private IEnumerable<LookupResult> ProcessMatch(CConstitAddressPhone phone, LookupQuery query)
        {
            // A match is formatted only when the field, comparison and value were the last parts.
            // Any further part is removed and then rejected with an exception.
            if (query.QueryParts.Count == 0)
                return new[] {FormatLookupResult(phone, query)};

            query.QueryParts.Dequeue();
            throw new Exception("Find address phone sub item is not supported");
        }
        private LookupResult FormatLookupResult(CConstitAddressPhone phone, LookupQuery query)
        {
            // Group 1 is the text between the braces. For example, "{Phone Type}" yields "Phone
            // Type", which maps to PhoneType and is replaced by that phone's type text. One
            // evaluator serves both format strings.
            MatchEvaluator evaluator =
                match =>
                    (GetPhonePropertyValue(phone, PropertyFromString(match.Groups[1].Value)));
            return new LookupResult
            {
                DisplayValue = Regex.Replace(query.DisplayValueFormat, @"\{([^\}]+)\}", evaluator,
                    RegexOptions.IgnoreCase),
                HiddenValue = Regex.Replace(query.HiddenValueFormat, @"\{([^\}]+)\}", evaluator,
                    RegexOptions.IgnoreCase)
            };
        }
        /// <summary>
        /// The three flag fields are converted to Int16, read as variant booleans and rendered as
        /// "Yes" or "No". The other fields are passed through as strings.
        /// </summary>
        private string GetPhonePropertyValue(CConstitAddressPhone phone, Properties property)
        {
            switch (property)
            {
                case Properties.CannotBeShared:
                    return VariantBool.ToBool(Convert.ToInt16(phone[ECONSTIT_ADDRESS_PHONEFields.CONSTIT_ADDRESS_PHONES_fld_CANNOTBESHARED])) ? "Yes" : "No";
                case Properties.DoNotContact:
                    return VariantBool.ToBool(Convert.ToInt16(phone[ECONSTIT_ADDRESS_PHONEFields.CONSTIT_ADDRESS_PHONES_fld_DO_NOT_CALL])) ? "Yes" : "No";
                case Properties.DoNotShare:
                    return VariantBool.ToBool(Convert.ToInt16(phone[ECONSTIT_ADDRESS_PHONEFields.CONSTIT_ADDRESS_PHONES_fld_DONOTSHARE])) ? "Yes" : "No";
                case Properties.Number:
                    return phone[ECONSTIT_ADDRESS_PHONEFields.CONSTIT_ADDRESS_PHONES_fld_NUM] as string;
                case Properties.PhoneType:
                    return phone[ECONSTIT_ADDRESS_PHONEFields.CONSTIT_ADDRESS_PHONES_fld_PHONETYPE] as string;
                case Properties.ShareStatus:
                    return phone[ECONSTIT_ADDRESS_PHONEFields.CONSTIT_ADDRESS_PHONES_fld_SHARESTATUS] as string;
                case Properties.TextMessage:
                    return
                        (phone[ECONSTIT_ADDRESS_PHONEFields.CONSTIT_ADDRESS_PHONES_fld_TEXT_MSG] as string);
                // Only values outside the seven listed properties reach this branch.
                default:
                    return null;
            }
        }
    }
}
