using System.Windows.Forms;
using PriraTor.Windows.WinForms.Controls.DataGridViews;
using GalmeVik.Properties;

namespace GalmeVik.Dialogs
{
    using DataGridView = System.Windows.Forms.DataGridView;
  public partial class RouteCascadeOrder_Form
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose( bool disposing )
    {
      if( disposing && ( components != null ) )
      {
        components.Dispose();
      }
      base.Dispose( disposing );
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RouteCascadeOrder_Form));
      this.Routes_DataGridView = new DataGridView();
      this.OK_Button = new Button();
      this.Cancel_Button = new Button();
      this.Main_TableLayoutPanel = new TableLayoutPanel();
      this.Main_GroupBox = new GroupBox();
      this.Inner_TableLayoutPanel = new TableLayoutPanel();
      this.MoveDown_Button = new Button();
      this.MoveUp_Button = new Button();
      this.RouteOrder_Column = new DataGridViewTextBoxColumn();
      this.RouteName_Column = new DataGridViewTextBoxColumn();
      this.DocumentLimit_Column = new DataGridViewNumericUpDownColumn();
      this.IncludeRoute_Column = new DataGridViewCheckBoxColumn();
      ( (System.ComponentModel.ISupportInitialize)( this.Routes_DataGridView ) ).BeginInit();
      this.Main_TableLayoutPanel.SuspendLayout();
      this.Main_GroupBox.SuspendLayout();
      this.Inner_TableLayoutPanel.SuspendLayout();
      this.SuspendLayout();
      // 
      // Routes_DataGridView
      // 
      this.Routes_DataGridView.AllowUserToAddRows = false;
      this.Routes_DataGridView.AllowUserToDeleteRows = false;
      this.Routes_DataGridView.AllowUserToResizeRows = false;
      this.Routes_DataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
      this.Routes_DataGridView.BackgroundColor = System.Drawing.Color.White;
      this.Routes_DataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.Routes_DataGridView.Columns.AddRange( this.RouteOrder_Column, this.RouteName_Column, this.DocumentLimit_Column, this.IncludeRoute_Column );
      this.Routes_DataGridView.Dock = DockStyle.Fill;
      this.Routes_DataGridView.EditMode = DataGridViewEditMode.EditOnEnter;
      this.Routes_DataGridView.Location = new System.Drawing.Point( 6, 6 );
      this.Routes_DataGridView.MultiSelect = false;
      this.Routes_DataGridView.Name = "Routes_DataGridView";
      this.Routes_DataGridView.RowHeadersVisible = false;
      this.Inner_TableLayoutPanel.SetRowSpan( this.Routes_DataGridView, 4 );
      this.Routes_DataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
      this.Routes_DataGridView.ShowCellErrors = false;
      this.Routes_DataGridView.Size = new System.Drawing.Size( 410, 383 );
      this.Routes_DataGridView.TabIndex = 0;
      this.Routes_DataGridView.CellValueChanged += this.Routes_DataGridView_CellValueChanged;
      this.Routes_DataGridView.SelectionChanged += this.Routes_DataGridView_SelectionChanged;
      // 
      // OK_Button
      // 
      this.OK_Button.AutoSize = true;
      this.OK_Button.AutoSizeMode = AutoSizeMode.GrowAndShrink;
      this.OK_Button.Location = new System.Drawing.Point( 309, 423 );
      this.OK_Button.MinimumSize = new System.Drawing.Size( 80, 30 );
      this.OK_Button.Name = "OK_Button";
      this.OK_Button.Size = new System.Drawing.Size( 80, 30 );
      this.OK_Button.TabIndex = 1;
      this.OK_Button.Text = "&OK";
      this.OK_Button.UseVisualStyleBackColor = true;
      this.OK_Button.Click += this.OK_Button_Click;
      // 
      // Cancel_Button
      // 
      this.Cancel_Button.AutoSize = true;
      this.Cancel_Button.AutoSizeMode = AutoSizeMode.GrowAndShrink;
      this.Cancel_Button.Location = new System.Drawing.Point( 395, 423 );
      this.Cancel_Button.MinimumSize = new System.Drawing.Size( 80, 30 );
      this.Cancel_Button.Name = "Cancel_Button";
      this.Cancel_Button.Size = new System.Drawing.Size( 80, 30 );
      this.Cancel_Button.TabIndex = 2;
      this.Cancel_Button.Text = "&Cancel";
      this.Cancel_Button.UseVisualStyleBackColor = true;
      this.Cancel_Button.Click += this.Cancel_Button_Click;
      // 
      // Main_TableLayoutPanel
      // 
      this.Main_TableLayoutPanel.ColumnCount = 3;
      this.Main_TableLayoutPanel.ColumnStyles.Add( new ColumnStyle( SizeType.Percent, 50F ) );
      this.Main_TableLayoutPanel.ColumnStyles.Add( new ColumnStyle() );
      this.Main_TableLayoutPanel.ColumnStyles.Add( new ColumnStyle() );
      this.Main_TableLayoutPanel.Controls.Add( this.Main_GroupBox, 0, 0 );
      this.Main_TableLayoutPanel.Controls.Add( this.Cancel_Button, 2, 1 );
      this.Main_TableLayoutPanel.Controls.Add( this.OK_Button, 1, 1 );
      this.Main_TableLayoutPanel.Dock = DockStyle.Fill;
      this.Main_TableLayoutPanel.Location = new System.Drawing.Point( 3, 3 );
      this.Main_TableLayoutPanel.Name = "Main_TableLayoutPanel";
      this.Main_TableLayoutPanel.RowCount = 2;
      this.Main_TableLayoutPanel.RowStyles.Add( new RowStyle( SizeType.Percent, 100F ) );
      this.Main_TableLayoutPanel.RowStyles.Add( new RowStyle() );
      this.Main_TableLayoutPanel.Size = new System.Drawing.Size( 478, 456 );
      this.Main_TableLayoutPanel.TabIndex = 3;
      // 
      // Main_GroupBox
      // 
      this.Main_TableLayoutPanel.SetColumnSpan( this.Main_GroupBox, 3 );
      this.Main_GroupBox.Controls.Add( this.Inner_TableLayoutPanel );
      this.Main_GroupBox.Dock = DockStyle.Fill;
      this.Main_GroupBox.Location = new System.Drawing.Point( 3, 3 );
      this.Main_GroupBox.Name = "Main_GroupBox";
      this.Main_GroupBox.Size = new System.Drawing.Size( 472, 414 );
      this.Main_GroupBox.TabIndex = 4;
      this.Main_GroupBox.TabStop = false;
      this.Main_GroupBox.Text = "Select Order";
      // 
      // Inner_TableLayoutPanel
      // 
      this.Inner_TableLayoutPanel.ColumnCount = 2;
      this.Inner_TableLayoutPanel.ColumnStyles.Add( new ColumnStyle( SizeType.Percent, 100F ) );
      this.Inner_TableLayoutPanel.ColumnStyles.Add( new ColumnStyle() );
      this.Inner_TableLayoutPanel.Controls.Add( this.MoveDown_Button, 1, 2 );
      this.Inner_TableLayoutPanel.Controls.Add( this.Routes_DataGridView, 0, 0 );
      this.Inner_TableLayoutPanel.Controls.Add( this.MoveUp_Button, 1, 1 );
      this.Inner_TableLayoutPanel.Dock = DockStyle.Fill;
      this.Inner_TableLayoutPanel.Location = new System.Drawing.Point( 3, 16 );
      this.Inner_TableLayoutPanel.Name = "Inner_TableLayoutPanel";
      this.Inner_TableLayoutPanel.Padding = new Padding( 3 );
      this.Inner_TableLayoutPanel.RowCount = 4;
      this.Inner_TableLayoutPanel.RowStyles.Add( new RowStyle( SizeType.Percent, 50F ) );
      this.Inner_TableLayoutPanel.RowStyles.Add( new RowStyle() );
      this.Inner_TableLayoutPanel.RowStyles.Add( new RowStyle() );
      this.Inner_TableLayoutPanel.RowStyles.Add( new RowStyle( SizeType.Percent, 50F ) );
      this.Inner_TableLayoutPanel.Size = new System.Drawing.Size( 466, 395 );
      this.Inner_TableLayoutPanel.TabIndex = 1;
      // 
      // MoveDown_Button
      // 
      this.MoveDown_Button.AutoSize = true;
      this.MoveDown_Button.AutoSizeMode = AutoSizeMode.GrowAndShrink;
      this.MoveDown_Button.Image = Resources.ArrowDown;
      this.MoveDown_Button.Location = new System.Drawing.Point( 422, 200 );
      this.MoveDown_Button.MinimumSize = new System.Drawing.Size( 30, 30 );
      this.MoveDown_Button.Name = "MoveDown_Button";
      this.MoveDown_Button.Size = new System.Drawing.Size( 38, 38 );
      this.MoveDown_Button.TabIndex = 2;
      this.MoveDown_Button.UseVisualStyleBackColor = true;
      this.MoveDown_Button.Click += this.MoveDown_Button_Click;
      // 
      // MoveUp_Button
      // 
      this.MoveUp_Button.AutoSize = true;
      this.MoveUp_Button.AutoSizeMode = AutoSizeMode.GrowAndShrink;
      this.MoveUp_Button.Image = Resources.ArrowUp;
      this.MoveUp_Button.Location = new System.Drawing.Point( 422, 156 );
      this.MoveUp_Button.MinimumSize = new System.Drawing.Size( 30, 30 );
      this.MoveUp_Button.Name = "MoveUp_Button";
      this.MoveUp_Button.Size = new System.Drawing.Size( 38, 38 );
      this.MoveUp_Button.TabIndex = 1;
      this.MoveUp_Button.UseVisualStyleBackColor = true;
      this.MoveUp_Button.Click += this.MoveUp_Button_Click;
      // 
      // RouteOrder_Column
      // 
      this.RouteOrder_Column.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
      this.RouteOrder_Column.HeaderText = "#";
      this.RouteOrder_Column.Name = "RouteOrder_Column";
      this.RouteOrder_Column.ReadOnly = true;
      this.RouteOrder_Column.Width = 39;
      // 
      // RouteName_Column
      // 
      this.RouteName_Column.HeaderText = "Route Name";
      this.RouteName_Column.Name = "RouteName_Column";
      this.RouteName_Column.ReadOnly = true;
      this.RouteName_Column.SortMode = DataGridViewColumnSortMode.NotSortable;
      // 
      // DocumentLimit_Column
      // 
      this.DocumentLimit_Column.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
      this.DocumentLimit_Column.HeaderText = "Document Limit";
      this.DocumentLimit_Column.Maximum = new decimal( new int[] { 
            1000,
            0,
            0,
            0} );
      this.DocumentLimit_Column.MinimumWidth = 70;
      this.DocumentLimit_Column.Name = "DocumentLimit_Column";
      this.DocumentLimit_Column.ToolTipText = "Switch to the next cascaded route after N documents (0 = when no more documents in import folder, or after N documents have been processed)";
      this.DocumentLimit_Column.Width = 86;
      // 
      // IncludeRoute_Column
      // 
      this.IncludeRoute_Column.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
      this.IncludeRoute_Column.HeaderText = "Include";
      this.IncludeRoute_Column.Name = "IncludeRoute_Column";
      this.IncludeRoute_Column.Width = 48;
      // 
      // RouteCascadeOrder_Form
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
      this.AutoScaleMode = AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size( 484, 462 );
      this.Controls.Add( this.Main_TableLayoutPanel );
      this.Icon = ( (System.Drawing.Icon)( resources.GetObject( "$this.Icon" ) ) );
      this.MinimizeBox = false;
      this.MinimumSize = new System.Drawing.Size( 500, 500 );
      this.Name = "RouteCascadeOrder_Form";
      this.Padding = new Padding( 3 );
      this.Text = "Route Cascade Order";
      ( (System.ComponentModel.ISupportInitialize)( this.Routes_DataGridView ) ).EndInit();
      this.Main_TableLayoutPanel.ResumeLayout( false );
      this.Main_TableLayoutPanel.PerformLayout();
      this.Main_GroupBox.ResumeLayout( false );
      this.Inner_TableLayoutPanel.ResumeLayout( false );
      this.Inner_TableLayoutPanel.PerformLayout();
      this.ResumeLayout( false );

    }

    #endregion

    private DataGridView Routes_DataGridView;
    private Button OK_Button;
    private Button Cancel_Button;
    private TableLayoutPanel Main_TableLayoutPanel;
    private GroupBox Main_GroupBox;
    private Button MoveDown_Button;
    private Button MoveUp_Button;
    private TableLayoutPanel Inner_TableLayoutPanel;
    private DataGridViewTextBoxColumn RouteOrder_Column;
    private DataGridViewTextBoxColumn RouteName_Column;
    private DataGridViewNumericUpDownColumn DocumentLimit_Column;
    private DataGridViewCheckBoxColumn IncludeRoute_Column;
  }
}
