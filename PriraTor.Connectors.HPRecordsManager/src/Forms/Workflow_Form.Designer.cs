namespace PriraTor.Connectors.HPRecordsManager.Forms
{
	partial class Workflow_Form
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Workflow_Form));
			this.Main_TableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
			this.WorkflowName_Label = new System.Windows.Forms.Label();
			this.NextAssignee_Label = new System.Windows.Forms.Label();
			this.Workflow_TextBox = new System.Windows.Forms.TextBox();
			this.Title_Label = new System.Windows.Forms.Label();
			this.Title_TextBox = new System.Windows.Forms.TextBox();
			this.NextAssignee_TextBox = new System.Windows.Forms.TextBox();
			this.SelectWorkflow_Button = new System.Windows.Forms.Button();
			this.SelectAssignee_Button = new System.Windows.Forms.Button();
			this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
			this.WorkflowItem_DropDownButton = new PriraTor.Connectors.HPRecordsManager.Controls.DropDownButton();
			this.OK_Button = new System.Windows.Forms.Button();
			this.Cancel_Button = new System.Windows.Forms.Button();
			this.Workflows_DataGridView = new System.Windows.Forms.DataGridView();
			this.TemplateName_Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.WorkflowTitle_Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.NextAssignee_Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Main_TableLayoutPanel.SuspendLayout();
			this.flowLayoutPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Workflows_DataGridView)).BeginInit();
			this.SuspendLayout();
			// 
			// Main_TableLayoutPanel
			// 
			this.Main_TableLayoutPanel.AutoSize = true;
			this.Main_TableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.Main_TableLayoutPanel.ColumnCount = 2;
			this.Main_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.Main_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.Main_TableLayoutPanel.Controls.Add(this.WorkflowName_Label, 0, 0);
			this.Main_TableLayoutPanel.Controls.Add(this.NextAssignee_Label, 0, 5);
			this.Main_TableLayoutPanel.Controls.Add(this.Workflow_TextBox, 0, 1);
			this.Main_TableLayoutPanel.Controls.Add(this.Title_Label, 0, 2);
			this.Main_TableLayoutPanel.Controls.Add(this.Title_TextBox, 0, 3);
			this.Main_TableLayoutPanel.Controls.Add(this.NextAssignee_TextBox, 0, 6);
			this.Main_TableLayoutPanel.Controls.Add(this.SelectWorkflow_Button, 1, 1);
			this.Main_TableLayoutPanel.Controls.Add(this.SelectAssignee_Button, 1, 6);
			this.Main_TableLayoutPanel.Controls.Add(this.flowLayoutPanel1, 0, 7);
			this.Main_TableLayoutPanel.Controls.Add(this.Workflows_DataGridView, 0, 8);
			this.Main_TableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Main_TableLayoutPanel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Main_TableLayoutPanel.Location = new System.Drawing.Point(0, 0);
			this.Main_TableLayoutPanel.Name = "Main_TableLayoutPanel";
			this.Main_TableLayoutPanel.RowCount = 9;
			this.Main_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.Main_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.Main_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.Main_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.Main_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.Main_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.Main_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.Main_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.Main_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.Main_TableLayoutPanel.Size = new System.Drawing.Size(605, 372);
			this.Main_TableLayoutPanel.TabIndex = 0;
			// 
			// WorkflowName_Label
			// 
			this.WorkflowName_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.WorkflowName_Label.AutoSize = true;
			this.WorkflowName_Label.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.WorkflowName_Label.Location = new System.Drawing.Point(3, 0);
			this.WorkflowName_Label.Name = "WorkflowName_Label";
			this.WorkflowName_Label.Size = new System.Drawing.Size(58, 15);
			this.WorkflowName_Label.TabIndex = 0;
			this.WorkflowName_Label.Text = "Workflow";
			// 
			// NextAssignee_Label
			// 
			this.NextAssignee_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.NextAssignee_Label.AutoSize = true;
			this.NextAssignee_Label.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.NextAssignee_Label.Location = new System.Drawing.Point(3, 88);
			this.NextAssignee_Label.Name = "NextAssignee_Label";
			this.NextAssignee_Label.Size = new System.Drawing.Size(81, 15);
			this.NextAssignee_Label.TabIndex = 5;
			this.NextAssignee_Label.Text = "Next Assignee";
			// 
			// Workflow_TextBox
			// 
			this.Workflow_TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.Workflow_TextBox.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.Workflow_TextBox.Location = new System.Drawing.Point(17, 18);
			this.Workflow_TextBox.Margin = new System.Windows.Forms.Padding(17, 1, 3, 3);
			this.Workflow_TextBox.Name = "Workflow_TextBox";
			this.Workflow_TextBox.Size = new System.Drawing.Size(553, 23);
			this.Workflow_TextBox.TabIndex = 1;
			// 
			// Title_Label
			// 
			this.Title_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.Title_Label.AutoSize = true;
			this.Title_Label.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.Title_Label.Location = new System.Drawing.Point(3, 46);
			this.Title_Label.Name = "Title_Label";
			this.Title_Label.Size = new System.Drawing.Size(30, 15);
			this.Title_Label.TabIndex = 3;
			this.Title_Label.Text = "Title";
			// 
			// Title_TextBox
			// 
			this.Title_TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.Title_TextBox.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.Title_TextBox.Location = new System.Drawing.Point(17, 62);
			this.Title_TextBox.Margin = new System.Windows.Forms.Padding(17, 1, 3, 3);
			this.Title_TextBox.Name = "Title_TextBox";
			this.Title_TextBox.Size = new System.Drawing.Size(553, 23);
			this.Title_TextBox.TabIndex = 4;
			// 
			// NextAssignee_TextBox
			// 
			this.NextAssignee_TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.NextAssignee_TextBox.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.NextAssignee_TextBox.Location = new System.Drawing.Point(17, 106);
			this.NextAssignee_TextBox.Margin = new System.Windows.Forms.Padding(17, 1, 3, 3);
			this.NextAssignee_TextBox.Name = "NextAssignee_TextBox";
			this.NextAssignee_TextBox.Size = new System.Drawing.Size(553, 23);
			this.NextAssignee_TextBox.TabIndex = 6;
			this.NextAssignee_TextBox.TextChanged += new System.EventHandler(this.NextAssignee_TextBox_TextChanged);
			// 
			// SelectWorkflow_Button
			// 
			this.SelectWorkflow_Button.AutoSize = true;
			this.SelectWorkflow_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.SelectWorkflow_Button.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.SelectWorkflow_Button.Location = new System.Drawing.Point(576, 18);
			this.SelectWorkflow_Button.Name = "SelectWorkflow_Button";
			this.SelectWorkflow_Button.Size = new System.Drawing.Size(26, 25);
			this.SelectWorkflow_Button.TabIndex = 2;
			this.SelectWorkflow_Button.Text = "...";
			this.SelectWorkflow_Button.UseVisualStyleBackColor = true;
			this.SelectWorkflow_Button.Click += new System.EventHandler(this.SelectWorkflow_Button_Click);
			// 
			// SelectAssignee_Button
			// 
			this.SelectAssignee_Button.AutoSize = true;
			this.SelectAssignee_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.SelectAssignee_Button.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.SelectAssignee_Button.Location = new System.Drawing.Point(576, 106);
			this.SelectAssignee_Button.Name = "SelectAssignee_Button";
			this.SelectAssignee_Button.Size = new System.Drawing.Size(26, 25);
			this.SelectAssignee_Button.TabIndex = 7;
			this.SelectAssignee_Button.Text = "...";
			this.SelectAssignee_Button.UseVisualStyleBackColor = true;
			this.SelectAssignee_Button.Click += new System.EventHandler(this.SelectAssignee_Button_Click);
			// 
			// flowLayoutPanel1
			// 
			this.flowLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.flowLayoutPanel1.AutoSize = true;
			this.flowLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.Main_TableLayoutPanel.SetColumnSpan(this.flowLayoutPanel1, 2);
			this.flowLayoutPanel1.Controls.Add(this.WorkflowItem_DropDownButton);
			this.flowLayoutPanel1.Controls.Add(this.OK_Button);
			this.flowLayoutPanel1.Controls.Add(this.Cancel_Button);
			this.flowLayoutPanel1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.flowLayoutPanel1.Location = new System.Drawing.Point(345, 137);
			this.flowLayoutPanel1.Name = "flowLayoutPanel1";
			this.flowLayoutPanel1.Size = new System.Drawing.Size(257, 33);
			this.flowLayoutPanel1.TabIndex = 8;
			// 
			// WorkflowItem_DropDownButton
			// 
			this.WorkflowItem_DropDownButton.AutoSize = true;
			this.WorkflowItem_DropDownButton.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.WorkflowItem_DropDownButton.Location = new System.Drawing.Point(3, 3);
			this.WorkflowItem_DropDownButton.MinimumSize = new System.Drawing.Size(60, 25);
			this.WorkflowItem_DropDownButton.Name = "WorkflowItem_DropDownButton";
			this.WorkflowItem_DropDownButton.Size = new System.Drawing.Size(79, 27);
			this.WorkflowItem_DropDownButton.TabIndex = 2;
			this.WorkflowItem_DropDownButton.Text = "Add";
			this.WorkflowItem_DropDownButton.UseVisualStyleBackColor = true;
			this.WorkflowItem_DropDownButton.Click += new System.EventHandler(this.Add_Button_Click);
			// 
			// OK_Button
			// 
			this.OK_Button.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.OK_Button.AutoSize = true;
			this.OK_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.OK_Button.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.OK_Button.Location = new System.Drawing.Point(88, 4);
			this.OK_Button.MinimumSize = new System.Drawing.Size(80, 25);
			this.OK_Button.Name = "OK_Button";
			this.OK_Button.Size = new System.Drawing.Size(80, 25);
			this.OK_Button.TabIndex = 0;
			this.OK_Button.Text = "&OK";
			this.OK_Button.UseVisualStyleBackColor = true;
			this.OK_Button.Click += new System.EventHandler(this.OK_Button_Click);
			// 
			// Cancel_Button
			// 
			this.Cancel_Button.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.Cancel_Button.AutoSize = true;
			this.Cancel_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.Cancel_Button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.Cancel_Button.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.Cancel_Button.Location = new System.Drawing.Point(174, 4);
			this.Cancel_Button.MinimumSize = new System.Drawing.Size(80, 25);
			this.Cancel_Button.Name = "Cancel_Button";
			this.Cancel_Button.Size = new System.Drawing.Size(80, 25);
			this.Cancel_Button.TabIndex = 1;
			this.Cancel_Button.Text = "&Cancel";
			this.Cancel_Button.UseVisualStyleBackColor = true;
			this.Cancel_Button.Click += new System.EventHandler(this.Cancel_Button_Click);
			// 
			// Workflows_DataGridView
			// 
			this.Workflows_DataGridView.AllowUserToAddRows = false;
			this.Workflows_DataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.Workflows_DataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
				this.TemplateName_Column,
				this.WorkflowTitle_Column,
				this.NextAssignee_Column});
			this.Main_TableLayoutPanel.SetColumnSpan(this.Workflows_DataGridView, 2);
			this.Workflows_DataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Workflows_DataGridView.Location = new System.Drawing.Point(3, 176);
			this.Workflows_DataGridView.Name = "Workflows_DataGridView";
			this.Workflows_DataGridView.ReadOnly = true;
			this.Workflows_DataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.Workflows_DataGridView.Size = new System.Drawing.Size(599, 193);
			this.Workflows_DataGridView.TabIndex = 9;
			this.Workflows_DataGridView.CurrentCellChanged += new System.EventHandler(this.Workflows_DataGridView_CurrentCellChanged);
			this.Workflows_DataGridView.SelectionChanged += new System.EventHandler(this.Workflows_DataGridView_SelectionChanged);
			this.Workflows_DataGridView.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Workflows_DataGridView_KeyPress);
			// 
			// TemplateName_Column
			// 
			this.TemplateName_Column.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.TemplateName_Column.HeaderText = "Workflow Template";
			this.TemplateName_Column.Name = "TemplateName_Column";
			this.TemplateName_Column.ReadOnly = true;
			this.TemplateName_Column.Width = 132;
			// 
			// WorkflowTitle_Column
			// 
			this.WorkflowTitle_Column.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.WorkflowTitle_Column.HeaderText = "Workflow Title";
			this.WorkflowTitle_Column.Name = "WorkflowTitle_Column";
			this.WorkflowTitle_Column.ReadOnly = true;
			// 
			// NextAssignee_Column
			// 
			this.NextAssignee_Column.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.NextAssignee_Column.HeaderText = "Next Assignee";
			this.NextAssignee_Column.Name = "NextAssignee_Column";
			this.NextAssignee_Column.ReadOnly = true;
			this.NextAssignee_Column.Width = 106;
			// 
			// Workflow_Form
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoSize = true;
			this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.CancelButton = this.Cancel_Button;
			this.ClientSize = new System.Drawing.Size(605, 372);
			this.Controls.Add(this.Main_TableLayoutPanel);
			this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimumSize = new System.Drawing.Size(464, 200);
			this.Name = "Workflow_Form";
			this.Text = "PriraTor - HP Records Manager - Run Workflow";
			this.Main_TableLayoutPanel.ResumeLayout(false);
			this.Main_TableLayoutPanel.PerformLayout();
			this.flowLayoutPanel1.ResumeLayout(false);
			this.flowLayoutPanel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.Workflows_DataGridView)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private System.Windows.Forms.TableLayoutPanel Main_TableLayoutPanel;
		private System.Windows.Forms.Label WorkflowName_Label;
		private System.Windows.Forms.Label NextAssignee_Label;
		private System.Windows.Forms.TextBox Workflow_TextBox;
		private System.Windows.Forms.Label Title_Label;
		private System.Windows.Forms.TextBox Title_TextBox;
		private System.Windows.Forms.TextBox NextAssignee_TextBox;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
		private System.Windows.Forms.Button OK_Button;
		private System.Windows.Forms.Button Cancel_Button;
		private System.Windows.Forms.Button SelectWorkflow_Button;
		private System.Windows.Forms.Button SelectAssignee_Button;
		private System.Windows.Forms.DataGridView Workflows_DataGridView;
		private System.Windows.Forms.DataGridViewTextBoxColumn NextAssignee_Column;
		private System.Windows.Forms.DataGridViewTextBoxColumn WorkflowTitle_Column;
		private System.Windows.Forms.DataGridViewTextBoxColumn TemplateName_Column;
		private PriraTor.Connectors.HPRecordsManager.Controls.DropDownButton WorkflowItem_DropDownButton;
	}
}
