using System.Collections;
using System.Collections.Generic;

namespace BelbeRio.Objective
{
	internal class SearchCondition
	{
		public SearchCondition()
		{
		}

		public SearchCondition(string search_field, string search_operator, string search_literal)
		{
			Field = search_field;
			Operator = search_operator;
			Literal = search_literal;
		}

		public string Field { get; set; }

		public string Operator { get; set; }

		public string Literal { get; set; }

		/// <summary>
		/// Escapes backslash and comma characters.
		/// </summary>
		private static string EscapeLiteral(string literal)
		{
			if (!string.IsNullOrEmpty(literal))
			{
				// Backslashes must be doubled before commas are escaped; otherwise the backslash
				// added for a comma would itself be doubled, e.g. "a,b" would become "a\\\\,b"
				// instead of "a\\,b".
				literal = literal.Replace("\\", "\\\\");
				literal = literal.Replace(",", "\\,");
			}

			return literal;
		}

		/// <summary>
		/// Creates a search criterion of the form "field" "operator" "literal".
		/// </summary>
		public string GetQueryString()
		{
			// Field and operator are quoted as given and only the literal is escaped, e.g. Field
			// "Title", Operator "=", Literal "x,y" gives "Title" "=" "x\\,y".
			return string.Format("\"{0}\" \"{1}\" \"{2}\"", Field, Operator, EscapeLiteral(Literal));
		}
	}

	/// <summary>
	/// Pairs a condition with the operator that joins it to the previous one.
	/// </summary>
	internal struct LogicalSearchCondition
	{
		public string Operator;

		public SearchCondition Condition;

		public LogicalSearchCondition(string search_operator, SearchCondition search_condition)
		{
			Operator = search_operator;
			Condition = search_condition;
		}
	}

	/// <summary>
	/// Complete search expression (a collection of SearchCondition logically separated by the AND and OR operators)
	/// </summary>
	internal class SearchConditions : IEnumerable<LogicalSearchCondition>
	{
		private readonly List<LogicalSearchCondition> _searchConditions;

		public SearchConditions()
		{
			_searchConditions = new List<LogicalSearchCondition>();
		}

		public void And(SearchCondition search_condition)
		{
			Add("AND", search_condition);
		}

		public void Or(SearchCondition search_condition)
		{
			Add("OR", search_condition);
		}

		private void Add(string search_operator, SearchCondition search_condition)
		{
			_searchConditions.Add(new LogicalSearchCondition(search_operator, search_condition));
		}

		/// <summary>
		/// Creates a query string to be used as a query expression
		/// </summary>
		/// <returns>A query expression string</returns>
		public string GetQueryString()
		{
			string query_string = "";
			if (_searchConditions.Count > 0)
			{
				// The first condition's operator is never written, so the expression never starts
				// with AND or OR; no conditions give an empty string.
				query_string = _searchConditions[0].Condition.GetQueryString();
				for (int index = 1; index < _searchConditions.Count; index++)
				{
					// Operators are joined left to right with no parentheses, so precedence
					// between AND and OR is left to the query parser.
					query_string += " " + _searchConditions[index].Operator + " " + _searchConditions[index].Condition.GetQueryString();
				}
			}

			return query_string;
		}

		public IEnumerator<LogicalSearchCondition> GetEnumerator()
		{
			return _searchConditions.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return _searchConditions.GetEnumerator();
		}
	}
}
