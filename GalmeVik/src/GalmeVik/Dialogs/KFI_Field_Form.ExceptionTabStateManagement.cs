/*
 * Loads the exception-routing options of CurrentField into the dialog and then updates which
 * exception controls are enabled.
 */
using System;
using System.Windows.Forms;
using PriraTor.Models;
using PriraTor.Primitives.Extensions;
using GalmeVik.Common;

namespace GalmeVik.Dialogs
{
	public partial class KFI_Field_Form
	{
		private void LoadExceptionSettings()
		{
			try
			{
				SendToExceptions_CheckBox.Checked = CurrentField.SendToExceptions;
				ExceptionFolder_TextBox.Text = CurrentField.ExceptionFolder;
				ExceptionOutputFiles_ComboBox.Items.Clear();
				ExceptionOutputFiles_ComboBox.Items.AddRange(new[] { NEGATE_NONE, "Default Index File", "Default Index and Zone Exception Files" });
				// The enum value is used as the item index, so its order must match the three
				// items added above. A value outside 0 to 2 throws, is logged, and skips
				// EnableDisableExceptionOptions.
				ExceptionOutputFiles_ComboBox.SelectedIndex = (int)CurrentField.ExceptionOutputFiles;

				EnableDisableExceptionOptions();
			}
			catch (Exception ex)
			{
				MireTo.DebugError(ex);
			}
		}
	}
}
