/*
 * A plain, settable ISearchNode that a search adds to its SearchNodeList; unlike BrowseNode it has
 * no CanSelect, and Properties is null until assigned.
 */
using System.Collections.Generic;

namespace PriraTor.Connectors.Sdk.Service.Actions.Search
{
    public class SearchNode : ISearchNode
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public bool IsContainer { get; set; }
        public bool HasChildren { get; set; }
        public string ParentId { get; set; }
        public string ParentName { get; set; }
        public Dictionary<string, string> Properties { get; set; }
    }
}
