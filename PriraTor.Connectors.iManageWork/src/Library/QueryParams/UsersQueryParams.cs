/*
 * Turns user search values into query entries. Both V1 and V2 add query and email when they are
 * non-empty, then the base class adds its entries. A search with neither value set sends only what
 * the base class adds.
 */
using PriraTor.Connectors.Sdk.QueryParams;
using System.Collections.Generic;

namespace PriraTor.Connectors.iManageWork.Library.QueryParams
{
    /// <summary>
    /// User search parameters: a free query (id or name) and an e-mail address.
    /// </summary>
    public class UsersQueryParams : PaginationOptions
    {
        public string Query { get; set; }
        public string Email { get; set; }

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
            if (!string.IsNullOrEmpty(Email))
                dictionary.Add("email", Email);
        }
    }
}
