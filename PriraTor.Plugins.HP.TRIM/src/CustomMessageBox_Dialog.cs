/*
 * Shows a modal message box whose text and three button captions come from the caller, and returns
 * which button closed it as an int. ShowCustomMessageBoxDialog resets the stored choice, loads the
 * captions and blocks in ShowDialog. Each button's click handler records its value and closes the
 * form: 1 for left, 2 for middle, 3 for right, or 0 if the form closes without a button click.
 */
using System;
using System.Windows.Forms;

namespace PriraTor.Plugins.HP.TRIM
{
	public partial class CustomMessageBox_Dialog : Form
	{
		#region Private constants, fields, enums and structs

		/// <summary>
		/// The underlying values 0 to 3 are the int that callers receive, so reordering these
		/// members changes what every caller sees.
		/// </summary>
		private enum ButtonClick_Enum : int
		{
			Cancel,
			Left_Button,
			Middle_Button,
			Right_Button
		}

		private ButtonClick_Enum _buttonClicked;

		#endregion

		#region Constructor

		public CustomMessageBox_Dialog()
		{
			InitializeComponent();
		}

		#endregion

		#region Public methods

		public int ShowCustomMessageBoxDialog(IntPtr parent_handle, string message_text, string left_caption, string middle_caption, string right_caption)
		{
			// Reset before each show so a reused instance never reports the click from an earlier
			// run.
			_buttonClicked = ButtonClick_Enum.Cancel;

			// Load the settings
			LoadSettings(message_text, left_caption, middle_caption, right_caption);

			StartPosition = FormStartPosition.CenterParent;

			// Launch the dialog
			ShowDialog(NativeWindow.FromHandle(parent_handle));

			// ShowDialog blocks until Close, so any button handler has already stored its choice
			// by this point.
			return (int)_buttonClicked;
		}

		#endregion

		#region Private methods

		private void LoadSettings(string message_text, string left_caption, string middle_caption, string right_caption)
		{
			Cursor = Cursors.WaitCursor;
			UseWaitCursor = true;

			Left_Button.Text = left_caption;
			Middle_Button.Text = middle_caption;
			Right_Button.Text = right_caption;
			Message_Label.Text = message_text;

			Cursor = Cursors.Default;
			UseWaitCursor = false;
		}

		#endregion

		#region Form and controls events
		private void Left_Button_Click(object sender, EventArgs e)
		{
			_buttonClicked = ButtonClick_Enum.Left_Button;
			Close();
		}

		private void Middle_Button_Click(object sender, EventArgs e)
		{
			_buttonClicked = ButtonClick_Enum.Middle_Button;
			Close();
		}

		private void Right_Button_Click(object sender, EventArgs e)
		{
			_buttonClicked = ButtonClick_Enum.Right_Button;
			Close();
		}

		#endregion
	}
}
