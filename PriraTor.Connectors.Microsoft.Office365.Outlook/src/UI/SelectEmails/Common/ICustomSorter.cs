/*
 * A non-generic comparer that also carries the sort it applies.
 */
using System.Collections;
using System.ComponentModel;

namespace PriraTor.Connectors.Microsoft.Office365.Outlook.UI.SelectEmails.Common
{
    public interface ICustomSorter : IComparer
    {
        SortDescription SortDescription { get; set; }
    }
}
