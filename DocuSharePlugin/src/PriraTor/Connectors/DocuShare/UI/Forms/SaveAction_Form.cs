/*
 * Shows a dialog where the user picks one of five save actions for a DocuShare destination field,
 * each a radio button. The constructor builds the controls, then SetupForm enables only the
 * allowed actions, checks a starting choice and sets whether OK is enabled. Every radio button's
 * CheckedChanged event calls BrowseActionChanged, which re-enables or disables OK based on
 * GetBrowseAction. SelectedItem reads the radio buttons each time it is called, so callers should
 * read it after ShowDialog returns OK.
 */
using PriraTor.Connectors.DocuShare.Common;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PriraTor.Connectors.DocuShare.UI.Forms
{
	/// <summary>
	/// Form that is shown to user in order to select the 'Save action'.
	/// For example what action the destination field is going to be used for.
	/// </summary>
	/// <seealso cref="System.Windows.Forms.Form" />
	public class SaveAction_Form : Form
	{
		/// <summary>
		/// Container that owns toolTip1, so disposing it also releases the tooltip.
		/// </summary>
		private IContainer components;
		private GroupBox Main_GroupBox;
		private TableLayoutPanel tableLayoutPanel1;
		private Button OK_Button;
		private Button Cancel_Button;
		private ToolTip toolTip1;
		private Label CreateNewFile_Label;
		private Label UpdateExistingFile_Label;
		private RadioButton ExistingCollection_RadioButton;
		private RadioButton CreateCollection_RadioButton;
		private RadioButton ReplaceFile_RadioButton;
		private RadioButton PrependFile_RadioButton;
		private RadioButton AppendFile_RadioButton;
		private TableLayoutPanel Options_TableLayoutPanel;

		/// <summary>
		/// Gets the action that was selected.
		/// This value is only valid after the user hits the OK button.
		/// </summary>
		public FieldBrowseActions SelectedItem { get { return GetBrowseAction(); } }

		/// <summary>
		/// Initializes a new instance of the <see cref="SaveAction_Form"/> class.
		/// </summary>
		/// <param name="available_actions">
		/// List of available actions that the user can select.
		/// Any actions that are not included in this list will be disabled.
		/// </param>
		public SaveAction_Form(List<FieldBrowseActions> available_actions)
		{
			InitializeComponent();

			// The starting choice is the last browse action held in the field settings; this form
			// only reads it and never writes it back.
			KfiFieldSettings settings = new KfiFieldSettings();

			SetupForm(available_actions, settings.LastBrowseAction);
		}

		/// <summary>
		/// Prepares the form.
		/// </summary>
		/// <param name="available_actions">List of available actions the user can take.</param>
		/// <param name="default_action">The default action to select.</param>
		/// <exception cref="System.Exception">No browse actions are configured</exception>
		private void SetupForm(List<FieldBrowseActions> available_actions, FieldBrowseActions default_action)
		{
			if (available_actions == null || available_actions.Count == 0)
			{
				throw new Exception("No browse actions are configured");
			}

			ExistingCollection_RadioButton.Enabled = available_actions.Contains(FieldBrowseActions.ExistingCollection);
			CreateCollection_RadioButton.Enabled = available_actions.Contains(FieldBrowseActions.CreateCollection);
			ReplaceFile_RadioButton.Enabled = available_actions.Contains(FieldBrowseActions.ReplaceFile);
			PrependFile_RadioButton.Enabled = available_actions.Contains(FieldBrowseActions.PrependFile);
			AppendFile_RadioButton.Enabled = available_actions.Contains(FieldBrowseActions.AppendFile);

			// Example: allowed [ReplaceFile, AppendFile] with last action CreateCollection gives
			// ReplaceFile as the starting choice.
			if (!available_actions.Contains(default_action))
			{
				default_action = available_actions[0];
			}

			SetBrowseAction(default_action);

			// Needed even though CheckedChanged also updates OK: if no button's state changes (for
			// example, the action has no matching case), no event fires and OK would keep its
			// designer default of enabled.
			UpdateOKButton();
		}

		/// <summary>
		/// Select the given action in the form.
		/// </summary>
		/// <param name="browse_action">The browse action to select.</param>
		private void SetBrowseAction(FieldBrowseActions browse_action)
		{
			// Clearing every button first means an action with no case below, such as Undefined,
			// leaves nothing checked.
			ExistingCollection_RadioButton.Checked = false;
			CreateCollection_RadioButton.Checked = false;
			ReplaceFile_RadioButton.Checked = false;
			PrependFile_RadioButton.Checked = false;
			AppendFile_RadioButton.Checked = false;

			switch (browse_action)
			{
				case FieldBrowseActions.ExistingCollection: ExistingCollection_RadioButton.Checked = true; break;
				case FieldBrowseActions.CreateCollection: CreateCollection_RadioButton.Checked = true; break;
				case FieldBrowseActions.ReplaceFile: ReplaceFile_RadioButton.Checked = true; break;
				case FieldBrowseActions.PrependFile: PrependFile_RadioButton.Checked = true; break;
				case FieldBrowseActions.AppendFile: AppendFile_RadioButton.Checked = true; break;
			}
		}

		/// <summary>
		/// Gets the action that was selected in the form.
		/// </summary>
		private FieldBrowseActions GetBrowseAction()
		{
			// Buttons are tested in a fixed order and the first checked one wins; when none is
			// checked the result is Undefined, which keeps OK disabled.
			if(ExistingCollection_RadioButton.Checked)
			{
				return FieldBrowseActions.ExistingCollection;
			}

			if (CreateCollection_RadioButton.Checked)
			{
				return FieldBrowseActions.CreateCollection;
			}

			if (ReplaceFile_RadioButton.Checked)
			{
				return FieldBrowseActions.ReplaceFile;
			}

			if (PrependFile_RadioButton.Checked)
			{
				return FieldBrowseActions.PrependFile;
			}

			if (AppendFile_RadioButton.Checked)
			{
				return FieldBrowseActions.AppendFile;
			}

			return FieldBrowseActions.Undefined;
		}

		/// <summary>
		/// Updates the OK button depending on if there's an action that's selected.
		/// </summary>
		private void UpdateOKButton()
		{
			// OK is usable only while some action is checked.
			OK_Button.Enabled = GetBrowseAction() != FieldBrowseActions.Undefined;
		}

		/// <summary>
		/// Handles selection of the browse action.
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
		private void BrowseActionChanged(object sender, EventArgs e)
		{
			// Runs for both the unchecked and the newly checked button, so OK may be updated twice
			// per click.
			UpdateOKButton();
		}

		/// <summary>
		/// Handles OK button click.
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
		private void OK_Button_Click(object sender, EventArgs e)
		{
			// The caller sees OK from ShowDialog and can then read SelectedItem.
			DialogResult = DialogResult.OK;
			Close();
		}

		/// <summary>
		/// Handles Cancel button click.
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
		private void Cancel_Button_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			Close();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				// Releases the tooltip and anything else registered with components.
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the controls and layout of the form.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(SaveAction_Form));
			this.Main_GroupBox = new GroupBox();
			this.Options_TableLayoutPanel = new TableLayoutPanel();
			this.AppendFile_RadioButton = new RadioButton();
			this.PrependFile_RadioButton = new RadioButton();
			this.ReplaceFile_RadioButton = new RadioButton();
			this.UpdateExistingFile_Label = new Label();
			this.CreateCollection_RadioButton = new RadioButton();
			this.ExistingCollection_RadioButton = new RadioButton();
			this.CreateNewFile_Label = new Label();
			this.tableLayoutPanel1 = new TableLayoutPanel();
			this.OK_Button = new Button();
			this.Cancel_Button = new Button();
			this.toolTip1 = new ToolTip(this.components);
			this.Main_GroupBox.SuspendLayout();
			this.Options_TableLayoutPanel.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// Main_GroupBox
			// 
			this.Main_GroupBox.AutoSize = true;
			this.Main_GroupBox.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.tableLayoutPanel1.SetColumnSpan(this.Main_GroupBox, 3);
			this.Main_GroupBox.Controls.Add(this.Options_TableLayoutPanel);
			this.Main_GroupBox.Dock = DockStyle.Fill;
			this.Main_GroupBox.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.Main_GroupBox.Location = new Point(6, 6);
			this.Main_GroupBox.Name = "Main_GroupBox";
			this.Main_GroupBox.Size = new Size(382, 224);
			this.Main_GroupBox.TabIndex = 0;
			this.Main_GroupBox.TabStop = false;
			this.Main_GroupBox.Text = "Choose 1 of the following options:";
			// 
			// Options_TableLayoutPanel
			// 
			this.Options_TableLayoutPanel.AutoSize = true;
			this.Options_TableLayoutPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.Options_TableLayoutPanel.ColumnCount = 1;
			this.Options_TableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
			this.Options_TableLayoutPanel.Controls.Add(this.AppendFile_RadioButton, 0, 7);
			this.Options_TableLayoutPanel.Controls.Add(this.PrependFile_RadioButton, 0, 6);
			this.Options_TableLayoutPanel.Controls.Add(this.ReplaceFile_RadioButton, 0, 5);
			this.Options_TableLayoutPanel.Controls.Add(this.UpdateExistingFile_Label, 0, 4);
			this.Options_TableLayoutPanel.Controls.Add(this.CreateCollection_RadioButton, 0, 2);
			this.Options_TableLayoutPanel.Controls.Add(this.ExistingCollection_RadioButton, 0, 1);
			this.Options_TableLayoutPanel.Controls.Add(this.CreateNewFile_Label, 0, 0);
			this.Options_TableLayoutPanel.Dock = DockStyle.Fill;
			this.Options_TableLayoutPanel.Location = new Point(3, 19);
			this.Options_TableLayoutPanel.Name = "Options_TableLayoutPanel";
			this.Options_TableLayoutPanel.Padding = new Padding(3);
			this.Options_TableLayoutPanel.RowCount = 8;
			this.Options_TableLayoutPanel.RowStyles.Add(new RowStyle());
			this.Options_TableLayoutPanel.RowStyles.Add(new RowStyle());
			this.Options_TableLayoutPanel.RowStyles.Add(new RowStyle());
			this.Options_TableLayoutPanel.RowStyles.Add(new RowStyle());
			this.Options_TableLayoutPanel.RowStyles.Add(new RowStyle());
			this.Options_TableLayoutPanel.RowStyles.Add(new RowStyle());
			this.Options_TableLayoutPanel.RowStyles.Add(new RowStyle());
			this.Options_TableLayoutPanel.RowStyles.Add(new RowStyle());
			this.Options_TableLayoutPanel.Size = new Size(376, 202);
			this.Options_TableLayoutPanel.TabIndex = 1;
			// 
			// AppendFile_RadioButton
			// 
			this.AppendFile_RadioButton.AutoSize = true;
			this.AppendFile_RadioButton.Location = new Point(6, 146);
			this.AppendFile_RadioButton.Name = "AppendFile_RadioButton";
			this.AppendFile_RadioButton.Size = new Size(315, 19);
			this.AppendFile_RadioButton.TabIndex = 6;
			this.AppendFile_RadioButton.TabStop = true;
			this.AppendFile_RadioButton.Text = "Create new version by appending to an existing version";
			this.toolTip1.SetToolTip(this.AppendFile_RadioButton, "Append file to an existing DocuShare File");
			this.AppendFile_RadioButton.UseVisualStyleBackColor = true;
			this.AppendFile_RadioButton.CheckedChanged += new EventHandler(this.BrowseActionChanged);
			// 
			// PrependFile_RadioButton
			// 
			this.PrependFile_RadioButton.AutoSize = true;
			this.PrependFile_RadioButton.Location = new Point(6, 121);
			this.PrependFile_RadioButton.Name = "PrependFile_RadioButton";
			this.PrependFile_RadioButton.Size = new Size(319, 19);
			this.PrependFile_RadioButton.TabIndex = 5;
			this.PrependFile_RadioButton.TabStop = true;
			this.PrependFile_RadioButton.Text = "Create new version by prepending to an existing version";
			this.toolTip1.SetToolTip(this.PrependFile_RadioButton, "Prepend file to an existing Docushare File");
			this.PrependFile_RadioButton.UseVisualStyleBackColor = true;
			this.PrependFile_RadioButton.CheckedChanged += new EventHandler(this.BrowseActionChanged);
			// 
			// ReplaceFile_RadioButton
			// 
			this.ReplaceFile_RadioButton.AutoSize = true;
			this.ReplaceFile_RadioButton.Location = new Point(6, 96);
			this.ReplaceFile_RadioButton.Name = "ReplaceFile_RadioButton";
			this.ReplaceFile_RadioButton.Size = new Size(293, 19);
			this.ReplaceFile_RadioButton.TabIndex = 4;
			this.ReplaceFile_RadioButton.TabStop = true;
			this.ReplaceFile_RadioButton.Text = "Create new version by replacing an existing version";
			this.toolTip1.SetToolTip(this.ReplaceFile_RadioButton, "Replace an existing DocuShare File with a new version");
			this.ReplaceFile_RadioButton.UseVisualStyleBackColor = true;
			this.ReplaceFile_RadioButton.CheckedChanged += new EventHandler(this.BrowseActionChanged);
			// 
			// UpdateExistingFile_Label
			// 
			this.UpdateExistingFile_Label.AutoSize = true;
			this.UpdateExistingFile_Label.Font = new Font("Segoe UI", 9F, FontStyle.Underline, GraphicsUnit.Point, ((byte)(0)));
			this.UpdateExistingFile_Label.Location = new Point(6, 68);
			this.UpdateExistingFile_Label.Name = "UpdateExistingFile_Label";
			this.UpdateExistingFile_Label.Padding = new Padding(0, 10, 0, 0);
			this.UpdateExistingFile_Label.Size = new Size(112, 25);
			this.UpdateExistingFile_Label.TabIndex = 3;
			this.UpdateExistingFile_Label.Text = "Update Existing File:";
			// 
			// CreateCollection_RadioButton
			// 
			this.CreateCollection_RadioButton.AutoSize = true;
			this.CreateCollection_RadioButton.Location = new Point(6, 46);
			this.CreateCollection_RadioButton.Name = "CreateCollection_RadioButton";
			this.CreateCollection_RadioButton.Size = new Size(269, 19);
			this.CreateCollection_RadioButton.TabIndex = 2;
			this.CreateCollection_RadioButton.TabStop = true;
			this.CreateCollection_RadioButton.Text = "Create new file in an existing or new collection";
			this.toolTip1.SetToolTip(this.CreateCollection_RadioButton, "Create a new file in a DocuShare Collection, allows new folder creation");
			this.CreateCollection_RadioButton.UseVisualStyleBackColor = true;
			this.CreateCollection_RadioButton.CheckedChanged += new EventHandler(this.BrowseActionChanged);
			// 
			// ExistingCollection_RadioButton
			// 
			this.ExistingCollection_RadioButton.AutoSize = true;
			this.ExistingCollection_RadioButton.Location = new Point(6, 21);
			this.ExistingCollection_RadioButton.Name = "ExistingCollection_RadioButton";
			this.ExistingCollection_RadioButton.Size = new Size(256, 19);
			this.ExistingCollection_RadioButton.TabIndex = 1;
			this.ExistingCollection_RadioButton.TabStop = true;
			this.ExistingCollection_RadioButton.Text = "Create new file in an existing collection only";
			this.toolTip1.SetToolTip(this.ExistingCollection_RadioButton, "Create a new file in an existing DocuShare Collection");
			this.ExistingCollection_RadioButton.UseVisualStyleBackColor = true;
			this.ExistingCollection_RadioButton.CheckedChanged += new EventHandler(this.BrowseActionChanged);
			// 
			// CreateNewFile_Label
			// 
			this.CreateNewFile_Label.AutoSize = true;
			this.CreateNewFile_Label.Font = new Font("Segoe UI", 9F, FontStyle.Underline, GraphicsUnit.Point, ((byte)(0)));
			this.CreateNewFile_Label.Location = new Point(6, 3);
			this.CreateNewFile_Label.Name = "CreateNewFile_Label";
			this.CreateNewFile_Label.Size = new Size(92, 15);
			this.CreateNewFile_Label.TabIndex = 0;
			this.CreateNewFile_Label.Text = "Create New File:";
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.ColumnCount = 3;
			this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
			this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
			this.tableLayoutPanel1.Controls.Add(this.Main_GroupBox, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.OK_Button, 1, 1);
			this.tableLayoutPanel1.Controls.Add(this.Cancel_Button, 2, 1);
			this.tableLayoutPanel1.Dock = DockStyle.Fill;
			this.tableLayoutPanel1.Location = new Point(0, 0);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.Padding = new Padding(3);
			this.tableLayoutPanel1.RowCount = 2;
			this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
			this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
			this.tableLayoutPanel1.Size = new Size(394, 272);
			this.tableLayoutPanel1.TabIndex = 0;
			// 
			// OK_Button
			// 
			this.OK_Button.Anchor = AnchorStyles.Right;
			this.OK_Button.AutoSize = true;
			this.OK_Button.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.OK_Button.Location = new Point(222, 236);
			this.OK_Button.MinimumSize = new Size(80, 30);
			this.OK_Button.Name = "OK_Button";
			this.OK_Button.Size = new Size(80, 30);
			this.OK_Button.TabIndex = 1;
			this.OK_Button.Text = "&Next";
			this.toolTip1.SetToolTip(this.OK_Button, "Advance to the next DocuShare screen");
			this.OK_Button.UseVisualStyleBackColor = true;
			this.OK_Button.Click += new EventHandler(this.OK_Button_Click);
			// 
			// Cancel_Button
			// 
			this.Cancel_Button.Anchor = AnchorStyles.Right;
			this.Cancel_Button.AutoSize = true;
			this.Cancel_Button.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.Cancel_Button.Location = new Point(308, 236);
			this.Cancel_Button.MinimumSize = new Size(80, 30);
			this.Cancel_Button.Name = "Cancel_Button";
			this.Cancel_Button.Size = new Size(80, 30);
			this.Cancel_Button.TabIndex = 2;
			this.Cancel_Button.Text = "&Cancel";
			this.toolTip1.SetToolTip(this.Cancel_Button, "Abort the DocuShare Browse action, return to PriraTor");
			this.Cancel_Button.UseVisualStyleBackColor = true;
			this.Cancel_Button.Click += new EventHandler(this.Cancel_Button_Click);
			// 
			// SaveAction_Form
			// 
			this.AutoScaleDimensions = new SizeF(7F, 15F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.AutoSize = true;
			this.ClientSize = new Size(394, 272);
			this.Controls.Add(this.tableLayoutPanel1);
			this.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = FormBorderStyle.FixedSingle;
			this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new Size(400, 300);
			this.Name = "SaveAction_Form";
			this.Text = "Save To DocuShare";
			this.Main_GroupBox.ResumeLayout(false);
			this.Main_GroupBox.PerformLayout();
			this.Options_TableLayoutPanel.ResumeLayout(false);
			this.Options_TableLayoutPanel.PerformLayout();
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
