/*
 * Answers lookup queries against a single constituent record. Execute reads a shared queue of
 * query parts in a fixed order: lookup field, operator, value, and then an optional sub-query. It
 * loads the constituent with that constituent ID, then either renders it through the query's
 * display and hidden format strings or passes it, with the rest of the queue, to a sub-query
 * class. The static FromString methods map case-insensitive text onto the enums used in those
 * parts, and they throw on anything they do not recognise.
 */
namespace PriraTor.Connectors.RaisersEdge.Library.Lookups
{
	using System;
	using VariantBool = PriraTor.PluginUtils.Common.VariantBool;
	using System.Collections.Generic;
	using System.Linq;
	using System.Text.RegularExpressions;
	using BBWrapper = Eltelix.PIA.DataAccess.DataObjects;
	using PriraTor.Connectors.RaisersEdge.Library.Utilities;
	using PriraTor.Connectors.RaisersEdge.Library.Wrappers;
	using PriraTor.Connectors.Sdk.Client;
	using PriraTor.Connectors.Sdk.Common;
	using PriraTor.Connectors.Sdk.Core;

	/// <summary>
	/// Each instance holds only the context and session. All query state travels in the
	/// LookupQuery, whose queue is consumed as the call proceeds.
	/// </summary>
	internal class ConstituentQuery
	{
		/// <summary>
		/// Names that may appear inside {…} placeholders in the format strings. Each value has one
		/// case in GetConstituentPropertyValue.
		/// </summary>
		internal enum Properties
		{
			Id,
			Annotation,
			BirthDate,
			BirthPlace,
			Deceased,
			DeceasedDate,
			Ethnicity,
			FirstName,
			FullName,
			Gender,
			Income,
			LastName,
			MaidenName,
			MaritalStatus,
			MiddleName,
			Nickname,
			NoValidAddresses,
			ReceiptType,
			RecordId,
			Religion,
			Suffix1,
			Suffix2,
			Target,
			Title1,
			Title2
		}

		/// <summary>
		/// Child collections a query can descend into after the constituent is found. ProcessMatch
		/// chooses a handler for each one.
		/// </summary>
		internal enum SubQueries
		{
			Appeal,
			AssignedSolicitor,
			Attribute,
			Codes,
			PreferredAddress,
			Tribute
		}

		internal enum LookupField
		{
			Id
		}

		internal enum LookupFieldOperator
		{
			Equals
		}

		private readonly IContext _applicationContext;

		private readonly RESession _session;

		public ConstituentQuery(IContext context, RESession session)
		{
			_applicationContext = context;
			_session = session;
		}

		/// <summary>
		/// Multiword names are accepted joined or spaced, so "Birth Date", "birthdate" and
		/// "BIRTHDATE" all give BirthDate. Id and RecordId have no spaced form.
		/// </summary>
		internal static Properties PropertyFromString(string input)
		{
			switch (input.NonNull().ToUpperInvariant())
			{
				case "ID":
					return Properties.Id;
				case "ANNOTATION":
					return Properties.Annotation;
				case "BIRTHDATE":
				case "BIRTH DATE":
					return Properties.BirthDate;
				case "BIRTHPLACE":
					return Properties.BirthPlace;
				case "DECEASED":
					return Properties.Deceased;
				case "DECEASEDDATE":
				case "DECEASED DATE":
					return Properties.DeceasedDate;
				case "ETHNICITY":
					return Properties.Ethnicity;
				case "FIRSTNAME":
				case "FIRST NAME":
					return Properties.FirstName;
				case "FULLNAME":
				case "FULL NAME":
					return Properties.FullName;
				case "GENDER":
					return Properties.Gender;
				case "INCOME":
					return Properties.Income;
				case "LASTNAME":
				case "LAST NAME":
					return Properties.LastName;
				case "MAIDENNAME":
				case "MAIDEN NAME":
					return Properties.MaidenName;
				case "MARITALSTATUS":
				case "MARITAL STATUS":
					return Properties.MaritalStatus;
				case "MIDDLENAME":
				case "MIDDLE NAME":
					return Properties.MiddleName;
				case "NICKNAME":
					return Properties.Nickname;
				case "NOVALIDADDRESSES":
				case "NO VALID ADDRESSES":
					return Properties.NoValidAddresses;
				case "RECEIPTTYPE":
				case "RECEIPT TYPE":
					return Properties.ReceiptType;
				case "RECORDID":
					return Properties.RecordId;
				case "RELIGION":
					return Properties.Religion;
				case "SUFFIX1":
				case "SUFFIX 1":
					return Properties.Suffix1;
				case "SUFFIX2":
				case "SUFFIX 2":
					return Properties.Suffix2;
				case "TARGET":
					return Properties.Target;
				case "TITLE1":
				case "TITLE 1":
					return Properties.Title1;
				case "TITLE2":
				case "TITLE 2":
					return Properties.Title2;
				default:
					// This throws a plain Exception, while SubQueryFromString throws
					// SubQueryException, so callers can tell the two failures apart by type.
					throw new Exception($"Constituent return field '{input}' is not supported");
			}
		}

