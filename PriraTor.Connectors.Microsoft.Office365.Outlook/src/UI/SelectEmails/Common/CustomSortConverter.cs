using System;
using PriraTor.Connectors.Microsoft.Office365.Outlook.UI.SelectEmails.ViewModels;

// Written from its callers (SelectEmailsWindowPresenter, ViewSorter): the select-emails list keeps its sort as a
// SortDescription whose PropertyName names the sort type, and reads the sort type back from it.
namespace PriraTor.Connectors.Microsoft.Office365.Outlook.UI.SelectEmails.Common
{
    internal static class CustomSortConverter
    {
        public static string SortTypetoHeader(SortTypes sort_type)
        {
            return sort_type.ToString();
        }

        /// <summary>The sort type a header names; None for an empty or unknown header.</summary>
        public static SortTypes ParseHeaderSort(string header)
        {
            return Enum.TryParse(header, out SortTypes sort_type) ? sort_type : SortTypes.None;
        }
    }
}
