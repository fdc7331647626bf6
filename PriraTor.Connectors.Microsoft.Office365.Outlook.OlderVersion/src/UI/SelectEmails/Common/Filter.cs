/*
 * Holds a filter's description and search term; the copy constructor copies both strings and
 * throws if given null.
 */
namespace PriraTor.Connectors.Microsoft.Office365.Outlook.UI.SelectEmails.Common
{
    public class Filter
    {
        public string Description { get; set; }
        public string FilterTerm { get; set; }

        public Filter()
        {
        }

        public Filter(Filter old_filter)
        {
            Description = old_filter.Description;
            FilterTerm = old_filter.FilterTerm;
        }
    }
}
