/*
 * On Load, fills two check lists, one with the enabled co-workers and one with the groups of every
 * domain node in the library. It keeps the matching objects in parallel collections. The Selected
 * properties map checked positions back to those objects, so list entries and collection elements
 * must stay in the same order. A failed co-worker read is logged, while failures reading nodes or
 * a domain's groups are passed over silently, leaving those groups out.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DorsaRix.Interfaces;

namespace PriraTor.Plugins.DorsaRix.Forms
{
    /// <summary>
    /// Lets the user tick co-workers and domain groups, e.g. the players of a workflow that needs
    /// start-up players.
    /// </summary>
    internal class ChooseMember_Form : Form
    {
        private readonly Connection_Class _connection;
        private readonly CheckedListBox Users_List = new CheckedListBox { Name = "Users_List", Dock = DockStyle.Top, Height = 180, CheckOnClick = true };
        private readonly CheckedListBox Groups_List = new CheckedListBox { Name = "Groups_List", Dock = DockStyle.Fill, CheckOnClick = true };
        private readonly Button OK_Button = new Button { Name = "OK_Button", Text = "OK", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
        private readonly Button Cancel_Button = new Button { Name = "Cancel_Button", Text = "Cancel", Dock = DockStyle.Bottom, DialogResult = DialogResult.Cancel };
        /// <summary>
        /// Starts empty so the Selected getter and the Load loop still work when the co-worker read
        /// fails.
        /// </summary>
        private CoWorker_Class[] _coWorkers = new CoWorker_Class[0];
        private readonly List<Group_Class> _groups = new List<Group_Class>();

        internal ChooseMember_Form(Connection_Class connection, string title)
        {
            _connection = connection;
            Text = title;
            Width = 400;
            Height = 450;
            StartPosition = FormStartPosition.CenterParent;
            Controls.Add(Groups_List);
            Controls.Add(Users_List);
            Controls.Add(OK_Button);
            Controls.Add(Cancel_Button);
            AcceptButton = OK_Button;
            CancelButton = Cancel_Button;
            Load += ChooseMember_Form_Load;
        }

        internal CoWorker_Class[] SelectedCoWorkers
        {
            // CheckedIndices holds positions in Users_List, which equal positions in _coWorkers
            // because Load adds one entry per element in order. For example, ticking the first and
            // third entries returns _coWorkers[0] and _coWorkers[2].
            get { return Users_List.CheckedIndices.Cast<int>().Select(i => _coWorkers[i]).ToArray(); }
        }

        internal Group_Class[] SelectedGroups
        {
            get { return Groups_List.CheckedIndices.Cast<int>().Select(i => _groups[i]).ToArray(); }
        }

        private void ChooseMember_Form_Load(object sender, EventArgs e)
        {
            IXConnection ix = _connection.IXConnector;
            CoWorker_Class[] coworkers;
            if (ix.GetCoWorkers(out coworkers))
                _coWorkers = coworkers.Where(c => c.Enabled).ToArray();
            else
                _connection.PluginLogger.LogUserErrorMessage("Get co-workers failed - " + ix.LastErrorMessage);
            foreach (CoWorker_Class user in _coWorkers)
                Users_List.Items.Add(user.Firstname + " " + user.Lastname + " (" + user.Username + ")");

            // Groups belong to domains, so every domain of the library is asked for its groups.
            Node_Class[] domains = null;
            // GetLibraryNodes fills the array through ref starting from null, and the array is
            // enumerated only when the call returns true.
            if (ix.GetLibraryNodes(ref domains))
            {
                foreach (Node_Class domain in domains.Where(d => d.Type == NodeType_Enum.Domain))
                {
                    Group_Class[] groups;
                    if (ix.GetDomainGroups(domain.Name, out groups))
                        _groups.AddRange(groups);
                }
            }
            foreach (Group_Class group in _groups)
                Groups_List.Items.Add(group.GroupName + " (" + group.DomainName + ")");
        }
    }
}
