/*
 * Backs text-style rows: plain text, password, and text with a browse button, chosen by the editor
 * passed to the constructor. ApplyValuesToCell builds a new cell of the matching kind and, for
 * browse cells, attaches a file picker, a folder picker or the grid's custom browse handler. Key
 * presses in the editor are filtered according to the validation chosen at construction.
 */
using System.Windows.Forms;
using PriraTor.Windows.WinForms.Controls.DataGridViews;
using GalmeVik.Common;
using GalmeVik.Dialogs;
using GalmeVik.DataGridView;

namespace GalmeVik.Controls
{
	internal class PropertyGridTextBoxProperty : PropertyGridPropertyBase
	{
		public PropertyGridTextBoxProperty(string id, string parent_id, PropertyEditors editor,
			TextBoxValidations validation, PropertyBrowseButtons browse_button)
			: base(id, parent_id)
		{
			Editor = editor;
			TextBoxValidator = validation;
			BrowseButtonType = browse_button;
		}
		public TextBoxValidations TextBoxValidator { get; }

		public PropertyBrowseButtons BrowseButtonType { get; }

		/// <summary>
		/// A browse cell shows and edits its text masked.
		/// </summary>
		internal bool Masked { get; set; }

		internal override void ApplyValuesToCell(ref System.Windows.Forms.DataGridViewCell cell)
		{
			// Each call builds a new cell, so browse handlers are attached to that new cell only;
			// an editor other than the three handled here leaves the passed cell unchanged.
			if (Editor == PropertyEditors.TextWithBrowseButtonPropertyEditor)
			{
				var new_cell = new DataGridViewBrowseCell();
				cell = new_cell;
				// Locked maps to AllowBrowsingOnly on browse cells, while the password and plain
				// text cells map it to ReadOnly.
				new_cell.AllowBrowsingOnly = Locked;
				new_cell.PasswordChar = Masked ? '*' : '\0';
				if (BrowseButtonType == PropertyBrowseButtons.FileBrowseButton)
				{
					new_cell.BrowseHandler += BrowseFile;
				}
				else if (BrowseButtonType == PropertyBrowseButtons.FolderBrowseButton)
				{
					new_cell.BrowseHandler += BrowseFolder;
				}
				else if (BrowseButtonType == PropertyBrowseButtons.CustomBrowseButton)
				{
					// This handler is taken from the grid, so PropertyGrid must be set before this
					// runs.
					new_cell.BrowseHandler += PropertyGrid.CustomBrowse_Click;
				}
			}else if (Editor == PropertyEditors.PasswordPropertyEditor)
			{
				cell = new DataGridViewPasswordCell();
				cell.ReadOnly = Locked;
			}else if (Editor == PropertyEditors.TextBoxPropertyEditor)
			{
				cell = new DataGridViewTextBoxCell();
				cell.ReadOnly = Locked;
			}
		}

		/// <summary>
		/// A canceled dialog sets cancel_browse and leaves value unchanged; the dialog is disposed
		/// either way.
		/// </summary>
		private static void BrowseFile(object sender, ref string value, ref bool cancel_browse)
		{
			using (var openFileDialog = new System.Windows.Forms.OpenFileDialog())
			{
				openFileDialog.Title = "Browse for File";

				if (openFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				{
					value = openFileDialog.FileName;
				}
				else
				{
					cancel_browse = true;
				}
			}
		}
		/// <summary>
		/// OIFileDialog.BrowseForFolder reports success through its return value; on failure
		/// cancel_browse is set and value is left unchanged.
		/// </summary>
		private static void BrowseFolder(object sender, ref string value, ref bool cancel_browse)
		{
			string _path;
			if (OIFileDialog.BrowseForFolder(null, "Browse for Folder", "", out _path))
			{
				value = _path;
			}
			else
			{
				cancel_browse = true;
			}
		}



		/// <summary>
		/// A TextBox is checked before the browse editing control; any other control falls back to
		/// the base's 0.
		/// </summary>
		internal override int GetEditingControlCursorPosition(object editing_control)
		{
			TextBox tb;
			DataGridViewBrowseEditingControl dtc;

			if ((tb = editing_control as TextBox) != null)
			{
				return tb.SelectionStart; ;
			}
			if ((dtc = editing_control as DataGridViewBrowseEditingControl) != null)
			{
				return dtc.SelectionStart;
			}
			return base.GetEditingControlCursorPosition(editing_control);
		}

		/// <summary>
		/// Presses already marked Handled are skipped. The last argument to the FormUtil calls is
		/// true for the positive-only variants. The decimal cases cast sender to TextBox, so any
		/// other sender type throws an InvalidCastException there.
		/// </summary>
		internal override void OnEditorKeyPress(object sender, KeyPressEventArgs e)
		{
			if (!e.Handled && TextBoxValidator != TextBoxValidations.NoValidation)
			{
				switch (TextBoxValidator)
				{
					case TextBoxValidations.IntegerValidation:
						FormUtil.AllowDigitsOnly(sender, e, false);
						break;
					case TextBoxValidations.PositiveIntegerValidation:
						FormUtil.AllowDigitsOnly(sender, e, true);
						break;
					case TextBoxValidations.DecimalValidation:
						FormUtil.AllowDecimalsOnly(sender, e, ((TextBox)sender).Text, false);
						break;
					case TextBoxValidations.PositiveDecimalValidation:
						FormUtil.AllowDecimalsOnly(sender, e, ((TextBox)sender).Text, true);
						break;
				}
			}
		}
	}
}
