/*
 * Resolves a lookup against a constituent's preferred address. When the query has no parts left,
 * it renders the address into display and hidden strings by filling {Name} placeholders from
 * address fields. Otherwise it takes the next queued part as a sub-query and hands the address's
 * attributes or phones, with the rest of the query, to AttributeQuery or PhoneQuery. The query's
 * part queue is shared state that each step dequeues from, so parts must be queued in the order
 * the chain reads them, and one run uses the query up. The two FromString helpers turn text into
 * the enum values, ignoring case, and throw on unknown names.
 */
using System;
using VariantBool = PriraTor.PluginUtils.Common.VariantBool;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using PriraTor.Connectors.RaisersEdge.Library.Wrappers;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Common;

namespace PriraTor.Connectors.RaisersEdge.Library.Lookups
{
    internal class AddressQuery
    {
        /// <summary>
        /// Names the address fields a format placeholder may refer to; GetAddressPropertyValue maps
        /// each one to its field on the address object.
        /// </summary>
        internal enum Properties
        {
            AddressBlock,
            City,
            Country,
            County,
            DateFrom,
            DateTo,
            DpBarcode,
            Dpc,
            InfoSource,
            Lot,
            NzCity,
            Postcode,
            Preferred,
            Region,
            SendMail,
            State,
            Suburb,
            Type
        }

        /// <summary>
        /// Child collections of an address that a query can descend into; ProcessMatch routes each
        /// one to the query class for that collection.
        /// </summary>
        internal enum SubQueries
        {
            Attribute,
            Phone
        }

        /// <summary>
        /// Upper-cases the input with the invariant culture and accepts each multi-word name with
        /// or without its space, so "date from", "DateFrom" and "DATE FROM" all give DateFrom; any
        /// other name throws. FormatLookupResult calls this for each placeholder, so one unknown
        /// placeholder makes the whole format fail rather than being left in place.
        /// </summary>
        internal static Properties PropertyFromString(string input)
        {
            switch (input.NonNull().ToUpperInvariant())
            {
                case "ADDRESSBLOCK":
                case "ADDRESS BLOCK":
                    return Properties.AddressBlock;
                case "CITY":
                    return Properties.City;
                case "COUNTRY":
                    return Properties.Country;
                case "COUNTY":
                    return Properties.County;
                case "DATEFROM":
                case "DATE FROM":
                    return Properties.DateFrom;
                case "DATETO":
                case "DATE TO":
                    return Properties.DateTo;
                case "DPBARCODE":
                case "DP BARCODE":
                    return Properties.DpBarcode;
                case "DPC":
                    return Properties.Dpc;
                case "INFOSOURCE":
                case "INFO SOURCE":
                    return Properties.InfoSource;
                case "LOT":
                    return Properties.Lot;
                case "NZCITY":
                case "NZ CITY":
                    return Properties.NzCity;
                case "POSTCODE":
                    return Properties.Postcode;
                case "PREFERRED":
                    return Properties.Preferred;
                case "REGION":
                    return Properties.Region;
                case "SENDMAIL":
                case "SEND MAIL":
                    return Properties.SendMail;
                case "STATE":
                    return Properties.State;
                case "SUBURB":
                    return Properties.Suburb;
                case "TYPE":
                    return Properties.Type;
                default:
                    throw new Exception("Constituent return field '" + input + "' is not supported");
            }
        }

        /// <summary>
        /// Matches Attribute or Phone ignoring case; other names throw SubQueryException, a
        /// different type from the plain Exception thrown by PropertyFromString.
        /// </summary>
        internal static SubQueries SubQueryFromString(string input)
        {
            switch (input.NonNull().ToUpperInvariant())
            {
                case "ATTRIBUTE":
                    return SubQueries.Attribute;
                case "PHONE":
                    return SubQueries.Phone;
                default:
                    throw new SubQueryException("Find address sub item '" + input + "' is not supported");
            }
        }

        /// <summary>
        /// Context and session are held only to be passed on to the sub-query classes built in
        /// ProcessMatch.
        /// </summary>
        private readonly IContext _applicationContext;
        private readonly RESession _session;

        public AddressQuery(IContext context, RESession session)
        {
            _applicationContext = context;
            _session = session;
        }

        /// <summary>
        /// Only the constituent's preferred address is searched; no other address is reached from
        /// here.
        /// </summary>
        public IEnumerable<LookupResult> Execute(Constituent constituent, LookupQuery query)
        {
            return ProcessMatch(constituent.PreferredAddress, query);
        }

        /// <summary>
        /// An empty queue means the address itself is the answer, and it gives exactly one result.
        /// Otherwise the next part is removed before its type is checked, so a part that is not a
        /// sub-query is consumed and the call returns an empty sequence.
        /// </summary>
        private IEnumerable<LookupResult> ProcessMatch(DRAVOLIN.CConstitAddress address, LookupQuery query)
        {
            if (query.QueryParts.Count == 0)
            {
                return new[] { FormatLookupResult(address, query) };
            }

            QueryPart<SubQueries> subQueryPart = query.QueryParts.Dequeue() as QueryPart<SubQueries>;
            if (subQueryPart != null)
                switch (subQueryPart.Value)
                {
                    case SubQueries.Attribute:
                        // The sub-query gets the same query object, now without the part just
                        // read, and continues from whatever parts follow.
                        return new AttributeQuery(_applicationContext, _session).Execute(address.Attributes, query);
                    case SubQueries.Phone:
                        return new PhoneQuery(_applicationContext, _session).Execute(address.Phones, query);
                    default:
                        throw new Exception($"Find address sub item '{subQueryPart}' is not supported");
                }

            return Enumerable.Empty<LookupResult>();
        }

