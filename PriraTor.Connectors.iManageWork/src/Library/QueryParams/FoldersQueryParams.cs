/*
 * Turns folder search values into query entries, the same for V1 and V2, ahead of the base class's
 * paging entries. Each of the five sent values is added only when it is non-empty. RestClientV1
 * writes Owner with the current user for private searches and ContainerId with the root folder
 * before the entries are built.
 */
using PriraTor.Connectors.Sdk.QueryParams;
using System.Collections.Generic;

namespace PriraTor.Connectors.iManageWork.Library.QueryParams
{
    /// <summary>
    /// Folder search parameters (GET folders). NameOrDescription is matched by the client against
    /// the folders returned, so it is not sent.
    /// </summary>
    public class FoldersQueryParams : PaginationOptions
    {
        public string Name { get; set; }
        /// <summary>
        /// RestClientV1.SearchFoldersAsync turns this into an anchored regular expression in which
        /// * matches any run of characters.
        /// </summary>
        public string NameOrDescription { get; set; }
        public string Owner { get; set; }
        public string ContainerId { get; set; }
        public string Custom1 { get; set; }
        public string Custom2 { get; set; }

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
            if (!string.IsNullOrEmpty(Name))
                dictionary.Add("name", Name);
            if (!string.IsNullOrEmpty(Owner))
                dictionary.Add("owner", Owner);
            // An empty ContainerId, such as the default root of SearchFoldersAsync, names no
            // container.
            if (!string.IsNullOrEmpty(ContainerId))
                dictionary.Add("container_id", ContainerId);
            if (!string.IsNullOrEmpty(Custom1))
                dictionary.Add("custom1", Custom1);
            if (!string.IsNullOrEmpty(Custom2))
                dictionary.Add("custom2", Custom2);
        }
    }
}
