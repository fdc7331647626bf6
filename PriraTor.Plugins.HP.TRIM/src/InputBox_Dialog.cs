using System;
using System.Drawing;
using System.Windows.Forms;

namespace PriraTor.Plugins.HP.TRIM
{
	/// <summary>
	/// Asks the user for one line of text, e.g. the description of a rendition; the value passed in
	/// is offered for editing, and comes back as edited on OK and empty on Cancel (as an input box
	/// answers a cancel).
	/// </summary>
	internal class InputBox_Dialog : Form
	{
		private readonly TextBox Value_TextBox = new TextBox();

		private InputBox_Dialog(string title, string prompt, string value)
		{
			Text = title;
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MinimizeBox = false;
			MaximizeBox = false;
			StartPosition = FormStartPosition.CenterParent;
			ClientSize = new Size(380, 100);

			var prompt_label = new Label { Text = prompt, Location = new Point(12, 12), AutoSize = true };
			Value_TextBox.Name = "Value_TextBox";
			Value_TextBox.Text = value;
			Value_TextBox.SetBounds(12, 34, 356, 20);
			var ok_button = new Button { Name = "OK_Button", Text = "OK", DialogResult = DialogResult.OK };
			ok_button.SetBounds(212, 66, 75, 23);
			var cancel_button = new Button { Name = "Cancel_Button", Text = "Cancel", DialogResult = DialogResult.Cancel };
			cancel_button.SetBounds(293, 66, 75, 23);

			Controls.AddRange(new Control[] { prompt_label, Value_TextBox, ok_button, cancel_button });
			AcceptButton = ok_button;
			CancelButton = cancel_button;
		}

		internal static DialogResult ShowInputBox(IntPtr parent_handle, string title, string prompt, ref string value)
		{
			using (var dialog = new InputBox_Dialog(title, prompt, value))
			{
				DialogResult result = dialog.ShowDialog(NativeWindow.FromHandle(parent_handle));
				value = result == DialogResult.OK ? dialog.Value_TextBox.Text : "";
				return result;
			}
		}
	}
}
