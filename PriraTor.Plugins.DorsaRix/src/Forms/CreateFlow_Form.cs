/*
 * On Load, reads the workflows of FolderPath when it is set, otherwise those of DomainName, and
 * shows their names in a list. On OK, the selected workflow and any players chosen in a nested
 * ChooseMember_Form become a FlowStartProperties_Class, which the two getters expose afterwards.
 * FolderPath and DomainName must be set before ShowDialog, since Load reads them. Without a
 * selection, OK does nothing.
 */
using System;
using System.Windows.Forms;
using DorsaRix.Interfaces;

namespace PriraTor.Plugins.DorsaRix.Forms
{
    /// <summary>
    /// Lists the workflows of a folder (or, without one, of a domain) and builds the start request
    /// for the chosen one, asking for players when the workflow needs start-up players.
    /// </summary>
    internal class CreateFlow_Form : Form
    {
        private readonly Connection_Class _connection;
        private readonly ListBox Flows_ListBox = new ListBox { Name = "Flows_ListBox", Dock = DockStyle.Fill };
        private readonly Button OK_Button = new Button { Name = "OK_Button", Text = "OK", Dock = DockStyle.Bottom };
        private readonly Button Cancel_Button = new Button { Name = "Cancel_Button", Text = "Cancel", Dock = DockStyle.Bottom, DialogResult = DialogResult.Cancel };
        /// <summary>
        /// Kept parallel to Flows_ListBox, so a selected index points at the same workflow.
        /// </summary>
        private FlowDefinition_Class[] _flows = new FlowDefinition_Class[0];
        private FlowDefinition_Class _chosenFlow;
        /// <summary>
        /// Null until a first OK completes, and until then the getters return empty strings.
        /// </summary>
        private FlowStartProperties_Class _startProperties;

        internal CreateFlow_Form(Connection_Class connection, string title)
        {
            _connection = connection;
            Text = title;
            Width = 350;
            Height = 400;
            StartPosition = FormStartPosition.CenterParent;
            Controls.Add(Flows_ListBox);
            Controls.Add(OK_Button);
            Controls.Add(Cancel_Button);
            AcceptButton = OK_Button;
            CancelButton = Cancel_Button;
            Load += CreateFlow_Form_Load;
            OK_Button.Click += OK_Button_Click;
        }

        internal string FolderPath { get; set; }
        internal string DomainName { get; set; }

        /// <summary>The chosen workflow's name.</summary>
        internal string GetValuesOut()
        {
            return _chosenFlow != null ? _chosenFlow.Name : "";
        }

        /// <summary>The start request as "definition::players::groups".</summary>
        internal string GetHiddenValuesOut()
        {
            return _startProperties != null ? _startProperties.ToString() : "";
        }

        private void CreateFlow_Form_Load(object sender, EventArgs e)
        {
            IXConnection ix = _connection.IXConnector;
            FlowDefinition_Class[] flows = new FlowDefinition_Class[0];
            // An empty FolderPath falls back to the domain, and a null DomainName is passed as
            // empty.
            bool read = !string.IsNullOrEmpty(FolderPath)
                ? ix.GetFolderFlows(FolderPath, ref flows, true)
                : ix.GetDomainFlows(DomainName ?? "", ref flows);
            if (!read)
                _connection.PluginLogger.LogUserErrorMessage("Get workflows failed - " + ix.LastErrorMessage);
            // A failed read is logged, but whatever the call left in flows is still listed. A null
            // result becomes an empty array.
            _flows = flows ?? new FlowDefinition_Class[0];

            Flows_ListBox.Items.Clear();
            foreach (FlowDefinition_Class flow in _flows)
                Flows_ListBox.Items.Add(flow.Name);
        }

        private void OK_Button_Click(object sender, EventArgs e)
        {
            if (Flows_ListBox.SelectedIndex < 0)
                return;

            FlowDefinition_Class flow = _flows[Flows_ListBox.SelectedIndex];
            CoWorker_Class[] players = null;
            Group_Class[] groups = null;
            if (flow.RequiresStartUpPlayers)
            {
                // The nested dialog is disposed on leaving the using block, after its selections
                // are copied out.
                using (var chooseMember = new ChooseMember_Form(_connection, "Select Workflow User(s)/Group(s)"))
                {
                    // Cancelling player selection returns before _chosenFlow is set, so this
                    // dialog stays open and any earlier choice is kept.
                    if (chooseMember.ShowDialog() != DialogResult.OK)
                        return;
                    players = chooseMember.SelectedCoWorkers;
                    groups = chooseMember.SelectedGroups;
                }
            }

            _chosenFlow = flow;
            // players and groups stay null when the workflow needs no start-up players.
            _startProperties = new FlowStartProperties_Class(flow, players, groups);
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
