/*
 * Turns three optional switches into query entries, the same for V1 and V2, ahead of the base
 * class's paging entries. A null switch adds no entry.
 */
using PriraTor.Connectors.Sdk.QueryParams;
using System.Collections.Generic;

namespace PriraTor.Connectors.iManageWork.Library.QueryParams
{
    /// <summary>
    /// Which kinds of children a folder listing returns; an unset choice leaves the server's
    /// default.
    /// </summary>
    public class FolderChildrenQueryParams : PaginationOptions
    {
        public bool? IncludeFolders { get; set; }
        public bool? ExcludeDocs { get; set; }
        public bool? ExcludeEmails { get; set; }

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

        /// <summary>
        /// Values are written explicitly in lower case rather than with bool.ToString, which gives
        /// True or False. For example, IncludeFolders true with ExcludeDocs null adds
        /// include_folders=true and nothing for docs. RestClientV1.GetFolderSubfoldersAsync sets
        /// both exclusions to true.
        /// </summary>
        private void AppendTo(Dictionary<string, string> dictionary)
        {
            if (IncludeFolders.HasValue)
                dictionary.Add("include_folders", IncludeFolders.Value ? "true" : "false");
            if (ExcludeDocs.HasValue)
                dictionary.Add("exclude_docs", ExcludeDocs.Value ? "true" : "false");
            if (ExcludeEmails.HasValue)
                dictionary.Add("exclude_emails", ExcludeEmails.Value ? "true" : "false");
        }
    }
}
