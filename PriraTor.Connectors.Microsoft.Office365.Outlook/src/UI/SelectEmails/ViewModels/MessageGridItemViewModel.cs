/*
 * Turns one Graph message into a grid row by copying its display fields out once at construction.
 * Selected is the only value that changes afterwards, and it raises change notification so bound
 * checkboxes update. Body, Attachments and Categories must be non-null, and SentDateTime must have
 * a value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Microsoft.Graph;
using PriraTor.UI.Wpf.Framework;
using PriraTor.Connectors.Sdk.Common;

namespace PriraTor.Connectors.Microsoft.Office365.Outlook.UI.SelectEmails.ViewModels
{
    public class MessageGridItemViewModel : ObservableObject, IComparable, IComparable<MessageGridItemViewModel>
    {

        private bool _selected;

        public MessageGridItemViewModel(Message email)
        {
            DataSource = email;
            Subject = email.Subject ?? "";
            From = email.From?.EmailAddress?.Address ?? "";
            // The "f" pattern gives the full date with a short time in the current culture,
            // converted to the local time zone first.
            Received = email.SentDateTime.Value.LocalDateTime.ToString("f");
            HasAttachments = email.HasAttachments == true;
            // Size is the body length in characters plus the attachment sizes, with unknown sizes
            // counted as 0. For example, a 1,200-character body with attachments of 3,000 and null
            // gives 4,200.
            Size = email.Body.Content.Length + email.Attachments.Sum(x => x.Size ?? 0);
            FormattedSize = CommonFunctions.FormatFileSize(Size);

            Selected = false;

            Categories = email.Categories.ToArray();
            // Sorting before joining makes the key independent of category order, so
            // ["Red","Blue"] and ["Blue","Red"] both become "Blue\nRed".
            CompareCategories = string.Join("\n", Categories.OrderBy(x => x));
        }

        public Message DataSource { get; }

        public string Subject { get; }
        public string From { get; }
        public string Received { get; }
        public bool HasAttachments { get; }
        public string FormattedSize { get; }

        public ICommand SelectedCommand { get; set; }

        public int Size { get; }

        public bool Selected
        {
            get => _selected;
            set
            {
                // Returns early on an unchanged value, so the notification fires only on a real
                // change.
                if (value == _selected) return;
                _selected = value;
                NotifyPropertyChanged("Selected");
            }
        }
        public int CompareTo(MessageGridItemViewModel other)
        {
            return 0;
        }

        public int CompareTo(object obj)
        {
            return 0;
        }

        public IReadOnlyList<string> Categories { get; }
        public string CompareCategories { get; }
    }
}
