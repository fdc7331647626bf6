// Written from its caller (KfiBrowse): searches the server's users (and groups) by name and
// returns the member chosen.
using System.Windows.Forms;
using LivelinkECM.Interfaces;
using PriraTor.PluginUtils.Common;
using PriraTor.PluginUtils.Forms;

namespace PriraTor.Plugins.LivelinkECM.Forms
{
    /// <summary>
    /// Searches the server's members by name as the user types. ShowForm runs the first search, and
    /// every text change afterwards replaces the list with a fresh back-end search.
    /// </summary>
    internal class BrowseMembers_Form : BaseForm
    {
        private readonly TextBox Search_TextBox = new TextBox { Name = "Search_TextBox", Dock = DockStyle.Top };
        /// <summary>
        /// DisplayMember makes each MemberInfo appear by its UserName property.
        /// </summary>
        private readonly ListBox Members_ListBox = new ListBox { Name = "Members_ListBox", Dock = DockStyle.Fill, DisplayMember = "UserName" };
        private readonly Button OK_Button = new Button { Name = "OK_Button", Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
        private Connection _connection;
        private bool _searchGroups;

        internal BrowseMembers_Form(PluginSettings settings, PluginLogger logger) : base(settings, logger)
        {
            Name = "BrowseMembers_Form";
            Controls.Add(Members_ListBox);
            Controls.Add(Search_TextBox);
            Controls.Add(OK_Button);
            AcceptButton = OK_Button;
            Search_TextBox.TextChanged += (s, e) => Search();
        }

        internal MemberInfo SelectedUser { get { return Members_ListBox.SelectedItem as MemberInfo; } }

        internal DialogResult ShowForm(Connection connection, string caption, bool search_groups, SettingStores settings_store)
        {
            _connection = connection;
            _searchGroups = search_groups;
            Text = caption;
            SettingsStore = settings_store;
            // Runs the first search before the dialog opens, using whatever text the box holds
            // (empty on a new form), so the list is already filled when the dialog appears.
            Search();
            return ShowDialog();
        }

        private void Search()
        {
            // The list is cleared first, so each search replaces the earlier results instead of
            // adding to them. Because this runs on every keystroke, each character typed costs one
            // back-end call.
            Members_ListBox.Items.Clear();
            // The search_groups flag given to ShowForm is passed through here unchanged. A null
            // result leaves the list empty.
            Members_ListBox.Items.AddRange(_connection.LLProxy.Connector.SearchMembers(0, SearchColumns.Name, Search_TextBox.Text, _searchGroups) ?? new MemberInfo[0]);
        }
    }
}
