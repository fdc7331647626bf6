namespace PriraTor.Connectors.DocuShare.Library.Models
{
    /// <summary>
    /// A node of a search request's where clause: an operator with child nodes (SearchOperator) or a condition
    /// (SearchCondition).
    /// </summary>
    public interface ISearchWhere
    {
    }
}
