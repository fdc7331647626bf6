using System;
using System.Drawing;
using System.Windows.Forms;
using GalmeVik.Controls;

namespace PriraTor.LineItems.UI.WinForms
{
    public partial class GridProcessing_Form
    {
        /// <summary>
        /// Creates the controls declared in GridProcessing_Form.Designer.cs, wires their handlers
        /// and lays them out in code.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            Horizontal_SplitContainer = new System.Windows.Forms.GrabHandleSplitContainer() { Name = "Horizontal_SplitContainer" };
            Vertical_SplitContainer = new System.Windows.Forms.GrabHandleSplitContainer() { Name = "Vertical_SplitContainer" };
            Main_ImageXView = new Drarivan.ImagXpressSdk.ImageXView() { Name = "Main_ImageXView" };
            NotateXpress_Control = new Drarivan.NotateXpressSdk.NotateXpress(components);
            Tools_ToolStrip = new System.Windows.Forms.ToolStrip() { Name = "Tools_ToolStrip" };
            ZoomIn_ToolStripButton = new System.Windows.Forms.ToolStripButton() { Name = "ZoomIn_ToolStripButton" };
            ZoomOut_ToolStripButton = new System.Windows.Forms.ToolStripButton() { Name = "ZoomOut_ToolStripButton" };
            ImagXpress_Control = new Drarivan.ImagXpressSdk.ImagXpress(components);
            Buttons_FlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel() { Name = "Buttons_FlowLayoutPanel" };
            Cancel_Button = new System.Windows.Forms.Button() { Name = "Cancel_Button" };
            Cancel_Button.AutoSize = true;
            Reload_Button = new System.Windows.Forms.Button() { Name = "Reload_Button" };
            Reload_Button.AutoSize = true;
            Details_TextBox = new System.Windows.Forms.TextBox() { Name = "Details_TextBox" };
            Results_GroupBox = new System.Windows.Forms.GroupBox() { Name = "Results_GroupBox" };
            Results_DataGridView = new PriraTor.Windows.WinForms.Controls.DataGridViews.StyledDataGridView() { Name = "Results_DataGridView" };
            FindReplace_Button = new System.Windows.Forms.Button() { Name = "FindReplace_Button" };
            FindReplace_Button.AutoSize = true;
            Main_TableLayoutPanel = new System.Windows.Forms.TableLayoutPanel() { Name = "Main_TableLayoutPanel" };
            UserSelect_Timer = new System.Windows.Forms.Timer(components);
            GridInfo_TabControl = new OITabControl() { Name = "GridInfo_TabControl" };
            Details_TabPage = new System.Windows.Forms.TabPage() { Name = "Details_TabPage" };
            NewName_Label = new System.Windows.Forms.Label() { Name = "NewName_Label" };
            NewName_Label.AutoSize = true;
            NewName_TextBox = new System.Windows.Forms.TextBox() { Name = "NewName_TextBox" };
            Description_Label = new System.Windows.Forms.Label() { Name = "Description_Label" };
            Description_Label.AutoSize = true;
            Description_TextBox = new System.Windows.Forms.TextBox() { Name = "Description_TextBox" };
            InputDocument_Label = new System.Windows.Forms.Label() { Name = "InputDocument_Label" };
            InputDocument_Label.AutoSize = true;
            InputDocument_ComboBox = new System.Windows.Forms.ComboBox() { Name = "InputDocument_ComboBox" };
            Grid_TableLayoutPanel = new System.Windows.Forms.TableLayoutPanel() { Name = "Grid_TableLayoutPanel" };
            Main_ToolTip = new System.Windows.Forms.ToolTip(components);
            Right_FlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel() { Name = "Right_FlowLayoutPanel" };
            Route_Button = new System.Windows.Forms.Button() { Name = "Route_Button" };
            Route_Button.AutoSize = true;
            toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator() { Name = "toolStripSeparator1" };
            MergeOrphans_ToolStripButton = new System.Windows.Forms.ToolStripButton() { Name = "MergeOrphans_ToolStripButton" };
            Define_ToolStripButton = new System.Windows.Forms.ToolStripButton() { Name = "Define_ToolStripButton" };
            NextPage_Button = new System.Windows.Forms.Button() { Name = "NextPage_Button" };
            NextPage_Button.AutoSize = true;
            PageNumber_TextBox = new System.Windows.Forms.TextBox() { Name = "PageNumber_TextBox" };
            PreviousPage_Button = new System.Windows.Forms.Button() { Name = "PreviousPage_Button" };
            PreviousPage_Button.AutoSize = true;
            Clear_ToolStripButton = new System.Windows.Forms.ToolStripButton() { Name = "Clear_ToolStripButton" };
            Advanced_DropDownButton = new DropDownButton() { Name = "Advanced_DropDownButton" };
            Advanced_DropDownButton.AutoSize = true;
            Refocus_Timer = new System.Windows.Forms.Timer(components);
            Testing_DropDownButton = new System.Windows.Forms.ToolStripDropDownButton() { Name = "Testing_DropDownButton" };
            TestOutput_MenuItem = new System.Windows.Forms.ToolStripMenuItem() { Name = "TestOutput_MenuItem" };
            Details_MenuItem = new System.Windows.Forms.ToolStripMenuItem() { Name = "Details_MenuItem" };
            Image_TableLayoutPanel = new System.Windows.Forms.TableLayoutPanel() { Name = "Image_TableLayoutPanel" };
            Submit_Button = new System.Windows.Forms.Button() { Name = "Submit_Button" };
            Submit_Button.AutoSize = true;
            Output_DataGridView = new PriraTor.Windows.WinForms.Controls.DataGridViews.StyledDataGridView() { Name = "Output_DataGridView" };
            Testing_DropDownButton.DropDownOpened += Testing_DropDownButton_DropDownOpened;
            TestOutput_MenuItem.Click += TestOutput_MenuItem_Click;
            Submit_Button.Click += Submit_Button_Click;
            Shown += GridProcessing_Form_Shown;
            Details_MenuItem.Click += Details_MenuItem_Click;
            Results_DataGridView.CellBeginEdit += Results_DataGridView_CellBeginEdit;
            FindReplace_Button.Click += FindReplace_Button_Click;
            KeyDown += GridProcessing_Form_KeyDown;
            ZoomIn_ToolStripButton.Click += ZoomIn_ToolStripButton_Click;
            ZoomOut_ToolStripButton.Click += ZoomOut_ToolStripButton_Click;
            Results_DataGridView.CellMouseClick += Results_DataGridView_CellMouseClick;
            UserSelect_Timer.Tick += UserSelect_Timer_Tick;
            Output_DataGridView.CellMouseDown += Output_DataGridView_CellMouseDown;
            Output_DataGridView.DragDrop += Output_DataGridView_DragDrop;
            Output_DataGridView.DragOver += Output_DataGridView_DragOver;
            Output_DataGridView.CellMouseUp += Output_DataGridView_CellMouseUp;
            Output_DataGridView.CellMouseMove += Output_DataGridView_CellMouseMove;
            Cancel_Button.Click += Cancel_Button_Click;
            InputDocument_ComboBox.SelectedIndexChanged += InputDocument_ComboBox_SelectedIndexChanged;
            Output_DataGridView.CellPainting += Output_DataGridView_CellPainting;
            Results_DataGridView.ColumnHeaderMouseClick += Results_DataGridView_ColumnHeaderMouseClick;
            Route_Button.Click += Route_Button_Click;
            FormClosed += GridProcessing_Form_FormClosed;
            Results_DataGridView.CellValueChanged += Results_DataGridView_CellValueChanged;
            Output_DataGridView.GiveFeedback += Output_DataGridView_GiveFeedback;
            Main_ImageXView.MouseDown += Main_ImageXView_MouseDown;
            NewName_TextBox.TextChanged += NewName_TextBox_TextChanged;
            MergeOrphans_ToolStripButton.Click += MergeOrphans_ToolStripButton_Click;
            Results_DataGridView.DataError += Results_DataGridView_DataError;
            Define_ToolStripButton.Click += Define_ToolStripButton_Click;
            NextPage_Button.Click += NextPage_Button_Click;
            PreviousPage_Button.Click += PreviousPage_Button_Click;
            Clear_ToolStripButton.Click += Clear_ToolStripButton_Click;
            Activated += GridProcessing_Form_Activated;
            Deactivate += GridProcessing_Form_Deactivate;
            Refocus_Timer.Tick += Refocus_Timer_Tick;
            Results_DataGridView.EditingControlShowing += Results_DataGridView_EditingControlShowing;
            Output_DataGridView.ColumnWidthChanged += Output_DataGridView_ColumnWidthChanged;
            Results_DataGridView.ColumnWidthChanged += Results_DataGridView_ColumnWidthChanged;
            Results_DataGridView.ColumnAdded += Results_DataGridView_ColumnAdded;
            Results_DataGridView.ColumnRemoved += Results_DataGridView_ColumnRemoved;
            Results_DataGridView.ColumnStateChanged += Results_DataGridView_ColumnStateChanged;
            Results_DataGridView.RowHeadersWidthChanged += Results_DataGridView_RowHeadersWidthChanged;
            Results_DataGridView.Scroll += Results_DataGridView_Scroll;
            Output_DataGridView.Scroll += Output_DataGridView_Scroll;
            Results_DataGridView.CurrentCellDirtyStateChanged += Results_DataGridView_CurrentCellDirtyStateChanged;
            Load += GridProcessing_Form_Load;
            FormClosing += GridProcessing_Form_FormClosing;
            Reload_Button.Click += Reload_Button_Click;

