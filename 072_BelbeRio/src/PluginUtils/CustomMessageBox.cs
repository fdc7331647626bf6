using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using PriraTor.PluginUtils.Common;

namespace PriraTor.PluginUtils.Forms
{
	/// <summary>
	/// A message with buttons of the caller's captions (the plug-in's "append or overwrite" question): Show returns the
	/// zero-based index of the button clicked, or -1 when the box is closed another way.
	/// </summary>
	internal class CustomMessageBox : BaseForm
	{
		private readonly Label _message = new Label { Location = new Point(12, 12), Size = new Size(360, 60) };
		private readonly FlowLayoutPanel _buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 40, FlowDirection = FlowDirection.RightToLeft };

		internal CustomMessageBox(PluginSettings settings, PluginLogger logger) : base(settings, logger)
		{
			Name = "CustomMessageBox";
			ClientSize = new Size(384, 120);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterScreen;
			MinimizeBox = false;
			MaximizeBox = false;
			Controls.Add(_message);
			Controls.Add(_buttons);
		}

		internal int Show(string text, string caption, string[] buttons)
		{
			Text = caption;
			_message.Text = text;
			int clicked = -1;
			foreach (var (button_text, index) in buttons.Select((b, i) => (b, i)).Reverse())
			{
				var button = new Button { Text = button_text, AutoSize = true };
				button.Click += (sender, e) => { clicked = index; DialogResult = DialogResult.OK; };
				_buttons.Controls.Add(button);
			}
			return ShowDialog() == DialogResult.OK ? clicked : -1;
		}
	}
}
