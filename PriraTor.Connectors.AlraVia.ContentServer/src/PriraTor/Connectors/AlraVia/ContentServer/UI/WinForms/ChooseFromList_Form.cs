// Written from its callers (the KFI lookups and the upload's field lookups): lists the values of one kind that the
// server holds (a category attribute's valid values, the user's security levels or supplemental markings, or users)
// and returns the chosen ones.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using PriraTor.Connectors.AlraVia.ContentServer.Library;
using PriraTor.Connectors.AlraVia.ContentServer.Library.Models;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Tools;

namespace PriraTor.Connectors.AlraVia.ContentServer.UI.WinForms
{
    /// <summary>
    /// One instance can serve any of the four lookups. The caller sets the attribute properties if
    /// they are needed, calls ShowDialog with a lookup type, and then reads the Selected property
    /// that matches that type.
    /// </summary>
    internal class ChooseFromList_Form : Form
    {
        /// <summary>
        /// SupplementalMarkings is the only kind that lets the user select several items; the other
        /// kinds allow one.
        /// </summary>
        internal enum LookupType { AttributeValues, SecurityLevels, SupplementalMarkings, Users }

        private readonly TextBox Filter_TextBox = new TextBox { Name = "Filter_TextBox", Dock = DockStyle.Top };
        private readonly ListBox Items_ListBox = new ListBox { Name = "Items_ListBox", Dock = DockStyle.Fill };
        private readonly Button OK_Button = new Button { Name = "OK_Button", Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
        private readonly IContext _context;
        private readonly IContentServerClient _client;
        /// <summary>
        /// ShowDialog sets this before the first LoadItems, and every later reload from the filter
        /// box reads it again.
        /// </summary>
        private LookupType _lookupType;

        internal ChooseFromList_Form(IContext context, IContentServerClient client)
        {
            _context = context;
            _client = client;
            Name = "ChooseFromList_Form";
            // The Fill list is added first because docking lays out controls from the last added
            // back to the first. The button and text box take their edges before the list fills
            // what is left.
            Controls.Add(Items_ListBox);
            Controls.Add(Filter_TextBox);
            Controls.Add(OK_Button);
            AcceptButton = OK_Button;
            // Each change of the filter text reloads the list from the server. The filter narrows
            // only attribute values and users; the security level and marking lookups ignore it.
            Filter_TextBox.TextChanged += (s, e) => LoadItems();
        }

        /// <summary>
        /// The next five properties are read only by the AttributeValues lookup. The category is
        /// fetched by ID and version, then searched for the attribute named AttributeName, inside
        /// row AttributeSetRowIndex of set AttributeSetName when a set name is given.
        /// </summary>
        internal string AttributeName { get; set; }
        internal long CategoryId { get; set; }
        internal long CategoryVersion { get; set; }
        internal string AttributeSetName { get; set; }
        internal int AttributeSetRowIndex { get; set; }

        /// <summary>
        /// Convert.ToString gives an empty string when nothing is selected.
        /// </summary>
        internal string SelectedAttributeValue => Convert.ToString(Items_ListBox.SelectedItem);
        /// <summary>
        /// This is null when nothing is selected or when the list holds another kind of item.
        /// </summary>
        internal SecurityLevelInfo SelectedSecurityLevel => Items_ListBox.SelectedItem as SecurityLevelInfo;
        /// <summary>
        /// This is an empty array when nothing is selected.
        /// </summary>
        internal SuppMarkingInfo[] SelectedSuppMarkings => Items_ListBox.SelectedItems.OfType<SuppMarkingInfo>().ToArray();
        internal MemberInfo SelectedUser => Items_ListBox.SelectedItem as MemberInfo;

        /// <summary>
        /// show_filter shows a text box whose text narrows the list (for users, the names searched); the position
        /// setting keeps where the dialog was last placed.
        /// </summary>
        internal DialogResult ShowDialog(LookupType lookup_type, string caption, bool show_filter = false, ISetting position_setting = null, IWin32Window owner = null)
        {
            // The lookup type and selection mode are set before LoadItems so the list is built for
            // the requested kind.
            _lookupType = lookup_type;
            Text = caption;
            Filter_TextBox.Visible = show_filter;
            Items_ListBox.SelectionMode = lookup_type == LookupType.SupplementalMarkings ? SelectionMode.MultiExtended : SelectionMode.One;
            LoadItems();
            return _context.ShowDialog(this, position_setting, owner);
        }

        private void LoadItems()
        {
            // A hidden filter box keeps empty text, and every value starts with the empty string,
            // so all values pass. With "ab", "Abc" and "ABD" are kept but "cab" is not.
            string filter = Filter_TextBox.Text;
            IEnumerable<object> items = Enumerable.Empty<object>();
            switch (_lookupType)
            {
                case LookupType.AttributeValues:
                    var category = _client.GetCategoryAsync(0, CategoryId, CategoryVersion).GetAwaiter().GetResult();
                    // A failed category fetch, a missing attribute or null ValidValues leave the
                    // list empty.
                    var attribute = category.Success ? FindAttribute(category.Value) : null;
                    if (attribute?.ValidValues != null)
                        items = attribute.ValidValues.Cast<object>().Where(v => Convert.ToString(v).StartsWith(filter, StringComparison.OrdinalIgnoreCase));
                    break;
                case LookupType.SecurityLevels:
                    // Security levels are fetched by the current user's ID, so a failed user
                    // lookup leaves the list empty.
                    var user = _client.GetCurrentUserAsync().GetAwaiter().GetResult();
                    if (user.Success)
                        items = _client.CreateSecurityClearanceClient().GetUserSecurityLevelsAsync(user.Value.ID).GetAwaiter().GetResult().Value ?? new List<SecurityLevelInfo>();
                    break;
                case LookupType.SupplementalMarkings:
                    var marking_user = _client.GetCurrentUserAsync().GetAwaiter().GetResult();
                    if (marking_user.Success)
                        items = _client.CreateSecurityClearanceClient().GetUserSupplementalMarkingsAsync(marking_user.Value.ID).GetAwaiter().GetResult().Value ?? new List<SuppMarkingInfo>();
                    break;
                case LookupType.Users:
                    items = _client.SearchMembersAsync(0, MemberSearchTypes.User, MemberSearchColumns.Name, filter).GetAwaiter().GetResult().Value ?? new List<MemberInfo>();
                    break;
            }
            // Clearing first makes a reload replace the items, not append to them.
            Items_ListBox.Items.Clear();
            Items_ListBox.Items.AddRange(items.ToArray());
        }

        /// <summary>
        /// This returns null when the category is null, the set or row is missing, or no attribute
        /// has that display name. Names must match exactly, and the first match wins.
        /// </summary>
        private AttributeInfo FindAttribute(CategoryInfo category)
        {
            IEnumerable<AttributeInfo> attributes = category?.Attributes;
            if (attributes != null && !string.IsNullOrEmpty(AttributeSetName))
            {
                // A set attribute holds its rows; the attribute is looked up in the chosen row.
                var set = attributes.FirstOrDefault(a => a.DisplayName == AttributeSetName);
                // Set values that are not RowInfo are skipped, and null Values gives no rows.
                var rows = set?.Values == null ? new RowInfo[0] : set.Values.OfType<RowInfo>().ToArray();
                // With two rows, index 1 gives the second row's attributes and index 2 gives null.
                attributes = AttributeSetRowIndex < rows.Length ? rows[AttributeSetRowIndex].Attributes : null;
            }
            return attributes?.FirstOrDefault(a => a.DisplayName == AttributeName);
        }
    }
}