            // Plain layout: image (tool strip over the viewer) beside the details/results tabs,
            // the grid below, buttons at the bottom.
            Tools_ToolStrip.Items.AddRange(new ToolStripItem[] { ZoomIn_ToolStripButton, ZoomOut_ToolStripButton, toolStripSeparator1, MergeOrphans_ToolStripButton, Define_ToolStripButton, Clear_ToolStripButton, Testing_DropDownButton });
            ZoomIn_ToolStripButton.Text = "Zoom In";
            ZoomOut_ToolStripButton.Text = "Zoom Out";
            MergeOrphans_ToolStripButton.Text = "Merge Orphans";
            Define_ToolStripButton.Text = "Define";
            Clear_ToolStripButton.Text = "Clear";
            Testing_DropDownButton.Text = "Testing";
            TestOutput_MenuItem.Text = "Test Output";
            Details_MenuItem.Text = "Details";
            Testing_DropDownButton.DropDownItems.AddRange(new ToolStripItem[] { TestOutput_MenuItem, Details_MenuItem });
            Tools_ToolStrip.Dock = DockStyle.Top;
            Main_ImageXView.Dock = DockStyle.Fill;
            Image_TableLayoutPanel.Dock = DockStyle.Fill;
            Image_TableLayoutPanel.ColumnCount = 1;
            Image_TableLayoutPanel.RowCount = 2;
            Image_TableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            Image_TableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            Image_TableLayoutPanel.Controls.Add(Tools_ToolStrip, 0, 0);
            Image_TableLayoutPanel.Controls.Add(Main_ImageXView, 0, 1);

