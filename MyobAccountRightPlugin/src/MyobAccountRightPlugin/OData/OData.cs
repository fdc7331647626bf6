using System.Collections.Generic;
using PriraTor.Plugins.Common;

namespace MyobAccountRightPlugin.OData
{
	/// <summary>
	/// Simple helper class for building an OData filter
	/// </summary>
	internal class ODataFilterBuilder
	{
		#region Private Fields
		/// <summary>
		/// Holds clauses and the joining "and"/"or" words as separate items, alternating clause,
		/// operator, clause; null until the first clause is added.
		/// </summary>
		private string[] _filterExpressions;
		/// <summary>
		/// The operator is read when the next clause is added, so And() or Or() must be called
		/// before that clause, not after it.
		/// </summary>
		private bool _usingAndOperator = true;
		#endregion

		#region Internal method
		/// <summary>
		/// Adds an AND clause between records
		/// </summary>
		internal void And()
		{
			_usingAndOperator = true;
		}

		/// <summary>
		/// Adds an OR clause between records
		/// </summary>
		internal void Or()
		{
			_usingAndOperator = false;
		}

		/// <summary>
		/// Builds an 'equals' filter expression
		/// </summary>
		/// <param name="property">Property name</param>
		/// <param name="value">Property value - pass-in as it should appear in URL string</param>
		internal void AddEqualsClause(string property, string value)
		{
			AddExpression(string.Format("{0} eq {1}", property, value));
		}

		/// <summary>
		/// Builds a 'not equals' filter expression
		/// </summary>
		/// <param name="property">Property name</param>
		/// <param name="value">Property value - pass-in as it should appear in URL string</param>
		internal void AddNotEqualsClause(string property, string value)
		{
			AddExpression(string.Format("{0} ne {1}", property, value));
		}

		/// <summary>
		/// Builds a 'starts with' filter expression
		/// </summary>
		/// <param name="property">Property name</param>
		/// <param name="value">Property value to be a prefix</param>
		/// <param name="case_sensitive">If true, then the prefix comparison is case-senstive. If False (default), then the comparison is case in-sensitive </param>
		internal void AddStartsWithClause(string property, string value, bool case_sensitive = false)
		{
			// Case-insensitive matching lowers both sides, e.g. property Name and value "Ab" give
			// startswith(tolower(Name),'ab').
			if (!case_sensitive)
			{
				property = PropertyToLower(property);
				value = (value ?? "").ToLower();
			}
			// Quotes are doubled after lowering so the value stays a valid OData string literal,
			// e.g. O'Neil becomes 'o''neil'. A null value becomes an empty prefix.
			value = (value ?? "").Replace("'", "''");
			AddExpression(string.Format("startswith({0},'{1}')", property, value));
		}

		/// <summary>
		/// Builds an 'ends with' filter expression
		/// </summary>
		/// <param name="property">Property name</param>
		/// <param name="value">Property value to be a prefix</param>
		/// <param name="case_sensitive">If true, then the prefix comparison is case-senstive. If False (default), then the comparison is case in-sensitive </param>
		internal void AddEndsWithClause(string property, string value, bool case_sensitive = false)
		{
			if (!case_sensitive)
			{
				property = PropertyToLower(property);
				value = (value ?? "").ToLower();
			}
			// Same quote doubling as the starts-with clause, so a null value matches every record.
			value = (value ?? "").Replace("'", "''");
			AddExpression(string.Format("endswith({0},'{1}')", property, value));
		}

		/// <summary>
		/// Appends a raw filter expression string to the OData clause 
		/// </summary>
		/// <param name="raw_filter">Raw OData query Filter text</param>
		internal void AddRawFilterString(string raw_filter)
		{
			// The text is inserted verbatim with no quoting, so the caller must supply valid OData
			// syntax.
			AddExpression(raw_filter);
		}

		/// <summary>
		/// Returns the constructed filter, with the $filter parameter name prepended to it.
		/// </summary>
		internal string Text
		{
			get
			{
				// With no clauses the property yields an empty string, which the query builder
				// then drops.
				if (ArrayCode.Length<string>(_filterExpressions) > 0)
				{
					// Items are joined with spaces, e.g. "$filter=A eq 1 and B ne 2".
					return "$filter=" + string.Join(" ", _filterExpressions);
				}
				return "";
			}
		}
		#endregion

		#region Private methods
		private static string PropertyToLower(string property_name)
		{
			return string.Format("tolower({0})", property_name);
		}

		private static string PropertyToUpper(string property_name)
		{
			return string.Format("toupper({0})", property_name);
		}

		private void AddExpression(string clause_text)
		{
			// An operator is only inserted between clauses, never before the first one.
			if (ArrayCode.Length<string>(_filterExpressions) > 0)
			{
				string op = (_usingAndOperator ? "and" : "or");
				ArrayCode.Append<string>(ref _filterExpressions, op);
			}
			ArrayCode.Append<string>(ref _filterExpressions, clause_text);
		}
		#endregion
	}

	/// <summary>
	/// Simple helper class for creating OData query URL string
	/// </summary>
	internal class ODataQueryBuilder
	{
		#region Private fields

		private readonly ODataFilterBuilder _filterBuilder;
		private string _skipExpression = "";
		private string _topExpression = "";
		private string _orderbyExpression = "";
		#endregion
		
		#region Internal Methods
		internal ODataQueryBuilder()
		{
			_filterBuilder = new ODataFilterBuilder();
		}

		/// <summary>
		/// Zero is accepted despite the message; only negative counts throw.
		/// </summary>
		internal void Skip(int count)
		{
			if (count < 0)
			{
				throw new System.Exception("$skip query option requires a positive integer");
			}
			_skipExpression = string.Format("$skip={0}", count);
		}
		
		internal void Top(int count)
		{
			if (count < 0)
			{
				throw new System.Exception("$top query option requires a positive integer");
			}
			_topExpression = string.Format("$top={0}", count);
		}

		internal void OrderBy(string property, bool ascending)
		{
			string slackdir = (ascending ? "asc" : "desc");
			_orderbyExpression = string.Format("$orderby={0} {1}", property, slackdir);
		}
	
		internal ODataFilterBuilder Filter
		{
			get { return _filterBuilder; }
		}

		internal string Text
		{
			get
			{
				List<string> query_parts = new List<string>();
				query_parts.Add(_skipExpression);
				query_parts.Add(_topExpression);
				query_parts.Add(_orderbyExpression);
				query_parts.Add(_filterBuilder.Text);
				// Unset options are empty strings and are removed before joining, so no stray "&"
				// appears; the order is skip, top, orderby, filter.
				return string.Join("&", ArrayCode.RemoveEmptyValues(query_parts.ToArray()));
			}
		}
		#endregion
	}
}
