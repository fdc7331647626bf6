/*
 * Fills a checked list view with the aspects of the first repository id the connector returns, and
 * lets the user tick some of them. On Load it queries the connector and stores each AspectInfo in
 * its row's Tag. A load failure goes to both the plugin log and the user error log, and leaves the
 * list empty. OK collects the checked rows' tags into SelectedItems and closes with
 * DialogResult.OK. Cancel closes without touching SelectedItems.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using PriraTor.Interfaces;

namespace AlfrescoPlugin.Plugin.Forms
{
    /// <summary>
    /// Lists the first repository's aspects with check boxes; SelectedItems holds the ticked ones
    /// after OK.
    /// </summary>
    internal class BrowseAspects_Form : Form
    {
        private ListView Aspects_ListView;
        private Button OK_Button;
        private Button Cancel_Button;

        private ILogging _pluginLogger;
        private Alfresco.IConnector _alfrescoProxy;

        internal BrowseAspects_Form(ILogging plugin_logger, Alfresco.IConnector alfresco_proxy)
        {
            _pluginLogger = plugin_logger;
            _alfrescoProxy = alfresco_proxy;
            // Starting with an empty array means a caller reading SelectedItems after Cancel or a
            // failed load gets zero items rather than null.
            SelectedItems = new Alfresco.AspectInfo[0];

            InitializeComponent();
        }

        internal Alfresco.AspectInfo[] SelectedItems { get; private set; }

        private void InitializeComponent()
        {
            this.Aspects_ListView = new ListView();
            this.OK_Button = new Button();
            this.Cancel_Button = new Button();
            this.SuspendLayout();

            this.Aspects_ListView.Name = "Aspects_ListView";
            this.Aspects_ListView.Location = new Point(12, 12);
            this.Aspects_ListView.Size = new Size(460, 260);
            this.Aspects_ListView.View = View.Details;
            this.Aspects_ListView.CheckBoxes = true;
            this.Aspects_ListView.FullRowSelect = true;
            this.Aspects_ListView.Columns.Add("Name", 180);
            this.Aspects_ListView.Columns.Add("Title", 260);

            this.OK_Button.Name = "OK_Button";
            this.OK_Button.Text = "OK";
            this.OK_Button.Location = new Point(316, 282);
            this.OK_Button.Click += new EventHandler(this.OK_Button_Click);

            this.Cancel_Button.Name = "Cancel_Button";
            this.Cancel_Button.Text = "Cancel";
            this.Cancel_Button.Location = new Point(397, 282);
            this.Cancel_Button.DialogResult = DialogResult.Cancel;

            this.AcceptButton = this.OK_Button;
            this.CancelButton = this.Cancel_Button;
            this.ClientSize = new Size(484, 317);
            this.Controls.Add(this.Aspects_ListView);
            this.Controls.Add(this.OK_Button);
            this.Controls.Add(this.Cancel_Button);
            this.Name = "BrowseAspects_Form";
            this.Text = "Browse Aspects";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Load += new EventHandler(this.BrowseAspects_Form_Load);
            this.ResumeLayout(false);
        }

        private void BrowseAspects_Form_Load(object sender, EventArgs e)
        {
            try
            {
                // Only the first repository id is used. An empty id array throws here, and the
                // catch below handles it.
                string repositoryId = _alfrescoProxy.GetRepositoryIds()[0];
                foreach (Alfresco.AspectInfo aspect in _alfrescoProxy.GetAspects(repositoryId))
                {
                    ListViewItem item = new ListViewItem(new string[] { aspect.Id, aspect.Title });
                    // The Tag keeps the AspectInfo so that OK can return it without a lookup.
                    item.Tag = aspect;
                    Aspects_ListView.Items.Add(item);
                }
            }
            catch (Exception ex)
            {
                _pluginLogger.LogPluginMessage(ex.Message, PluginDebugLevel.Min_1);
                _pluginLogger.LogUserErrorMessage(ex.Message);
            }
        }

        private void OK_Button_Click(object sender, EventArgs e)
        {
            List<Alfresco.AspectInfo> selected = new List<Alfresco.AspectInfo>();
            foreach (ListViewItem item in Aspects_ListView.CheckedItems)
            {
                selected.Add((Alfresco.AspectInfo)item.Tag);
            }
            SelectedItems = selected.ToArray();
            // DialogResult is set before Close so that ShowDialog reports OK instead of the
            // default.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
