/*
 * Saves the file at a given path to the server, either as a new document in a chosen category or
 * as a new version of an existing document, and returns the resulting document ID. ShowDialog
 * stores the path and picks the mode from the previous ID while _isLoading mutes the change
 * handlers, then shows the form. The Shown handler restores the last category from the plugin
 * settings, and FormClosing writes it back. Category_TextBox.Tag carries the category ID that goes
 * with the displayed name. SaveDocument fills _newDocumentId, which ShowDialog copies out only
 * when the dialog ends with OK.
 */
using System;
using System.Windows.Forms;

using PriraTor.PluginUtils.Common;

namespace ThereforePlugin.Forms
{
	public partial class OutputDocument_Form : PriraTor.PluginUtils.Forms.BaseForm
	{
		/// <summary>
		/// Set while SetupForm runs so the CheckedChanged and TextChanged handlers skip
		/// EnableDisableControls; SetupForm calls it once itself at the end.
		/// </summary>
		private bool           _isLoading;
		private string         _documentPath  = "";

		/// <summary>
		/// Filled by the server call in SaveDocument; stays 0 unless a save succeeds.
		/// </summary>
		private int            _newDocumentId;
        
		public OutputDocument_Form(PluginSettings settings, PluginLogger logger)  : base(settings, logger)
		{
			InitializeComponent();
		}

		/// <summary>
		/// document_id is 0 unless the dialog ends with OK. Example: previous_document_id 42 opens
		/// in new-version mode with 42 in the ID box.
		/// </summary>
		public DialogResult ShowDialog(string document_path, int previous_document_id, out int document_id)
		{
			document_id             = 0;
			_documentPath           = document_path;

			_newDocumentId          = 0;

			_isLoading              = true;

			try
			{
				SetupForm(previous_document_id);
			}
			catch (Exception exception) { Connection.Logger.LogException(exception); }
			finally                     { _isLoading = false;                        }

			if (ShowDialog() == DialogResult.OK)
			{
				document_id = _newDocumentId;
			}

			return DialogResult;
		}

		private void SetupForm(int previous_document_id)
		{
			// Zero or negative IDs mean there is no previous document, so new-document mode is
			// chosen and the ID box is emptied.
			if (previous_document_id > 0)
			{
				NewVersion_RadioButton.Checked = true;
				DocumentId_TextBox    .Text    = previous_document_id.ToString();
			}
			else
			{
				NewDocument_RadioButton.Checked = true;
				DocumentId_TextBox     .Text    = "";
			}

			EnableDisableControls();
		}

		private void SelectDocument_Button_Click(object sender, EventArgs e)
		{
			int id  = 0;
			int reg = -1;

			if (Connection.Server.SelectDocument(out id, out reg))
			{
				DocumentId_TextBox.Text = id.ToString();
			}
		}

		private void EnableDisableControls()
		{
			Category_Label     .Enabled = NewDocument_RadioButton.Checked;
			Category_TextBox   .Enabled = NewDocument_RadioButton.Checked;
			SelectCategory_Button.Enabled = NewDocument_RadioButton.Checked;

			DocumentId_Label   .Enabled = NewVersion_RadioButton.Checked;
			DocumentId_TextBox .Enabled = NewVersion_RadioButton.Checked;
			SelectDocument_Button.Enabled = NewVersion_RadioButton.Checked;
			Comments_Label     .Enabled = NewVersion_RadioButton.Checked;
			Comments_TextBox   .Enabled = NewVersion_RadioButton.Checked;

            if (NewDocument_RadioButton.Checked)
			{
				// OK needs a non-empty field for the active mode: category text for a new
				// document, document ID for a new version.
				OK_Button.Enabled = (!string.IsNullOrEmpty(Category_TextBox.Text));
			}
			else
			{
				OK_Button.Enabled = (!string.IsNullOrEmpty(DocumentId_TextBox.Text));
			}
		}

		private void NewDocument_RadioButton_CheckedChanged(object sender, EventArgs e)
		{
			if (_isLoading) return;

			EnableDisableControls();
		}

