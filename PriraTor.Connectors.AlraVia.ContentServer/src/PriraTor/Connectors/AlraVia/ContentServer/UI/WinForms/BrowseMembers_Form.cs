// Written from its callers (the member KFI browse, the user attribute's control): searches the server's users (and
// groups) by name and returns the member chosen.
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using PriraTor.Connectors.AlraVia.ContentServer.Library;
using PriraTor.Connectors.AlraVia.ContentServer.Library.Models;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Tools;

namespace PriraTor.Connectors.AlraVia.ContentServer.UI.WinForms
{
    internal class BrowseMembers_Form : Form
    {
        private readonly TextBox Search_TextBox = new TextBox { Name = "Search_TextBox", Dock = DockStyle.Top };
        /// <summary>
        /// Each item is shown by its UserName property, and that applies to groups as well as
        /// users, since both come back as MemberInfo.
        /// </summary>
        private readonly ListBox Members_ListBox = new ListBox { Name = "Members_ListBox", Dock = DockStyle.Fill, DisplayMember = "UserName" };
        private readonly Button OK_Button = new Button { Name = "OK_Button", Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
        private readonly IContext _context;
        private readonly IContentServerClient _client;
        /// <summary>
        /// Set by ShowForm before the first search and reused by every later search triggered by
        /// typing.
        /// </summary>
        private bool _searchGroups;

        internal BrowseMembers_Form(IContext context, IContentServerClient client)
        {
            _context = context;
            _client = client;
            Name = "BrowseMembers_Form";
            Controls.Add(Members_ListBox);
            Controls.Add(Search_TextBox);
            Controls.Add(OK_Button);
            AcceptButton = OK_Button;
            // Every keystroke runs a new server search straight away, with no delay between keys.
            Search_TextBox.TextChanged += (s, e) => Search();
        }

        /// <summary>
        /// Null when nothing is selected.
        /// </summary>
        internal MemberInfo SelectedUser => Members_ListBox.SelectedItem as MemberInfo;

        internal DialogResult ShowForm(string caption, bool search_groups, ISetting position_setting = null, IWin32Window owner = null)
        {
            _searchGroups = search_groups;
            Text = caption;
            // Fills the list with the current search text before the dialog opens, so the first
            // results appear without any typing.
            Search();
            return _context.ShowDialog(this, position_setting, owner);
        }

        private void Search()
        {
            var members = new List<MemberInfo>();
            // Users are always searched; groups are searched after them only when requested, so
            // users always come first in the list.
            var types = _searchGroups ? new[] { MemberSearchTypes.User, MemberSearchTypes.Group } : new[] { MemberSearchTypes.User };
            foreach (var type in types)
                members.AddRange(_client.SearchMembersAsync(0, type, MemberSearchColumns.Name, Search_TextBox.Text).GetAwaiter().GetResult().Value ?? new List<MemberInfo>());
            // Old results are cleared so the list shows only the latest search.
            Members_ListBox.Items.Clear();
            Members_ListBox.Items.AddRange(members.ToArray<object>());
        }
    }
}