		internal static SubQueries SubQueryFromString(string input)
		{
			switch (input.NonNull().ToUpperInvariant())
			{
				case "APPEAL":
					return SubQueries.Appeal;
				case "ASSIGNEDSOLICITOR":
					return SubQueries.AssignedSolicitor;
				case "ATTRIBUTE":
					return SubQueries.Attribute;
				case "CODES":
					return SubQueries.Codes;
				case "PREFERREDADDRESS":
					return SubQueries.PreferredAddress;
				case "TRIBUTE":
					return SubQueries.Tribute;
				default:
					throw new SubQueryException($"Constituent return field '{input}' is not supported");
			}
		}

		internal static LookupField LookupFieldFromString(string input)
		{
			// ID is the only supported lookup field, and Execute handles only this value.
			if (input.NonNull().ToUpperInvariant() == "ID")
			{
				return LookupField.Id;
			}

			throw new Exception($"Find constituent using field '{input}' is not supported");
		}

		internal static LookupFieldOperator LookupFieldComparisonFromString(string input)
		{
			if (input.NonNull().ToUpperInvariant() == "EQUALS")
			{
				return LookupFieldOperator.Equals;
			}

			throw new Exception($"Find constituent using comparison '{input}' is not supported");
		}

		public IEnumerable<LookupResult> Execute(LookupQuery query)
		{
			// The first part must be the lookup field. Dequeue throws on an empty queue. If the
			// part has another type, the as-cast gives null and the result is empty, but the part
			// has still been removed.
			QueryPart<LookupField> lookupField = query.QueryParts.Dequeue() as QueryPart<LookupField>;

			if (lookupField != null && lookupField.Value == LookupField.Id)
			{
				return QueryById(query);
			}

			return Enumerable.Empty<LookupResult>();
		}

		private IEnumerable<LookupResult> QueryById(LookupQuery query)
		{
			// Both parts are dequeued before either is checked, so the operator and value are
			// removed even when the operator is missing or of the wrong type.
			QueryPart<LookupFieldOperator> lookupFieldOperator = query.QueryParts.Dequeue() as QueryPart<LookupFieldOperator>;
			QueryPart<string> lookupFieldValue = query.QueryParts.Dequeue() as QueryPart<string>;

			if (lookupFieldOperator != null && lookupFieldValue != null && lookupFieldOperator.Value == LookupFieldOperator.Equals)
			{
				// The context must also implement ILogger, because the explicit cast throws
				// otherwise. The constituent is disposed when the using block ends.
				using (Constituent constituent = new Constituent((ILogger)this._applicationContext, this._session))
				{
					// The query value is used as the constituent ID string (the Id property), not
					// as the record ID.
					constituent.LoadByConstituentId(lookupFieldValue.Value);
					return this.ProcessMatch(constituent, query);
				}
			}

			return Enumerable.Empty<LookupResult>();
		}

		private IEnumerable<LookupResult> ProcessMatch(Constituent constituent, LookupQuery query)
		{
			// An empty queue at this point means the query asks for the constituent itself, which
			// gives exactly one formatted result.
			if (query.QueryParts.Count == 0)
			{
				return new[] { this.FormatLookupResult(constituent, query) };
			}

			// Any parts still queued after the sub-query belong to the chosen handler, which
			// receives the same query object.
			QueryPart<ConstituentQuery.SubQueries> subQueryQueryPart = query.QueryParts.Dequeue() as QueryPart<ConstituentQuery.SubQueries>;

			if (subQueryQueryPart != null)
			{
				switch (subQueryQueryPart.Value)
				{
					case ConstituentQuery.SubQueries.Attribute:
						return new AttributeQuery(_applicationContext, _session).Execute(constituent.Attributes, query);
					case ConstituentQuery.SubQueries.Appeal:
						// The appeal and code collections are converted to lists before they are
						// handed over. Attributes, solicitors and tributes are passed as they are,
						// and the address query receives the whole constituent.
						return new ConstituentAppealQuery(_applicationContext, _session).Execute(constituent.Appeals.UICollectionToList<DRAVOLIN.CConstitAppeal>(), query);
					case ConstituentQuery.SubQueries.Codes:
						return new ConstituentCodesQuery(_applicationContext, _session).Execute(constituent.ConstituentCodes.UICollectionToList<DRAVOLIN.CConstituentCode>(), query);
					case ConstituentQuery.SubQueries.PreferredAddress:
						return new AddressQuery(_applicationContext, _session).Execute(constituent, query);
					case ConstituentQuery.SubQueries.AssignedSolicitor:
						return new AssignedSolicitorQuery(_applicationContext, _session).Execute(constituent.AssignedSolicitors, query);
					case ConstituentQuery.SubQueries.Tribute:
						return new TributeQuery(_applicationContext, _session).Execute(constituent.Tributes, query);
				}
			}

			return Enumerable.Empty<LookupResult>();
		}

