/*
 * Models a search as a tree. A query holds one entry per index, and each entry's conditions are
 * joined by a single logical operator. Each condition is either one field test or a group that
 * nests further conditions under its own operator. The empty ISearchCondition interface is the
 * common type that lets leaves and groups share one list.
 */
using System.Collections.Generic;
using PriraTor.Connectors.VelviNix.Ecm.Settings;

namespace PriraTor.Connectors.VelviNix.Ecm.Library.Models
{
	public class SearchCondition : ISearchCondition
	{
		public string FieldName { get; set; }
		
		public int ViewLevel { get; set; }
		
		public FieldTypes FieldType { get; set; }
		
		public FieldComparisonTypes ComparisonOperator { get; set; }
		
		/// <summary>
		/// QueryBuilder reads the first value as the compared value. For date fields, a second
		/// value serves as the upper bound.
		/// </summary>
		public IEnumerable<string> Values { get; set; }
	}

	public class SearchConditions : ISearchCondition
	{
		public LogicalOperators LogicalOperator { get; set; }

		public IList<ISearchCondition> Conditions { get; } = new List<ISearchCondition>();
	}
	
	public class IndexSearchQuery
	{
		public string IndexName { get; set; }
		
		public LogicalOperators LogicalOperator { get; set; }
		
		public IList<ISearchCondition> Conditions { get; } = new List<ISearchCondition>();
	}

	public class SearchQuery
	{
		public IList<IndexSearchQuery> Conditions { get; } = new List<IndexSearchQuery>();
	}
}

namespace PriraTor.Connectors.VelviNix.Ecm.Library.Models
{
	/// <summary>
	/// A search condition or a bracketed group of them.
	/// </summary>
	public interface ISearchCondition
	{
	}
}
