/*
 * Builds a dialog that lists users and groups matching a name and returns the one picked. ShowForm
 * stores the name filter, runs a search at once with the text box's current text and then shows
 * the dialog. Search rebuilds _members and the list box items in the same order, so the selected
 * index maps back to a MemberInfo. A double-click on an item or the OK button closes with OK. The
 * caller gets the member through the out parameter, and Cancel whenever no member ends up
 * selected.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Tools;
using PriraTor.Connectors.VelviNix.Ecm.Library;
using PriraTor.Connectors.VelviNix.Ecm.Library.Models;

namespace PriraTor.Connectors.VelviNix.Ecm.UI.Forms
{
    /// <summary>
    /// Finds users and groups by name (all of them for an empty name, or only those the filter names) and returns the
    /// one picked.
    /// </summary>
    internal class SearchMembers_Form : BaseForm
    {
        private readonly TextBox Name_TextBox = new TextBox { Name = "Name_TextBox", Dock = DockStyle.Fill };
        private readonly Button Search_Button = new Button { Name = "Search_Button", Text = "Search", Dock = DockStyle.Right };
        private readonly ListBox Members_ListBox = new ListBox { Name = "Members_ListBox", Dock = DockStyle.Fill };
        private readonly IContext _context;
        /// <summary>
        /// Null or empty means every member found is listed.
        /// </summary>
        private string[] _filter;
        /// <summary>
        /// Parallel to Members_ListBox.Items by index.
        /// </summary>
        private List<MemberInfo> _members = new List<MemberInfo>();

        internal SearchMembers_Form(IContext context, IEcmClient client)
            : base(context, client)
        {
            _context = context;
            Name = "SearchMembers_Form";
            ClientSize = new Size(360, 320);
            var search = new Panel { Dock = DockStyle.Top, Height = 24 };
            search.Controls.AddRange(new Control[] { Name_TextBox, Search_Button });
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 30, FlowDirection = FlowDirection.RightToLeft };
            var cancel = new Button { Name = "Cancel_Button", Text = "Cancel", DialogResult = DialogResult.Cancel };
            var ok = new Button { Name = "OK_Button", Text = "OK", DialogResult = DialogResult.OK };
            buttons.Controls.AddRange(new Control[] { cancel, ok });
            Controls.AddRange(new Control[] { Members_ListBox, search, buttons });
            CancelButton = cancel;
            Search_Button.Click += (s, e) => Search();
            // Setting DialogResult on a modal form closes it; double-clicks that select no item
            // are ignored.
            Members_ListBox.DoubleClick += (s, e) => { if (Members_ListBox.SelectedIndex >= 0) { DialogResult = DialogResult.OK; } };
        }

        private void Search()
        {
            var result = _client.FindMembersByName(Name_TextBox.Text, true);
            // On failure the error is logged and the list keeps its previous contents.
            if (!result.Success)
            {
                _context.LogUserErrorMessage(result.ErrorMessage);
                return;
            }
            // Filter names match ignoring case: with a filter of ["Editors"], a member named
            // "EDITORS" is kept and all others are dropped.
            _members = result.Value.Where(m => _filter == null || _filter.Length == 0 || _filter.Contains(m.MemberName, StringComparer.CurrentCultureIgnoreCase)).ToList();
            Members_ListBox.Items.Clear();
            Members_ListBox.Items.AddRange(_members.Select(m => (object)m.MemberName).ToArray());
        }

        internal DialogResult ShowForm(IContext context, string caption, string[] member_names_filter, out MemberInfo selected_member, IWin32Window owner_window, ISetting position_setting)
        {
            Text = caption;
            _filter = member_names_filter;
            Search();
            var result = context.ShowDialog(this, position_setting, owner_window);
            // An OK with nothing selected yields a null member, which the next line turns into
            // Cancel.
            selected_member = result == DialogResult.OK && Members_ListBox.SelectedIndex >= 0 ? _members[Members_ListBox.SelectedIndex] : null;
            return selected_member == null ? DialogResult.Cancel : result;
        }
    }
}
