/*
 * Non-generic IComparer that also exposes the SortDescription (property name and direction) it
 * sorts by.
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
