using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace ActBySage
{
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public partial class ActBrowser_Form : Form
	{
		// Required by the Windows Form Designer
		private IContainer components;

		[AccessedThroughProperty("RefreshList_Button")]
		private Button _RefreshList_Button;

		[AccessedThroughProperty("Act_DataGrid")]
		private DataGridView _Act_DataGrid;

		[AccessedThroughProperty("Upload_Button")]
		private Button _Upload_Button;

		[AccessedThroughProperty("SelectRow_Button")]
		private Button _SelectRow_Button;

		[AccessedThroughProperty("Cancel_Button")]
		private Button _Cancel_Button;

		[AccessedThroughProperty("SearchFor_Text")]
		private TextBox _SearchFor_Text;

		[AccessedThroughProperty("SearchBy_Combo")]
		private ComboBox _SearchBy_Combo;

		[AccessedThroughProperty("Search_Button")]
		private Button _Search_Button;

		[AccessedThroughProperty("LookupType_Combo")]
		private ComboBox _LookupType_Combo;

		[AccessedThroughProperty("LookupType_Label")]
		private Label _LookupType_Label;

		[AccessedThroughProperty("SearchBy_Label")]
		private Label _SearchBy_Label;

		[AccessedThroughProperty("SearchFor_Label")]
		private Label _SearchFor_Label;

		[AccessedThroughProperty("DocumentTitle_Text")]
		private TextBox _DocumentTitle_Text;

		[AccessedThroughProperty("DocumentTitle_Label")]
		private Label _DocumentTitle_Label;

		[AccessedThroughProperty("Regarding_Label")]
		private Label _Regarding_Label;

		[AccessedThroughProperty("Details_label")]
		private Label _Details_label;

		[AccessedThroughProperty("Regarding_Text")]
		private TextBox _Regarding_Text;

		[AccessedThroughProperty("Details_Text")]
		private TextBox _Details_Text;

		[AccessedThroughProperty("AttachToTab_Label")]
		private Label _AttachToTab_Label;

		[AccessedThroughProperty("AttachToTab_Combo")]
		private ComboBox _AttachToTab_Combo;

		[AccessedThroughProperty("UploadDetails_Frame")]
		private GroupBox _UploadDetails_Frame;

		[AccessedThroughProperty("SearchCriteria_Frame")]
		private GroupBox _SearchCriteria_Frame;

		[AccessedThroughProperty("SearchResults_Frame")]
		private GroupBox _SearchResults_Frame;

		[AccessedThroughProperty("MaxRows_Label")]
		private Label _MaxRows_Label;

		[AccessedThroughProperty("MaxRows_Text")]
		private TextBox _MaxRows_Text;

		[AccessedThroughProperty("ActBySageClassBindingSource")]
		private BindingSource _ActBySageClassBindingSource;

		// Form overrides dispose to clean up the component list.
		[DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			try
			{
				if (disposing && components != null)
				{
					components.Dispose();
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}

		// NOTE: The following procedure is required by the Windows Form Designer
		// It can be modified using the Windows Form Designer.  
		// Do not modify it using the code editor.
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			this.RefreshList_Button = new System.Windows.Forms.Button();
			this.Act_DataGrid = new System.Windows.Forms.DataGridView();
			this.Upload_Button = new System.Windows.Forms.Button();
			this.SelectRow_Button = new System.Windows.Forms.Button();
			this.Cancel_Button = new System.Windows.Forms.Button();
			this.SearchFor_Text = new System.Windows.Forms.TextBox();
			this.SearchBy_Combo = new System.Windows.Forms.ComboBox();
			this.Search_Button = new System.Windows.Forms.Button();
			this.LookupType_Combo = new System.Windows.Forms.ComboBox();
			this.LookupType_Label = new System.Windows.Forms.Label();
			this.SearchBy_Label = new System.Windows.Forms.Label();
			this.SearchFor_Label = new System.Windows.Forms.Label();
			this.DocumentTitle_Text = new System.Windows.Forms.TextBox();
			this.DocumentTitle_Label = new System.Windows.Forms.Label();
			this.Regarding_Label = new System.Windows.Forms.Label();
			this.Details_label = new System.Windows.Forms.Label();
			this.Regarding_Text = new System.Windows.Forms.TextBox();
			this.Details_Text = new System.Windows.Forms.TextBox();
			this.AttachToTab_Label = new System.Windows.Forms.Label();
			this.AttachToTab_Combo = new System.Windows.Forms.ComboBox();
			this.UploadDetails_Frame = new System.Windows.Forms.GroupBox();
			this.SearchCriteria_Frame = new System.Windows.Forms.GroupBox();
			this.MaxRows_Text = new System.Windows.Forms.TextBox();
			this.MaxRows_Label = new System.Windows.Forms.Label();
			this.SearchResults_Frame = new System.Windows.Forms.GroupBox();
			this.ActBySageClassBindingSource = new System.Windows.Forms.BindingSource(this.components);
			((System.ComponentModel.ISupportInitialize)(this.Act_DataGrid)).BeginInit();
			this.UploadDetails_Frame.SuspendLayout();
			this.SearchCriteria_Frame.SuspendLayout();
			this.SearchResults_Frame.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ActBySageClassBindingSource)).BeginInit();
			this.SuspendLayout();
			// 
			// RefreshList_Button
			// 
			this.RefreshList_Button.Location = new System.Drawing.Point(6, 449);
			this.RefreshList_Button.Name = "RefreshList_Button";
			this.RefreshList_Button.Size = new System.Drawing.Size(88, 33);
			this.RefreshList_Button.TabIndex = 10;
			this.RefreshList_Button.Text = "Refresh List";
			this.RefreshList_Button.UseVisualStyleBackColor = true;
			// 
			// Act_DataGrid
			// 
			this.Act_DataGrid.AllowUserToAddRows = false;
			this.Act_DataGrid.AllowUserToDeleteRows = false;
			this.Act_DataGrid.AllowUserToResizeRows = false;
			this.Act_DataGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.Act_DataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.Act_DataGrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
			this.Act_DataGrid.EnableHeadersVisualStyles = false;
			this.Act_DataGrid.GridColor = System.Drawing.SystemColors.ControlLight;
			this.Act_DataGrid.Location = new System.Drawing.Point(6, 19);
			this.Act_DataGrid.MultiSelect = false;
			this.Act_DataGrid.Name = "Act_DataGrid";
			this.Act_DataGrid.ReadOnly = true;
			this.Act_DataGrid.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.Act_DataGrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.Act_DataGrid.RowHeadersVisible = false;
			this.Act_DataGrid.ShowCellErrors = false;
			this.Act_DataGrid.ShowCellToolTips = false;
			this.Act_DataGrid.ShowEditingIcon = false;
			this.Act_DataGrid.ShowRowErrors = false;
			this.Act_DataGrid.Size = new System.Drawing.Size(663, 200);
			this.Act_DataGrid.TabIndex = 9;
			// 
			// Upload_Button
			// 
			this.Upload_Button.Location = new System.Drawing.Point(500, 449);
			this.Upload_Button.Name = "Upload_Button";
			this.Upload_Button.Size = new System.Drawing.Size(102, 33);
			this.Upload_Button.TabIndex = 12;
			this.Upload_Button.Text = "&Upload";
			this.Upload_Button.UseVisualStyleBackColor = true;
			// 
			// SelectRow_Button
			// 
			this.SelectRow_Button.Location = new System.Drawing.Point(608, 449);
			this.SelectRow_Button.Name = "SelectRow_Button";
			this.SelectRow_Button.Size = new System.Drawing.Size(73, 33);
			this.SelectRow_Button.TabIndex = 13;
			this.SelectRow_Button.Text = "Select";
			this.SelectRow_Button.UseVisualStyleBackColor = true;
			// 
			// Cancel_Button
			// 
			this.Cancel_Button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.Cancel_Button.Location = new System.Drawing.Point(100, 449);
			this.Cancel_Button.Name = "Cancel_Button";
			this.Cancel_Button.Size = new System.Drawing.Size(67, 33);
			this.Cancel_Button.TabIndex = 11;
			this.Cancel_Button.Text = "Cancel";
			this.Cancel_Button.UseVisualStyleBackColor = true;
			// 
			// SearchFor_Text
			// 
			this.SearchFor_Text.Location = new System.Drawing.Point(306, 54);
			this.SearchFor_Text.Name = "SearchFor_Text";
			this.SearchFor_Text.Size = new System.Drawing.Size(278, 20);
			this.SearchFor_Text.TabIndex = 7;
			// 
			// SearchBy_Combo
			// 
			this.SearchBy_Combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.SearchBy_Combo.Items.AddRange(new object[] {
            "Last Name",
            "First Name",
            "Company Name",
            "Group Name",
            "Opportunity Name"});
			this.SearchBy_Combo.Location = new System.Drawing.Point(86, 54);
			this.SearchBy_Combo.Name = "SearchBy_Combo";
			this.SearchBy_Combo.Size = new System.Drawing.Size(178, 21);
			this.SearchBy_Combo.TabIndex = 6;
			// 
			// Search_Button
			// 
			this.Search_Button.Location = new System.Drawing.Point(590, 48);
			this.Search_Button.Name = "Search_Button";
			this.Search_Button.Size = new System.Drawing.Size(78, 30);
			this.Search_Button.TabIndex = 8;
			this.Search_Button.Text = "&Search";
			this.Search_Button.UseVisualStyleBackColor = true;
			// 
			// LookupType_Combo
			// 
			this.LookupType_Combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.LookupType_Combo.Items.AddRange(new object[] {
            "Company",
            "Contact",
            "Group"});
			this.LookupType_Combo.Location = new System.Drawing.Point(86, 27);
			this.LookupType_Combo.Name = "LookupType_Combo";
			this.LookupType_Combo.Size = new System.Drawing.Size(178, 21);
			this.LookupType_Combo.TabIndex = 5;
			// 
			// LookupType_Label
			// 
			this.LookupType_Label.AutoSize = true;
			this.LookupType_Label.Location = new System.Drawing.Point(7, 30);
			this.LookupType_Label.Name = "LookupType_Label";
			this.LookupType_Label.Size = new System.Drawing.Size(73, 13);
			this.LookupType_Label.TabIndex = 16;
			this.LookupType_Label.Text = "Lookup Type:";
			// 
			// SearchBy_Label
			// 
			this.SearchBy_Label.AutoSize = true;
			this.SearchBy_Label.Location = new System.Drawing.Point(21, 57);
			this.SearchBy_Label.Name = "SearchBy_Label";
			this.SearchBy_Label.Size = new System.Drawing.Size(59, 13);
			this.SearchBy_Label.TabIndex = 17;
			this.SearchBy_Label.Text = "Search By:";
			// 
			// SearchFor_Label
			// 
			this.SearchFor_Label.AutoSize = true;
			this.SearchFor_Label.Location = new System.Drawing.Point(275, 57);
			this.SearchFor_Label.Name = "SearchFor_Label";
			this.SearchFor_Label.Size = new System.Drawing.Size(25, 13);
			this.SearchFor_Label.TabIndex = 18;
			this.SearchFor_Label.Text = "For:";
			// 
			// DocumentTitle_Text
			// 
			this.DocumentTitle_Text.Location = new System.Drawing.Point(355, 27);
			this.DocumentTitle_Text.Name = "DocumentTitle_Text";
			this.DocumentTitle_Text.Size = new System.Drawing.Size(190, 20);
			this.DocumentTitle_Text.TabIndex = 2;
			// 
			// DocumentTitle_Label
			// 
			this.DocumentTitle_Label.AutoSize = true;
			this.DocumentTitle_Label.Location = new System.Drawing.Point(270, 30);
			this.DocumentTitle_Label.Name = "DocumentTitle_Label";
			this.DocumentTitle_Label.Size = new System.Drawing.Size(82, 13);
			this.DocumentTitle_Label.TabIndex = 20;
			this.DocumentTitle_Label.Text = "Document Title:";
			// 
			// Regarding_Label
			// 
			this.Regarding_Label.AutoSize = true;
			this.Regarding_Label.Location = new System.Drawing.Point(29, 67);
			this.Regarding_Label.Name = "Regarding_Label";
			this.Regarding_Label.Size = new System.Drawing.Size(59, 13);
			this.Regarding_Label.TabIndex = 21;
			this.Regarding_Label.Text = "Regarding:";
			// 
			// Details_label
			// 
			this.Details_label.AutoSize = true;
			this.Details_label.Location = new System.Drawing.Point(46, 93);
			this.Details_label.Name = "Details_label";
			this.Details_label.Size = new System.Drawing.Size(42, 13);
			this.Details_label.TabIndex = 22;
			this.Details_label.Text = "Details:";
			// 
			// Regarding_Text
			// 
			this.Regarding_Text.Location = new System.Drawing.Point(94, 64);
			this.Regarding_Text.Name = "Regarding_Text";
			this.Regarding_Text.Size = new System.Drawing.Size(451, 20);
			this.Regarding_Text.TabIndex = 3;
			// 
			// Details_Text
			// 
			this.Details_Text.Location = new System.Drawing.Point(94, 90);
			this.Details_Text.Name = "Details_Text";
			this.Details_Text.Size = new System.Drawing.Size(451, 20);
			this.Details_Text.TabIndex = 4;
			// 
			// AttachToTab_Label
			// 
			this.AttachToTab_Label.AutoSize = true;
			this.AttachToTab_Label.Location = new System.Drawing.Point(9, 27);
			this.AttachToTab_Label.Name = "AttachToTab_Label";
			this.AttachToTab_Label.Size = new System.Drawing.Size(79, 13);
			this.AttachToTab_Label.TabIndex = 25;
			this.AttachToTab_Label.Text = "Attach To Tab:";
			// 
			// AttachToTab_Combo
			// 
			this.AttachToTab_Combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.AttachToTab_Combo.Items.AddRange(new object[] {
            "History",
            "Document"});
			this.AttachToTab_Combo.Location = new System.Drawing.Point(94, 27);
			this.AttachToTab_Combo.Name = "AttachToTab_Combo";
			this.AttachToTab_Combo.Size = new System.Drawing.Size(170, 21);
			this.AttachToTab_Combo.TabIndex = 1;
			// 
			// UploadDetails_Frame
			// 
			this.UploadDetails_Frame.Controls.Add(this.AttachToTab_Combo);
			this.UploadDetails_Frame.Controls.Add(this.AttachToTab_Label);
			this.UploadDetails_Frame.Controls.Add(this.Details_Text);
			this.UploadDetails_Frame.Controls.Add(this.Regarding_Text);
			this.UploadDetails_Frame.Controls.Add(this.Details_label);
			this.UploadDetails_Frame.Controls.Add(this.Regarding_Label);
			this.UploadDetails_Frame.Controls.Add(this.DocumentTitle_Label);
			this.UploadDetails_Frame.Controls.Add(this.DocumentTitle_Text);
			this.UploadDetails_Frame.Location = new System.Drawing.Point(6, 3);
			this.UploadDetails_Frame.Name = "UploadDetails_Frame";
			this.UploadDetails_Frame.Size = new System.Drawing.Size(675, 119);
			this.UploadDetails_Frame.TabIndex = 28;
			this.UploadDetails_Frame.TabStop = false;
			this.UploadDetails_Frame.Text = "Attachment Details";
			// 
			// SearchCriteria_Frame
			// 
			this.SearchCriteria_Frame.Controls.Add(this.MaxRows_Text);
			this.SearchCriteria_Frame.Controls.Add(this.MaxRows_Label);
			this.SearchCriteria_Frame.Controls.Add(this.SearchBy_Combo);
			this.SearchCriteria_Frame.Controls.Add(this.SearchFor_Text);
			this.SearchCriteria_Frame.Controls.Add(this.LookupType_Combo);
			this.SearchCriteria_Frame.Controls.Add(this.Search_Button);
			this.SearchCriteria_Frame.Controls.Add(this.SearchFor_Label);
			this.SearchCriteria_Frame.Controls.Add(this.LookupType_Label);
			this.SearchCriteria_Frame.Controls.Add(this.SearchBy_Label);
			this.SearchCriteria_Frame.Location = new System.Drawing.Point(6, 128);
			this.SearchCriteria_Frame.Name = "SearchCriteria_Frame";
			this.SearchCriteria_Frame.Size = new System.Drawing.Size(675, 84);
			this.SearchCriteria_Frame.TabIndex = 29;
			this.SearchCriteria_Frame.TabStop = false;
			this.SearchCriteria_Frame.Text = "Search Criteria";
			// 
			// MaxRows_Text
			// 
			this.MaxRows_Text.Location = new System.Drawing.Point(612, 15);
			this.MaxRows_Text.Name = "MaxRows_Text";
			this.MaxRows_Text.Size = new System.Drawing.Size(56, 20);
			this.MaxRows_Text.TabIndex = 14;
			this.MaxRows_Text.Text = "200";
			this.MaxRows_Text.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// MaxRows_Label
			// 
			this.MaxRows_Label.AutoSize = true;
			this.MaxRows_Label.Location = new System.Drawing.Point(546, 18);
			this.MaxRows_Label.Name = "MaxRows_Label";
			this.MaxRows_Label.Size = new System.Drawing.Size(60, 13);
			this.MaxRows_Label.TabIndex = 19;
			this.MaxRows_Label.Text = "Max Rows:";
			// 
			// SearchResults_Frame
			// 
			this.SearchResults_Frame.Controls.Add(this.Act_DataGrid);
			this.SearchResults_Frame.Location = new System.Drawing.Point(6, 218);
			this.SearchResults_Frame.Name = "SearchResults_Frame";
			this.SearchResults_Frame.Size = new System.Drawing.Size(675, 225);
			this.SearchResults_Frame.TabIndex = 30;
			this.SearchResults_Frame.TabStop = false;
			this.SearchResults_Frame.Text = "Search Results";
			// 
			// ActBySageClassBindingSource
			// 
			this.ActBySageClassBindingSource.DataSource = typeof(ActBySage_Class);
			// 
			// ActBrowser_Form
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(686, 487);
			this.Controls.Add(this.SearchResults_Frame);
			this.Controls.Add(this.SearchCriteria_Frame);
			this.Controls.Add(this.UploadDetails_Frame);
			this.Controls.Add(this.Cancel_Button);
			this.Controls.Add(this.SelectRow_Button);
			this.Controls.Add(this.Upload_Button);
			this.Controls.Add(this.RefreshList_Button);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.Name = "ActBrowser_Form";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Act! Browser";
			((System.ComponentModel.ISupportInitialize)(this.Act_DataGrid)).EndInit();
			this.UploadDetails_Frame.ResumeLayout(false);
			this.UploadDetails_Frame.PerformLayout();
			this.SearchCriteria_Frame.ResumeLayout(false);
			this.SearchCriteria_Frame.PerformLayout();
			this.SearchResults_Frame.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ActBySageClassBindingSource)).EndInit();
			this.ResumeLayout(false);

		}

		internal virtual Button RefreshList_Button
		{
			get
			{
				return _RefreshList_Button;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = new EventHandler(RefreshList_Button_Click);
				if (_RefreshList_Button != null)
				{
					_RefreshList_Button.Click -= value2;
				}
				_RefreshList_Button = value;
				if (_RefreshList_Button != null)
				{
					_RefreshList_Button.Click += value2;
				}
			}
		}

		internal virtual DataGridView Act_DataGrid
		{
			get
			{
				return _Act_DataGrid;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				KeyEventHandler value2 = new KeyEventHandler(Act_DataGrid_KeyDown);
				DataGridViewCellEventHandler value3 = new DataGridViewCellEventHandler(Act_DataGrid_CellDoubleClick);
				DataGridViewCellEventHandler value4 = new DataGridViewCellEventHandler(Act_DataGrid_CellClick);
				if (_Act_DataGrid != null)
				{
					_Act_DataGrid.KeyDown -= value2;
					_Act_DataGrid.CellDoubleClick -= value3;
					_Act_DataGrid.CellClick -= value4;
				}
				_Act_DataGrid = value;
				if (_Act_DataGrid != null)
				{
					_Act_DataGrid.KeyDown += value2;
					_Act_DataGrid.CellDoubleClick += value3;
					_Act_DataGrid.CellClick += value4;
				}
			}
		}

		internal virtual Button Upload_Button
		{
			get
			{
				return _Upload_Button;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = new EventHandler(Upload_Button_Click);
				if (_Upload_Button != null)
				{
					_Upload_Button.Click -= value2;
				}
				_Upload_Button = value;
				if (_Upload_Button != null)
				{
					_Upload_Button.Click += value2;
				}
			}
		}

		internal virtual Button SelectRow_Button
		{
			get
			{
				return _SelectRow_Button;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = new EventHandler(SelectRow_Button_Click);
				if (_SelectRow_Button != null)
				{
					_SelectRow_Button.Click -= value2;
				}
				_SelectRow_Button = value;
				if (_SelectRow_Button != null)
				{
					_SelectRow_Button.Click += value2;
				}
			}
		}

		internal virtual Button Cancel_Button
		{
			get
			{
				return _Cancel_Button;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = new EventHandler(Cancel_Button_Click);
				if (_Cancel_Button != null)
				{
					_Cancel_Button.Click -= value2;
				}
				_Cancel_Button = value;
				if (_Cancel_Button != null)
				{
					_Cancel_Button.Click += value2;
				}
			}
		}

		internal virtual TextBox SearchFor_Text
		{
			get
			{
				return _SearchFor_Text;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				KeyPressEventHandler value2 = new KeyPressEventHandler(SearchFor_Text_KeyPress);
				if (_SearchFor_Text != null)
				{
					_SearchFor_Text.KeyPress -= value2;
				}
				_SearchFor_Text = value;
				if (_SearchFor_Text != null)
				{
					_SearchFor_Text.KeyPress += value2;
				}
			}
		}

		internal virtual ComboBox SearchBy_Combo
		{
			get
			{
				return _SearchBy_Combo;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_SearchBy_Combo = value;
			}
		}

		internal virtual Button Search_Button
		{
			get
			{
				return _Search_Button;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = new EventHandler(Search_Button_Click);
				KeyPressEventHandler value3 = new KeyPressEventHandler(Search_Button_KeyPress);
				if (_Search_Button != null)
				{
					_Search_Button.Click -= value2;
					_Search_Button.KeyPress -= value3;
				}
				_Search_Button = value;
				if (_Search_Button != null)
				{
					_Search_Button.Click += value2;
					_Search_Button.KeyPress += value3;
				}
			}
		}

		internal virtual ComboBox LookupType_Combo
		{
			get
			{
				return _LookupType_Combo;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = new EventHandler(LookupType_Combo_SelectedIndexChanged);
				if (_LookupType_Combo != null)
				{
					_LookupType_Combo.SelectedIndexChanged -= value2;
				}
				_LookupType_Combo = value;
				if (_LookupType_Combo != null)
				{
					_LookupType_Combo.SelectedIndexChanged += value2;
				}
			}
		}

		internal virtual Label LookupType_Label
		{
			get
			{
				return _LookupType_Label;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_LookupType_Label = value;
			}
		}

		internal virtual Label SearchBy_Label
		{
			get
			{
				return _SearchBy_Label;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_SearchBy_Label = value;
			}
		}

		internal virtual Label SearchFor_Label
		{
			get
			{
				return _SearchFor_Label;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_SearchFor_Label = value;
			}
		}

		internal virtual TextBox DocumentTitle_Text
		{
			get
			{
				return _DocumentTitle_Text;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_DocumentTitle_Text = value;
			}
		}

		internal virtual Label DocumentTitle_Label
		{
			get
			{
				return _DocumentTitle_Label;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_DocumentTitle_Label = value;
			}
		}

		internal virtual Label Regarding_Label
		{
			get
			{
				return _Regarding_Label;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Regarding_Label = value;
			}
		}

		internal virtual Label Details_label
		{
			get
			{
				return _Details_label;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Details_label = value;
			}
		}

		internal virtual TextBox Regarding_Text
		{
			get
			{
				return _Regarding_Text;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Regarding_Text = value;
			}
		}

		internal virtual TextBox Details_Text
		{
			get
			{
				return _Details_Text;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Details_Text = value;
			}
		}

		internal virtual Label AttachToTab_Label
		{
			get
			{
				return _AttachToTab_Label;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_AttachToTab_Label = value;
			}
		}

		internal virtual ComboBox AttachToTab_Combo
		{
			get
			{
				return _AttachToTab_Combo;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = new EventHandler(AttachToTab_Combo_SelectedIndexChanged);
				if (_AttachToTab_Combo != null)
				{
					_AttachToTab_Combo.SelectedIndexChanged -= value2;
				}
				_AttachToTab_Combo = value;
				if (_AttachToTab_Combo != null)
				{
					_AttachToTab_Combo.SelectedIndexChanged += value2;
				}
			}
		}

		internal virtual GroupBox UploadDetails_Frame
		{
			get
			{
				return _UploadDetails_Frame;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_UploadDetails_Frame = value;
			}
		}

		internal virtual GroupBox SearchCriteria_Frame
		{
			get
			{
				return _SearchCriteria_Frame;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_SearchCriteria_Frame = value;
			}
		}

		internal virtual GroupBox SearchResults_Frame
		{
			get
			{
				return _SearchResults_Frame;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_SearchResults_Frame = value;
			}
		}

		internal virtual Label MaxRows_Label
		{
			get
			{
				return _MaxRows_Label;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_MaxRows_Label = value;
			}
		}

		internal virtual TextBox MaxRows_Text
		{
			get
			{
				return _MaxRows_Text;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_MaxRows_Text = value;
			}
		}

		internal virtual BindingSource ActBySageClassBindingSource
		{
			get
			{
				return _ActBySageClassBindingSource;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_ActBySageClassBindingSource = value;
			}
		}
	}
}
