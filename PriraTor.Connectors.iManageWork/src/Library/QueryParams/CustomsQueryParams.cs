/*
 * Turns custom attribute search values into query entries. Both versions add query and name when
 * they are non-empty, and then the base class adds its paging entries. Dictionary.Add throws on a
 * key that is already present, so each key is added once per call.
 */
using PriraTor.Connectors.Sdk.QueryParams;
using System.Collections.Generic;

namespace PriraTor.Connectors.iManageWork.Library.QueryParams
{
    /// <summary>
    /// Custom attribute search parameters. V2 names the parent in the path, so only V1 sends
    /// ParentAlias as a value.
    /// </summary>
    public class CustomsQueryParams : PaginationOptions
    {
        public string Query { get; set; }
        public string Name { get; set; }
        public string ParentAlias { get; set; }

        protected override void AppendToV1(Dictionary<string, string> dictionary)
        {
            AppendTo(dictionary);
            // RestClientV1.SearchCustomAttributesDirectAsync sets ParentAlias when it also puts
            // the parent in the path.
            if (!string.IsNullOrEmpty(ParentAlias))
                dictionary.Add("parent_alias", ParentAlias);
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
            if (!string.IsNullOrEmpty(Name))
                dictionary.Add("name", Name);
        }
    }
}
