/*
 * Turns class search values into query entries. The V1 and V2 hooks both add the same entries,
 * then let the base class add its paging entries, and a null or empty value adds nothing.
 */
using PriraTor.Connectors.Sdk.QueryParams;
using System.Collections.Generic;

namespace PriraTor.Connectors.iManageWork.Library.QueryParams
{
    /// <summary>
    /// Document class search parameters: a free query (alias or description) and an alias.
    /// </summary>
    public class ClassesQueryParams : PaginationOptions
    {
        public string Query { get; set; }
        public string Name { get; set; }

        protected override void AppendToV1(Dictionary<string, string> dictionary)
        {
            AppendTo(dictionary);
            base.AppendToV1(dictionary);
        }

        protected override void AppendToV2(Dictionary<string, string> dictionary)
        {
            AppendTo(dictionary);
            base.AppendToV2(dictionary);
        }

        private void AppendTo(Dictionary<string, string> dictionary)
        {
            if (!string.IsNullOrEmpty(Query))
                dictionary.Add("query", Query);
            // The Name property is sent under the key alias.
            if (!string.IsNullOrEmpty(Name))
                dictionary.Add("alias", Name);
        }
    }
}