            NewName_Label.Text = "Name:";
            Description_Label.Text = "Description:";
            InputDocument_Label.Text = "Input document:";
            NewName_TextBox.Width = Description_TextBox.Width = InputDocument_ComboBox.Width = 260;
            InputDocument_ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            Details_TextBox.Multiline = true;
            Details_TextBox.ReadOnly = true;
            Details_TextBox.ScrollBars = ScrollBars.Vertical;
            Details_TextBox.Size = new Size(360, 120);
            var details_flow = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true };
            details_flow.Controls.Add(Details_TextBox);
            Details_TabPage.Text = "Details";
            Details_TabPage.Controls.Add(details_flow);
            GridInfo_TabControl.Dock = DockStyle.Fill;
            GridInfo_TabControl.TabPages.Add(Details_TabPage);
            Results_GroupBox.Text = "Results";
            Results_GroupBox.Dock = DockStyle.Bottom;
            Results_GroupBox.Height = 180;
            Results_DataGridView.Dock = DockStyle.Fill;
            Results_GroupBox.Controls.Add(Results_DataGridView);

            Vertical_SplitContainer.Dock = DockStyle.Fill;
            Vertical_SplitContainer.Panel1.Controls.Add(Image_TableLayoutPanel);
            Vertical_SplitContainer.Panel2.Controls.Add(GridInfo_TabControl);
            Vertical_SplitContainer.Panel2.Controls.Add(Results_GroupBox);

