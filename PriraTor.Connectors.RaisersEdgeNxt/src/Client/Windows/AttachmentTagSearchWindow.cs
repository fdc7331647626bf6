/*
 * Lets the user pick one attachment tag, or tick several, from a list that is loaded in full when
 * the window is built. Each tag name is wrapped in an AttachmentTagView. A search returns either
 * the whole list or a new view holding only the matching items. SelectedItems reads back the
 * chosen names in the way the multi-select mode sets.
 */
using PriraTor.Connectors.RaisersEdgeNxt.SkyApi.Constituent;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Common;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace PriraTor.Connectors.RaisersEdgeNxt.Client.Windows
{
    internal class AttachmentTagSearchWindow : SearchWindowBase<AttachmentTagView>
    {
        private readonly AttachmentTagCollectionView _collection;
        private bool _multiSelect = false;

        /// <summary>
        /// In multi-select mode the ticks are read from the full collection, so tags ticked before
        /// the list was filtered still count; otherwise it returns a one-item list holding the
        /// grid's selected tag.
        /// </summary>
        public List<string> SelectedItems
        {
            get
            {
                if (_multiSelect)
                {
                    return _collection.Where(x => x.Selected).Select(x => x.TagName).ToList();
                }

                return new List<string>() { SelectedItem.TagName };
            }
        }

        public AttachmentTagSearchWindow(IContext context, ApiClientFactory client_factory, bool multi_select = false) : base(context, client_factory)
        {
            _multiSelect = multi_select;

            using (var client = ClientFactory.CreateConstituentClient())
            {
                // Task.Run(...).Result blocks the constructing thread until the whole tag list has
                // arrived, so the collection is complete before the first search.
                var attachment_tag_list = Task.Run(() => client.AttachmentTagsListAsync()).Result.Value.Select(x =>
                 new AttachmentTagView
                 {
                     TagName = x
                 }).ToList();

                _collection = new AttachmentTagCollectionView();
                _collection.AddRange(attachment_tag_list);
            }
        }

        protected override async Task<IEnumerable<AttachmentTagView>> SearchAsync(string search_text, CancellationToken cancellation_token)
        {
            if (string.IsNullOrEmpty(search_text))
            {
                return _collection;
            }

            var result = new AttachmentTagCollectionView();
            // The new view holds the same AttachmentTagView objects as _collection, so ticking a
            // box in a filtered list sets Selected on the shared item. Example: "don" keeps
            // "Donor" and "Donation".
            var filtered_list = _collection.Where(item => FilterPredicate(search_text, item.TagName)).ToList();
            result.AddRange(filtered_list);

            return result;
        }

        private bool FilterPredicate(string search_text, string item)
        {
            return item.NonNull().IndexOf(search_text, StringComparison.CurrentCultureIgnoreCase) > -1;
        }

        protected override void SetupColumnBindings(ObservableCollection<DataGridColumn> columns)
        {
            if (_multiSelect)
            {
                // The checkbox cell is built in code; UpdateSourceTrigger.PropertyChanged writes
                // Selected on each click instead of when the cell loses focus.
                var factory = new FrameworkElementFactory(typeof(CheckBox));
                factory.SetValue(HorizontalAlignmentProperty, HorizontalAlignment.Center);
                factory.SetValue(VerticalAlignmentProperty, VerticalAlignment.Center);
                factory.SetBinding(CheckBox.IsCheckedProperty, new Binding(nameof(AttachmentTagView.Selected)) { UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged });
                columns.Add(new DataGridTemplateColumn
                {
                    Header = "Selected",
                    CellTemplate = new DataTemplate() { VisualTree = factory },
                    Width = DataGridLength.Auto
                });
            }

            columns.Add(new DataGridTextColumn
            {
                Header = "Tag Name",
                Binding = new Binding(nameof(AttachmentTagView.TagName)),
                Width = new DataGridLength(1, DataGridLengthUnitType.Star),
                MinWidth = 100
            });
        }
    }
}
