namespace GalmeVik.Controls
{
	partial class CustomCsvEditor
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if(disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomCsvEditor));
			this.CustomXml_TableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
			this.LineItems_DataGridView = new GalmeVik.DataGridView.DoubleBufferedDataGridView();
			this.CsvGrid_ContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.AddColumn_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.InsertColumn_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.MergeColumns_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.DeleteColumn_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.CopyRow_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.PasteRow_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.Row_MenuSeparator = new System.Windows.Forms.ToolStripSeparator();
			this.AddRow_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.InsertRow_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.DeleteRow_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ClearRow_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.IncludeExcludeRemainingCells_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.InsertColumns_DropDownButton = new DropDownButton();
			this.Data_DataGridView = new GalmeVik.DataGridView.DoubleBufferedDataGridView();
			this.Footer_DataGridView = new GalmeVik.DataGridView.DoubleBufferedDataGridView();
			this.Header_DataGridView = new GalmeVik.DataGridView.DoubleBufferedDataGridView();
			this.Csv_ToolStrip = new System.Windows.Forms.ToolStrip();
			this.NewCsv_ToolStripDropDownButton = new System.Windows.Forms.ToolStripDropDownButton();
			this.ImportCsv_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ImportKfi_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ClearAll_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.Edit_DropDownButton = new System.Windows.Forms.ToolStripDropDownButton();
			this.Copy_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.CopyHeader_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.CopyData_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.CopyFooter_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.CopyAll_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.Paste_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.PasteHeader_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.PasteData_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.PasteFooter_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.PasteAll_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.Format_ToolStripDropDownButton = new System.Windows.Forms.ToolStripDropDownButton();
			this.OutputHeader_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.OutputData_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.OutputLineItems_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.OutputFooter_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.FormatSeparator1_MenuItem = new System.Windows.Forms.ToolStripSeparator();
			this.AlignHeaderColumns_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.AlignLineItemsColumns_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.AlignFooterColumns_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.FormatSeparator2_MenuItem = new System.Windows.Forms.ToolStripSeparator();
			this.ShowColumns_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.InsertColumn_SplitButton = new System.Windows.Forms.ToolStripDropDownButton();
			this.Format_Label = new System.Windows.Forms.Label();
			this.Placeholder_TreeView = new System.Windows.Forms.TreeView();
			this.AddColumn_DropDownButton = new DropDownButton();
			this.CsvEditor_ToolTip = new System.Windows.Forms.ToolTip(this.components);
			this.EditModeCheck_Timer = new System.Windows.Forms.Timer(this.components);
			this.MatchWidths_Timer = new System.Windows.Forms.Timer(this.components);
			this.CustomXml_TableLayoutPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.LineItems_DataGridView)).BeginInit();
			this.CsvGrid_ContextMenuStrip.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Data_DataGridView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Footer_DataGridView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Header_DataGridView)).BeginInit();
			this.Csv_ToolStrip.SuspendLayout();
			this.SuspendLayout();
			// 
			// CustomXml_TableLayoutPanel
			// 
			this.CustomXml_TableLayoutPanel.ColumnCount = 2;
			this.CustomXml_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.CustomXml_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.CustomXml_TableLayoutPanel.Controls.Add(this.LineItems_DataGridView, 0, 4);
			this.CustomXml_TableLayoutPanel.Controls.Add(this.InsertColumns_DropDownButton, 1, 6);
			this.CustomXml_TableLayoutPanel.Controls.Add(this.Data_DataGridView, 0, 3);
			this.CustomXml_TableLayoutPanel.Controls.Add(this.Footer_DataGridView, 0, 5);
			this.CustomXml_TableLayoutPanel.Controls.Add(this.Header_DataGridView, 0, 2);
			this.CustomXml_TableLayoutPanel.Controls.Add(this.Csv_ToolStrip, 0, 0);
			this.CustomXml_TableLayoutPanel.Controls.Add(this.Format_Label, 0, 1);
			this.CustomXml_TableLayoutPanel.Controls.Add(this.Placeholder_TreeView, 0, 7);
			this.CustomXml_TableLayoutPanel.Controls.Add(this.AddColumn_DropDownButton, 0, 6);
			this.CustomXml_TableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.CustomXml_TableLayoutPanel.Location = new System.Drawing.Point(0, 0);
			this.CustomXml_TableLayoutPanel.Name = "CustomXml_TableLayoutPanel";
			this.CustomXml_TableLayoutPanel.RowCount = 8;
			this.CustomXml_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.CustomXml_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.CustomXml_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.CustomXml_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.CustomXml_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.CustomXml_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.CustomXml_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.CustomXml_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.CustomXml_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.CustomXml_TableLayoutPanel.Size = new System.Drawing.Size(438, 428);
			this.CustomXml_TableLayoutPanel.TabIndex = 9;
			// 
			// LineItems_DataGridView
			// 
			this.LineItems_DataGridView.AllowUserToAddRows = false;
			this.LineItems_DataGridView.AllowUserToDeleteRows = false;
			this.LineItems_DataGridView.AllowUserToOrderColumns = true;
			this.LineItems_DataGridView.AllowUserToResizeColumns = false;
			this.LineItems_DataGridView.AllowUserToResizeRows = false;
			this.LineItems_DataGridView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.LineItems_DataGridView.AutoSelectEditMode = true;
			this.LineItems_DataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.CustomXml_TableLayoutPanel.SetColumnSpan(this.LineItems_DataGridView, 2);
			this.LineItems_DataGridView.ContextMenuStrip = this.CsvGrid_ContextMenuStrip;
			this.LineItems_DataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
			this.LineItems_DataGridView.EnableHeadersVisualStyles = false;
			this.LineItems_DataGridView.Location = new System.Drawing.Point(0, 117);
			this.LineItems_DataGridView.Margin = new System.Windows.Forms.Padding(0);
			this.LineItems_DataGridView.Name = "LineItems_DataGridView";
			this.LineItems_DataGridView.Size = new System.Drawing.Size(438, 20);
			this.LineItems_DataGridView.TabIndex = 18;
			this.LineItems_DataGridView.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.Any_DataGridView_CellBeginEdit);
			this.LineItems_DataGridView.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.Any_DataGridView_CellEndEdit);
			this.LineItems_DataGridView.ColumnDisplayIndexChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.Csv_DataGridView_ColumnDisplayIndexChanged);
			this.LineItems_DataGridView.Scroll += new System.Windows.Forms.ScrollEventHandler(this.Any_DataGridView_Scroll);
			this.LineItems_DataGridView.Enter += new System.EventHandler(this.Csv_DataGridView_Enter);
			// 
			// CsvGrid_ContextMenuStrip
			// 
			this.CsvGrid_ContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.AddColumn_MenuItem,
			this.InsertColumn_MenuItem,
			this.MergeColumns_MenuItem,
			this.DeleteColumn_MenuItem,
			this.CopyRow_MenuItem,
			this.PasteRow_MenuItem,
			this.Row_MenuSeparator,
			this.AddRow_MenuItem,
			this.InsertRow_MenuItem,
			this.DeleteRow_MenuItem,
			this.ClearRow_MenuItem,
			this.IncludeExcludeRemainingCells_MenuItem});
			this.CsvGrid_ContextMenuStrip.Name = "CsvGrid_ContextMenuStrip";
			this.CsvGrid_ContextMenuStrip.Size = new System.Drawing.Size(203, 252);
			this.CsvGrid_ContextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.CsvGrid_ContextMenuStrip_Opening);
			// 
			// AddColumn_MenuItem
			// 
			this.AddColumn_MenuItem.Name = "AddColumn_MenuItem";
			this.AddColumn_MenuItem.Size = new System.Drawing.Size(202, 22);
			this.AddColumn_MenuItem.Text = "Add Column";
			this.AddColumn_MenuItem.Click += new System.EventHandler(this.AddColumn_MenuItem_Click);
			// 
			// InsertColumn_MenuItem
			// 
			this.InsertColumn_MenuItem.Name = "InsertColumn_MenuItem";
			this.InsertColumn_MenuItem.Size = new System.Drawing.Size(202, 22);
			this.InsertColumn_MenuItem.Text = "Insert Column";
			this.InsertColumn_MenuItem.Click += new System.EventHandler(this.InsertColumn_MenuItem_Click);
			// 
			// MergeColumns_MenuItem
			// 
			this.MergeColumns_MenuItem.Name = "MergeColumns_MenuItem";
			this.MergeColumns_MenuItem.Size = new System.Drawing.Size(202, 22);
			this.MergeColumns_MenuItem.Text = "Merge Columns";
			this.MergeColumns_MenuItem.Click += new System.EventHandler(this.MergeColumns_MenuItem_Click);
			// 
			// DeleteColumn_MenuItem
			// 
			this.DeleteColumn_MenuItem.Name = "DeleteColumn_MenuItem";
			this.DeleteColumn_MenuItem.Size = new System.Drawing.Size(202, 22);
			this.DeleteColumn_MenuItem.Text = "Delete Column";
			this.DeleteColumn_MenuItem.Click += new System.EventHandler(this.DeleteColumn_MenuItem_Click);
			// 
			// CopyRow_MenuItem
			// 
			this.CopyRow_MenuItem.Name = "CopyRow_MenuItem";
			this.CopyRow_MenuItem.Size = new System.Drawing.Size(202, 22);
			this.CopyRow_MenuItem.Text = "Copy Row";
			this.CopyRow_MenuItem.Click += new System.EventHandler(this.CopyRow_MenuItem_Click);
			// 
			// PasteRow_MenuItem
			// 
			this.PasteRow_MenuItem.Name = "PasteRow_MenuItem";
			this.PasteRow_MenuItem.Size = new System.Drawing.Size(202, 22);
			this.PasteRow_MenuItem.Text = "Paste Row";
			this.PasteRow_MenuItem.Click += new System.EventHandler(this.PasteRow_MenuItem_Click);
			// 
			// Row_MenuSeparator
			// 
			this.Row_MenuSeparator.Name = "Row_MenuSeparator";
			this.Row_MenuSeparator.Size = new System.Drawing.Size(199, 6);
			// 
			// AddRow_MenuItem
			// 
			this.AddRow_MenuItem.Name = "AddRow_MenuItem";
			this.AddRow_MenuItem.Size = new System.Drawing.Size(202, 22);
			this.AddRow_MenuItem.Text = "Add Row";
			this.AddRow_MenuItem.Click += new System.EventHandler(this.AddRow_MenuItem_Click);
			// 
			// InsertRow_MenuItem
			// 
			this.InsertRow_MenuItem.Name = "InsertRow_MenuItem";
			this.InsertRow_MenuItem.Size = new System.Drawing.Size(202, 22);
			this.InsertRow_MenuItem.Text = "Insert Row";
			this.InsertRow_MenuItem.Click += new System.EventHandler(this.InsertRow_MenuItem_Click);
			// 
			// DeleteRow_MenuItem
			// 
			this.DeleteRow_MenuItem.Name = "DeleteRow_MenuItem";
			this.DeleteRow_MenuItem.Size = new System.Drawing.Size(202, 22);
			this.DeleteRow_MenuItem.Text = "Delete Row";
			this.DeleteRow_MenuItem.Click += new System.EventHandler(this.DeleteRow_MenuItem_Click);
			// 
			// ClearRow_MenuItem
			// 
			this.ClearRow_MenuItem.Name = "ClearRow_MenuItem";
			this.ClearRow_MenuItem.Size = new System.Drawing.Size(202, 22);
			this.ClearRow_MenuItem.Text = "Clear Row";
			this.ClearRow_MenuItem.Click += new System.EventHandler(this.ClearRow_MenuItem_Click);
			// 
			// IncludeExcludeRemainingCells_MenuItem
			// 
			this.IncludeExcludeRemainingCells_MenuItem.Name = "IncludeExcludeRemainingCells_MenuItem";
			this.IncludeExcludeRemainingCells_MenuItem.Size = new System.Drawing.Size(202, 22);
			this.IncludeExcludeRemainingCells_MenuItem.Text = "Exclude Remaining Cells";
			this.IncludeExcludeRemainingCells_MenuItem.Click += new System.EventHandler(this.IncludeExcludeRemainingCells_MenuItem_Click);
			// 
			// InsertColumns_DropDownButton
			// 
			this.InsertColumns_DropDownButton.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.InsertColumns_DropDownButton.AutoSize = true;
			this.InsertColumns_DropDownButton.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.InsertColumns_DropDownButton.Location = new System.Drawing.Point(315, 160);
			this.InsertColumns_DropDownButton.MinimumSize = new System.Drawing.Size(120, 25);
			this.InsertColumns_DropDownButton.Name = "InsertColumns_DropDownButton";
			this.InsertColumns_DropDownButton.Size = new System.Drawing.Size(120, 25);
			this.InsertColumns_DropDownButton.TabIndex = 17;
			this.InsertColumns_DropDownButton.Text = "Insert Column";
			this.InsertColumns_DropDownButton.UseVisualStyleBackColor = true;
			this.InsertColumns_DropDownButton.Click += new System.EventHandler(this.InsertColumns_DropDownButton_Click);
			// 
			// Data_DataGridView
			// 
			this.Data_DataGridView.AllowUserToAddRows = false;
			this.Data_DataGridView.AllowUserToDeleteRows = false;
			this.Data_DataGridView.AllowUserToOrderColumns = true;
			this.Data_DataGridView.AllowUserToResizeColumns = false;
			this.Data_DataGridView.AllowUserToResizeRows = false;
			this.Data_DataGridView.AutoSelectEditMode = true;
			this.Data_DataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.CustomXml_TableLayoutPanel.SetColumnSpan(this.Data_DataGridView, 2);
			this.Data_DataGridView.ContextMenuStrip = this.CsvGrid_ContextMenuStrip;
			this.Data_DataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Data_DataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
			this.Data_DataGridView.EnableHeadersVisualStyles = false;
			this.Data_DataGridView.Location = new System.Drawing.Point(0, 58);
			this.Data_DataGridView.Margin = new System.Windows.Forms.Padding(0);
			this.Data_DataGridView.Name = "Data_DataGridView";
			this.Data_DataGridView.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.Data_DataGridView.Size = new System.Drawing.Size(438, 59);
			this.Data_DataGridView.TabIndex = 14;
			this.Data_DataGridView.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.Any_DataGridView_CellBeginEdit);
			this.Data_DataGridView.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.Any_DataGridView_CellEndEdit);
			this.Data_DataGridView.ColumnDisplayIndexChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.Csv_DataGridView_ColumnDisplayIndexChanged);
			this.Data_DataGridView.Scroll += new System.Windows.Forms.ScrollEventHandler(this.Any_DataGridView_Scroll);
			this.Data_DataGridView.Enter += new System.EventHandler(this.Csv_DataGridView_Enter);
			// 
			// Footer_DataGridView
			// 
			this.Footer_DataGridView.AllowUserToAddRows = false;
			this.Footer_DataGridView.AllowUserToDeleteRows = false;
			this.Footer_DataGridView.AllowUserToOrderColumns = true;
			this.Footer_DataGridView.AllowUserToResizeColumns = false;
			this.Footer_DataGridView.AllowUserToResizeRows = false;
			this.Footer_DataGridView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.Footer_DataGridView.AutoSelectEditMode = true;
			this.Footer_DataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.CustomXml_TableLayoutPanel.SetColumnSpan(this.Footer_DataGridView, 2);
			this.Footer_DataGridView.ContextMenuStrip = this.CsvGrid_ContextMenuStrip;
			this.Footer_DataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
			this.Footer_DataGridView.EnableHeadersVisualStyles = false;
			this.Footer_DataGridView.Location = new System.Drawing.Point(0, 137);
			this.Footer_DataGridView.Margin = new System.Windows.Forms.Padding(0);
			this.Footer_DataGridView.Name = "Footer_DataGridView";
			this.Footer_DataGridView.Size = new System.Drawing.Size(438, 20);
			this.Footer_DataGridView.TabIndex = 12;
			this.Footer_DataGridView.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.Any_DataGridView_CellBeginEdit);
			this.Footer_DataGridView.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.Any_DataGridView_CellEndEdit);
			this.Footer_DataGridView.ColumnDisplayIndexChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.Csv_DataGridView_ColumnDisplayIndexChanged);
			this.Footer_DataGridView.Scroll += new System.Windows.Forms.ScrollEventHandler(this.Any_DataGridView_Scroll);
			this.Footer_DataGridView.Enter += new System.EventHandler(this.Csv_DataGridView_Enter);
			// 
			// Header_DataGridView
			// 
			this.Header_DataGridView.AllowUserToAddRows = false;
			this.Header_DataGridView.AllowUserToDeleteRows = false;
			this.Header_DataGridView.AllowUserToOrderColumns = true;
			this.Header_DataGridView.AllowUserToResizeColumns = false;
			this.Header_DataGridView.AllowUserToResizeRows = false;
			this.Header_DataGridView.AutoSelectEditMode = true;
			this.Header_DataGridView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
			this.Header_DataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.CustomXml_TableLayoutPanel.SetColumnSpan(this.Header_DataGridView, 2);
			this.Header_DataGridView.ContextMenuStrip = this.CsvGrid_ContextMenuStrip;
			this.Header_DataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Header_DataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
			this.Header_DataGridView.EnableHeadersVisualStyles = false;
			this.Header_DataGridView.Location = new System.Drawing.Point(0, 38);
			this.Header_DataGridView.Margin = new System.Windows.Forms.Padding(0);
			this.Header_DataGridView.Name = "Header_DataGridView";
			this.Header_DataGridView.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
			this.Header_DataGridView.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.Header_DataGridView.Size = new System.Drawing.Size(438, 20);
			this.Header_DataGridView.TabIndex = 11;
			this.Header_DataGridView.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.Any_DataGridView_CellBeginEdit);
			this.Header_DataGridView.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.Any_DataGridView_CellEndEdit);
			this.Header_DataGridView.ColumnDisplayIndexChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.Csv_DataGridView_ColumnDisplayIndexChanged);
			this.Header_DataGridView.Scroll += new System.Windows.Forms.ScrollEventHandler(this.Any_DataGridView_Scroll);
			this.Header_DataGridView.Enter += new System.EventHandler(this.Csv_DataGridView_Enter);
			// 
			// Csv_ToolStrip
			// 
			this.CustomXml_TableLayoutPanel.SetColumnSpan(this.Csv_ToolStrip, 2);
			this.Csv_ToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.NewCsv_ToolStripDropDownButton,
			this.toolStripSeparator1,
			this.Edit_DropDownButton,
			this.Format_ToolStripDropDownButton,
			this.InsertColumn_SplitButton});
			this.Csv_ToolStrip.Location = new System.Drawing.Point(0, 0);
			this.Csv_ToolStrip.Name = "Csv_ToolStrip";
			this.Csv_ToolStrip.Size = new System.Drawing.Size(438, 25);
			this.Csv_ToolStrip.TabIndex = 9;
			this.Csv_ToolStrip.Text = "toolStrip1";
			// 
			// NewCsv_ToolStripDropDownButton
			// 
			this.NewCsv_ToolStripDropDownButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.ImportCsv_MenuItem,
			this.ImportKfi_MenuItem,
			this.ClearAll_MenuItem});
			this.NewCsv_ToolStripDropDownButton.ImageTransparentColor = System.Drawing.Color.White;
			this.NewCsv_ToolStripDropDownButton.Name = "NewCsv_ToolStripDropDownButton";
			this.NewCsv_ToolStripDropDownButton.Size = new System.Drawing.Size(44, 22);
			this.NewCsv_ToolStripDropDownButton.Text = "New";
			this.NewCsv_ToolStripDropDownButton.ToolTipText = "Generate a new definition for custom CSV output";
			// 
			// ImportCsv_MenuItem
			// 
			this.ImportCsv_MenuItem.Name = "ImportCsv_MenuItem";
			this.ImportCsv_MenuItem.Size = new System.Drawing.Size(239, 22);
			this.ImportCsv_MenuItem.Text = "Create from an existing CSV file";
			this.ImportCsv_MenuItem.ToolTipText = "Select an existing CSV file to use as a template for the custom CSV definition";
			this.ImportCsv_MenuItem.Click += new System.EventHandler(this.ImportCsv_MenuItem_Click);
			// 
			// ImportKfi_MenuItem
			// 
			this.ImportKfi_MenuItem.Name = "ImportKfi_MenuItem";
			this.ImportKfi_MenuItem.Size = new System.Drawing.Size(239, 22);
			this.ImportKfi_MenuItem.Text = "Create from the KFI";
			this.ImportKfi_MenuItem.ToolTipText = "Generate default custom CSV based on the current KFI";
			this.ImportKfi_MenuItem.Click += new System.EventHandler(this.ImportKfi_MenuItem_Click);
			// 
			// ClearAll_MenuItem
			// 
			this.ClearAll_MenuItem.Name = "ClearAll_MenuItem";
			this.ClearAll_MenuItem.Size = new System.Drawing.Size(239, 22);
			this.ClearAll_MenuItem.Text = "Clear All";
			this.ClearAll_MenuItem.ToolTipText = "Clear the custom CSV";
			this.ClearAll_MenuItem.Click += new System.EventHandler(this.ClearAll_MenuItem_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
			// 
			// Edit_DropDownButton
			// 
			this.Edit_DropDownButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.Edit_DropDownButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.Copy_MenuItem,
			this.Paste_MenuItem});
			this.Edit_DropDownButton.Image = ((System.Drawing.Image)(resources.GetObject("Edit_DropDownButton.Image")));
			this.Edit_DropDownButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.Edit_DropDownButton.Name = "Edit_DropDownButton";
			this.Edit_DropDownButton.Size = new System.Drawing.Size(40, 22);
			this.Edit_DropDownButton.Text = "Edit";
			// 
			// Copy_MenuItem
			// 
			this.Copy_MenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.CopyHeader_MenuItem,
			this.CopyData_MenuItem,
			this.CopyFooter_MenuItem,
			this.CopyAll_MenuItem});
			this.Copy_MenuItem.Name = "Copy_MenuItem";
			this.Copy_MenuItem.Size = new System.Drawing.Size(102, 22);
			this.Copy_MenuItem.Text = "Copy";
			// 
			// CopyHeader_MenuItem
			// 
			this.CopyHeader_MenuItem.Name = "CopyHeader_MenuItem";
			this.CopyHeader_MenuItem.Size = new System.Drawing.Size(112, 22);
			this.CopyHeader_MenuItem.Text = "Header";
			this.CopyHeader_MenuItem.Click += new System.EventHandler(this.CopyHeader_MenuItem_Click);
			// 
			// CopyData_MenuItem
			// 
			this.CopyData_MenuItem.Name = "CopyData_MenuItem";
			this.CopyData_MenuItem.Size = new System.Drawing.Size(112, 22);
			this.CopyData_MenuItem.Text = "Data";
			this.CopyData_MenuItem.Click += new System.EventHandler(this.CopyData_MenuItem_Click);
			// 
			// CopyFooter_MenuItem
			// 
			this.CopyFooter_MenuItem.Name = "CopyFooter_MenuItem";
			this.CopyFooter_MenuItem.Size = new System.Drawing.Size(112, 22);
			this.CopyFooter_MenuItem.Text = "Footer";
			this.CopyFooter_MenuItem.Click += new System.EventHandler(this.CopyFooter_MenuItem_Click);
			// 
			// CopyAll_MenuItem
			// 
			this.CopyAll_MenuItem.Name = "CopyAll_MenuItem";
			this.CopyAll_MenuItem.Size = new System.Drawing.Size(112, 22);
			this.CopyAll_MenuItem.Text = "All";
			this.CopyAll_MenuItem.Click += new System.EventHandler(this.CopyAll_MenuItem_Click);
			// 
			// Paste_MenuItem
			// 
			this.Paste_MenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.PasteHeader_MenuItem,
			this.PasteData_MenuItem,
			this.PasteFooter_MenuItem,
			this.PasteAll_MenuItem});
			this.Paste_MenuItem.Name = "Paste_MenuItem";
			this.Paste_MenuItem.Size = new System.Drawing.Size(102, 22);
			this.Paste_MenuItem.Text = "Paste";
			// 
			// PasteHeader_MenuItem
			// 
			this.PasteHeader_MenuItem.Name = "PasteHeader_MenuItem";
			this.PasteHeader_MenuItem.Size = new System.Drawing.Size(112, 22);
			this.PasteHeader_MenuItem.Text = "Header";
			this.PasteHeader_MenuItem.Click += new System.EventHandler(this.PasteHeader_MenuItem_Click);
			// 
			// PasteData_MenuItem
			// 
			this.PasteData_MenuItem.Name = "PasteData_MenuItem";
			this.PasteData_MenuItem.Size = new System.Drawing.Size(112, 22);
			this.PasteData_MenuItem.Text = "Data";
			this.PasteData_MenuItem.Click += new System.EventHandler(this.PasteData_MenuItem_Click);
			// 
			// PasteFooter_MenuItem
			// 
			this.PasteFooter_MenuItem.Name = "PasteFooter_MenuItem";
			this.PasteFooter_MenuItem.Size = new System.Drawing.Size(112, 22);
			this.PasteFooter_MenuItem.Text = "Footer";
			this.PasteFooter_MenuItem.Click += new System.EventHandler(this.PasteFooter_MenuItem_Click);
			// 
			// PasteAll_MenuItem
			// 
			this.PasteAll_MenuItem.Name = "PasteAll_MenuItem";
			this.PasteAll_MenuItem.Size = new System.Drawing.Size(112, 22);
			this.PasteAll_MenuItem.Text = "All";
			this.PasteAll_MenuItem.Click += new System.EventHandler(this.PasteAll_MenuItem_Click);
			// 
			// Format_ToolStripDropDownButton
			// 
			this.Format_ToolStripDropDownButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.Format_ToolStripDropDownButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.OutputHeader_MenuItem,
			this.OutputData_MenuItem,
			this.OutputLineItems_MenuItem,
			this.OutputFooter_MenuItem,
			this.FormatSeparator1_MenuItem,
			this.AlignHeaderColumns_MenuItem,
			this.AlignLineItemsColumns_MenuItem,
			this.AlignFooterColumns_MenuItem,
			this.FormatSeparator2_MenuItem,
			this.ShowColumns_MenuItem});
			this.Format_ToolStripDropDownButton.Image = ((System.Drawing.Image)(resources.GetObject("Format_ToolStripDropDownButton.Image")));
			this.Format_ToolStripDropDownButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.Format_ToolStripDropDownButton.Name = "Format_ToolStripDropDownButton";
			this.Format_ToolStripDropDownButton.Size = new System.Drawing.Size(58, 22);
			this.Format_ToolStripDropDownButton.Text = "Format";
			this.Format_ToolStripDropDownButton.DropDownOpening += new System.EventHandler(this.Format_ToolStripDropDownButton_DropDownOpening);
			// 
			// OutputHeader_MenuItem
			// 
			this.OutputHeader_MenuItem.Name = "OutputHeader_MenuItem";
			this.OutputHeader_MenuItem.Size = new System.Drawing.Size(263, 22);
			this.OutputHeader_MenuItem.Text = "Output Header";
			this.OutputHeader_MenuItem.Click += new System.EventHandler(this.OutputHeader_MenuItem_Click);
			// 
			// OutputData_MenuItem
			// 
			this.OutputData_MenuItem.Name = "OutputData_MenuItem";
			this.OutputData_MenuItem.Size = new System.Drawing.Size(263, 22);
			this.OutputData_MenuItem.Text = "Output Data";
			this.OutputData_MenuItem.Click += new System.EventHandler(this.OutputData_MenuItem_Click);
			// 
			// OutputLineItems_MenuItem
			// 
			this.OutputLineItems_MenuItem.Name = "OutputLineItems_MenuItem";
			this.OutputLineItems_MenuItem.Size = new System.Drawing.Size(263, 22);
			this.OutputLineItems_MenuItem.Text = "Output Line Items";
			this.OutputLineItems_MenuItem.Click += new System.EventHandler(this.OutputLineItems_MenuItem_Click);
			// 
			// OutputFooter_MenuItem
			// 
			this.OutputFooter_MenuItem.Name = "OutputFooter_MenuItem";
			this.OutputFooter_MenuItem.ShowShortcutKeys = false;
			this.OutputFooter_MenuItem.Size = new System.Drawing.Size(263, 22);
			this.OutputFooter_MenuItem.Text = "Output Footer";
			this.OutputFooter_MenuItem.Click += new System.EventHandler(this.OutputFooter_MenuItem_Click);
			// 
			// FormatSeparator1_MenuItem
			// 
			this.FormatSeparator1_MenuItem.Name = "FormatSeparator1_MenuItem";
			this.FormatSeparator1_MenuItem.Size = new System.Drawing.Size(260, 6);
			// 
			// AlignHeaderColumns_MenuItem
			// 
			this.AlignHeaderColumns_MenuItem.Name = "AlignHeaderColumns_MenuItem";
			this.AlignHeaderColumns_MenuItem.Size = new System.Drawing.Size(263, 22);
			this.AlignHeaderColumns_MenuItem.Text = "Align Header Columns with Data";
			this.AlignHeaderColumns_MenuItem.Click += new System.EventHandler(this.AlignHeaderColumns_MenuItem_Click);
			// 
			// AlignLineItemsColumns_MenuItem
			// 
			this.AlignLineItemsColumns_MenuItem.Name = "AlignLineItemsColumns_MenuItem";
			this.AlignLineItemsColumns_MenuItem.Size = new System.Drawing.Size(263, 22);
			this.AlignLineItemsColumns_MenuItem.Text = "Align Line Items Columns with Data";
			this.AlignLineItemsColumns_MenuItem.Click += new System.EventHandler(this.AlignLineItemsColumns_MenuItem_Click);
			// 
			// AlignFooterColumns_MenuItem
			// 
			this.AlignFooterColumns_MenuItem.Name = "AlignFooterColumns_MenuItem";
			this.AlignFooterColumns_MenuItem.Size = new System.Drawing.Size(263, 22);
			this.AlignFooterColumns_MenuItem.Text = "Align Footer Columns with Data";
			this.AlignFooterColumns_MenuItem.Click += new System.EventHandler(this.AlignFooterColumns_MenuItem_Click);
			// 
			// FormatSeparator2_MenuItem
			// 
			this.FormatSeparator2_MenuItem.Name = "FormatSeparator2_MenuItem";
			this.FormatSeparator2_MenuItem.Size = new System.Drawing.Size(260, 6);
			// 
			// ShowColumns_MenuItem
			// 
			this.ShowColumns_MenuItem.Name = "ShowColumns_MenuItem";
			this.ShowColumns_MenuItem.Size = new System.Drawing.Size(263, 22);
			this.ShowColumns_MenuItem.Text = "Show Columns";
			this.ShowColumns_MenuItem.Click += new System.EventHandler(this.ShowColumns_MenuItem_Click);
			// 
			// InsertColumn_SplitButton
			// 
			this.InsertColumn_SplitButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.InsertColumn_SplitButton.Image = ((System.Drawing.Image)(resources.GetObject("InsertColumn_SplitButton.Image")));
			this.InsertColumn_SplitButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.InsertColumn_SplitButton.Name = "InsertColumn_SplitButton";
			this.InsertColumn_SplitButton.Size = new System.Drawing.Size(49, 22);
			this.InsertColumn_SplitButton.Text = "Insert";
			this.InsertColumn_SplitButton.Visible = false;
			this.InsertColumn_SplitButton.DropDownOpening += new System.EventHandler(this.InsertColumn_SplitButton_DropDownOpening);
			// 
			// Format_Label
			// 
			this.Format_Label.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.Format_Label.AutoSize = true;
			this.CustomXml_TableLayoutPanel.SetColumnSpan(this.Format_Label, 2);
			this.Format_Label.Location = new System.Drawing.Point(3, 25);
			this.Format_Label.Name = "Format_Label";
			this.Format_Label.Size = new System.Drawing.Size(432, 13);
			this.Format_Label.TabIndex = 13;
			this.Format_Label.Text = "Format";
			this.Format_Label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Placeholder_TreeView
			// 
			this.Placeholder_TreeView.CheckBoxes = true;
			this.CustomXml_TableLayoutPanel.SetColumnSpan(this.Placeholder_TreeView, 2);
			this.Placeholder_TreeView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Placeholder_TreeView.Location = new System.Drawing.Point(3, 191);
			this.Placeholder_TreeView.MinimumSize = new System.Drawing.Size(4, 40);
			this.Placeholder_TreeView.Name = "Placeholder_TreeView";
			this.Placeholder_TreeView.Size = new System.Drawing.Size(432, 234);
			this.Placeholder_TreeView.TabIndex = 15;
			this.Placeholder_TreeView.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.Placeholder_TreeView_AfterCheck);
			this.Placeholder_TreeView.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.Placeholder_TreeView_NodeMouseClick);
			this.Placeholder_TreeView.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.Placeholder_TreeView_NodeMouseDoubleClick);
			// 
			// AddColumn_DropDownButton
			// 
			this.AddColumn_DropDownButton.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.AddColumn_DropDownButton.AutoSize = true;
			this.AddColumn_DropDownButton.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.AddColumn_DropDownButton.Location = new System.Drawing.Point(189, 160);
			this.AddColumn_DropDownButton.MinimumSize = new System.Drawing.Size(120, 25);
			this.AddColumn_DropDownButton.Name = "AddColumn_DropDownButton";
			this.AddColumn_DropDownButton.Size = new System.Drawing.Size(120, 25);
			this.AddColumn_DropDownButton.TabIndex = 16;
			this.AddColumn_DropDownButton.Text = "Add Column";
			this.AddColumn_DropDownButton.UseVisualStyleBackColor = true;
			this.AddColumn_DropDownButton.Click += new System.EventHandler(this.AddColumn_DropDownButton_Click);
			// 
			// EditModeCheck_Timer
			// 
			this.EditModeCheck_Timer.Tick += new System.EventHandler(this.EditModeCheck_Timer_Tick);
			// 
			// MatchWidths_Timer
			// 
			this.MatchWidths_Timer.Tick += new System.EventHandler(this.MatchWidths_Timer_Tick);
			// 
			// CustomCsvEditor
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.CustomXml_TableLayoutPanel);
			this.Name = "CustomCsvEditor";
			this.Size = new System.Drawing.Size(438, 428);
			this.CustomXml_TableLayoutPanel.ResumeLayout(false);
			this.CustomXml_TableLayoutPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.LineItems_DataGridView)).EndInit();
			this.CsvGrid_ContextMenuStrip.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.Data_DataGridView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Footer_DataGridView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Header_DataGridView)).EndInit();
			this.Csv_ToolStrip.ResumeLayout(false);
			this.Csv_ToolStrip.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.TableLayoutPanel CustomXml_TableLayoutPanel;
		private System.Windows.Forms.ToolStrip Csv_ToolStrip;
		private System.Windows.Forms.ToolStripDropDownButton NewCsv_ToolStripDropDownButton;
		private System.Windows.Forms.ToolStripMenuItem ImportCsv_MenuItem;
		private System.Windows.Forms.ToolStripMenuItem ImportKfi_MenuItem;
		private System.Windows.Forms.ToolStripMenuItem ClearAll_MenuItem;
		private System.Windows.Forms.ToolTip CsvEditor_ToolTip;
		private System.Windows.Forms.ContextMenuStrip CsvGrid_ContextMenuStrip;
		private GalmeVik.DataGridView.DoubleBufferedDataGridView Header_DataGridView;
		private GalmeVik.DataGridView.DoubleBufferedDataGridView Footer_DataGridView;
		private System.Windows.Forms.Label Format_Label;
		private GalmeVik.DataGridView.DoubleBufferedDataGridView Data_DataGridView;
		private System.Windows.Forms.ToolStripMenuItem ClearRow_MenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripMenuItem IncludeExcludeRemainingCells_MenuItem;
		private System.Windows.Forms.ToolStripDropDownButton Format_ToolStripDropDownButton;
		private System.Windows.Forms.ToolStripMenuItem OutputHeader_MenuItem;
		private System.Windows.Forms.ToolStripMenuItem OutputData_MenuItem;
		private System.Windows.Forms.ToolStripMenuItem OutputFooter_MenuItem;
		private System.Windows.Forms.ToolStripSeparator FormatSeparator1_MenuItem;
		private System.Windows.Forms.ToolStripMenuItem AlignHeaderColumns_MenuItem;
		private System.Windows.Forms.ToolStripMenuItem AlignFooterColumns_MenuItem;
		private System.Windows.Forms.ToolStripSeparator FormatSeparator2_MenuItem;
		private System.Windows.Forms.ToolStripMenuItem ShowColumns_MenuItem;
		private System.Windows.Forms.ToolStripMenuItem AddColumn_MenuItem;
		private System.Windows.Forms.ToolStripMenuItem InsertColumn_MenuItem;
		private System.Windows.Forms.ToolStripMenuItem DeleteColumn_MenuItem;
		private System.Windows.Forms.ToolStripMenuItem AddRow_MenuItem;
		private System.Windows.Forms.ToolStripMenuItem InsertRow_MenuItem;
		private System.Windows.Forms.ToolStripMenuItem DeleteRow_MenuItem;
		private System.Windows.Forms.TreeView Placeholder_TreeView;
		private System.Windows.Forms.ToolStripDropDownButton InsertColumn_SplitButton;
		private System.Windows.Forms.Timer EditModeCheck_Timer;
		private System.Windows.Forms.ToolStripMenuItem MergeColumns_MenuItem;
		private System.Windows.Forms.ToolStripMenuItem CopyRow_MenuItem;
		private System.Windows.Forms.ToolStripMenuItem PasteRow_MenuItem;
		private System.Windows.Forms.ToolStripSeparator Row_MenuSeparator;
		private System.Windows.Forms.ToolStripDropDownButton Edit_DropDownButton;
		private System.Windows.Forms.ToolStripMenuItem Copy_MenuItem;
		private System.Windows.Forms.ToolStripMenuItem CopyHeader_MenuItem;
		private System.Windows.Forms.ToolStripMenuItem CopyData_MenuItem;
		private System.Windows.Forms.ToolStripMenuItem CopyFooter_MenuItem;
		private System.Windows.Forms.ToolStripMenuItem CopyAll_MenuItem;
		private System.Windows.Forms.ToolStripMenuItem Paste_MenuItem;
		private System.Windows.Forms.ToolStripMenuItem PasteHeader_MenuItem;
		private System.Windows.Forms.ToolStripMenuItem PasteData_MenuItem;
		private System.Windows.Forms.ToolStripMenuItem PasteFooter_MenuItem;
		private System.Windows.Forms.ToolStripMenuItem PasteAll_MenuItem;
		private DropDownButton AddColumn_DropDownButton;
		private DropDownButton InsertColumns_DropDownButton;
		private GalmeVik.DataGridView.DoubleBufferedDataGridView LineItems_DataGridView;
		private System.Windows.Forms.ToolStripMenuItem OutputLineItems_MenuItem;
		private System.Windows.Forms.ToolStripMenuItem AlignLineItemsColumns_MenuItem;
		private System.Windows.Forms.Timer MatchWidths_Timer;
	}
}
