// Written from its callers (BrowseColumns_Form.cs, whose designer part is missing): the layout of the column
// browser (the site navigator, the folder's content types and their columns, a status line, OK and Cancel).
using System.ComponentModel;
using System.Windows.Forms;
using PriraTor.Connectors.SharePoint2013.Controls;

namespace PriraTor.Connectors.SharePoint2013.Forms
{
    internal partial class BrowseColumns_Form
    {
        private void InitializeComponent()
        {
            components = new Container();
            tooltip = new ToolTip(components);
            imageList1 = new ImageList(components);
            SPNavigator = new SiteNavigator_Control { Dock = DockStyle.Fill };
            ContentType_Box = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false };
            Column_Box = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false };
            label1 = new Label { Text = "Folder", AutoSize = true };
            label2 = new Label { Text = "Content Types", AutoSize = true };
            label3 = new Label { Text = "Columns", AutoSize = true };
            Status_Label = new Label { Dock = DockStyle.Fill, AutoSize = true };
            OK_Button = new Button { Text = "OK", AutoSize = true, DialogResult = DialogResult.OK };
            Cancel_Button = new Button { Text = "Cancel", AutoSize = true, DialogResult = DialogResult.Cancel };
            tableLayoutPanel1 = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 3, RowCount = 3 };
            tableLayoutPanel2 = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 3, AutoSize = true };

            for (int column = 0; column < 3; column++)
                tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.3F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100));
            tableLayoutPanel1.Controls.Add(label1, 0, 0);
            tableLayoutPanel1.Controls.Add(label2, 1, 0);
            tableLayoutPanel1.Controls.Add(label3, 2, 0);
            tableLayoutPanel1.Controls.Add(SPNavigator, 0, 1);
            tableLayoutPanel1.Controls.Add(ContentType_Box, 1, 1);
            tableLayoutPanel1.Controls.Add(Column_Box, 2, 1);
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            tableLayoutPanel2.Controls.Add(Status_Label, 0, 0);
            tableLayoutPanel2.Controls.Add(OK_Button, 1, 0);
            tableLayoutPanel2.Controls.Add(Cancel_Button, 2, 0);
            tableLayoutPanel1.Controls.Add(tableLayoutPanel2, 0, 2);
            tableLayoutPanel1.SetColumnSpan(tableLayoutPanel2, 3);

            SPNavigator.BeforeNavigate += SPNavigator_BeforeNavigate;
            SPNavigator.AfterNavigate += SPNavigator_AfterNavigate;
            ContentType_Box.SelectedIndexChanged += ContentType_Box_SelectedIndexChanged;
            Column_Box.SelectedIndexChanged += Column_Box_SelectedIndexChanged;

            ClientSize = new System.Drawing.Size(720, 440);
            Controls.Add(tableLayoutPanel1);
            AcceptButton = OK_Button;
            CancelButton = Cancel_Button;
            MinimizeBox = false;
            ShowInTaskbar = false;
            Text = "Choose a column";
            Load += BrowseColumns_Form_Load;
            Shown += BrowseColumns_Form_Shown;
            FormClosing += BrowseColumns_Form_FormClosing;
        }
    }
}
