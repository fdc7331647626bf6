// Written from its callers (KfiBrowse, Upload): lists the values of one kind that the server holds
// (a category attribute's valid values, the user's security levels or supplemental markings, or
// users) and returns the chosen ones.
using System;
using System.Linq;
using System.Windows.Forms;
using LivelinkECM.Interfaces;
using PriraTor.PluginUtils.Common;
using PriraTor.PluginUtils.Forms;

namespace PriraTor.Plugins.LivelinkECM.Forms
{
    /// <summary>
    /// Serves four kinds of lookup from one dialog. ShowForm sets the kind, LoadItems fills the
    /// list from the matching back-end call and runs again whenever the filter changes, and the
    /// caller reads the Selected property that fits the kind.
    /// </summary>
    internal class ChooseFromList_Form : BaseForm
    {
        internal enum LookupType { AttributeValues, SecurityLevels, SupplementalMarkings, Users }

        private readonly TextBox Filter_TextBox = new TextBox { Name = "Filter_TextBox", Dock = DockStyle.Top };
        private readonly ListBox Items_ListBox = new ListBox { Name = "Items_ListBox", Dock = DockStyle.Fill };
        private readonly Button OK_Button = new Button { Name = "OK_Button", Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
        private Connection _connection;
        private LookupType _lookupType;

        internal ChooseFromList_Form(PluginSettings settings, PluginLogger logger) : base(settings, logger)
        {
            Name = "ChooseFromList_Form";
            Controls.Add(Items_ListBox);
            Controls.Add(Filter_TextBox);
            Controls.Add(OK_Button);
            AcceptButton = OK_Button;
            Filter_TextBox.TextChanged += (s, e) => LoadItems();
        }

        /// <summary>
        /// For an AttributeValues lookup these must be set before ShowForm. The category is fetched
        /// by CategoryId and CategoryVersion, and the attribute is found by display name. When
        /// AttributeSetName is not empty, the attribute is looked up inside that set, in the row at
        /// AttributeSetRowIndex.
        /// </summary>
        internal string AttributeName { get; set; }
        internal int CategoryId { get; set; }
        internal int CategoryVersion { get; set; }
        internal string AttributeSetName { get; set; }
        internal int AttributeSetRowIndex { get; set; }

        /// <summary>
        /// Convert.ToString gives an empty string for a null selection, so "no pick" reads as ""
        /// rather than null.
        /// </summary>
        internal string SelectedAttributeValue { get { return Convert.ToString(Items_ListBox.SelectedItem); } }
        internal SecurityLevelInfo SelectedSecurityLevel { get { return Items_ListBox.SelectedItem as SecurityLevelInfo; } }
        /// <summary>
        /// Returns an empty array when nothing is selected.
        /// </summary>
        internal SuppMarkingInfo[] SelectedSuppMarkings { get { return Items_ListBox.SelectedItems.OfType<SuppMarkingInfo>().ToArray(); } }
        internal MemberInfo SelectedUser { get { return Items_ListBox.SelectedItem as MemberInfo; } }

        /// <summary>
        /// show_filter shows a text box whose text narrows the list (for users, the names searched).
        /// </summary>
        internal DialogResult ShowForm(Connection connection, LookupType lookup_type, string caption, bool show_filter, SettingStores settings_store)
        {
            _connection = connection;
            _lookupType = lookup_type;
            Text = caption;
            SettingsStore = settings_store;
            Filter_TextBox.Visible = show_filter;
            // Only supplemental markings allow more than one item to be selected; every other kind
            // allows one.
            Items_ListBox.SelectionMode = lookup_type == LookupType.SupplementalMarkings ? SelectionMode.MultiExtended : SelectionMode.One;
            LoadItems();
            return ShowDialog();
        }

        private void LoadItems()
        {
            // The filter is used only by AttributeValues (as a prefix match) and Users (passed to
            // SearchMembers). Security levels and markings ignore it.
            string filter = Filter_TextBox.Text;
            object[] items = new object[0];
            switch (_lookupType)
            {
                case LookupType.AttributeValues:
                    AttributeInfo attribute = FindAttribute(_connection.LLProxy.Connector.GetCategory(0, CategoryId, CategoryVersion));
                    if (attribute != null && attribute.ValidValues != null)
                        items = attribute.ValidValues.Cast<object>().Where(v => Convert.ToString(v).StartsWith(filter, StringComparison.OrdinalIgnoreCase)).ToArray();
                    break;
                case LookupType.SecurityLevels:
                    // Both clearance lookups use the current user's ID, so the list shows that
                    // user's own levels or markings. A null result becomes an empty list.
                    items = _connection.LLProxy.SecurityClearance.GetUserSecurityLevels(_connection.LLProxy.Connector.GetCurrentUser().ID) ?? new SecurityLevelInfo[0];
                    break;
                case LookupType.SupplementalMarkings:
                    items = _connection.LLProxy.SecurityClearance.GetUserSupplementalMarkings(_connection.LLProxy.Connector.GetCurrentUser().ID) ?? new SuppMarkingInfo[0];
                    break;
                case LookupType.Users:
                    items = _connection.LLProxy.Connector.SearchMembers(0, SearchColumns.Name, filter, false) ?? new MemberInfo[0];
                    break;
            }
            // Clearing before adding makes each reload replace the list, which also drops any
            // earlier selection.
            Items_ListBox.Items.Clear();
            Items_ListBox.Items.AddRange(items);
        }

        /// <summary>
        /// Returns null when the category, the set, the row or the attribute is not found, and
        /// LoadItems then shows an empty list.
        /// </summary>
        private AttributeInfo FindAttribute(CategoryInfo category)
        {
            AttributeInfo[] attributes = category == null ? null : category.Attributes;
            if (attributes != null && !string.IsNullOrEmpty(AttributeSetName))
            {
                // A set attribute holds its rows; the attribute is looked up in the chosen row.
                AttributeInfo set = attributes.FirstOrDefault(a => a.DisplayName == AttributeSetName);
                // Only values that are RowInfo count as rows. A missing set, or a set with no
                // values, gives no rows.
                RowInfo[] rows = set == null || set.Values == null ? new RowInfo[0] : set.Values.OfType<RowInfo>().ToArray();
                // An index at or past the row count gives no attributes, and so no attribute is
                // found.
                attributes = AttributeSetRowIndex < rows.Length ? rows[AttributeSetRowIndex].Attributes : null;
            }
            // Attributes are matched on DisplayName, and the first match wins when names repeat.
            return attributes == null ? null : attributes.FirstOrDefault(a => a.DisplayName == AttributeName);
        }
    }
}
