/*
 * Turns each tribute in a Raiser's Edge tribute collection into a lookup result whose display and
 * hidden strings are built from the query's format templates. FormatLookupResult replaces each
 * {name} placeholder by mapping the name to a Properties value with PropertyFromString and reading
 * that field from the tribute with GetItemPropertyValue. Execute does this for every item in the
 * collection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using DRAVOLIN;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Common;
using PriraTor.Connectors.Sdk.Core;

namespace PriraTor.Connectors.RaisersEdge.Library.Lookups
{
	internal class TributeQuery
	{
		private const string ENTITY_TYPE_NAME = "Tribute";

		private readonly IContext _applicationContext;
		private readonly RESession _session;

		internal enum Properties{
			Active,
			DefaultFund,
			Description,
			FromDate,
			Id,
			Notes,
			ToDate,
			TributeType
		}

		/// <summary>
		/// Matching ignores case and accepts names with or without a space, so "default fund" and
		/// "DefaultFund" both map to DefaultFund. Any other name throws, which stops the whole
		/// Execute call.
		/// </summary>
		internal static Properties PropertyFromString(string input)
		{
			switch (input.NonNull().ToUpperInvariant())
			{
				case "ACTIVE":
					return Properties.Active;
				case "DEFAULTFUND":
				case "DEFAULT FUND":
					return Properties.DefaultFund;
				case "DESCRIPTION":
					return Properties.Description;
				case "FROMDATE":
				case "FROM DATE":
					return Properties.FromDate;
				case "ID":
					return Properties.Id;
				case "NOTES":
					return Properties.Notes;
				case "TODATE":
				case "TO DATE":
					return Properties.ToDate;
				case "TRIBUTETYPE":
				case "TRIBUTE TYPE":
					return Properties.TributeType;
			}

			throw new Exception($"Tribute return field '{input}' is not supported");
		}

		public TributeQuery(IContext context, RESession session)
		{
			_applicationContext = context;
			_session = session;
		}

		public IEnumerable<LookupResult> Execute(CTributes collection, LookupQuery query)
		{

			_applicationContext.LogDebugMessage(LogLevel.Info, "Returning all Tribute entries");
			// ToList formats every item right away, so an unsupported placeholder throws here and
			// not later when the caller enumerates.
			return collection.Cast<CTribute>().Select(item => FormatLookupResult(item, query)).ToList();
		}

		private LookupResult FormatLookupResult(CTribute item, LookupQuery query)
		{
			// Group 1 is the text between the braces: "{Description} ({Id})" yields "Description"
			// and then "Id".
			string Eval(Match match) => GetItemPropertyValue(item, PropertyFromString(match.Groups[1].Value));

			// Both templates use the same pattern; a placeholder ends at the first "}", so braces
			// cannot nest.
			var result = new LookupResult()
			{
				DisplayValue = Regex.Replace(query.DisplayValueFormat, @"\{([^\}]+)\}", Eval, RegexOptions.IgnoreCase),
				HiddenValue = Regex.Replace(query.HiddenValueFormat, @"\{([^\}]+)\}", Eval, RegexOptions.IgnoreCase)
			};
			return result;
		}


		private string GetItemPropertyValue(CTribute item, Properties property)
		{
			switch (property)
			{
				case Properties.Active:
					return Convert.ToString(item[ETributeFields.Tribute_fld_ACTIVE]);
				case Properties.DefaultFund:
					return Convert.ToString(item[ETributeFields.Tribute_fld_DEFAULT_FUND]);
				case Properties.Description:
					return Convert.ToString(item[ETributeFields.Tribute_fld_DESCRIPTION]);
				case Properties.FromDate:
					// Uses the current culture's short date format; a value that is not a DateTime
					// gives null.
					return (item[ETributeFields.Tribute_fld_FROM_DATE] as DateTime?)?.ToShortDateString();
				case Properties.Id:
					return Convert.ToInt32(item[ETributeFields.Tribute_fld_ID]).ToString();
				case Properties.Notes:
					return Convert.ToString(item[ETributeFields.Tribute_fld_NOTES]).ToString();
				case Properties.ToDate:
					return (item[ETributeFields.Tribute_fld_TO_DATE] as DateTime?)?.ToShortDateString();
				case Properties.TributeType:
					return Convert.ToString(item[ETributeFields.Tribute_fld_TRIBUTE_TYPE]);
			}

			// Reached only for a value outside the defined enum members.
			return null;
		}

	}
}
