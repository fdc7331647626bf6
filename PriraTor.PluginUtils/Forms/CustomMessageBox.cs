/*
 * Each Show builds a fresh BaseForm that auto-sizes around a top-down panel: the message label,
 * wrapped at 420 px, above a row with one button per label. A button's handler records its index
 * and closes the form with OK. Closing any other way leaves -1. The using block disposes the form,
 * so Dispose has nothing to release.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using PriraTor.PluginUtils.Common;

namespace PriraTor.PluginUtils.Forms
{
	/// <summary>
	/// A message box with a button for each of the caller's labels; Show gives the position of the label
	/// clicked, or -1 when the box is closed without one.
	/// </summary>
	public class CustomMessageBox : IDisposable
	{
		private readonly PluginSettings _settings;
		private readonly PluginLogger _logger;

		public CustomMessageBox(PluginSettings settings, PluginLogger logger)
		{
			_settings = settings;
			_logger = logger;
		}

		public int Show(string text, string caption, string[] labels)
		{
			using (var form = new BaseForm(_settings, _logger) { Name = "CustomMessageBox", Text = caption, StartPosition = FormStartPosition.CenterScreen, MinimizeBox = false, MaximizeBox = false, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink })
			{
				var layout = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, AutoSize = true, Padding = new Padding(10) };
				layout.Controls.Add(new Label { Text = text, AutoSize = true, MaximumSize = new Size(420, 0) });
				var buttons = new FlowLayoutPanel { FlowDirection = FlowDirection.LeftToRight, AutoSize = true };
				int selection = -1;
				// With an empty labels array only the text is shown, and the result is always -1.
				for (int i = 0; i < labels.Length; i++)
				{
					// A per-iteration copy, so each handler keeps its own index. If the handlers
					// used i, every button would report labels.Length.
					int index = i;
					var button = new Button { Name = "Option" + i, Text = labels[i], AutoSize = true };
					button.Click += (s, e) => { selection = index; form.DialogResult = DialogResult.OK; };
					buttons.Controls.Add(button);
				}
				layout.Controls.Add(buttons);
				form.Controls.Add(layout);
				form.ShowDialog();
				return selection;
			}
		}

		public void Dispose() { }
	}
}
