/*
 * A modal list picker built on BaseForm. The constructor lays out a description label, a list box
 * and OK/Cancel buttons, and the properties read and write those controls directly. OK stays
 * disabled until something is selected, and a double-click presses it only when it is enabled. The
 * ShowDialog overload sets the items, title, description and selection mode, pre-selects the valid
 * chosen_indexes, and on OK writes the selected positions back.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using PriraTor.PluginUtils.Common;

namespace PriraTor.PluginUtils.Forms
{
	/// <summary>
	/// Lets the user pick one item (or, where allowed, several) from a list of strings; OK gives
	/// the picks as SelectedItems and their positions in Items as SelectedIndex/SelectedIndices.
	/// </summary>
	public class ChooseFromList_Form : BaseForm
	{
		private readonly Label _descriptionLabel = new Label();
		private readonly ListBox _listBox = new ListBox();
		private readonly Button _okButton = new Button();
		private string _fieldName = "";

		public ChooseFromList_Form(PluginSettings settings, PluginLogger logger)
			: base(settings, logger)
		{
			Name = "ChooseFromList_Form";
			Text = "Choose from List";
			ClientSize = new Size(420, 400);
			StartPosition = FormStartPosition.CenterScreen;
			MinimizeBox = false;
			MaximizeBox = false;

			_descriptionLabel.Location = new Point(10, 10);
			_descriptionLabel.Size = new Size(400, 30);
			_descriptionLabel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			_listBox.Location = new Point(10, 45);
			_listBox.Size = new Size(400, 310);
			_listBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			// Lets the list fill its anchored area exactly instead of snapping its height to whole
			// rows.
			_listBox.IntegralHeight = false;
			_listBox.Font = new Font(FontFamily.GenericMonospace, 9f);
			// Keeps OK disabled while nothing is selected, so OK never returns an empty pick.
			_listBox.SelectedIndexChanged += (sender, e) => _okButton.Enabled = _listBox.SelectedIndices.Count > 0;
			_listBox.DoubleClick += (sender, e) => { if (_okButton.Enabled) _okButton.PerformClick(); };
			_okButton.Text = "OK";
			_okButton.DialogResult = DialogResult.OK;
			_okButton.Location = new Point(254, 365);
			_okButton.Size = new Size(75, 25);
			_okButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			_okButton.Enabled = false;
			var cancel_button = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(335, 365), Size = new Size(75, 25), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };

			Controls.AddRange(new Control[] { _descriptionLabel, _listBox, _okButton, cancel_button });
			AcceptButton = _okButton;
			CancelButton = cancel_button;
		}

		public string Title
		{
			get { return Text; }
			set { Text = value; }
		}

		/// <summary>The field being browsed; it titles the form.</summary>
		public string FieldName
		{
			get { return _fieldName; }
			set
			{
				// Null becomes "", giving the title "Choose ".
				_fieldName = value ?? "";
				Text = "Choose " + _fieldName;
			}
		}

		public string FieldDescription
		{
			get { return _descriptionLabel.Text; }
			set { _descriptionLabel.Text = value; }
		}

		public bool AllowMultipleSelections
		{
			get { return _listBox.SelectionMode == SelectionMode.MultiExtended; }
			set { _listBox.SelectionMode = value ? SelectionMode.MultiExtended : SelectionMode.One; }
		}

		public string[] Items
		{
			// Holds only strings, because items only come in through the string[] setter.
			get { return _listBox.Items.Cast<string>().ToArray(); }
			set
			{
				_listBox.Items.Clear();
				_listBox.Items.AddRange(value ?? new string[0]);
			}
		}

		public string[] SelectedItems
		{
			get { return _listBox.SelectedItems.Cast<string>().ToArray(); }
		}

		/// <summary>
		/// Setting a text not in the list leaves nothing selected.
		/// </summary>
		public string SelectedItem { get { return _listBox.SelectedItem as string; } set { SelectItem(value); } }

		public int SelectedIndex
		{
			get { return _listBox.SelectedIndex; }
		}

		public int[] SelectedIndices
		{
			get { return _listBox.SelectedIndices.Cast<int>().ToArray(); }
		}

		/// <summary>
		/// Shows the list titled with the field's name; chosen_indexes selects items on entry and holds the picks' positions
		/// in items on OK.
		/// </summary>
		public DialogResult ShowDialog(string title, string field_name, ref string[] items, bool allow_multiple_selections, string description, ref int[] chosen_indexes)
		{
			Items = items;
			// FieldName rewrites the title, so a non-empty title has to be set after it to win.
			FieldName = field_name;
			if (!string.IsNullOrEmpty(title))
				Title = title;
			FieldDescription = description;
			// The mode is set before pre-selecting. In single mode each SetSelected replaces the
			// last one, so for indexes {1, 3} only item 3 stays selected.
			AllowMultipleSelections = allow_multiple_selections;
			// A null array counts as empty. Out-of-range indexes such as -1 or Items.Count are
			// skipped.
			foreach (var index in chosen_indexes ?? new int[0])
				if (index >= 0 && index < _listBox.Items.Count)
					_listBox.SetSelected(index, true);
			var result = ShowDialog();
			// On Cancel or close, chosen_indexes keeps what the caller passed.
			if (result == DialogResult.OK)
				chosen_indexes = SelectedIndices;
			return result;
		}

		/// <summary>Selects the first item of this text, clearing the other selections.</summary>
		protected void SelectItem(string item)
		{
			_listBox.ClearSelected();
			// IndexOf gives -1 for a missing text, and setting -1 leaves no item selected.
			_listBox.SelectedIndex = _listBox.Items.IndexOf(item);
		}
	}
}
