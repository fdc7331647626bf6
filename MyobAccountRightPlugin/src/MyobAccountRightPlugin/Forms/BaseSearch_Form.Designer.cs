namespace MyobAccountRightPlugin.Forms
  {
  partial class BaseSearch_Form
    {
    /// <summary>
    /// Required designer variable.
    /// </summary>
System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose (bool disposing)
      {
      if (disposing  &&  (components != null))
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
private void InitializeComponent ()
{
      this.components = new System.ComponentModel.Container();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BaseSearch_Form));
      this.List_DataGridView = new System.Windows.Forms.DataGridView();
      this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.Main_TableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
      this.Buttons_TableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
      this.MaxResults_Label = new System.Windows.Forms.Label();
      this.OK_Button = new System.Windows.Forms.Button();
      this.Cancel_Button = new System.Windows.Forms.Button();
      this.MaxResults_NumericUpDown = new System.Windows.Forms.NumericUpDown();
      this.Search_TableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
      this.Search_Button = new System.Windows.Forms.Button();
      this.SearchField_Label = new System.Windows.Forms.Label();
      this.SearchValue_Label = new System.Windows.Forms.Label();
      this.SearchValue_TextBox = new System.Windows.Forms.TextBox();
      this.SearchField_ComboBox = new System.Windows.Forms.ComboBox();
      this.Refresh_Button = new System.Windows.Forms.Button();
      this.Main_ToolTip = new System.Windows.Forms.ToolTip(this.components);
      ((System.ComponentModel.ISupportInitialize)(this.List_DataGridView)).BeginInit();
      this.Main_TableLayoutPanel.SuspendLayout();
      this.Buttons_TableLayoutPanel.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.MaxResults_NumericUpDown)).BeginInit();
      this.Search_TableLayoutPanel.SuspendLayout();
      this.SuspendLayout();
      // 
      // List_DataGridView
      // 
      this.List_DataGridView.AllowUserToAddRows = false;
      this.List_DataGridView.AllowUserToDeleteRows = false;
      this.List_DataGridView.AllowUserToResizeRows = false;
      dataGridViewCellStyle2.BackColor = System.Drawing.Color.LightYellow;
      this.List_DataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
      this.List_DataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
      this.List_DataGridView.BackgroundColor = System.Drawing.Color.WhiteSmoke;
      this.List_DataGridView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.List_DataGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
      dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle1.BackColor = System.Drawing.Color.Moccasin;
      dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
      dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
      this.List_DataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
      this.List_DataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.List_DataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2});
      this.List_DataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
      this.List_DataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
      this.List_DataGridView.EnableHeadersVisualStyles = false;
      this.List_DataGridView.Location = new System.Drawing.Point(3, 45);
      this.List_DataGridView.MultiSelect = false;
      this.List_DataGridView.Name = "List_DataGridView";
      this.List_DataGridView.ReadOnly = true;
      this.List_DataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.List_DataGridView.ShowCellErrors = false;
      this.List_DataGridView.ShowEditingIcon = false;
      this.List_DataGridView.ShowRowErrors = false;
      this.List_DataGridView.Size = new System.Drawing.Size(572, 266);
      this.List_DataGridView.TabIndex = 1;
      this.List_DataGridView.SelectionChanged += new System.EventHandler(this.List_DataGridView_SelectionChanged);
      this.List_DataGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.List_DataGridView_KeyDown);
      // 
      // Column1
      // 
      dataGridViewCellStyle3.BackColor = System.Drawing.Color.Moccasin;
      this.Column1.DefaultCellStyle = dataGridViewCellStyle3;
      this.Column1.HeaderText = "Column1";
      this.Column1.Name = "Column1";
      this.Column1.ReadOnly = true;
      // 
      // Column2
      // 
      this.Column2.HeaderText = "Column2";
      this.Column2.Name = "Column2";
      this.Column2.ReadOnly = true;
      // 
      // Main_TableLayoutPanel
      // 
      this.Main_TableLayoutPanel.ColumnCount = 1;
      this.Main_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.Main_TableLayoutPanel.Controls.Add(this.List_DataGridView, 0, 1);
      this.Main_TableLayoutPanel.Controls.Add(this.Buttons_TableLayoutPanel, 0, 2);
      this.Main_TableLayoutPanel.Controls.Add(this.Search_TableLayoutPanel, 0, 0);
      this.Main_TableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Main_TableLayoutPanel.Location = new System.Drawing.Point(3, 3);
      this.Main_TableLayoutPanel.Name = "Main_TableLayoutPanel";
      this.Main_TableLayoutPanel.RowCount = 3;
      this.Main_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.Main_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.Main_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.Main_TableLayoutPanel.Size = new System.Drawing.Size(578, 356);
      this.Main_TableLayoutPanel.TabIndex = 0;
      // 
      // Buttons_TableLayoutPanel
      // 
      this.Buttons_TableLayoutPanel.AutoSize = true;
      this.Buttons_TableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.Buttons_TableLayoutPanel.ColumnCount = 6;
      this.Buttons_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.Buttons_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.Buttons_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.Buttons_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.Buttons_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.Buttons_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.Buttons_TableLayoutPanel.Controls.Add(this.OK_Button, 4, 0);
      this.Buttons_TableLayoutPanel.Controls.Add(this.Cancel_Button, 5, 0);
      this.Buttons_TableLayoutPanel.Controls.Add(this.MaxResults_NumericUpDown, 2, 0);
      this.Buttons_TableLayoutPanel.Controls.Add(this.MaxResults_Label, 1, 0);
      this.Buttons_TableLayoutPanel.Controls.Add(this.Refresh_Button, 0, 0);
      this.Buttons_TableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Buttons_TableLayoutPanel.Location = new System.Drawing.Point(3, 317);
      this.Buttons_TableLayoutPanel.Name = "Buttons_TableLayoutPanel";
      this.Buttons_TableLayoutPanel.RowCount = 1;
      this.Buttons_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.Buttons_TableLayoutPanel.Size = new System.Drawing.Size(572, 36);
      this.Buttons_TableLayoutPanel.TabIndex = 2;
      // 
      // MaxResults_Label
      // 
      this.MaxResults_Label.Anchor = System.Windows.Forms.AnchorStyles.Right;
      this.MaxResults_Label.AutoSize = true;
      this.MaxResults_Label.Location = new System.Drawing.Point(89, 10);
      this.MaxResults_Label.Name = "MaxResults_Label";
      this.MaxResults_Label.Size = new System.Drawing.Size(72, 15);
      this.MaxResults_Label.TabIndex = 0;
      this.MaxResults_Label.Text = "Max Results:";
      // 
      // OK_Button
      // 
      this.OK_Button.AutoSize = true;
      this.OK_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.OK_Button.Location = new System.Drawing.Point(403, 3);
      this.OK_Button.MinimumSize = new System.Drawing.Size(80, 30);
      this.OK_Button.Name = "OK_Button";
      this.OK_Button.Size = new System.Drawing.Size(80, 30);
      this.OK_Button.TabIndex = 2;
      this.OK_Button.Text = "&OK";
      this.OK_Button.UseVisualStyleBackColor = true;
      this.OK_Button.Click += new System.EventHandler(this.OK_Button_Click);
      // 
      // Cancel_Button
      // 
      this.Cancel_Button.AutoSize = true;
      this.Cancel_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.Cancel_Button.Location = new System.Drawing.Point(489, 3);
      this.Cancel_Button.MinimumSize = new System.Drawing.Size(80, 30);
      this.Cancel_Button.Name = "Cancel_Button";
      this.Cancel_Button.Size = new System.Drawing.Size(80, 30);
      this.Cancel_Button.TabIndex = 3;
      this.Cancel_Button.Text = "&Cancel";
      this.Cancel_Button.UseVisualStyleBackColor = true;
      this.Cancel_Button.Click += new System.EventHandler(this.Cancel_Button_Click);
      // 
      // MaxResults_NumericUpDown
      // 
      this.MaxResults_NumericUpDown.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.MaxResults_NumericUpDown.Location = new System.Drawing.Point(167, 6);
      this.MaxResults_NumericUpDown.Maximum = new decimal(new int[] {
            800,
            0,
            0,
            0});
      this.MaxResults_NumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.MaxResults_NumericUpDown.Name = "MaxResults_NumericUpDown";
      this.MaxResults_NumericUpDown.Size = new System.Drawing.Size(57, 23);
      this.MaxResults_NumericUpDown.TabIndex = 1;
      this.MaxResults_NumericUpDown.Value = new decimal(new int[] {
            200,
            0,
            0,
            0});
      // 
      // Search_TableLayoutPanel
      // 
      this.Search_TableLayoutPanel.AutoSize = true;
      this.Search_TableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.Search_TableLayoutPanel.ColumnCount = 5;
      this.Search_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.Search_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.Search_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.Search_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.Search_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.Search_TableLayoutPanel.Controls.Add(this.Search_Button, 4, 0);
      this.Search_TableLayoutPanel.Controls.Add(this.SearchField_Label, 0, 0);
      this.Search_TableLayoutPanel.Controls.Add(this.SearchValue_Label, 2, 0);
      this.Search_TableLayoutPanel.Controls.Add(this.SearchValue_TextBox, 3, 0);
      this.Search_TableLayoutPanel.Controls.Add(this.SearchField_ComboBox, 1, 0);
      this.Search_TableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Top;
      this.Search_TableLayoutPanel.Location = new System.Drawing.Point(3, 3);
      this.Search_TableLayoutPanel.Name = "Search_TableLayoutPanel";
      this.Search_TableLayoutPanel.RowCount = 1;
      this.Search_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.Search_TableLayoutPanel.Size = new System.Drawing.Size(572, 36);
      this.Search_TableLayoutPanel.TabIndex = 0;
      // 
      // Search_Button
      // 
      this.Search_Button.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.Search_Button.AutoSize = true;
      this.Search_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.Search_Button.Location = new System.Drawing.Point(441, 3);
      this.Search_Button.MinimumSize = new System.Drawing.Size(80, 30);
      this.Search_Button.Name = "Search_Button";
      this.Search_Button.Size = new System.Drawing.Size(80, 30);
      this.Search_Button.TabIndex = 4;
      this.Search_Button.Text = "&Search";
      this.Search_Button.UseVisualStyleBackColor = true;
      this.Search_Button.Click += new System.EventHandler(this.Search_Button_Click);
      // 
      // SearchField_Label
      // 
      this.SearchField_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.SearchField_Label.AutoSize = true;
      this.SearchField_Label.Location = new System.Drawing.Point(3, 10);
      this.SearchField_Label.Name = "SearchField_Label";
      this.SearchField_Label.Size = new System.Drawing.Size(42, 15);
      this.SearchField_Label.TabIndex = 0;
      this.SearchField_Label.Text = "Search";
      // 
      // SearchValue_Label
      // 
      this.SearchValue_Label.Anchor = System.Windows.Forms.AnchorStyles.Right;
      this.SearchValue_Label.AutoSize = true;
      this.SearchValue_Label.Location = new System.Drawing.Point(207, 10);
      this.SearchValue_Label.Name = "SearchValue_Label";
      this.SearchValue_Label.Size = new System.Drawing.Size(22, 15);
      this.SearchValue_Label.TabIndex = 2;
      this.SearchValue_Label.Text = "for";
      // 
      // SearchValue_TextBox
      // 
      this.SearchValue_TextBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.SearchValue_TextBox.Location = new System.Drawing.Point(235, 6);
      this.SearchValue_TextBox.MinimumSize = new System.Drawing.Size(200, 4);
      this.SearchValue_TextBox.Name = "SearchValue_TextBox";
      this.SearchValue_TextBox.Size = new System.Drawing.Size(200, 23);
      this.SearchValue_TextBox.TabIndex = 3;
      this.SearchValue_TextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SearchValue_TextBox_KeyPress);
      // 
      // SearchField_ComboBox
      // 
      this.SearchField_ComboBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.SearchField_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.SearchField_ComboBox.FormattingEnabled = true;
      this.SearchField_ComboBox.Location = new System.Drawing.Point(51, 6);
      this.SearchField_ComboBox.MinimumSize = new System.Drawing.Size(150, 0);
      this.SearchField_ComboBox.Name = "SearchField_ComboBox";
      this.SearchField_ComboBox.Size = new System.Drawing.Size(150, 23);
      this.SearchField_ComboBox.TabIndex = 1;
      // 
      // Refresh_Button
      // 
      this.Refresh_Button.AutoSize = true;
      this.Refresh_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.Refresh_Button.Location = new System.Drawing.Point(3, 3);
      this.Refresh_Button.MinimumSize = new System.Drawing.Size(80, 30);
      this.Refresh_Button.Name = "Refresh_Button";
      this.Refresh_Button.Size = new System.Drawing.Size(80, 30);
      this.Refresh_Button.TabIndex = 4;
      this.Refresh_Button.Text = "&Refresh";
      this.Main_ToolTip.SetToolTip(this.Refresh_Button, "Click this to refresh cached data");
      this.Refresh_Button.UseVisualStyleBackColor = true;
      this.Refresh_Button.Click += new System.EventHandler(this.Refresh_Button_Click);
      // 
      // BaseSearch_Form
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(584, 362);
      this.Controls.Add(this.Main_TableLayoutPanel);
      this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.MinimizeBox = false;
      this.MinimumSize = new System.Drawing.Size(600, 400);
      this.Name = "BaseSearch_Form";
      this.Padding = new System.Windows.Forms.Padding(3);
      this.Text = "MYOB Accounts";
      this.Shown += new System.EventHandler(this.BaseSearch_Form_Shown);
      ((System.ComponentModel.ISupportInitialize)(this.List_DataGridView)).EndInit();
      this.Main_TableLayoutPanel.ResumeLayout(false);
      this.Main_TableLayoutPanel.PerformLayout();
      this.Buttons_TableLayoutPanel.ResumeLayout(false);
      this.Buttons_TableLayoutPanel.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.MaxResults_NumericUpDown)).EndInit();
      this.Search_TableLayoutPanel.ResumeLayout(false);
      this.Search_TableLayoutPanel.PerformLayout();
      this.ResumeLayout(false);
}
#endregion

    private System.Windows.Forms.DataGridView List_DataGridView;
    private System.Windows.Forms.TableLayoutPanel Main_TableLayoutPanel;
    private System.Windows.Forms.TableLayoutPanel Buttons_TableLayoutPanel;
    private System.Windows.Forms.Button OK_Button;
    private System.Windows.Forms.Button Cancel_Button;
    private System.Windows.Forms.TableLayoutPanel Search_TableLayoutPanel;
    private System.Windows.Forms.Label MaxResults_Label;
    private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
    private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
    private System.Windows.Forms.NumericUpDown MaxResults_NumericUpDown;
    private System.Windows.Forms.Label SearchField_Label;
    private System.Windows.Forms.Button Search_Button;
    private System.Windows.Forms.Label SearchValue_Label;
    private System.Windows.Forms.TextBox SearchValue_TextBox;
    private System.Windows.Forms.ComboBox SearchField_ComboBox;
    private System.Windows.Forms.Button Refresh_Button;
    private System.Windows.Forms.ToolTip Main_ToolTip;
    }
  }
