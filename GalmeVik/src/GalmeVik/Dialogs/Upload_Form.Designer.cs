namespace GalmeVik.Dialogs
{
	partial class Upload_Form
	{
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			var resources = new System.ComponentModel.ComponentResourceManager(typeof(Upload_Form));
			this.Vertical_SplitContainer = new System.Windows.Forms.GrabHandleSplitContainer();
			this.Upload_PropertyGrid_GroupBox = new System.Windows.Forms.GroupBox();
			this.Upload_PropertyGrid = new GalmeVik.Controls.PropertyGrid();
			this.FieldPanel_TableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
			this.DocumentPath_GroupBox = new System.Windows.Forms.GroupBox();
			this.DocumentPath_TableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
			this.ValueFrom_Label = new System.Windows.Forms.Label();
			this.DocumentBrowse_Button = new System.Windows.Forms.Button();
			this.DocumentPathSource_ComboBox = new System.Windows.Forms.ComboBox();
			this.DocumentPathStaticValue_TextBox = new System.Windows.Forms.TextBox();
			this.DocumentPathStaticValue_Label = new System.Windows.Forms.Label();
			this.DocumentPathInputValue_TextBox = new System.Windows.Forms.TextBox();
			this.DocumentPathInputValue_Label = new System.Windows.Forms.Label();
			this.FieldMapping_GroupBox = new System.Windows.Forms.GroupBox();
			this.FieldMapping_TableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
			this.FieldNavigation_BreadcrumbsControl = new GalmeVik.Controls.BreadcrumbsControl();
			this.Field_GridView = new GalmeVik.DataGridView.DoubleBufferedDataGridView();
			this.FieldColumn_ContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.SortByDefault_ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.SortByTargetField_ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.CustomFields_TableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
			this.FieldTemplates_Label = new System.Windows.Forms.Label();
			this.RemoveCustomFields_Button = new System.Windows.Forms.Button();
			this.FieldTemplates_ComboBox = new System.Windows.Forms.ComboBox();
			this.AutoPopulate_Button = new System.Windows.Forms.Button();
			this.AddField_Button = new System.Windows.Forms.IconButton();
			this.RemoveField_Button = new System.Windows.Forms.IconButton();
			this.OK_Button = new System.Windows.Forms.Button();
			this.Apply_Button = new System.Windows.Forms.Button();
			this.Cancel_Button = new System.Windows.Forms.Button();
			this.Upload_ToolStripProgressBar = new System.Windows.Forms.ToolStripProgressBar();
			this.Upload_ComboBox = new System.Windows.Forms.ComboBox();
			this.UploadType_Label = new System.Windows.Forms.Label();
			this.Upload_StatusStrip = new System.Windows.Forms.StatusStrip();
			this.Label_ToolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
			this.Status_ToolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
			this.Evaluation_ToolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
			this.Upload_Form_Tooltip = new System.Windows.Forms.ToolTip(this.components);
			this.Rename_Button = new System.Windows.Forms.IconButton();
			this.New_Button = new System.Windows.Forms.IconButton();
			this.Copy_Button = new System.Windows.Forms.IconButton();
			this.Delete_Button = new System.Windows.Forms.IconButton();
			this.Run_Button = new System.Windows.Forms.IconButton();
			this.Stop_Button = new System.Windows.Forms.IconButton();
			this.ViewLog_Button = new System.Windows.Forms.IconButton();
			this.Explorer_Button = new System.Windows.Forms.IconButton();
			this.FilePath_TextBox = new System.Windows.Forms.TextBox();
			this.ReverseFile_Button = new System.Windows.Forms.IconButton();
			this.FileContents_TextBox = new System.Windows.Forms.TextBox();
			this.Browse_Button = new System.Windows.Forms.Button();
			this.EditNotes_Button = new System.Windows.Forms.Button();
			this.Header_TableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
			this.Footer_TableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
			this.Main_TableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
			this.Horizontal_SplitContainer = new System.Windows.Forms.GrabHandleSplitContainer();
			this.File_GroupBox = new System.Windows.Forms.GroupBox();
			this.File_TableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
			((System.ComponentModel.ISupportInitialize)(this.Vertical_SplitContainer)).BeginInit();
			this.Vertical_SplitContainer.Panel1.SuspendLayout();
			this.Vertical_SplitContainer.Panel2.SuspendLayout();
			this.Vertical_SplitContainer.SuspendLayout();
			this.Upload_PropertyGrid_GroupBox.SuspendLayout();
			this.FieldPanel_TableLayoutPanel.SuspendLayout();
			this.DocumentPath_GroupBox.SuspendLayout();
			this.DocumentPath_TableLayoutPanel.SuspendLayout();
			this.FieldMapping_GroupBox.SuspendLayout();
			this.FieldMapping_TableLayoutPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Field_GridView)).BeginInit();
			this.FieldColumn_ContextMenuStrip.SuspendLayout();
			this.CustomFields_TableLayoutPanel.SuspendLayout();
			this.Upload_StatusStrip.SuspendLayout();
			this.Header_TableLayoutPanel.SuspendLayout();
			this.Footer_TableLayoutPanel.SuspendLayout();
			this.Main_TableLayoutPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Horizontal_SplitContainer)).BeginInit();
			this.Horizontal_SplitContainer.Panel1.SuspendLayout();
			this.Horizontal_SplitContainer.Panel2.SuspendLayout();
			this.Horizontal_SplitContainer.SuspendLayout();
			this.File_GroupBox.SuspendLayout();
			this.File_TableLayoutPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// Vertical_SplitContainer
			// 
			this.Vertical_SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Vertical_SplitContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			this.Vertical_SplitContainer.Location = new System.Drawing.Point(0, 0);
			this.Vertical_SplitContainer.Margin = new System.Windows.Forms.Padding(2);
			this.Vertical_SplitContainer.Name = "Vertical_SplitContainer";
			// 
			// Vertical_SplitContainer.Panel1
			// 
			this.Vertical_SplitContainer.Panel1.Controls.Add(this.Upload_PropertyGrid_GroupBox);
			this.Vertical_SplitContainer.Panel1.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
			this.Vertical_SplitContainer.Panel1MinSize = 200;
			// 
			// Vertical_SplitContainer.Panel2
			// 
			this.Vertical_SplitContainer.Panel2.Controls.Add(this.FieldPanel_TableLayoutPanel);
			this.Vertical_SplitContainer.Size = new System.Drawing.Size(788, 266);
			this.Vertical_SplitContainer.SplitterDistance = 264;
			this.Vertical_SplitContainer.SplitterStyle = System.Windows.Forms.GrabHandleSplitContainer.SplitterStyles.Thumb;
			this.Vertical_SplitContainer.SplitterWidth = 10;
			this.Vertical_SplitContainer.TabIndex = 0;
			this.Vertical_SplitContainer.ThumbColour = System.Drawing.SystemColors.ControlDark;
			this.Vertical_SplitContainer.ThumbHatchStyle = System.Drawing.Drawing2D.HatchStyle.DarkUpwardDiagonal;
			this.Vertical_SplitContainer.ThumbSize = 36;
			this.Vertical_SplitContainer.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.Vertical_SplitContainer_SplitterMoved);
			// 
			// Upload_PropertyGrid_GroupBox
			// 
			this.Upload_PropertyGrid_GroupBox.AutoSize = true;
			this.Upload_PropertyGrid_GroupBox.Controls.Add(this.Upload_PropertyGrid);
			this.Upload_PropertyGrid_GroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Upload_PropertyGrid_GroupBox.Location = new System.Drawing.Point(0, 2);
			this.Upload_PropertyGrid_GroupBox.Margin = new System.Windows.Forms.Padding(2, 6, 2, 6);
			this.Upload_PropertyGrid_GroupBox.Name = "Upload_PropertyGrid_GroupBox";
			this.Upload_PropertyGrid_GroupBox.Padding = new System.Windows.Forms.Padding(5, 6, 5, 6);
			this.Upload_PropertyGrid_GroupBox.Size = new System.Drawing.Size(264, 262);
			this.Upload_PropertyGrid_GroupBox.TabIndex = 0;
			this.Upload_PropertyGrid_GroupBox.TabStop = false;
			this.Upload_PropertyGrid_GroupBox.Text = "Upload Properties";
			// 
			// Upload_PropertyGrid
			// 
			this.Upload_PropertyGrid.AutoAddMissingCategories = false;
			this.Upload_PropertyGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Upload_PropertyGrid.GridLinesColour = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(239)))), ((int)(((byte)(226)))));
			this.Upload_PropertyGrid.GridToTooltipRatio = new decimal(new int[] {
            8,
            0,
            0,
            65536});
			this.Upload_PropertyGrid.HeaderBackColour = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(239)))), ((int)(((byte)(226)))));
			this.Upload_PropertyGrid.HeaderForeColour = System.Drawing.Color.FromArgb(((int)(((byte)(113)))), ((int)(((byte)(111)))), ((int)(((byte)(100)))));
			this.Upload_PropertyGrid.Location = new System.Drawing.Point(5, 20); this.Upload_PropertyGrid.Name = "Upload_PropertyGrid";
			this.Upload_PropertyGrid.ShowTooltipPopup = false;
			this.Upload_PropertyGrid.Size = new System.Drawing.Size(254, 236);
			this.Upload_PropertyGrid.TabIndex = 0;
			this.Upload_PropertyGrid.PropertyBrowsing += new GalmeVik.Controls.PropertyGrid.PropertyBrowsingHandler(this.Upload_PropertyGrid_PropertyBrowsing);
			this.Upload_PropertyGrid.PropertyChanging += new GalmeVik.Controls.PropertyGrid.PropertyChangingHandler(this.Upload_PropertyGrid_PropertyChanging);
			this.Upload_PropertyGrid.PropertyChanged += new GalmeVik.Controls.PropertyGrid.PropertyChangedHandler(this.Upload_PropertyGrid_PropertyChanged);
			// 
			// FieldPanel_TableLayoutPanel
			// 
			this.FieldPanel_TableLayoutPanel.ColumnCount = 1;
			this.FieldPanel_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.FieldPanel_TableLayoutPanel.Controls.Add(this.DocumentPath_GroupBox, 0, 0);
			this.FieldPanel_TableLayoutPanel.Controls.Add(this.FieldMapping_GroupBox, 0, 1);
			this.FieldPanel_TableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.FieldPanel_TableLayoutPanel.Location = new System.Drawing.Point(0, 0);
			this.FieldPanel_TableLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
			this.FieldPanel_TableLayoutPanel.Name = "FieldPanel_TableLayoutPanel";
			this.FieldPanel_TableLayoutPanel.RowCount = 2;
			this.FieldPanel_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.FieldPanel_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.FieldPanel_TableLayoutPanel.Size = new System.Drawing.Size(514, 266);
			this.FieldPanel_TableLayoutPanel.TabIndex = 0;
			// 
			// DocumentPath_GroupBox
			// 
			this.DocumentPath_GroupBox.AutoSize = true;
			this.DocumentPath_GroupBox.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.DocumentPath_GroupBox.Controls.Add(this.DocumentPath_TableLayoutPanel);
			this.DocumentPath_GroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.DocumentPath_GroupBox.Location = new System.Drawing.Point(2, 2);
			this.DocumentPath_GroupBox.Margin = new System.Windows.Forms.Padding(2);
			this.DocumentPath_GroupBox.Name = "DocumentPath_GroupBox";
			this.DocumentPath_GroupBox.Padding = new System.Windows.Forms.Padding(2);
			this.DocumentPath_GroupBox.Size = new System.Drawing.Size(510, 76);
			this.DocumentPath_GroupBox.TabIndex = 0;
			this.DocumentPath_GroupBox.TabStop = false;
			this.DocumentPath_GroupBox.Text = "Document Path";
			// 
			// DocumentPath_TableLayoutPanel
			// 
			this.DocumentPath_TableLayoutPanel.AutoSize = true;
			this.DocumentPath_TableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.DocumentPath_TableLayoutPanel.ColumnCount = 6;
			this.DocumentPath_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.DocumentPath_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.DocumentPath_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
			this.DocumentPath_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.DocumentPath_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.DocumentPath_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.DocumentPath_TableLayoutPanel.Controls.Add(this.ValueFrom_Label, 0, 0);
			this.DocumentPath_TableLayoutPanel.Controls.Add(this.DocumentBrowse_Button, 5, 0);
			this.DocumentPath_TableLayoutPanel.Controls.Add(this.DocumentPathSource_ComboBox, 1, 0);
			this.DocumentPath_TableLayoutPanel.Controls.Add(this.DocumentPathStaticValue_TextBox, 4, 0);
			this.DocumentPath_TableLayoutPanel.Controls.Add(this.DocumentPathStaticValue_Label, 3, 0);
			this.DocumentPath_TableLayoutPanel.Controls.Add(this.DocumentPathInputValue_TextBox, 4, 1);
			this.DocumentPath_TableLayoutPanel.Controls.Add(this.DocumentPathInputValue_Label, 3, 1);
			this.DocumentPath_TableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.DocumentPath_TableLayoutPanel.Location = new System.Drawing.Point(2, 16);
			this.DocumentPath_TableLayoutPanel.Margin = new System.Windows.Forms.Padding(2);
			this.DocumentPath_TableLayoutPanel.Name = "DocumentPath_TableLayoutPanel";
			this.DocumentPath_TableLayoutPanel.RowCount = 2;
			this.DocumentPath_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.DocumentPath_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.DocumentPath_TableLayoutPanel.Size = new System.Drawing.Size(506, 58);
			this.DocumentPath_TableLayoutPanel.TabIndex = 0;
			// 
			// ValueFrom_Label
			// 
			this.ValueFrom_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.ValueFrom_Label.AutoSize = true;
			this.ValueFrom_Label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.ValueFrom_Label.Location = new System.Drawing.Point(3, 8);
			this.ValueFrom_Label.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
			this.ValueFrom_Label.Name = "ValueFrom_Label";
			this.ValueFrom_Label.Size = new System.Drawing.Size(66, 15);
			this.ValueFrom_Label.TabIndex = 0;
			this.ValueFrom_Label.Text = "Value from";
			// 
			// DocumentBrowse_Button
			// 
			this.DocumentBrowse_Button.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.DocumentBrowse_Button.AutoSize = true;
			this.DocumentBrowse_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.DocumentBrowse_Button.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.DocumentBrowse_Button.Location = new System.Drawing.Point(479, 3);
			this.DocumentBrowse_Button.MinimumSize = new System.Drawing.Size(23, 23);
			this.DocumentBrowse_Button.Name = "DocumentBrowse_Button";
			this.DocumentBrowse_Button.Size = new System.Drawing.Size(24, 25);
			this.DocumentBrowse_Button.TabIndex = 4;
			this.DocumentBrowse_Button.Text = "…";
			this.Upload_Form_Tooltip.SetToolTip(this.DocumentBrowse_Button, "Select the document to be uploaded");
			this.DocumentBrowse_Button.UseVisualStyleBackColor = true;
			this.DocumentBrowse_Button.Click += new System.EventHandler(this.DocumentBrowse_Button_Click);
			// 
			// DocumentPathSource_ComboBox
			// 
			this.DocumentPathSource_ComboBox.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.DocumentPathSource_ComboBox.FormattingEnabled = true;
			this.DocumentPathSource_ComboBox.Location = new System.Drawing.Point(72, 5);
			this.DocumentPathSource_ComboBox.Name = "DocumentPathSource_ComboBox";
			this.DocumentPathSource_ComboBox.Size = new System.Drawing.Size(231, 23);
			this.DocumentPathSource_ComboBox.TabIndex = 1;
			this.DocumentPathSource_ComboBox.SelectedIndexChanged += new System.EventHandler(this.DocumentPathSource_ComboBox_SelectedIndexChanged);
			// 
			// DocumentPathStaticValue_TextBox
			// 
			this.DocumentPathStaticValue_TextBox.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.DocumentPathStaticValue_TextBox.Location = new System.Drawing.Point(408, 5);
			this.DocumentPathStaticValue_TextBox.Name = "DocumentPathStaticValue_TextBox";
			this.DocumentPathStaticValue_TextBox.Size = new System.Drawing.Size(65, 21);
			this.DocumentPathStaticValue_TextBox.TabIndex = 3;
			this.DocumentPathStaticValue_TextBox.Validated += new System.EventHandler(this.DocumentPathStaticValue_TextBox_Validated);
			// 
			// DocumentPathStaticValue_Label
			// 
			this.DocumentPathStaticValue_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.DocumentPathStaticValue_Label.AutoSize = true;
			this.DocumentPathStaticValue_Label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.DocumentPathStaticValue_Label.Location = new System.Drawing.Point(319, 8);
			this.DocumentPathStaticValue_Label.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
			this.DocumentPathStaticValue_Label.Name = "DocumentPathStaticValue_Label";
			this.DocumentPathStaticValue_Label.Size = new System.Drawing.Size(69, 15);
			this.DocumentPathStaticValue_Label.TabIndex = 2;
			this.DocumentPathStaticValue_Label.Text = "Static value";
			// 
			// DocumentPathInputValue_TextBox
			// 
			this.DocumentPathInputValue_TextBox.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.DocumentPathInputValue_TextBox.BackColor = System.Drawing.SystemColors.Info;
			this.DocumentPathInputValue_TextBox.Location = new System.Drawing.Point(408, 34);
			this.DocumentPathInputValue_TextBox.Name = "DocumentPathInputValue_TextBox";
			this.DocumentPathInputValue_TextBox.ReadOnly = true;
			this.DocumentPathInputValue_TextBox.Size = new System.Drawing.Size(65, 21);
			this.DocumentPathInputValue_TextBox.TabIndex = 5;
			this.DocumentPathInputValue_TextBox.Visible = false;
			// 
			// DocumentPathInputValue_Label
			// 
			this.DocumentPathInputValue_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.DocumentPathInputValue_Label.AutoSize = true;
			this.DocumentPathInputValue_Label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.DocumentPathInputValue_Label.Location = new System.Drawing.Point(319, 37);
			this.DocumentPathInputValue_Label.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
			this.DocumentPathInputValue_Label.Name = "DocumentPathInputValue_Label";
			this.DocumentPathInputValue_Label.Size = new System.Drawing.Size(86, 15);
			this.DocumentPathInputValue_Label.TabIndex = 2;
			this.DocumentPathInputValue_Label.Text = "Input mapping";
			// 
			// FieldMapping_GroupBox
			// 
			this.FieldMapping_GroupBox.Controls.Add(this.FieldMapping_TableLayoutPanel);
			this.FieldMapping_GroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.FieldMapping_GroupBox.Location = new System.Drawing.Point(2, 82);
			this.FieldMapping_GroupBox.Margin = new System.Windows.Forms.Padding(2);
			this.FieldMapping_GroupBox.Name = "FieldMapping_GroupBox";
			this.FieldMapping_GroupBox.Padding = new System.Windows.Forms.Padding(2);
			this.FieldMapping_GroupBox.Size = new System.Drawing.Size(510, 182);
			this.FieldMapping_GroupBox.TabIndex = 1;
			this.FieldMapping_GroupBox.TabStop = false;
			this.FieldMapping_GroupBox.Text = "Field Mappings";
			// 
			// FieldMapping_TableLayoutPanel
			// 
			this.FieldMapping_TableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.FieldMapping_TableLayoutPanel.ColumnCount = 1;
			this.FieldMapping_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.FieldMapping_TableLayoutPanel.Controls.Add(this.FieldNavigation_BreadcrumbsControl, 0, 0);
			this.FieldMapping_TableLayoutPanel.Controls.Add(this.Field_GridView, 0, 1);
			this.FieldMapping_TableLayoutPanel.Controls.Add(this.CustomFields_TableLayoutPanel, 0, 2);
			this.FieldMapping_TableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.FieldMapping_TableLayoutPanel.Location = new System.Drawing.Point(2, 16);
			this.FieldMapping_TableLayoutPanel.Margin = new System.Windows.Forms.Padding(2);
			this.FieldMapping_TableLayoutPanel.Name = "FieldMapping_TableLayoutPanel";
			this.FieldMapping_TableLayoutPanel.RowCount = 3;
			this.FieldMapping_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.FieldMapping_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.FieldMapping_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.FieldMapping_TableLayoutPanel.Size = new System.Drawing.Size(506, 164);
			this.FieldMapping_TableLayoutPanel.TabIndex = 0;
			// 
			// FieldNavigation_BreadcrumbsControl
			// 
			this.FieldNavigation_BreadcrumbsControl.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.FieldNavigation_BreadcrumbsControl.AutoSize = true;
			this.FieldNavigation_BreadcrumbsControl.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.FieldNavigation_BreadcrumbsControl.BackColor = System.Drawing.SystemColors.Control;
			this.FieldNavigation_BreadcrumbsControl.DisplayMember = null;
			this.FieldNavigation_BreadcrumbsControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FieldNavigation_BreadcrumbsControl.Location = new System.Drawing.Point(3, 3);
			this.FieldNavigation_BreadcrumbsControl.Name = "FieldNavigation_BreadcrumbsControl";
			this.FieldNavigation_BreadcrumbsControl.Size = new System.Drawing.Size(500, 26);
			this.FieldNavigation_BreadcrumbsControl.TabIndex = 5;
			this.FieldNavigation_BreadcrumbsControl.BeforeNavigate += new GalmeVik.Controls.BreadcrumbsControl.BeforeNavigateDelegate(this.FieldNavigation_BreadcrumbsControl_BeforeNavigate);
			this.FieldNavigation_BreadcrumbsControl.AfterNavigate += new GalmeVik.Controls.BreadcrumbsControl.AfterNavigateDelegate(this.FieldNavigation_BreadcrumbsControl_AfterNavigate);
			// 
			// Field_GridView
			// 
			this.Field_GridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.Field_GridView.ContextMenuStrip = this.FieldColumn_ContextMenuStrip;
			this.Field_GridView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Field_GridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
			this.Field_GridView.Location = new System.Drawing.Point(3, 35);
			this.Field_GridView.MultiSelect = false;
			this.Field_GridView.Name = "Field_GridView";
			this.Field_GridView.RowHeadersVisible = false;
			this.Field_GridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
			this.Field_GridView.Size = new System.Drawing.Size(500, 84);
			this.Field_GridView.TabIndex = 0;
			this.Field_GridView.FontChanged += new System.EventHandler(this.Field_GridView_FontChanged);
			this.Field_GridView.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.Field_GridView_CellBeginEdit);
			this.Field_GridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Field_GridView_CellContentClick);
			this.Field_GridView.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.Field_GridView_CellEndEdit);
			this.Field_GridView.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.Field_GridView_CellFormatting);
			this.Field_GridView.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.Field_GridView_CellValidating);
			this.Field_GridView.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.Field_GridView_CellValueChanged);
			this.Field_GridView.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.Field_GridView_ColumnWidthChanged);
			this.Field_GridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.Field_GridView_DataError);
			this.Field_GridView.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.Field_GridView_RowEnter);
			this.Field_GridView.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.Field_GridView_RowsAdded);
			this.Field_GridView.Resize += new System.EventHandler(this.Field_GridView_Resize);
			// 
			// FieldColumn_ContextMenuStrip
			// 
			this.FieldColumn_ContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SortByDefault_ToolStripMenuItem,
            this.SortByTargetField_ToolStripMenuItem});
			this.FieldColumn_ContextMenuStrip.Name = "FieldColumn_ContextMenuStrip";
			this.FieldColumn_ContextMenuStrip.Size = new System.Drawing.Size(176, 48);
			// 
			// SortByDefault_ToolStripMenuItem
			// 
			this.SortByDefault_ToolStripMenuItem.Checked = true;
			this.SortByDefault_ToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
			this.SortByDefault_ToolStripMenuItem.Name = "SortByDefault_ToolStripMenuItem";
			this.SortByDefault_ToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
			this.SortByDefault_ToolStripMenuItem.Text = "Sort By Default";
			this.SortByDefault_ToolStripMenuItem.Click += new System.EventHandler(this.SortByDefault_ToolStripMenuItem_Click);
			// 
			// SortByTargetField_ToolStripMenuItem
			// 
			this.SortByTargetField_ToolStripMenuItem.Name = "SortByTargetField_ToolStripMenuItem";
			this.SortByTargetField_ToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
			this.SortByTargetField_ToolStripMenuItem.Text = "Sort By Target Field";
			this.SortByTargetField_ToolStripMenuItem.Click += new System.EventHandler(this.SortByTargetField_ToolStripMenuItem_Click);
			// 
			// CustomFields_TableLayoutPanel
			// 
			this.CustomFields_TableLayoutPanel.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.CustomFields_TableLayoutPanel.AutoSize = true;
			this.CustomFields_TableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.CustomFields_TableLayoutPanel.ColumnCount = 6;
			this.CustomFields_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.CustomFields_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.CustomFields_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.CustomFields_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.CustomFields_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.CustomFields_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.CustomFields_TableLayoutPanel.Controls.Add(this.FieldTemplates_Label, 0, 0);
			this.CustomFields_TableLayoutPanel.Controls.Add(this.RemoveCustomFields_Button, 5, 0);
			this.CustomFields_TableLayoutPanel.Controls.Add(this.FieldTemplates_ComboBox, 1, 0);
			this.CustomFields_TableLayoutPanel.Controls.Add(this.AutoPopulate_Button, 4, 0);
			this.CustomFields_TableLayoutPanel.Controls.Add(this.AddField_Button, 2, 0);
			this.CustomFields_TableLayoutPanel.Controls.Add(this.RemoveField_Button, 3, 0);
			this.CustomFields_TableLayoutPanel.Location = new System.Drawing.Point(3, 125);
			this.CustomFields_TableLayoutPanel.Name = "CustomFields_TableLayoutPanel";
			this.CustomFields_TableLayoutPanel.RowCount = 1;
			this.CustomFields_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.CustomFields_TableLayoutPanel.Size = new System.Drawing.Size(500, 36);
			this.CustomFields_TableLayoutPanel.TabIndex = 8;
			// 
			// FieldTemplates_Label
			// 
			this.FieldTemplates_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.FieldTemplates_Label.AutoSize = true;
			this.FieldTemplates_Label.Location = new System.Drawing.Point(3, 10);
			this.FieldTemplates_Label.Name = "FieldTemplates_Label";
			this.FieldTemplates_Label.Size = new System.Drawing.Size(65, 15);
			this.FieldTemplates_Label.TabIndex = 6;
			this.FieldTemplates_Label.Text = "Templates";
			// 
			// RemoveCustomFields_Button
			// 
			this.RemoveCustomFields_Button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.RemoveCustomFields_Button.AutoSize = true;
			this.RemoveCustomFields_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.RemoveCustomFields_Button.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.RemoveCustomFields_Button.Location = new System.Drawing.Point(403, 3);
			this.RemoveCustomFields_Button.MinimumSize = new System.Drawing.Size(95, 30);
			this.RemoveCustomFields_Button.Name = "RemoveCustomFields_Button";
			this.RemoveCustomFields_Button.Size = new System.Drawing.Size(95, 30);
			this.RemoveCustomFields_Button.TabIndex = 4;
			this.RemoveCustomFields_Button.Text = "Remove All";
			this.Upload_Form_Tooltip.SetToolTip(this.RemoveCustomFields_Button, "Remove all custom fields from this Upload");
			this.RemoveCustomFields_Button.UseVisualStyleBackColor = true;
			this.RemoveCustomFields_Button.Click += new System.EventHandler(this.RemoveCustomFields_Button_Click);
			// 
			// FieldTemplates_ComboBox
			// 
			this.FieldTemplates_ComboBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.FieldTemplates_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.FieldTemplates_ComboBox.FormattingEnabled = true;
			this.FieldTemplates_ComboBox.Location = new System.Drawing.Point(74, 7);
			this.FieldTemplates_ComboBox.MinimumSize = new System.Drawing.Size(150, 0);
			this.FieldTemplates_ComboBox.Name = "FieldTemplates_ComboBox";
			this.FieldTemplates_ComboBox.Size = new System.Drawing.Size(150, 23);
			this.FieldTemplates_ComboBox.TabIndex = 7;
			// 
			// AutoPopulate_Button
			// 
			this.AutoPopulate_Button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.AutoPopulate_Button.AutoSize = true;
			this.AutoPopulate_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.AutoPopulate_Button.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.AutoPopulate_Button.Location = new System.Drawing.Point(302, 3);
			this.AutoPopulate_Button.MinimumSize = new System.Drawing.Size(95, 30);
			this.AutoPopulate_Button.Name = "AutoPopulate_Button";
			this.AutoPopulate_Button.Size = new System.Drawing.Size(95, 30);
			this.AutoPopulate_Button.TabIndex = 3;
			this.AutoPopulate_Button.Text = "Auto Populate";
			this.Upload_Form_Tooltip.SetToolTip(this.AutoPopulate_Button, "Automatically retrieve the Custom Fields for this Upload type");
			this.AutoPopulate_Button.UseVisualStyleBackColor = true;
			this.AutoPopulate_Button.Click += new System.EventHandler(this.AutoPopulate_Button_Click);
			// 
			// AddField_Button
			// 
			this.AddField_Button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.AddField_Button.AutoSize = true;
			this.AddField_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.AddField_Button.Icon = (System.Drawing.Icon)resources.GetObject("AddField_Button.Icon");
			this.AddField_Button.IconAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.AddField_Button.IconMargin = 5;
			this.AddField_Button.IconSize = 16;
			this.AddField_Button.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.AddField_Button.Location = new System.Drawing.Point(230, 3);
			this.AddField_Button.MinimumSize = new System.Drawing.Size(30, 30);
			this.AddField_Button.Name = "AddField_Button";
			this.AddField_Button.Size = new System.Drawing.Size(30, 30);
			this.AddField_Button.TabIndex = 1;
			this.Upload_Form_Tooltip.SetToolTip(this.AddField_Button, "Add Custom Field");
			this.AddField_Button.UseVisualStyleBackColor = true;
			this.AddField_Button.Click += new System.EventHandler(this.AddField_Button_Click);
			// 
			// RemoveField_Button
			// 
			this.RemoveField_Button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.RemoveField_Button.AutoSize = true;
			this.RemoveField_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.RemoveField_Button.Icon = (System.Drawing.Icon)resources.GetObject("RemoveField_Button.Icon");
			this.RemoveField_Button.IconAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.RemoveField_Button.IconMargin = 5;
			this.RemoveField_Button.IconSize = 16;
			this.RemoveField_Button.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.RemoveField_Button.Location = new System.Drawing.Point(266, 3);
			this.RemoveField_Button.MinimumSize = new System.Drawing.Size(30, 30);
			this.RemoveField_Button.Name = "RemoveField_Button";
			this.RemoveField_Button.Size = new System.Drawing.Size(30, 30);
			this.RemoveField_Button.TabIndex = 2;
			this.Upload_Form_Tooltip.SetToolTip(this.RemoveField_Button, "Remove Custom Field");
			this.RemoveField_Button.UseVisualStyleBackColor = true;
			this.RemoveField_Button.Click += new System.EventHandler(this.RemoveField_Button_Click);
			// 
			// OK_Button
			// 
			this.OK_Button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.OK_Button.AutoSize = true;
			this.OK_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.OK_Button.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.OK_Button.Location = new System.Drawing.Point(488, 3);
			this.OK_Button.MinimumSize = new System.Drawing.Size(95, 30);
			this.OK_Button.Name = "OK_Button";
			this.OK_Button.Size = new System.Drawing.Size(95, 30);
			this.OK_Button.TabIndex = 4;
			this.OK_Button.Text = "&OK";
			this.Upload_Form_Tooltip.SetToolTip(this.OK_Button, "Save changes made to Upload Types and close this window");
			this.OK_Button.UseVisualStyleBackColor = true;
			this.OK_Button.Click += new System.EventHandler(this.OK_Button_Click);
			// 
			// Apply_Button
			// 
			this.Apply_Button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.Apply_Button.AutoSize = true;
			this.Apply_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.Apply_Button.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.Apply_Button.Location = new System.Drawing.Point(589, 3);
			this.Apply_Button.MinimumSize = new System.Drawing.Size(95, 30);
			this.Apply_Button.Name = "Apply_Button";
			this.Apply_Button.Size = new System.Drawing.Size(95, 30);
			this.Apply_Button.TabIndex = 5;
			this.Apply_Button.Text = "&Apply";
			this.Upload_Form_Tooltip.SetToolTip(this.Apply_Button, "Save changes made to Upload Types");
			this.Apply_Button.UseVisualStyleBackColor = true;
			this.Apply_Button.Click += new System.EventHandler(this.Apply_Button_Click);
			// 
			// Cancel_Button
			// 
			this.Cancel_Button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.Cancel_Button.AutoSize = true;
			this.Cancel_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.Cancel_Button.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.Cancel_Button.Location = new System.Drawing.Point(690, 3);
			this.Cancel_Button.MinimumSize = new System.Drawing.Size(95, 30);
			this.Cancel_Button.Name = "Cancel_Button";
			this.Cancel_Button.Size = new System.Drawing.Size(95, 30);
			this.Cancel_Button.TabIndex = 6;
			this.Cancel_Button.Text = "&Cancel";
			this.Upload_Form_Tooltip.SetToolTip(this.Cancel_Button, "Close this window, discarding changes made to Upload Types");
			this.Cancel_Button.UseVisualStyleBackColor = true;
			this.Cancel_Button.Click += new System.EventHandler(this.Cancel_Button_Click);
			// 
			// Upload_ToolStripProgressBar
			// 
			this.Upload_ToolStripProgressBar.Name = "Upload_ToolStripProgressBar";
			this.Upload_ToolStripProgressBar.Size = new System.Drawing.Size(117, 18);
			this.Upload_ToolStripProgressBar.ToolTipText = "Upload Progress";
			this.Upload_ToolStripProgressBar.Visible = false;
			// 
			// Upload_ComboBox
			// 
			this.Upload_ComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.Upload_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Upload_ComboBox.FormattingEnabled = true;
			this.Upload_ComboBox.Location = new System.Drawing.Point(85, 5);
			this.Upload_ComboBox.Name = "Upload_ComboBox";
			this.Upload_ComboBox.Size = new System.Drawing.Size(317, 23);
			this.Upload_ComboBox.Sorted = true;
			this.Upload_ComboBox.TabIndex = 1;
			this.Upload_Form_Tooltip.SetToolTip(this.Upload_ComboBox, "Choose an existing upload from this list");
			this.Upload_ComboBox.SelectedValueChanged += new System.EventHandler(this.Upload_ComboBox_SelectedValueChanged);
			this.Upload_ComboBox.TextChanged += new System.EventHandler(this.Upload_ComboBox_TextChanged);
			// 
			// UploadType_Label
			// 
			this.UploadType_Label.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
			this.UploadType_Label.AutoSize = true;
			this.UploadType_Label.BackColor = System.Drawing.Color.Transparent;
			this.UploadType_Label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.UploadType_Label.Location = new System.Drawing.Point(3, 9);
			this.UploadType_Label.Name = "UploadType_Label";
			this.UploadType_Label.Size = new System.Drawing.Size(76, 15);
			this.UploadType_Label.TabIndex = 0;
			this.UploadType_Label.Text = "Upload Type";
			// 
			// Upload_StatusStrip
			// 
			this.Upload_StatusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Upload_ToolStripProgressBar,
            this.Label_ToolStripStatusLabel,
            this.Status_ToolStripStatusLabel,
            this.Evaluation_ToolStripStatusLabel});
			this.Upload_StatusStrip.Location = new System.Drawing.Point(0, 486);
			this.Upload_StatusStrip.Name = "Upload_StatusStrip";
			this.Upload_StatusStrip.Padding = new System.Windows.Forms.Padding(1, 0, 16, 0);
			this.Upload_StatusStrip.Size = new System.Drawing.Size(796, 22);
			this.Upload_StatusStrip.TabIndex = 1;
			this.Upload_StatusStrip.Text = "statusStrip1";
			// 
			// Label_ToolStripStatusLabel
			// 
			this.Label_ToolStripStatusLabel.Name = "Label_ToolStripStatusLabel";
			this.Label_ToolStripStatusLabel.Size = new System.Drawing.Size(42, 17);
			this.Label_ToolStripStatusLabel.Text = "Status:";
			// 
			// Status_ToolStripStatusLabel
			// 
			this.Status_ToolStripStatusLabel.Name = "Status_ToolStripStatusLabel";
			this.Status_ToolStripStatusLabel.Size = new System.Drawing.Size(0, 17);
			// 
			// Evaluation_ToolStripStatusLabel
			// 
			this.Evaluation_ToolStripStatusLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.Evaluation_ToolStripStatusLabel.ForeColor = System.Drawing.Color.Red;
			this.Evaluation_ToolStripStatusLabel.Name = "Evaluation_ToolStripStatusLabel";
			this.Evaluation_ToolStripStatusLabel.Size = new System.Drawing.Size(182, 17);
			this.Evaluation_ToolStripStatusLabel.Text = "*** Enabled For Evaluation ***";
			this.Evaluation_ToolStripStatusLabel.Visible = false;
			// 
			// Rename_Button
			// 
			this.Rename_Button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
			this.Rename_Button.AutoSize = true;
			this.Rename_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.Rename_Button.Icon = (System.Drawing.Icon)resources.GetObject("Rename_Button.Icon");
			this.Rename_Button.IconAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.Rename_Button.IconMargin = 6;
			this.Rename_Button.IconSize = 16;
			this.Rename_Button.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.Rename_Button.Location = new System.Drawing.Point(576, 3);
			this.Rename_Button.MinimumSize = new System.Drawing.Size(78, 28);
			this.Rename_Button.Name = "Rename_Button";
			this.Rename_Button.Padding = new System.Windows.Forms.Padding(23, 0, 0, 0);
			this.Rename_Button.Size = new System.Drawing.Size(88, 28);
			this.Rename_Button.TabIndex = 4;
			this.Rename_Button.Text = "&Rename";
			this.Rename_Button.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.Upload_Form_Tooltip.SetToolTip(this.Rename_Button, "Create a new Upload Type");
			this.Rename_Button.UseVisualStyleBackColor = true;
			this.Rename_Button.Click += new System.EventHandler(this.Rename_Button_Click);
			// 
			// New_Button
			// 
			this.New_Button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
			this.New_Button.AutoSize = true;
			this.New_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.New_Button.Icon = (System.Drawing.Icon)resources.GetObject("New_Button.Icon");
			this.New_Button.IconAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.New_Button.IconMargin = 6;
			this.New_Button.IconSize = 16;
			this.New_Button.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.New_Button.Location = new System.Drawing.Point(408, 3);
			this.New_Button.MinimumSize = new System.Drawing.Size(78, 28);
			this.New_Button.Name = "New_Button";
			this.New_Button.Padding = new System.Windows.Forms.Padding(23, 0, 0, 0);
			this.New_Button.Size = new System.Drawing.Size(78, 28);
			this.New_Button.TabIndex = 2;
			this.New_Button.Text = "&New";
			this.New_Button.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.Upload_Form_Tooltip.SetToolTip(this.New_Button, "Create a new Upload Type");
			this.New_Button.UseVisualStyleBackColor = true;
			this.New_Button.Click += new System.EventHandler(this.New_Button_Click);
			// 
			// Copy_Button
			// 
			this.Copy_Button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
			this.Copy_Button.AutoSize = true;
			this.Copy_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.Copy_Button.Icon = (System.Drawing.Icon)resources.GetObject("Copy_Button.Icon");
			this.Copy_Button.IconAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.Copy_Button.IconMargin = 6;
			this.Copy_Button.IconSize = 16;
			this.Copy_Button.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.Copy_Button.Location = new System.Drawing.Point(492, 3);
			this.Copy_Button.MinimumSize = new System.Drawing.Size(78, 28);
			this.Copy_Button.Name = "Copy_Button";
			this.Copy_Button.Padding = new System.Windows.Forms.Padding(23, 0, 0, 0);
			this.Copy_Button.Size = new System.Drawing.Size(78, 28);
			this.Copy_Button.TabIndex = 3;
			this.Copy_Button.Text = "&Copy";
			this.Copy_Button.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.Upload_Form_Tooltip.SetToolTip(this.Copy_Button, "Create a new Upload Type based on the current settings");
			this.Copy_Button.UseVisualStyleBackColor = true;
			this.Copy_Button.Click += new System.EventHandler(this.Copy_Button_Click);
			// 
			// Delete_Button
			// 
			this.Delete_Button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
			this.Delete_Button.AutoSize = true;
			this.Delete_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.Delete_Button.Icon = (System.Drawing.Icon)resources.GetObject("Delete_Button.Icon");
			this.Delete_Button.IconAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.Delete_Button.IconMargin = 6;
			this.Delete_Button.IconSize = 16;
			this.Delete_Button.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.Delete_Button.Location = new System.Drawing.Point(670, 3);
			this.Delete_Button.MinimumSize = new System.Drawing.Size(78, 28);
			this.Delete_Button.Name = "Delete_Button";
			this.Delete_Button.Padding = new System.Windows.Forms.Padding(23, 0, 0, 0);
			this.Delete_Button.Size = new System.Drawing.Size(78, 28);
			this.Delete_Button.TabIndex = 5;
			this.Delete_Button.Text = "&Delete";
			this.Delete_Button.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.Upload_Form_Tooltip.SetToolTip(this.Delete_Button, "Delete the selected Upload Type");
			this.Delete_Button.UseVisualStyleBackColor = true;
			this.Delete_Button.Click += new System.EventHandler(this.Delete_Button_Click);
			// 
			// Run_Button
			// 
			this.Run_Button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.Run_Button.AutoSize = true;
			this.Run_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.Run_Button.Icon = (System.Drawing.Icon)resources.GetObject("Run_Button.Icon");
			this.Run_Button.IconAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.Run_Button.IconMargin = 5;
			this.Run_Button.IconSize = 16;
			this.Run_Button.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.Run_Button.Location = new System.Drawing.Point(3, 3);
			this.Run_Button.MinimumSize = new System.Drawing.Size(30, 30);
			this.Run_Button.Name = "Run_Button";
			this.Run_Button.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
			this.Run_Button.Size = new System.Drawing.Size(60, 30);
			this.Run_Button.TabIndex = 0;
			this.Run_Button.Text = "Run";
			this.Run_Button.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Upload_Form_Tooltip.SetToolTip(this.Run_Button, "Run the current Upload");
			this.Run_Button.UseVisualStyleBackColor = true;
			this.Run_Button.Click += new System.EventHandler(this.Run_Button_Click);
			// 
			// Stop_Button
			// 
			this.Stop_Button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.Stop_Button.AutoSize = true;
			this.Stop_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.Stop_Button.Enabled = false;
			this.Stop_Button.Icon = (System.Drawing.Icon)resources.GetObject("Stop_Button.Icon");
			this.Stop_Button.IconAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.Stop_Button.IconMargin = 5;
			this.Stop_Button.IconSize = 16;
			this.Stop_Button.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.Stop_Button.Location = new System.Drawing.Point(69, 3);
			this.Stop_Button.MinimumSize = new System.Drawing.Size(30, 30);
			this.Stop_Button.Name = "Stop_Button";
			this.Stop_Button.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
			this.Stop_Button.Size = new System.Drawing.Size(62, 30);
			this.Stop_Button.TabIndex = 1;
			this.Stop_Button.Text = "Stop";
			this.Stop_Button.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Upload_Form_Tooltip.SetToolTip(this.Stop_Button, "Stop the currently-running Upload");
			this.Stop_Button.UseVisualStyleBackColor = true;
			this.Stop_Button.Click += new System.EventHandler(this.Stop_Button_Click);
			// 
			// ViewLog_Button
			// 
			this.ViewLog_Button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.ViewLog_Button.AutoSize = true;
			this.ViewLog_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.ViewLog_Button.Icon = (System.Drawing.Icon)resources.GetObject("ViewLog_Button.Icon");
			this.ViewLog_Button.IconAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.ViewLog_Button.IconMargin = 5;
			this.ViewLog_Button.IconSize = 16;
			this.ViewLog_Button.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.ViewLog_Button.Location = new System.Drawing.Point(137, 3);
			this.ViewLog_Button.MinimumSize = new System.Drawing.Size(30, 30);
			this.ViewLog_Button.Name = "ViewLog_Button";
			this.ViewLog_Button.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
			this.ViewLog_Button.Size = new System.Drawing.Size(87, 30);
			this.ViewLog_Button.TabIndex = 2;
			this.ViewLog_Button.Text = "View Log";
			this.ViewLog_Button.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Upload_Form_Tooltip.SetToolTip(this.ViewLog_Button, "View the Upload log file");
			this.ViewLog_Button.UseVisualStyleBackColor = true;
			this.ViewLog_Button.Click += new System.EventHandler(this.ViewLog_Button_Click);
			// 
			// Explorer_Button
			// 
			this.Explorer_Button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.Explorer_Button.AutoSize = true;
			this.Explorer_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.Explorer_Button.Icon = (System.Drawing.Icon)resources.GetObject("Explorer_Button.Icon");
			this.Explorer_Button.IconAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.Explorer_Button.IconMargin = 5;
			this.Explorer_Button.IconSize = 16;
			this.Explorer_Button.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.Explorer_Button.Location = new System.Drawing.Point(230, 3);
			this.Explorer_Button.MinimumSize = new System.Drawing.Size(30, 30);
			this.Explorer_Button.Name = "Explorer_Button";
			this.Explorer_Button.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
			this.Explorer_Button.Size = new System.Drawing.Size(127, 30);
			this.Explorer_Button.TabIndex = 3;
			this.Explorer_Button.Text = "Launch Explorer";
			this.Explorer_Button.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Explorer_Button.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Upload_Form_Tooltip.SetToolTip(this.Explorer_Button, "Launch Windows Explorer");
			this.Explorer_Button.UseVisualStyleBackColor = true;
			this.Explorer_Button.Click += new System.EventHandler(this.Explorer_Button_Click);
			// 
			// FilePath_TextBox
			// 
			this.FilePath_TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.FilePath_TextBox.Location = new System.Drawing.Point(3, 5);
			this.FilePath_TextBox.Name = "FilePath_TextBox";
			this.FilePath_TextBox.Size = new System.Drawing.Size(716, 21);
			this.FilePath_TextBox.TabIndex = 0;
			this.Upload_Form_Tooltip.SetToolTip(this.FilePath_TextBox, "Use the Browse button to select a KFI CSV-formatted text file for processing");
			this.FilePath_TextBox.Validated += new System.EventHandler(this.FilePath_TextBox_Validated);
			// 
			// ReverseFile_Button
			// 
			this.ReverseFile_Button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
			this.ReverseFile_Button.AutoSize = true;
			this.ReverseFile_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.ReverseFile_Button.Icon = (System.Drawing.Icon)resources.GetObject("ReverseFile_Button.Icon");
			this.ReverseFile_Button.IconAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.ReverseFile_Button.IconMargin = 5;
			this.ReverseFile_Button.IconSize = 16;
			this.ReverseFile_Button.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.ReverseFile_Button.Location = new System.Drawing.Point(756, 3);
			this.ReverseFile_Button.MinimumSize = new System.Drawing.Size(25, 25);
			this.ReverseFile_Button.Name = "ReverseFile_Button";
			this.ReverseFile_Button.Size = new System.Drawing.Size(25, 25);
			this.ReverseFile_Button.TabIndex = 2;
			this.Upload_Form_Tooltip.SetToolTip(this.ReverseFile_Button, "Reverse the order of the rows in the file");
			this.ReverseFile_Button.UseVisualStyleBackColor = true;
			this.ReverseFile_Button.Click += new System.EventHandler(this.ReverseFile_Button_Click);
			// 
			// FileContents_TextBox
			// 
			this.FileContents_TextBox.BackColor = System.Drawing.SystemColors.Info;
			this.File_TableLayoutPanel.SetColumnSpan(this.FileContents_TextBox, 3);
			this.FileContents_TextBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.FileContents_TextBox.Location = new System.Drawing.Point(3, 34);
			this.FileContents_TextBox.Multiline = true;
			this.FileContents_TextBox.Name = "FileContents_TextBox";
			this.FileContents_TextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.FileContents_TextBox.Size = new System.Drawing.Size(778, 67);
			this.FileContents_TextBox.TabIndex = 3;
			this.Upload_Form_Tooltip.SetToolTip(this.FileContents_TextBox, "This area shows the contents of the chosen input file");
			this.FileContents_TextBox.WordWrap = false;
			// 
			// Browse_Button
			// 
			this.Browse_Button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
			this.Browse_Button.AutoSize = true;
			this.Browse_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.Browse_Button.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.Browse_Button.Location = new System.Drawing.Point(725, 3);
			this.Browse_Button.MinimumSize = new System.Drawing.Size(25, 25);
			this.Browse_Button.Name = "Browse_Button";
			this.Browse_Button.Size = new System.Drawing.Size(25, 25);
			this.Browse_Button.TabIndex = 1;
			this.Browse_Button.Text = "…";
			this.Upload_Form_Tooltip.SetToolTip(this.Browse_Button, "Select a KFI CSV-formatted text file for processing");
			this.Browse_Button.UseVisualStyleBackColor = true;
			this.Browse_Button.Click += new System.EventHandler(this.Browse_Button_Click);
			// 
			// EditNotes_Button
			// 
			this.EditNotes_Button.AutoSize = true;
			this.EditNotes_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.EditNotes_Button.Image = global::GalmeVik.Properties.Resources.EditNotes;
			this.EditNotes_Button.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.EditNotes_Button.Location = new System.Drawing.Point(757, 3);
			this.EditNotes_Button.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
			this.EditNotes_Button.MinimumSize = new System.Drawing.Size(28, 28);
			this.EditNotes_Button.Name = "EditNotes_Button";
			this.EditNotes_Button.Size = new System.Drawing.Size(28, 28);
			this.EditNotes_Button.TabIndex = 7;
			this.Upload_Form_Tooltip.SetToolTip(this.EditNotes_Button, "Edit Notes");
			this.EditNotes_Button.UseVisualStyleBackColor = true;
			this.EditNotes_Button.Click += new System.EventHandler(this.EditNotes_Button_Click);
			// 
			// Header_TableLayoutPanel
			// 
			this.Header_TableLayoutPanel.AutoSize = true;
			this.Header_TableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.Header_TableLayoutPanel.ColumnCount = 7;
			this.Header_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.Header_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.Header_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.Header_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.Header_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.Header_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.Header_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.Header_TableLayoutPanel.Controls.Add(this.UploadType_Label, 0, 0);
			this.Header_TableLayoutPanel.Controls.Add(this.Upload_ComboBox, 1, 0);
			this.Header_TableLayoutPanel.Controls.Add(this.New_Button, 2, 0);
			this.Header_TableLayoutPanel.Controls.Add(this.Copy_Button, 3, 0);
			this.Header_TableLayoutPanel.Controls.Add(this.Rename_Button, 4, 0);
			this.Header_TableLayoutPanel.Controls.Add(this.EditNotes_Button, 6, 0);
			this.Header_TableLayoutPanel.Controls.Add(this.Delete_Button, 5, 0);
			this.Header_TableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Header_TableLayoutPanel.Location = new System.Drawing.Point(4, 4);
			this.Header_TableLayoutPanel.Margin = new System.Windows.Forms.Padding(2);
			this.Header_TableLayoutPanel.Name = "Header_TableLayoutPanel";
			this.Header_TableLayoutPanel.RowCount = 1;
			this.Header_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.Header_TableLayoutPanel.Size = new System.Drawing.Size(788, 34);
			this.Header_TableLayoutPanel.TabIndex = 0;
			// 
			// Footer_TableLayoutPanel
			// 
			this.Footer_TableLayoutPanel.AutoSize = true;
			this.Footer_TableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.Footer_TableLayoutPanel.ColumnCount = 8;
			this.Footer_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.Footer_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.Footer_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.Footer_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.Footer_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.Footer_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.Footer_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.Footer_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.Footer_TableLayoutPanel.Controls.Add(this.OK_Button, 5, 0);
			this.Footer_TableLayoutPanel.Controls.Add(this.Apply_Button, 6, 0);
			this.Footer_TableLayoutPanel.Controls.Add(this.Run_Button, 0, 0);
			this.Footer_TableLayoutPanel.Controls.Add(this.Stop_Button, 1, 0);
			this.Footer_TableLayoutPanel.Controls.Add(this.ViewLog_Button, 2, 0);
			this.Footer_TableLayoutPanel.Controls.Add(this.Explorer_Button, 3, 0);
			this.Footer_TableLayoutPanel.Controls.Add(this.Cancel_Button, 7, 0);
			this.Footer_TableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Footer_TableLayoutPanel.Location = new System.Drawing.Point(4, 446);
			this.Footer_TableLayoutPanel.Margin = new System.Windows.Forms.Padding(2);
			this.Footer_TableLayoutPanel.Name = "Footer_TableLayoutPanel";
			this.Footer_TableLayoutPanel.RowCount = 1;
			this.Footer_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.Footer_TableLayoutPanel.Size = new System.Drawing.Size(788, 36);
			this.Footer_TableLayoutPanel.TabIndex = 2;
			// 
			// Main_TableLayoutPanel
			// 
			this.Main_TableLayoutPanel.AutoSize = true;
			this.Main_TableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.Main_TableLayoutPanel.ColumnCount = 1;
			this.Main_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.Main_TableLayoutPanel.Controls.Add(this.Header_TableLayoutPanel, 0, 0);
			this.Main_TableLayoutPanel.Controls.Add(this.Footer_TableLayoutPanel, 0, 2);
			this.Main_TableLayoutPanel.Controls.Add(this.Horizontal_SplitContainer, 0, 1);
			this.Main_TableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Main_TableLayoutPanel.Location = new System.Drawing.Point(0, 0);
			this.Main_TableLayoutPanel.Margin = new System.Windows.Forms.Padding(2);
			this.Main_TableLayoutPanel.Name = "Main_TableLayoutPanel";
			this.Main_TableLayoutPanel.Padding = new System.Windows.Forms.Padding(2);
			this.Main_TableLayoutPanel.RowCount = 3;
			this.Main_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.Main_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.Main_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.Main_TableLayoutPanel.Size = new System.Drawing.Size(796, 486);
			this.Main_TableLayoutPanel.TabIndex = 0;
			// 
			// Horizontal_SplitContainer
			// 
			this.Horizontal_SplitContainer.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.Horizontal_SplitContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			this.Horizontal_SplitContainer.Location = new System.Drawing.Point(4, 42);
			this.Horizontal_SplitContainer.Margin = new System.Windows.Forms.Padding(2);
			this.Horizontal_SplitContainer.Name = "Horizontal_SplitContainer";
			this.Horizontal_SplitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// Horizontal_SplitContainer.Panel1
			// 
			this.Horizontal_SplitContainer.Panel1.Controls.Add(this.File_GroupBox);
			this.Horizontal_SplitContainer.Panel1MinSize = 80;
			// 
			// Horizontal_SplitContainer.Panel2
			// 
			this.Horizontal_SplitContainer.Panel2.Controls.Add(this.Vertical_SplitContainer);
			this.Horizontal_SplitContainer.Size = new System.Drawing.Size(788, 400);
			this.Horizontal_SplitContainer.SplitterDistance = 122;
			this.Horizontal_SplitContainer.SplitterStyle = System.Windows.Forms.GrabHandleSplitContainer.SplitterStyles.Thumb;
			this.Horizontal_SplitContainer.SplitterWidth = 12;
			this.Horizontal_SplitContainer.TabIndex = 1;
			this.Horizontal_SplitContainer.ThumbColour = System.Drawing.SystemColors.ControlDark;
			this.Horizontal_SplitContainer.ThumbHatchStyle = System.Drawing.Drawing2D.HatchStyle.DarkUpwardDiagonal;
			this.Horizontal_SplitContainer.ThumbSize = 40;
			this.Horizontal_SplitContainer.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.Horizontal_SplitContainer_SplitterMoved);
			// 
			// File_GroupBox
			// 
			this.File_GroupBox.Controls.Add(this.File_TableLayoutPanel);
			this.File_GroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.File_GroupBox.Location = new System.Drawing.Point(0, 0);
			this.File_GroupBox.Margin = new System.Windows.Forms.Padding(2);
			this.File_GroupBox.Name = "File_GroupBox";
			this.File_GroupBox.Padding = new System.Windows.Forms.Padding(2);
			this.File_GroupBox.Size = new System.Drawing.Size(788, 122);
			this.File_GroupBox.TabIndex = 0;
			this.File_GroupBox.TabStop = false;
			this.File_GroupBox.Text = "Input File";
			// 
			// File_TableLayoutPanel
			// 
			this.File_TableLayoutPanel.ColumnCount = 3;
			this.File_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.File_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.File_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.File_TableLayoutPanel.Controls.Add(this.FilePath_TextBox, 0, 0);
			this.File_TableLayoutPanel.Controls.Add(this.ReverseFile_Button, 2, 0);
			this.File_TableLayoutPanel.Controls.Add(this.FileContents_TextBox, 0, 1);
			this.File_TableLayoutPanel.Controls.Add(this.Browse_Button, 1, 0);
			this.File_TableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.File_TableLayoutPanel.Location = new System.Drawing.Point(2, 16);
			this.File_TableLayoutPanel.Margin = new System.Windows.Forms.Padding(2);
			this.File_TableLayoutPanel.Name = "File_TableLayoutPanel";
			this.File_TableLayoutPanel.RowCount = 2;
			this.File_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.File_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.File_TableLayoutPanel.Size = new System.Drawing.Size(784, 104);
			this.File_TableLayoutPanel.TabIndex = 0;
			// 
			// Upload_Form
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(796, 508);
			this.Controls.Add(this.Main_TableLayoutPanel);
			this.Controls.Add(this.Upload_StatusStrip);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MinimumSize = new System.Drawing.Size(798, 546);
			this.Name = "Upload_Form";
			this.Text = "Upload";
			this.Load += new System.EventHandler(this.Upload_Form_Load);
			this.Shown += new System.EventHandler(this.Upload_Form_Shown);
			this.Vertical_SplitContainer.Panel1.ResumeLayout(false);
			this.Vertical_SplitContainer.Panel1.PerformLayout();
			this.Vertical_SplitContainer.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.Vertical_SplitContainer)).EndInit();
			this.Vertical_SplitContainer.ResumeLayout(false);
			this.Upload_PropertyGrid_GroupBox.ResumeLayout(false);
			this.FieldPanel_TableLayoutPanel.ResumeLayout(false);
			this.FieldPanel_TableLayoutPanel.PerformLayout();
			this.DocumentPath_GroupBox.ResumeLayout(false);
			this.DocumentPath_GroupBox.PerformLayout();
			this.DocumentPath_TableLayoutPanel.ResumeLayout(false);
			this.DocumentPath_TableLayoutPanel.PerformLayout();
			this.FieldMapping_GroupBox.ResumeLayout(false);
			this.FieldMapping_TableLayoutPanel.ResumeLayout(false);
			this.FieldMapping_TableLayoutPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.Field_GridView)).EndInit();
			this.FieldColumn_ContextMenuStrip.ResumeLayout(false);
			this.CustomFields_TableLayoutPanel.ResumeLayout(false);
			this.CustomFields_TableLayoutPanel.PerformLayout();
			this.Upload_StatusStrip.ResumeLayout(false);
			this.Upload_StatusStrip.PerformLayout();
			this.Header_TableLayoutPanel.ResumeLayout(false);
			this.Header_TableLayoutPanel.PerformLayout();
			this.Footer_TableLayoutPanel.ResumeLayout(false);
			this.Footer_TableLayoutPanel.PerformLayout();
			this.Main_TableLayoutPanel.ResumeLayout(false);
			this.Main_TableLayoutPanel.PerformLayout();
			this.Horizontal_SplitContainer.Panel1.ResumeLayout(false);
			this.Horizontal_SplitContainer.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.Horizontal_SplitContainer)).EndInit();
			this.Horizontal_SplitContainer.ResumeLayout(false);
			this.File_GroupBox.ResumeLayout(false);
			this.File_TableLayoutPanel.ResumeLayout(false);
			this.File_TableLayoutPanel.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
