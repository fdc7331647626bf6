namespace GalmeVik.Dialogs
{
    partial class RegexEdit_Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RegexEdit_Form));
            this.LoadCapturedOCRWords_Button = new System.Windows.Forms.Button();
            this.InputText_Label = new System.Windows.Forms.Label();
            this.Input_TextBox = new System.Windows.Forms.TextBox();
            this.ReplaceRegex_DataGridView = new GalmeVik.DataGridView.DoubleBufferedDataGridView();
            this.Replace_Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.With_Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PasteInputRegex_Button = new System.Windows.Forms.Button();
            this.CopyInputRegex_Button = new System.Windows.Forms.Button();
            this.ClearInputRegex_Button = new System.Windows.Forms.Button();
            this.FindEditor_Button = new System.Windows.Forms.Button();
            this.ReverseSearch_CheckBox = new System.Windows.Forms.CheckBox();
            this.FindRegex_TextBox = new System.Windows.Forms.TextBox();
            this.OutputText_Label = new System.Windows.Forms.Label();
            this.Output_TextBox = new System.Windows.Forms.TextBox();
            this.Buttons_FlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.Cancel_Button = new System.Windows.Forms.Button();
            this.OK_Button = new System.Windows.Forms.Button();
            this.Test_Button = new System.Windows.Forms.Button();
            this.RegexEdit_ToolTips = new System.Windows.Forms.ToolTip(this.components);
            this.Main_TableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.UseRegex_CheckBox = new System.Windows.Forms.CheckBox();
            this.GridButtons_TableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RegexReplaceGrid_ContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.InputReplaceGrid_InsertRow_ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.InputReplaceGrid_DeleteRow_ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.InputReplaceGrid_MoveUp_ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.InputReplaceGrid_MoveDown_ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.InputReplaceGrid_MoveTo_ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.OutputReplaceGrid_InsertRow_ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.OutputReplaceGrid_DeleteRow_ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.OutputReplaceGrid_MoveUp_ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.OutputReplaceGrid_MoveDown_ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.OutputReplaceGrid_MoveTo_ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.ReplaceRegex_DataGridView)).BeginInit();
            this.Buttons_FlowLayoutPanel.SuspendLayout();
            this.Main_TableLayoutPanel.SuspendLayout();
            this.GridButtons_TableLayoutPanel.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.RegexReplaceGrid_ContextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // LoadCapturedOCRWords_Button
            // 
            this.LoadCapturedOCRWords_Button.Location = new System.Drawing.Point(351, 18);
            this.LoadCapturedOCRWords_Button.Name = "LoadCapturedOCRWords_Button";
            this.LoadCapturedOCRWords_Button.Size = new System.Drawing.Size(30, 28);
            this.LoadCapturedOCRWords_Button.TabIndex = 1;
            this.LoadCapturedOCRWords_Button.Text = "...";
            this.RegexEdit_ToolTips.SetToolTip(this.LoadCapturedOCRWords_Button, "Load captured OCR text");
            this.LoadCapturedOCRWords_Button.UseVisualStyleBackColor = true;
            this.LoadCapturedOCRWords_Button.Click += new System.EventHandler(this.LoadCapturedOCRWords_Button_Click);
            // 
            // InputText_Label
            // 
            this.InputText_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.InputText_Label.AutoSize = true;
            this.Main_TableLayoutPanel.SetColumnSpan(this.InputText_Label, 2);
            this.InputText_Label.Location = new System.Drawing.Point(3, 0);
            this.InputText_Label.Name = "InputText_Label";
            this.InputText_Label.Size = new System.Drawing.Size(56, 15);
            this.InputText_Label.TabIndex = 23;
            this.InputText_Label.Text = "Input text";
            // 
            // Input_TextBox
            // 
            this.Input_TextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Input_TextBox.Location = new System.Drawing.Point(23, 18);
            this.Input_TextBox.MinimumSize = new System.Drawing.Size(250, 80);
            this.Input_TextBox.Multiline = true;
            this.Input_TextBox.Name = "Input_TextBox";
            this.Input_TextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.Input_TextBox.Size = new System.Drawing.Size(322, 175);
            this.Input_TextBox.TabIndex = 2;
            this.RegexEdit_ToolTips.SetToolTip(this.Input_TextBox, "Enter your input text string here");
            this.Input_TextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Input_TextBox_KeyDown);
            // 
            // ReplaceRegex_DataGridView
            // 
            this.ReplaceRegex_DataGridView.AllowDrop = true;
            this.ReplaceRegex_DataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.ReplaceRegex_DataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ReplaceRegex_DataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Replace_Column,
            this.With_Column});
            this.ReplaceRegex_DataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ReplaceRegex_DataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.ReplaceRegex_DataGridView.Location = new System.Drawing.Point(3, 3);
            this.ReplaceRegex_DataGridView.MinimumSize = new System.Drawing.Size(250, 90);
            this.ReplaceRegex_DataGridView.Name = "ReplaceRegex_DataGridView";
            this.ReplaceRegex_DataGridView.RowTemplate.Height = 24;
            this.ReplaceRegex_DataGridView.Size = new System.Drawing.Size(322, 97);
            this.ReplaceRegex_DataGridView.TabIndex = 3;
            this.ReplaceRegex_DataGridView.RowHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.InputReplaceRegex_DataGridView_RowHeaderMouseClick);
            // 
            // Replace_Column
            // 
            this.Replace_Column.HeaderText = "Replace";
            this.Replace_Column.Name = "Replace_Column";
            this.Replace_Column.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // With_Column
            // 
            this.With_Column.HeaderText = "With";
            this.With_Column.Name = "With_Column";
            this.With_Column.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // PasteInputRegex_Button
            // 
            this.PasteInputRegex_Button.AutoSize = true;
            this.PasteInputRegex_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.PasteInputRegex_Button.Location = new System.Drawing.Point(3, 65);
            this.PasteInputRegex_Button.MinimumSize = new System.Drawing.Size(80, 25);
            this.PasteInputRegex_Button.Name = "PasteInputRegex_Button";
            this.PasteInputRegex_Button.Size = new System.Drawing.Size(80, 25);
            this.PasteInputRegex_Button.TabIndex = 6;
            this.PasteInputRegex_Button.Text = "Paste";
            this.RegexEdit_ToolTips.SetToolTip(this.PasteInputRegex_Button, "Paste Clipboard Into Grid");
            this.PasteInputRegex_Button.UseVisualStyleBackColor = true;
            this.PasteInputRegex_Button.Click += new System.EventHandler(this.PasteInputRegex_Button_Click);
            // 
            // CopyInputRegex_Button
            // 
            this.CopyInputRegex_Button.AutoSize = true;
            this.CopyInputRegex_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CopyInputRegex_Button.Location = new System.Drawing.Point(3, 34);
            this.CopyInputRegex_Button.MinimumSize = new System.Drawing.Size(80, 25);
            this.CopyInputRegex_Button.Name = "CopyInputRegex_Button";
            this.CopyInputRegex_Button.Size = new System.Drawing.Size(80, 25);
            this.CopyInputRegex_Button.TabIndex = 5;
            this.CopyInputRegex_Button.Text = "Copy";
            this.RegexEdit_ToolTips.SetToolTip(this.CopyInputRegex_Button, "Copy Grid To Clipboard");
            this.CopyInputRegex_Button.UseVisualStyleBackColor = true;
            this.CopyInputRegex_Button.Click += new System.EventHandler(this.CopyInputRegex_Button_Click);
            // 
            // ClearInputRegex_Button
            // 
            this.ClearInputRegex_Button.AutoSize = true;
            this.ClearInputRegex_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClearInputRegex_Button.Location = new System.Drawing.Point(3, 3);
            this.ClearInputRegex_Button.MinimumSize = new System.Drawing.Size(80, 25);
            this.ClearInputRegex_Button.Name = "ClearInputRegex_Button";
            this.ClearInputRegex_Button.Size = new System.Drawing.Size(80, 25);
            this.ClearInputRegex_Button.TabIndex = 4;
            this.ClearInputRegex_Button.Text = "Clear";
            this.RegexEdit_ToolTips.SetToolTip(this.ClearInputRegex_Button, "Clear Grid");
            this.ClearInputRegex_Button.UseVisualStyleBackColor = true;
            this.ClearInputRegex_Button.Click += new System.EventHandler(this.ClearInputRegex_Button_Click);
            // 
            // FindEditor_Button
            // 
            this.FindEditor_Button.AutoSize = true;
            this.FindEditor_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.FindEditor_Button.Location = new System.Drawing.Point(3, 96);
            this.FindEditor_Button.MinimumSize = new System.Drawing.Size(80, 25);
            this.FindEditor_Button.Name = "FindEditor_Button";
            this.FindEditor_Button.Size = new System.Drawing.Size(80, 25);
            this.FindEditor_Button.TabIndex = 39;
            this.FindEditor_Button.Text = "Editor";
            this.RegexEdit_ToolTips.SetToolTip(this.FindEditor_Button, "Load captured OCR text");
            this.FindEditor_Button.UseVisualStyleBackColor = true;
            this.FindEditor_Button.Click += new System.EventHandler(this.FindEditor_Button_Click);
            // 
            // ReverseSearch_CheckBox
            // 
            this.ReverseSearch_CheckBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ReverseSearch_CheckBox.AutoSize = true;
            this.ReverseSearch_CheckBox.Location = new System.Drawing.Point(23, 405);
            this.ReverseSearch_CheckBox.Name = "ReverseSearch_CheckBox";
            this.ReverseSearch_CheckBox.Size = new System.Drawing.Size(131, 19);
            this.ReverseSearch_CheckBox.TabIndex = 10;
            this.ReverseSearch_CheckBox.Text = "Use reverse search";
            this.RegexEdit_ToolTips.SetToolTip(this.ReverseSearch_CheckBox, "Run search in reverse (eg: bottom to top)");
            this.ReverseSearch_CheckBox.UseVisualStyleBackColor = true;
            // 
            // FindRegex_TextBox
            // 
            this.FindRegex_TextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FindRegex_TextBox.Location = new System.Drawing.Point(3, 106);
            this.FindRegex_TextBox.MinimumSize = new System.Drawing.Size(250, 70);
            this.FindRegex_TextBox.Multiline = true;
            this.FindRegex_TextBox.Name = "FindRegex_TextBox";
            this.FindRegex_TextBox.Size = new System.Drawing.Size(322, 72);
            this.FindRegex_TextBox.TabIndex = 8;
            this.RegexEdit_ToolTips.SetToolTip(this.FindRegex_TextBox, "Enter your find regex string here");
            // 
            // OutputText_Label
            // 
            this.OutputText_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.OutputText_Label.AutoSize = true;
            this.Main_TableLayoutPanel.SetColumnSpan(this.OutputText_Label, 2);
            this.OutputText_Label.Location = new System.Drawing.Point(3, 427);
            this.OutputText_Label.Name = "OutputText_Label";
            this.OutputText_Label.Size = new System.Drawing.Size(65, 15);
            this.OutputText_Label.TabIndex = 23;
            this.OutputText_Label.Text = "Output text";
            // 
            // Output_TextBox
            // 
            this.Output_TextBox.BackColor = System.Drawing.SystemColors.Info;
            this.Output_TextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Output_TextBox.Location = new System.Drawing.Point(23, 445);
            this.Output_TextBox.MinimumSize = new System.Drawing.Size(250, 80);
            this.Output_TextBox.Multiline = true;
            this.Output_TextBox.Name = "Output_TextBox";
            this.Output_TextBox.ReadOnly = true;
            this.Output_TextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.Output_TextBox.Size = new System.Drawing.Size(322, 175);
            this.Output_TextBox.TabIndex = 18;
            this.Output_TextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Output_TextBox_KeyDown);
            // 
            // Buttons_FlowLayoutPanel
            // 
            this.Buttons_FlowLayoutPanel.AutoSize = true;
            this.Buttons_FlowLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Main_TableLayoutPanel.SetColumnSpan(this.Buttons_FlowLayoutPanel, 3);
            this.Buttons_FlowLayoutPanel.Controls.Add(this.Cancel_Button);
            this.Buttons_FlowLayoutPanel.Controls.Add(this.OK_Button);
            this.Buttons_FlowLayoutPanel.Controls.Add(this.Test_Button);
            this.Buttons_FlowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Buttons_FlowLayoutPanel.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.Buttons_FlowLayoutPanel.Location = new System.Drawing.Point(3, 626);
            this.Buttons_FlowLayoutPanel.Name = "Buttons_FlowLayoutPanel";
            this.Buttons_FlowLayoutPanel.Size = new System.Drawing.Size(428, 36);
            this.Buttons_FlowLayoutPanel.TabIndex = 24;
            this.Buttons_FlowLayoutPanel.WrapContents = false;
            // 
            // Cancel_Button
            // 
            this.Cancel_Button.AutoSize = true;
            this.Cancel_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Cancel_Button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Cancel_Button.Location = new System.Drawing.Point(330, 3);
            this.Cancel_Button.MinimumSize = new System.Drawing.Size(95, 30);
            this.Cancel_Button.Name = "Cancel_Button";
            this.Cancel_Button.Size = new System.Drawing.Size(95, 30);
            this.Cancel_Button.TabIndex = 0;
            this.Cancel_Button.Text = "&Cancel";
            this.RegexEdit_ToolTips.SetToolTip(this.Cancel_Button, "Ignore changes, close this window");
            this.Cancel_Button.UseVisualStyleBackColor = true;
            // 
            // OK_Button
            // 
            this.OK_Button.AutoSize = true;
            this.OK_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.OK_Button.Location = new System.Drawing.Point(229, 3);
            this.OK_Button.MinimumSize = new System.Drawing.Size(95, 30);
            this.OK_Button.Name = "OK_Button";
            this.OK_Button.Size = new System.Drawing.Size(95, 30);
            this.OK_Button.TabIndex = 23;
            this.OK_Button.Text = "&OK";
            this.RegexEdit_ToolTips.SetToolTip(this.OK_Button, "Retain changes and clode this window");
            this.OK_Button.UseVisualStyleBackColor = true;
            this.OK_Button.Click += new System.EventHandler(this.OK_Button_Click);
            // 
            // Test_Button
            // 
            this.Test_Button.AutoSize = true;
            this.Test_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Test_Button.Enabled = false;
            this.Test_Button.Location = new System.Drawing.Point(128, 3);
            this.Test_Button.MinimumSize = new System.Drawing.Size(95, 30);
            this.Test_Button.Name = "Test_Button";
            this.Test_Button.Size = new System.Drawing.Size(95, 30);
            this.Test_Button.TabIndex = 22;
            this.Test_Button.Text = "&Test";
            this.RegexEdit_ToolTips.SetToolTip(this.Test_Button, "Test the regex(s)");
            this.Test_Button.UseVisualStyleBackColor = true;
            this.Test_Button.Click += new System.EventHandler(this.Test_Button_Click);
            // 
            // Main_TableLayoutPanel
            // 
            this.Main_TableLayoutPanel.AutoSize = true;
            this.Main_TableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Main_TableLayoutPanel.ColumnCount = 3;
            this.Main_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.Main_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Main_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.Main_TableLayoutPanel.Controls.Add(this.Buttons_FlowLayoutPanel, 0, 7);
            this.Main_TableLayoutPanel.Controls.Add(this.InputText_Label, 0, 0);
            this.Main_TableLayoutPanel.Controls.Add(this.Input_TextBox, 1, 1);
            this.Main_TableLayoutPanel.Controls.Add(this.LoadCapturedOCRWords_Button, 2, 1);
            this.Main_TableLayoutPanel.Controls.Add(this.UseRegex_CheckBox, 0, 2);
            this.Main_TableLayoutPanel.Controls.Add(this.GridButtons_TableLayoutPanel, 2, 3);
            this.Main_TableLayoutPanel.Controls.Add(this.OutputText_Label, 0, 5);
            this.Main_TableLayoutPanel.Controls.Add(this.Output_TextBox, 1, 6);
            this.Main_TableLayoutPanel.Controls.Add(this.ReverseSearch_CheckBox, 1, 4);
            this.Main_TableLayoutPanel.Controls.Add(this.tableLayoutPanel1, 1, 3);
            this.Main_TableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Main_TableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.Main_TableLayoutPanel.Name = "Main_TableLayoutPanel";
            this.Main_TableLayoutPanel.RowCount = 8;
            this.Main_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.Main_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.Main_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.Main_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.Main_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.Main_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.Main_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.Main_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.Main_TableLayoutPanel.Size = new System.Drawing.Size(434, 665);
            this.Main_TableLayoutPanel.TabIndex = 39;
            // 
            // UseRegex_CheckBox
            // 
            this.UseRegex_CheckBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.UseRegex_CheckBox.AutoSize = true;
            this.Main_TableLayoutPanel.SetColumnSpan(this.UseRegex_CheckBox, 2);
            this.UseRegex_CheckBox.Location = new System.Drawing.Point(3, 199);
            this.UseRegex_CheckBox.Name = "UseRegex_CheckBox";
            this.UseRegex_CheckBox.Size = new System.Drawing.Size(82, 19);
            this.UseRegex_CheckBox.TabIndex = 42;
            this.UseRegex_CheckBox.Text = "Use regex";
            this.UseRegex_CheckBox.UseVisualStyleBackColor = true;
            this.UseRegex_CheckBox.CheckedChanged += new System.EventHandler(this.UseRegex_CheckBox_CheckedChanged);
            // 
            // GridButtons_TableLayoutPanel
            // 
            this.GridButtons_TableLayoutPanel.AutoSize = true;
            this.GridButtons_TableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.GridButtons_TableLayoutPanel.ColumnCount = 1;
            this.GridButtons_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.GridButtons_TableLayoutPanel.Controls.Add(this.FindEditor_Button, 0, 3);
            this.GridButtons_TableLayoutPanel.Controls.Add(this.ClearInputRegex_Button, 0, 0);
            this.GridButtons_TableLayoutPanel.Controls.Add(this.CopyInputRegex_Button, 0, 1);
            this.GridButtons_TableLayoutPanel.Controls.Add(this.PasteInputRegex_Button, 0, 2);
            this.GridButtons_TableLayoutPanel.Location = new System.Drawing.Point(348, 221);
            this.GridButtons_TableLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.GridButtons_TableLayoutPanel.Name = "GridButtons_TableLayoutPanel";
            this.GridButtons_TableLayoutPanel.RowCount = 4;
            this.GridButtons_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.GridButtons_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.GridButtons_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.GridButtons_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.GridButtons_TableLayoutPanel.Size = new System.Drawing.Size(86, 124);
            this.GridButtons_TableLayoutPanel.TabIndex = 41;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.ReplaceRegex_DataGridView, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.FindRegex_TextBox, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(20, 221);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(328, 181);
            this.tableLayoutPanel1.TabIndex = 43;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn1.Width = 272;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.HeaderText = "";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn2.Width = 272;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.HeaderText = "Replace";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn3.Width = 272;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.HeaderText = "With";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn4.Width = 272;
            // 
            // RegexReplaceGrid_ContextMenuStrip
            // 
            this.RegexReplaceGrid_ContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.InputReplaceGrid_InsertRow_ToolStripMenuItem,
            this.InputReplaceGrid_DeleteRow_ToolStripMenuItem,
            this.toolStripSeparator1,
            this.InputReplaceGrid_MoveUp_ToolStripMenuItem,
            this.InputReplaceGrid_MoveDown_ToolStripMenuItem,
            this.InputReplaceGrid_MoveTo_ToolStripMenuItem});
            this.RegexReplaceGrid_ContextMenuStrip.Name = "InputReplaceGrid_ContextMenuStrip";
            this.RegexReplaceGrid_ContextMenuStrip.Size = new System.Drawing.Size(139, 120);
            // 
            // InputReplaceGrid_InsertRow_ToolStripMenuItem
            // 
            this.InputReplaceGrid_InsertRow_ToolStripMenuItem.Name = "InputReplaceGrid_InsertRow_ToolStripMenuItem";
            this.InputReplaceGrid_InsertRow_ToolStripMenuItem.Size = new System.Drawing.Size(138, 22);
            this.InputReplaceGrid_InsertRow_ToolStripMenuItem.Text = "Insert";
            this.InputReplaceGrid_InsertRow_ToolStripMenuItem.Click += new System.EventHandler(this.InputReplaceGrid_InsertRow_ToolStripMenuItem_Click);
            // 
            // InputReplaceGrid_DeleteRow_ToolStripMenuItem
            // 
            this.InputReplaceGrid_DeleteRow_ToolStripMenuItem.Name = "InputReplaceGrid_DeleteRow_ToolStripMenuItem";
            this.InputReplaceGrid_DeleteRow_ToolStripMenuItem.Size = new System.Drawing.Size(138, 22);
            this.InputReplaceGrid_DeleteRow_ToolStripMenuItem.Text = "Delete";
            this.InputReplaceGrid_DeleteRow_ToolStripMenuItem.Click += new System.EventHandler(this.InputReplaceGrid_DeleteRow_ToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(135, 6);
            // 
            // InputReplaceGrid_MoveUp_ToolStripMenuItem
            // 
            this.InputReplaceGrid_MoveUp_ToolStripMenuItem.Name = "InputReplaceGrid_MoveUp_ToolStripMenuItem";
            this.InputReplaceGrid_MoveUp_ToolStripMenuItem.Size = new System.Drawing.Size(138, 22);
            this.InputReplaceGrid_MoveUp_ToolStripMenuItem.Text = "Move Up";
            this.InputReplaceGrid_MoveUp_ToolStripMenuItem.Click += new System.EventHandler(this.InputReplaceGrid_MoveUp_ToolStripMenuItem_Click);
            // 
            // InputReplaceGrid_MoveDown_ToolStripMenuItem
            // 
            this.InputReplaceGrid_MoveDown_ToolStripMenuItem.Name = "InputReplaceGrid_MoveDown_ToolStripMenuItem";
            this.InputReplaceGrid_MoveDown_ToolStripMenuItem.Size = new System.Drawing.Size(138, 22);
            this.InputReplaceGrid_MoveDown_ToolStripMenuItem.Text = "Move Down";
            this.InputReplaceGrid_MoveDown_ToolStripMenuItem.Click += new System.EventHandler(this.InputReplaceGrid_MoveDown_ToolStripMenuItem_Click);
            // 
            // InputReplaceGrid_MoveTo_ToolStripMenuItem
            // 
            this.InputReplaceGrid_MoveTo_ToolStripMenuItem.Name = "InputReplaceGrid_MoveTo_ToolStripMenuItem";
            this.InputReplaceGrid_MoveTo_ToolStripMenuItem.Size = new System.Drawing.Size(138, 22);
            this.InputReplaceGrid_MoveTo_ToolStripMenuItem.Text = "Move To";
            this.InputReplaceGrid_MoveTo_ToolStripMenuItem.Click += new System.EventHandler(this.InputReplaceGrid_MoveTo_ToolStripMenuItem_Click);
            // 
            // OutputReplaceGrid_InsertRow_ToolStripMenuItem
            // 
            this.OutputReplaceGrid_InsertRow_ToolStripMenuItem.Name = "OutputReplaceGrid_InsertRow_ToolStripMenuItem";
            this.OutputReplaceGrid_InsertRow_ToolStripMenuItem.Size = new System.Drawing.Size(32, 19);
            // 
            // OutputReplaceGrid_DeleteRow_ToolStripMenuItem
            // 
            this.OutputReplaceGrid_DeleteRow_ToolStripMenuItem.Name = "OutputReplaceGrid_DeleteRow_ToolStripMenuItem";
            this.OutputReplaceGrid_DeleteRow_ToolStripMenuItem.Size = new System.Drawing.Size(32, 19);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 6);
            // 
            // OutputReplaceGrid_MoveUp_ToolStripMenuItem
            // 
            this.OutputReplaceGrid_MoveUp_ToolStripMenuItem.Name = "OutputReplaceGrid_MoveUp_ToolStripMenuItem";
            this.OutputReplaceGrid_MoveUp_ToolStripMenuItem.Size = new System.Drawing.Size(32, 19);
            // 
            // OutputReplaceGrid_MoveDown_ToolStripMenuItem
            // 
            this.OutputReplaceGrid_MoveDown_ToolStripMenuItem.Name = "OutputReplaceGrid_MoveDown_ToolStripMenuItem";
            this.OutputReplaceGrid_MoveDown_ToolStripMenuItem.Size = new System.Drawing.Size(32, 19);
            // 
            // OutputReplaceGrid_MoveTo_ToolStripMenuItem
            // 
            this.OutputReplaceGrid_MoveTo_ToolStripMenuItem.Name = "OutputReplaceGrid_MoveTo_ToolStripMenuItem";
            this.OutputReplaceGrid_MoveTo_ToolStripMenuItem.Size = new System.Drawing.Size(32, 19);
            // 
            // RegexEdit_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(434, 665);
            this.Controls.Add(this.Main_TableLayoutPanel);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(450, 500);
            this.Name = MODULE_NAME;
            this.Text = "Regex Edit";
            ((System.ComponentModel.ISupportInitialize)(this.ReplaceRegex_DataGridView)).EndInit();
            this.Buttons_FlowLayoutPanel.ResumeLayout(false);
            this.Buttons_FlowLayoutPanel.PerformLayout();
            this.Main_TableLayoutPanel.ResumeLayout(false);
            this.Main_TableLayoutPanel.PerformLayout();
            this.GridButtons_TableLayoutPanel.ResumeLayout(false);
            this.GridButtons_TableLayoutPanel.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.RegexReplaceGrid_ContextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.Button LoadCapturedOCRWords_Button;
        private System.Windows.Forms.Label InputText_Label;
        private System.Windows.Forms.TextBox Input_TextBox;
        private GalmeVik.DataGridView.DoubleBufferedDataGridView ReplaceRegex_DataGridView;
        private System.Windows.Forms.Button PasteInputRegex_Button;
        private System.Windows.Forms.Button CopyInputRegex_Button;
        private System.Windows.Forms.Button ClearInputRegex_Button;
        private System.Windows.Forms.CheckBox ReverseSearch_CheckBox;
        private System.Windows.Forms.TextBox FindRegex_TextBox;
        private System.Windows.Forms.Label OutputText_Label;
        private System.Windows.Forms.TextBox Output_TextBox;
        private System.Windows.Forms.Button Test_Button;
        private System.Windows.Forms.Button OK_Button;
        private System.Windows.Forms.Button Cancel_Button;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.ToolTip RegexEdit_ToolTips;
        private System.Windows.Forms.FlowLayoutPanel Buttons_FlowLayoutPanel;
        private System.Windows.Forms.DataGridViewTextBoxColumn Replace_Column;
        private System.Windows.Forms.DataGridViewTextBoxColumn With_Column;
        private System.Windows.Forms.Button FindEditor_Button;
        private System.Windows.Forms.TableLayoutPanel Main_TableLayoutPanel;
        private System.Windows.Forms.ContextMenuStrip RegexReplaceGrid_ContextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem InputReplaceGrid_InsertRow_ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem InputReplaceGrid_DeleteRow_ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem OutputReplaceGrid_InsertRow_ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem OutputReplaceGrid_DeleteRow_ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem InputReplaceGrid_MoveUp_ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem InputReplaceGrid_MoveDown_ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem OutputReplaceGrid_MoveUp_ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem OutputReplaceGrid_MoveDown_ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem InputReplaceGrid_MoveTo_ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem OutputReplaceGrid_MoveTo_ToolStripMenuItem;
        private System.Windows.Forms.CheckBox UseRegex_CheckBox;
        private System.Windows.Forms.TableLayoutPanel GridButtons_TableLayoutPanel;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    }
}
