using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PriraTor.Connectors.Sdk.QueryParams
{
    /// <summary>
    /// Paging of a REST list or search request. A connector's query parameters derive from it and
    /// add their filters in AppendToV1 / AppendToV2 (the query forms of its API versions); the
    /// paging values are added last, and only when set. They are not JSON members: a body that
    /// pages carries them through its own filters.
    /// </summary>
    public class PaginationOptions
    {
        [IgnoreDataMember]
        public int? Limit { get; set; }

        [IgnoreDataMember]
        public int? Offset { get; set; }

        protected virtual void AppendToV1(Dictionary<string, string> dictionary)
        {
            AppendPaging(dictionary);
        }

        protected virtual void AppendToV2(Dictionary<string, string> dictionary)
        {
            AppendPaging(dictionary);
        }

        public Dictionary<string, string> ToDictionaryV1()
        {
            var dictionary = new Dictionary<string, string>();
            AppendToV1(dictionary);
            return dictionary;
        }

        public Dictionary<string, string> ToDictionaryV2()
        {
            var dictionary = new Dictionary<string, string>();
            AppendToV2(dictionary);
            return dictionary;
        }

        private void AppendPaging(Dictionary<string, string> dictionary)
        {
            if (Limit.HasValue)
                dictionary.Add("limit", Limit.Value.ToString());
            if (Offset.HasValue)
                dictionary.Add("offset", Offset.Value.ToString());
        }
    }
}
