// Written from its callers (BrowseFolders_Form.cs, whose designer part is missing): the layout of the folder
// and document browser (the site navigator, a status line, and Search, OK and Cancel), and the file-browse
// defaults that the import and output profile settings ask for.
using System.ComponentModel;
using System.Windows.Forms;
using PriraTor.Connectors.SharePoint2013.Controls;
using PriraTor.Connectors.SharePoint2013.Library;

namespace PriraTor.Connectors.SharePoint2013.Forms
{
    internal partial class BrowseFolders_Form
    {
        public partial class FormSettings
        {
            /// <summary>Builds the settings for choosing a document: sites, libraries, folders and documents are shown, only documents chosen.</summary>
            public static FormSettings FileBrowseDefaults()
            {
                FormSettings settings = new FormSettings();
                settings.Title = "Choose a document";
                settings.EnableSearch = false;
                settings.DisplayNodeTypes = new SPNodeType[] { SPNodeType.Site, SPNodeType.Library, SPNodeType.Folder, SPNodeType.File };
                settings.SelectableNodeTypes = new SPNodeType[] { SPNodeType.File };
                return settings;
            }
        }

        private void InitializeComponent()
        {
            components = new Container();
            tooltip = new ToolTip(components);
            imageList1 = new ImageList(components);
            groupBox = new GroupBox { Dock = DockStyle.Fill, Text = "Site" };
            SPNavigator = new SiteNavigator_Control { Dock = DockStyle.Fill };
            tableLayoutPanel1 = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 1, RowCount = 3 };
            tableLayoutPanel2 = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 4, AutoSize = true };
            Status_Label = new Label { Dock = DockStyle.Fill, AutoSize = true };
            Search_Button = new Button { Text = "Search...", AutoSize = true };
            OK_Button = new Button { Text = "Choose Folder", AutoSize = true, Enabled = false };
            Cancel_Button = new Button { Text = "Cancel", AutoSize = true, DialogResult = DialogResult.Cancel };

            groupBox.Controls.Add(SPNavigator);
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            tableLayoutPanel2.Controls.Add(Search_Button, 0, 0);
            tableLayoutPanel2.Controls.Add(OK_Button, 2, 0);
            tableLayoutPanel2.Controls.Add(Cancel_Button, 3, 0);
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100));
            tableLayoutPanel1.Controls.Add(groupBox, 0, 0);
            tableLayoutPanel1.Controls.Add(Status_Label, 0, 1);
            tableLayoutPanel1.Controls.Add(tableLayoutPanel2, 0, 2);

            SPNavigator.BeforeNavigate += SPNavigator_BeforeNavigate;
            SPNavigator.AfterNavigate += SPNavigator_AfterNavigate;
            SPNavigator.SelectionChanged += SPNavigator_SelectionChanged;
            Search_Button.Click += Search_Button_Click;
            OK_Button.Click += OK_Button_Click;

            ClientSize = new System.Drawing.Size(560, 480);
            Controls.Add(tableLayoutPanel1);
            CancelButton = Cancel_Button;
            MinimizeBox = false;
            ShowInTaskbar = false;
            Text = "Choose a folder";
            Shown += BrowseFolders_Form_Shown;
            FormClosing += BrowseFolders_Form_FormClosing;
        }
    }
}