		private void NewVersion_RadioButton_CheckedChanged(object sender, EventArgs e)
		{
			if (_isLoading) return;

			EnableDisableControls();
		}

		private void Category_TextBox_TextChanged(object sender, EventArgs e)
		{
			// Cleared before the loading check so any edit, including typing by hand, drops the
			// stored category ID.
			Category_TextBox.Tag = null;

			if (_isLoading) return;

			EnableDisableControls();
		}

		private void DocumentId_TextBox_TextChanged(object sender, EventArgs e)
		{
			if (_isLoading) return;

			EnableDisableControls();
		}

		private void OK_Button_Click(object sender, EventArgs e)
		{
			SaveDocument();
		}

		private void SaveDocument()
		{
			FormCode.SetWaitCursor(this);
			
			// The whole form is disabled during the server call and re-enabled afterwards, whether
			// the call succeeds or fails.
			Enabled = false;

			if (NewDocument_RadioButton.Checked)
			{
				try
				{
					bool   deleted      = false;
					string category     = Category_TextBox.Text;
					// A category typed by hand has no Tag, so 0 is passed as its ID.
					int    category_id  = (int)(Category_TextBox.Tag ?? 0);

            		Connection.Server.CreateDocument(_documentPath, category, category_id, null, true, out _newDocumentId, out deleted);
					
					// When the server reports deleted, the dialog stays open and sets no result.
					if (!deleted)
					{
						DialogResult = DialogResult.OK;
						Close();
					}
				}
				catch (Exception exception)
				{
					_pluginLogger.LogException(exception);
					MessageBox.Show(string.Format("Create document error - {0}", exception.Message), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
			else
			{
				try
				{
					int document_id = StringConverter.ConvertToInteger(DocumentId_TextBox.Text);

                    Connection.Server.AddVersion(_documentPath, document_id, Comments_TextBox.Text, out _newDocumentId);
					
					DialogResult = DialogResult.OK;
					Close();
				}
				catch (Exception exception)
				{
					_pluginLogger.LogException(exception);
					MessageBox.Show(string.Format("Add version error - {0}", exception.Message), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}

			FormCode.SetDefaultCursor(this);
			
			Enabled = true;
		}

		private void OutputDocument_Form_FormClosing(object sender, FormClosingEventArgs e)
		{
			try
			{
				// The unboxing cast throws when Tag is null, as after a hand-typed category; the
				// exception is only logged and no default is stored.
				string reference = ObjectReferenceUtil.Create(Category_TextBox.Text, (int)Category_TextBox.Tag);

				_pluginSettings.SetStringSetting(SettingsStore, "DefaultCategory", reference);
			}
			catch (Exception exception) { _pluginLogger.LogException(exception); }
		}

		private void OutputDocument_Form_Shown(object sender, EventArgs e)
		{
			try
			{
				// Runs after ShowDialog has cleared _isLoading, so setting the text here also
				// re-evaluates the OK button.
				string default_category = _pluginSettings.GetStringSetting(SettingsStore, "DefaultCategory", "");

				if (ObjectReferenceUtil.IsReference(default_category))
				{
					string name;
					int    id;

					ObjectReferenceUtil.Split(default_category, out name, out id);

					Category_TextBox.Text = name;
					Category_TextBox.Tag  = id;
				}
			}
			catch (Exception exception) { _pluginLogger.LogException(exception); }
		}

		private void Cancel_Button_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			Close();
		}

		private void DocumentId_TextBox_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Enter saves at once, using whichever mode is currently selected.
			if (e.KeyChar == '\r')
			{
				SaveDocument();
			}
			else
			{
				FormCode.AllowDigitsOnly(DocumentId_TextBox, true);
			}
		}

		private void Comments_TextBox_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == '\r')
			{
				SaveDocument();
			}
		}

		private void SelectCategory_Button_Click(object sender, EventArgs e)
		{
			string category;
			int    category_id;

			if (Connection.Server.SelectCategory(out category, out category_id))
			{
				// Text is set before Tag because the TextChanged handler clears Tag; the reverse
				// order would lose the ID.
				Category_TextBox.Text = category;
				Category_TextBox.Tag  = category_id;
			}
		}
	}
}