        /// <summary>
        /// Each brace group in the display and hidden formats is replaced by the named address
        /// value. With a format of "{City}, {Postcode}", each group's inner text goes through
        /// PropertyFromString and then GetAddressPropertyValue. The pattern needs at least one
        /// character between the braces, so "{}" is left as written.
        /// </summary>
        private LookupResult FormatLookupResult(DRAVOLIN.CConstitAddress address, LookupQuery query)
        {
            MatchEvaluator addressLookupTest = match => GetAddressPropertyValue(address, PropertyFromString(match.Groups[1].Value));

            return new LookupResult
            {
                DisplayValue = Regex.Replace(query.DisplayValueFormat, @"\{([^\}]+)\}", addressLookupTest, RegexOptions.IgnoreCase),
                HiddenValue = Regex.Replace(query.HiddenValueFormat, @"\{([^\}]+)\}", addressLookupTest, RegexOptions.IgnoreCase)
            };
        }

        /// <summary>
        /// Most fields are cast directly to string. Dates are read with as DateTime?, so a value
        /// that is not a DateTime gives null, and are shown with ToShortDateString in the current
        /// culture's short pattern.
        /// </summary>
        private string GetAddressPropertyValue(DRAVOLIN.CConstitAddress address, Properties property)
        {
            switch (property)
            {
                case Properties.AddressBlock:
                    return (string)address[DRAVOLIN.ECONSTIT_ADDRESSFields.CONSTIT_ADDRESS_fld_ADDRESS_BLOCK];
                case Properties.City:
                    return (string)address[DRAVOLIN.ECONSTIT_ADDRESSFields.CONSTIT_ADDRESS_fld_CITY];
                case Properties.Country:
                    return (string)address[DRAVOLIN.ECONSTIT_ADDRESSFields.CONSTIT_ADDRESS_fld_COUNTRY];
                case Properties.County:
                    return (string)address[DRAVOLIN.ECONSTIT_ADDRESSFields.CONSTIT_ADDRESS_fld_COUNTY];
                case Properties.DateFrom:
                    DateTime? dateFrom = address[DRAVOLIN.ECONSTIT_ADDRESSFields.CONSTIT_ADDRESS_fld_DATE_FROM] as DateTime?;
                    return dateFrom?.ToShortDateString();
                case Properties.DateTo:
                    DateTime? dateTo = address[DRAVOLIN.ECONSTIT_ADDRESSFields.CONSTIT_ADDRESS_fld_DATE_TO] as DateTime?;
                    return dateTo?.ToShortDateString();
                case Properties.Dpc:
                    return (string)address[DRAVOLIN.ECONSTIT_ADDRESSFields.CONSTIT_ADDRESS_fld_DPC];
                case Properties.DpBarcode:
                    return (string)address[DRAVOLIN.ECONSTIT_ADDRESSFields.CONSTIT_ADDRESS_fld_DPBARCODE];
                case Properties.InfoSource:
                    return (string)address[DRAVOLIN.ECONSTIT_ADDRESSFields.CONSTIT_ADDRESS_fld_INFO_SOURCE];
                case Properties.Lot:
                    return (string)address[DRAVOLIN.ECONSTIT_ADDRESSFields.CONSTIT_ADDRESS_fld_LOT];
                case Properties.NzCity:
                    return (string)address[DRAVOLIN.ECONSTIT_ADDRESSFields.CONSTIT_ADDRESS_fld_NZCITY];
                case Properties.Postcode:
                    return (string)address[DRAVOLIN.ECONSTIT_ADDRESSFields.CONSTIT_ADDRESS_fld_POST_CODE];
                case Properties.Preferred:
                    // The stored flag is converted to a 16-bit integer, read through
                    // VariantBool.ToBool and shown as Yes or No rather than as a number.
                    return VariantBool.ToBool(Convert.ToInt16(address[DRAVOLIN.ECONSTIT_ADDRESSFields.CONSTIT_ADDRESS_fld_PREFERRED])) ? "Yes" : "No";
                case Properties.Region:
                    return (string)address[DRAVOLIN.ECONSTIT_ADDRESSFields.CONSTIT_ADDRESS_fld_REGION];
                case Properties.SendMail:
                    return VariantBool.ToBool(Convert.ToInt16(address[DRAVOLIN.ECONSTIT_ADDRESSFields.CONSTIT_ADDRESS_fld_SENDMAIL])) ? "Yes" : "No";
                case Properties.State:
                    return (string)address[DRAVOLIN.ECONSTIT_ADDRESSFields.CONSTIT_ADDRESS_fld_STATE];
                case Properties.Suburb:
                    return (string)address[DRAVOLIN.ECONSTIT_ADDRESSFields.CONSTIT_ADDRESS_fld_SUBURB];
                case Properties.Type:
                    return (string)address[DRAVOLIN.ECONSTIT_ADDRESSFields.CONSTIT_ADDRESS_fld_TYPE];
                default:
                    return null;
            }
        }
    }
}