            Output_DataGridView.Dock = DockStyle.Fill;
            Output_DataGridView.AllowDrop = true;
            Grid_TableLayoutPanel.Dock = DockStyle.Fill;
            // Row 0 holds the input document mapping (SetMappingControlsVisible collapses it by its
            // row style), row 1 the grid across all columns.
            Grid_TableLayoutPanel.ColumnCount = 6;
            Grid_TableLayoutPanel.RowCount = 2;
            Grid_TableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            Grid_TableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            var mapping_controls = new Control[] { InputDocument_Label, InputDocument_ComboBox, NewName_Label, NewName_TextBox, Description_Label, Description_TextBox };
            for (var column = 0; column < mapping_controls.Length; column++)
                Grid_TableLayoutPanel.Controls.Add(mapping_controls[column], column, 0);
            Grid_TableLayoutPanel.Controls.Add(Output_DataGridView, 0, 1);
            Grid_TableLayoutPanel.SetColumnSpan(Output_DataGridView, 6);

            Horizontal_SplitContainer.Dock = DockStyle.Fill;
            Horizontal_SplitContainer.Orientation = Orientation.Horizontal;
            Horizontal_SplitContainer.Panel1.Controls.Add(Vertical_SplitContainer);
            Horizontal_SplitContainer.Panel2.Controls.Add(Grid_TableLayoutPanel);

            Cancel_Button.Text = "Cancel";
            Reload_Button.Text = "Reload";
            FindReplace_Button.Text = "Find/Replace";
            Route_Button.Text = "Route";
            Submit_Button.Text = "Submit";
            Advanced_DropDownButton.Text = "Advanced";
            PreviousPage_Button.Text = "<";
            NextPage_Button.Text = ">";
            PageNumber_TextBox.Width = 40;
            Right_FlowLayoutPanel.AutoSize = true;
            Right_FlowLayoutPanel.Controls.AddRange(new Control[] { PreviousPage_Button, PageNumber_TextBox, NextPage_Button });
            Buttons_FlowLayoutPanel.Dock = DockStyle.Fill;
            Buttons_FlowLayoutPanel.AutoSize = true;
            Buttons_FlowLayoutPanel.FlowDirection = FlowDirection.RightToLeft;
            Buttons_FlowLayoutPanel.Controls.AddRange(new Control[] { Cancel_Button, Submit_Button, Route_Button, Reload_Button, FindReplace_Button, Advanced_DropDownButton, Right_FlowLayoutPanel });

            Main_TableLayoutPanel.Dock = DockStyle.Fill;
            Main_TableLayoutPanel.ColumnCount = 1;
            Main_TableLayoutPanel.RowCount = 2;
            Main_TableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            Main_TableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            Main_TableLayoutPanel.Controls.Add(Horizontal_SplitContainer, 0, 0);
            Main_TableLayoutPanel.Controls.Add(Buttons_FlowLayoutPanel, 0, 1);
            Controls.Add(Main_TableLayoutPanel);
            CancelButton = Cancel_Button;
            ClientSize = new Size(1200, 800);
            KeyPreview = true;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Grid Processing";
        }
    }
}
