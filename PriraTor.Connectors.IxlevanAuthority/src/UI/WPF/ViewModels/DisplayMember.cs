/*
 * View-model entry for one result column: a fixed field name and caption, plus an optional
 * SortOrder that raises a change notification when it is set to a different value.
 */
using PriraTor.Connectors.IxlevanAuthority.OData;
using PriraTor.UI.Wpf.Framework;

namespace PriraTor.Connectors.IxlevanAuthority.UI.WPF.ViewModels
{
    public class DisplayMember : ObservableObject
    {
        private SortOrder? _sortOrder;

        public DisplayMember(string name, string caption)
        {
            Name = name;
            Caption = caption;
        }

        public string Caption { get; }

        public string Name { get; }

        public SortOrder? SortOrder
        {
            get =>_sortOrder;
            set
            {
                // Nullable comparison, so setting null over null, or the same order again, sends
                // no notification.
                if (value == _sortOrder) return;
                _sortOrder = value;
                NotifyPropertyChanged();
            }
        }
    }
}
