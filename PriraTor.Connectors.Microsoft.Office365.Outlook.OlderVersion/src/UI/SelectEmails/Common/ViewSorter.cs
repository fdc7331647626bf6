/*
 * Orders message grid rows for a custom-sorted view. Each comparison turns the SortDescription's
 * property name into a SortTypes and compares the two rows by that key, so the result depends on
 * the SortDescription in place at each call. A descending direction is handled by swapping the two
 * rows rather than negating the result.
 */
using PriraTor.Connectors.Microsoft.Office365.Outlook.UI.SelectEmails.ViewModels;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

namespace PriraTor.Connectors.Microsoft.Office365.Outlook.UI.SelectEmails.Common
{
    public class ViewSorter : ICustomSorter, IComparer
    { 
        public SortDescription SortDescription { get; set; }

        /// <summary>
        /// The non-generic overload casts both arguments, so anything that is not a
        /// MessageGridItemViewModel throws InvalidCastException.
        /// </summary>
        public int Compare(object x, object y)
        {
            return Compare((MessageGridItemViewModel)x, (MessageGridItemViewModel)y);
        }

        public int Compare(MessageGridItemViewModel x, MessageGridItemViewModel y)
        {
            var sort_type = CustomSortConverter.ParseHeaderSort(SortDescription.PropertyName);
            if (SortDescription.Direction == ListSortDirection.Ascending)
            {
                return CompareInternal(x, y, sort_type);
            }
            else
            {
                return CompareInternal(y, x, sort_type);
            }
        }

        private int CompareInternal(MessageGridItemViewModel x, MessageGridItemViewModel y, SortTypes sort_type)
        {
            switch (sort_type)
            {
                case SortTypes.None:
                    return 0;
                // Ascending order puts unselected rows before selected ones; the attachments case
                // below follows the same pattern.
                case SortTypes.BySelected:
                    if (x.Selected && !y.Selected)
                    { 
                        return 1; 
                    }
                    else if (!x.Selected && y.Selected)
                    {
                        return -1; 
                    }                    
                    return 0;
                case SortTypes.BySender:                    
                    return string.Compare(x.From, y.From, StringComparison.InvariantCultureIgnoreCase);
                case SortTypes.BySubject:
                    return string.Compare(x.Subject, y.Subject, StringComparison.InvariantCultureIgnoreCase);
                case SortTypes.BySize:
                    // A negative difference puts x first; for example sizes 100 and 250 give -150.
                    return x.Size - y.Size;
                case SortTypes.ByDate:
                    // Null sent dates sort before any date, and DateTimeOffset.DateTime drops the
                    // offset, so rows are compared by their clock time as sent rather than by
                    // instant.
                    return Nullable.Compare(x.DataSource.SentDateTime?.DateTime, y.DataSource.SentDateTime?.DateTime);
                case SortTypes.ByAttachments:
                    if (x.HasAttachments && !y.HasAttachments)
                    {
                        return 1;
                    }
                    else if (!x.HasAttachments && y.HasAttachments)
                    {
                        return -1;
                    }
                    return 0;
                case SortTypes.ByCategory:
                    return string.Compare(x.CompareCategories, y.CompareCategories, StringComparison.InvariantCultureIgnoreCase);
                default:
                    return 0;
            };
        }
    }
}
