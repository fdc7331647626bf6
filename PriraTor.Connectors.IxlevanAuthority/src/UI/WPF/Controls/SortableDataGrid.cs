/*
 * Extends DataGrid so its columns, sort state and column widths are driven by bindable collections
 * instead of being set directly. DisplayMembers produces one text column per member and keeps the
 * columns in step with later changes to that collection. SortingDisplayMember carries a single
 * active sort. That sort is written into the items' collection view as one SortDescription and
 * then mirrored onto the column header arrows. Header clicks go through OnSorting into the
 * DisplayMember objects and SortingDisplayMember. ColumnWidths assigns widths to columns by
 * position whenever that list or the items source changes.
 */
using PriraTor.Connectors.IxlevanAuthority.OData;
using PriraTor.Connectors.IxlevanAuthority.UI.WPF.ViewModels;
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace PriraTor.Connectors.IxlevanAuthority.UI.WPF.Controls
{
    public class SortableDataGrid : DataGrid
    {
        /// <summary>
        /// Assigning a new collection rebuilds every column. The grid also subscribes to the
        /// collection, so later adds, moves, removes and replaces edit the columns in place.
        /// </summary>
        public static readonly DependencyProperty DisplayMembersProperty =
            DependencyProperty.Register(nameof(DisplayMembers), typeof(ObservableCollection<DisplayMember>), typeof(SortableDataGrid),
                new FrameworkPropertyMetadata(default(ObservableCollection<DisplayMember>),
                    FrameworkPropertyMetadataOptions.None, OnDisplayMembersPropertyChanged));

        /// <summary>
        /// Two-way by default, so the member chosen in OnSorting flows back to the bound source.
        /// </summary>
        public static readonly DependencyProperty SortingDisplayMemberProperty =
            DependencyProperty.Register(nameof(SortingDisplayMember), typeof(DisplayMember), typeof(SortableDataGrid),
                new FrameworkPropertyMetadata(default(DisplayMember),
                     FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnSortingDisplayMemberPropertyChanged));

        /// <summary>
        /// Widths are matched to columns by index, and edits made to the list are reapplied.
        /// </summary>
        public static readonly DependencyProperty ColumnWidthsProperty =
            DependencyProperty.Register(nameof(ColumnWidths), typeof(ObservableCollection<DataGridLength>), typeof(SortableDataGrid),
                new FrameworkPropertyMetadata(default(ObservableCollection<DataGridLength>),
                    FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnColumnWidthsPropertyChanged));

        public ObservableCollection<DisplayMember> DisplayMembers
        {
            get { return (ObservableCollection<DisplayMember>)GetValue(DisplayMembersProperty); }
            set { SetValue(DisplayMembersProperty, value); }
        }

        public DisplayMember SortingDisplayMember
        {
            get { return (DisplayMember)GetValue(SortingDisplayMemberProperty); }
            set { SetValue(SortingDisplayMemberProperty, value); }
        }

        public ObservableCollection<DataGridLength> ColumnWidths
        {
            get { return (ObservableCollection<DataGridLength>)GetValue(ColumnWidthsProperty); }
            set { SetValue(ColumnWidthsProperty, value); }
        }

        public SortableDataGrid()
        {
            // Nothing to do...
        }

        /// <summary>
        /// The old collection is unsubscribed so it no longer edits these columns. A null new value
        /// leaves the current columns as they are. DisplayMembers read inside already returns
        /// new_value at this point.
        /// </summary>
        private void OnDisplayMembersChanged(ObservableCollection<DisplayMember> old_value, ObservableCollection<DisplayMember> new_value)
        {
            if (old_value != null)
            {
                old_value.CollectionChanged -= DisplayMembersCollectionChanged;
            }

            if (new_value != null)
            {
                Columns.Clear();

                if (DisplayMembers == null)
                {
                    return;
                }

                foreach (DisplayMember display_member in DisplayMembers)
                {
                    Columns.Add(ConvertColumn(display_member));
                }

                // Reapplying the sort after the rebuild sets the header arrows from the view's
                // sort. Until then each new column's arrow comes only from its own member's
                // SortOrder.
                ICollectionView items = Items;

                if (items != null)
                {
                    ApplyBoundDisplayMembersToCollection(items);
                    UpdateColumnSortDirections(items);
                }

                // Subscribing after the rebuild means the initial column creation is not repeated
                // by the change handler.
                new_value.CollectionChanged += DisplayMembersCollectionChanged;
            }
        }

        /// <summary>
        /// Setting null does nothing here, so the current sort stays until another call to
        /// ApplyBoundDisplayMembersToCollection clears it.
        /// </summary>
        private void OnSortingDisplayMemberChanged(DisplayMember old_value, DisplayMember new_value)
        {
            if (new_value != null)
            {
                ICollectionView items = Items;

                if (items != null)
                {
                    ApplyBoundDisplayMembersToCollection(items);
                    UpdateColumnSortDirections(items);
                }
            }
        }

        /// <summary>
        /// A new list is applied to the columns immediately and also tracked for later edits.
        /// </summary>
        private void OnColumnWidthsChanged(ObservableCollection<DataGridLength> old_value, ObservableCollection<DataGridLength> new_value)
        {
            if (old_value != null)
            {
                old_value.CollectionChanged -= ColumnWidthsCollectionChanged;
            }

            if (new_value != null)
            {
                new_value.CollectionChanged += ColumnWidthsCollectionChanged;
                
                UpdateColumnWidths();
            }
        }

        /// <summary>
        /// Mirrors each change to DisplayMembers onto Columns at the same positions, which relies
        /// on the column order matching the member order. The sort is reapplied after every action.
        /// </summary>
        private void DisplayMembersCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (sender is ObservableCollection<DisplayMember> display_members && this is SortableDataGrid sortable_data_grid)
            {
                if (e.Action == NotifyCollectionChangedAction.Reset)
                {
                    sortable_data_grid.Columns.Clear();

                    foreach (DisplayMember display_member in display_members)
                    {
                        sortable_data_grid.Columns.Add(ConvertColumn(display_member));
                    }
                }
                else if (e.Action == NotifyCollectionChangedAction.Add)
                {
                    foreach (DisplayMember display_member in e.NewItems)
                    {
                        sortable_data_grid.Columns.Add(ConvertColumn(display_member));
                    }
                }
                else if (e.Action == NotifyCollectionChangedAction.Move)
                {
                    sortable_data_grid.Columns.Move(e.OldStartingIndex, e.NewStartingIndex);
                }
                else if (e.Action == NotifyCollectionChangedAction.Remove)
                {
                    // Removes one column per removed item, always at OldStartingIndex; later
                    // columns shift down. Removing two members from index 1 therefore removes
                    // columns 1 and 2.
                    foreach (DisplayMember display_member in e.OldItems)
                    {
                        sortable_data_grid.Columns.RemoveAt(e.OldStartingIndex);
                    }
                }
                else if (e.Action == NotifyCollectionChangedAction.Replace)
                {
                    // Only the first new item of a replace is converted into a column.
                    sortable_data_grid.Columns[e.NewStartingIndex] = ConvertColumn(e.NewItems[0] as DisplayMember);
                }
            }

            // Runs even when the sender is not a DisplayMember collection, so the view sort is
            // refreshed in every case.
            ICollectionView items = Items;

            if (items != null)
            {
                ApplyBoundDisplayMembersToCollection(items);
                UpdateColumnSortDirections(items);
            }
        }

        private void ColumnWidthsCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            UpdateColumnWidths();
        }

        private static void OnDisplayMembersPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is SortableDataGrid sortable_data_grid)
            {
                sortable_data_grid.OnDisplayMembersChanged(e.OldValue as ObservableCollection<DisplayMember>, e.NewValue as ObservableCollection<DisplayMember>);
            }
        }

        private static void OnSortingDisplayMemberPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is SortableDataGrid sortable_data_grid)
            {
                sortable_data_grid.OnSortingDisplayMemberChanged(e.OldValue as DisplayMember, e.NewValue as DisplayMember);
            }
        }

        private static void OnColumnWidthsPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is SortableDataGrid sortable_data_grid)
            {
                sortable_data_grid.OnColumnWidthsChanged(e.OldValue as ObservableCollection<DataGridLength>, e.NewValue as ObservableCollection<DataGridLength>);
            }
        }

        /// <summary>
        /// After the base switches the source, the new default view receives the bound sort, the
        /// header arrows and the widths. A null source, or a view that is not a ListCollectionView,
        /// is skipped.
        /// </summary>
        protected override void OnItemsSourceChanged(System.Collections.IEnumerable oldValue, System.Collections.IEnumerable newValue)
        {
            base.OnItemsSourceChanged(oldValue, newValue);

            if (CollectionViewSource.GetDefaultView(newValue) is ListCollectionView items)
            {
                ApplyBoundDisplayMembersToCollection(items);
                UpdateColumnSortDirections(items);
                UpdateColumnWidths();
            }
        }

        /// <summary>
        /// Clears SortOrder on every member, then sets only the clicked member, so at most one
        /// member carries an order. The direction is read from the column after the base call. The
        /// name is taken from SortMemberPath, falling back to Header. If no member name matches,
        /// SortingDisplayMember is unchanged and no member keeps an order.
        /// </summary>
        protected override void OnSorting(DataGridSortingEventArgs eventArgs)
        {
            base.OnSorting(eventArgs);

            eventArgs.Handled = true;

            SortOrder? direction = ConvertSortOrder(eventArgs.Column.SortDirection);
            object name = (eventArgs.Column.SortMemberPath ?? eventArgs.Column.Header);

            foreach (DisplayMember display_member in DisplayMembers)
            {
                display_member.SortOrder = null;
            }

            DisplayMember sorting_display_member = DisplayMembers.FirstOrDefault(x => object.Equals(x.Name, name));

            if (sorting_display_member != null)
            {
                sorting_display_member.SortOrder = direction;
                SortingDisplayMember = sorting_display_member;
            }
        }

        /// <summary>
        /// Only the last SortDescription counts. When there is none, LastOrDefault returns the
        /// default value and every arrow is cleared. Otherwise only columns whose SortMemberPath
        /// equals its PropertyName show its direction.
        /// </summary>
        private void UpdateColumnSortDirections(ICollectionView collection)
        {
            SortDescription sort_description = collection.SortDescriptions.LastOrDefault();

            if (sort_description == default(SortDescription))
            {
                foreach (DataGridColumn column in Columns)
                {
                    column.SortDirection = null;
                }
            }
            else
            {
                foreach (DataGridColumn column in Columns)
                {
                    if (column.SortMemberPath == sort_description.PropertyName)
                    {
                        column.SortDirection = sort_description.Direction;
                    }
                    else
                    {
                        column.SortDirection = null;
                    }
                }
            }
        }

        /// <summary>
        /// Widths are assigned by position. With three columns and widths [100, 200], the third
        /// column gets default(DataGridLength) from ElementAtOrDefault. Extra widths beyond the
        /// column count are ignored.
        /// </summary>
        private void UpdateColumnWidths()
        {
            ObservableCollection<DataGridLength> widths = ColumnWidths;

            if (widths != null)
            {
                int position = 0;

                foreach (DataGridColumn column in Columns)
                {
                    column.Width = widths.ElementAtOrDefault(position);
                    position++;
                }
            }
        }

        /// <summary>
        /// Clears all sorts and then adds at most one. For a member named Total with
        /// SortOrder.Descending, the view ends with a single description sorting Total descending.
        /// A null member or a null order leaves the view unsorted.
        /// </summary>
        private void ApplyBoundDisplayMembersToCollection(ICollectionView collection)
        {
            collection.SortDescriptions.Clear();

            if (SortingDisplayMember?.SortOrder != null)
            {
                ListSortDirection? sort_order = ConvertSortOrder(SortingDisplayMember.SortOrder.Value);

                if (sort_order != null)
                {
                    SortDescription sort_description = new SortDescription(SortingDisplayMember.Name, sort_order.Value);

                    collection.SortDescriptions.Add(sort_description);
                }
            }
        }

        /// <summary>
        /// Maps the member's order to the view direction. Null or any other value gives null,
        /// meaning no sort.
        /// </summary>
        private static ListSortDirection? ConvertSortOrder(SortOrder? sort_order)
        {
            switch (sort_order)
            {
                case SortOrder.Ascending: return ListSortDirection.Ascending;
                case SortOrder.Descending: return ListSortDirection.Descending;
                default: return null;
            }
        }

        /// <summary>
        /// Reverse of the mapping above, used for column arrows; null stays null.
        /// </summary>
        private static SortOrder? ConvertSortOrder(ListSortDirection? sort_order)
        {
            switch (sort_order)
            {
                case ListSortDirection.Ascending: return SortOrder.Ascending;
                case ListSortDirection.Descending: return SortOrder.Descending;
                default: return null;
            }
        }

        /// <summary>
        /// Builds a text column with Caption as the header, bound to the member's Name, with its
        /// initial arrow taken from SortOrder. Each column gets a star width of 1, so columns share
        /// space equally until UpdateColumnWidths assigns widths from ColumnWidths.
        /// </summary>
        private static DataGridColumn ConvertColumn(DisplayMember display_member)
        {
            return new DataGridTextColumn()
            {
                Header = display_member?.Caption,
                Binding = new Binding(display_member?.Name),
                SortDirection = ConvertSortOrder(display_member?.SortOrder),
                Width = new DataGridLength(1, DataGridLengthUnitType.Star)
            };
        }
    }
}