		private LookupResult FormatLookupResult(Constituent constituent, LookupQuery query)
		{
			// Group 1 is the text between the braces. For the format "{Last Name}, {First Name}"
			// it yields "Last Name" and then "First Name", and each is resolved through
			// PropertyFromString. An unknown name therefore throws instead of being left in place.
			MatchEvaluator evaluator = match =>
			this.GetConstituentPropertyValue(constituent, PropertyFromString(match.Groups[1].Value));

			// The pattern needs at least one character that is not a brace between the braces, so
			// "{}" stays as literal text and placeholders cannot nest.
			return new LookupResult
			{
				DisplayValue = Regex.Replace(query.DisplayValueFormat, @"\{([^\}]+)\}", evaluator, RegexOptions.IgnoreCase),
				HiddenValue = Regex.Replace(query.HiddenValueFormat, @"\{([^\}]+)\}", evaluator, RegexOptions.IgnoreCase)
			};
		}

		/// <summary>
		/// Each enum value reads one element of the data object. Text fields use an as-cast, so a
		/// stored value that is not a string comes back as null.
		/// </summary>
		private string GetConstituentPropertyValue(Constituent constituent, Properties property)
		{
			switch (property)
			{
				case Properties.Id:
					// Id returns the constituent ID string, while RecordId returns the Id member
					// as text. These are two different identifiers.
					return constituent.ConstituentId;
				case Properties.RecordId:
					return constituent.Id.ToString();
				case Properties.Annotation:
					return constituent.DataObject[BBWrapper.Constituent.ElementNames.Annotation] as string;
				case Properties.FullName:
					return constituent.DataObject[BBWrapper.Constituent.ElementNames.NAME] as string;
				case Properties.FirstName:
					return constituent.DataObject[BBWrapper.Constituent.ElementNames.FIRSTNAME] as string;
				case Properties.MiddleName:
					return constituent.DataObject[BBWrapper.Constituent.ElementNames.MIDDLENAME] as string;
				case Properties.LastName:
					return constituent.DataObject[BBWrapper.Constituent.ElementNames.LASTNAME] as string;
				case Properties.MaidenName:
					return constituent.DataObject[BBWrapper.Constituent.ElementNames.MAIDENNAME] as string;
				case Properties.Nickname:
					return constituent.DataObject[BBWrapper.Constituent.ElementNames.NICKNAME] as string;
				case Properties.Gender:
					return constituent.DataObject[BBWrapper.Constituent.ElementNames.Gender] as string;
				case Properties.BirthDate:
					// Dates use ToShortDateString, so the output depends on the current culture. A
					// missing or non-DateTime value gives null.
					DateTime? bday = constituent.DataObject[BBWrapper.Constituent.ElementNames.BIRTHDATE] as DateTime?;

					return bday == null ? null : bday.Value.ToShortDateString();
				case Properties.MaritalStatus:
					return constituent.DataObject[BBWrapper.Constituent.ElementNames.MaritalStatus] as string;
				case Properties.BirthPlace:
					return constituent.DataObject[BBWrapper.Constituent.ElementNames.BIRTHPLACE] as string;
				case Properties.Religion:
					return constituent.DataObject[BBWrapper.Constituent.ElementNames.Religion] as string;
				case Properties.Ethnicity:
					return constituent.DataObject[BBWrapper.Constituent.ElementNames.Ethnicity] as string;
				case Properties.Target:
					return constituent.DataObject[BBWrapper.Constituent.ElementNames.Target] as string;
				case Properties.Income:
					return constituent.DataObject[BBWrapper.Constituent.ElementNames.Income] as string;
				case Properties.ReceiptType:
					return constituent.DataObject[BBWrapper.Constituent.ElementNames.ReceiptType] as string;
				// Title1 and Suffix1 read TITLE and SUFFIX. Title2 and Suffix2 read NAMETITLE and
				// NAMESUFFIX.
				case Properties.Title1:
					return constituent.DataObject[BBWrapper.Constituent.ElementNames.TITLE] as string;
				case Properties.Title2:
					return constituent.DataObject[BBWrapper.Constituent.ElementNames.NAMETITLE] as string;
				case Properties.Suffix1:
					return constituent.DataObject[BBWrapper.Constituent.ElementNames.SUFFIX] as string;
				case Properties.Suffix2:
					return constituent.DataObject[BBWrapper.Constituent.ElementNames.NAMESUFFIX] as string;
				case Properties.Deceased:
					// The stored flag is converted to Int16 and read by VariantBool.ToBool, then
					// rendered as "Yes" or "No".
					return VariantBool.ToBool(Convert.ToInt16(constituent.DataObject[BBWrapper.Constituent.ElementNames.Deceased])) ? "Yes" : "No";
				case Properties.DeceasedDate:
					DateTime? ddate = constituent.DataObject[BBWrapper.Constituent.ElementNames.DECEASEDDATE] as DateTime?;

					return ddate == null ? null : ddate.Value.ToShortDateString();
				case Properties.NoValidAddresses:
					return VariantBool.ToBool(Convert.ToInt16(constituent.DataObject[BBWrapper.Constituent.ElementNames.NOVALIDADDRESSES])) ? "Yes" : "No";
			}

			// Every Properties value has a case above, so this line is reached only for an integer
			// cast to Properties that is not a defined member.
			return null;
		}
	}
}
