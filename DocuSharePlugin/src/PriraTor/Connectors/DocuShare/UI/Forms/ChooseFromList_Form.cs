using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace PriraTor.Connectors.DocuShare.UI.Forms
{
	/// <summary>
	/// Lets the user pick one of a list of strings (classes, menu fields, menu items); the item given as selected is
	/// chosen on entry. SelectedItem is the pick, or the entry value when nothing else was picked.
	/// </summary>
	public class ChooseFromList_Form : Form
	{
		private readonly ListBox _list = new ListBox { Name = "Items_ListBox", Left = 10, Top = 10, Width = 360, Height = 280, IntegralHeight = false };
		private readonly string _initial_item;

		public ChooseFromList_Form(string caption, string[] items, bool sorted, string selected_item)
		{
			Text = caption;
			ClientSize = new Size(380, 340);
			StartPosition = FormStartPosition.CenterScreen;
			MinimizeBox = false;
			MaximizeBox = false;
			_initial_item = selected_item;
			_list.Sorted = sorted;
			_list.Items.AddRange((items ?? new string[0]).Cast<object>().ToArray());
			_list.SelectedIndex = _list.Items.IndexOf(selected_item ?? "");
			var ok = new Button { Name = "OK_Button", Text = "OK", Left = 200, Top = 302, Width = 80, DialogResult = DialogResult.OK };
			var cancel = new Button { Name = "Cancel_Button", Text = "Cancel", Left = 290, Top = 302, Width = 80, DialogResult = DialogResult.Cancel };
			ok.Enabled = _list.SelectedIndex >= 0;
			_list.SelectedIndexChanged += (s, e) => ok.Enabled = _list.SelectedIndex >= 0;
			_list.DoubleClick += (s, e) => { if (ok.Enabled) ok.PerformClick(); };
			Controls.AddRange(new Control[] { _list, ok, cancel });
			AcceptButton = ok;
			CancelButton = cancel;
		}

		public string SelectedItem => _list.SelectedItem as string ?? _initial_item;
	}
}
