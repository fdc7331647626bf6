using System;
using System.Drawing;
using System.Windows.Forms;
using PriraTor.PluginUtils.Common;
using PriraTor.PluginUtils.Forms;
using XeroPlugin.Xero;

namespace XeroPlugin.Forms
{
	/// <summary>
	/// The list of Xero items to choose from, with an Add button (where the lookup allows adding)
	/// whose handler creates an item, refreshes Items and selects the new one through SelectedItem.
	/// </summary>
	public class Search_Form : ChooseFromList_Form
	{
		private readonly Button _addButton = new Button();

		public Search_Form(PluginSettings settings, PluginLogger logger, XeroSession session)
			: base(settings, logger)
		{
			Name = "Search_Form";
			Session = session;
			_addButton.Text = "Add...";
			_addButton.Location = new Point(10, 365);
			_addButton.Size = new Size(75, 25);
			_addButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			_addButton.Visible = false;
			_addButton.Click += (sender, e) => AddButtonClick?.Invoke(this, e);
			Controls.Add(_addButton);
		}

		internal XeroSession Session { get; }

		public bool AddButtonEnabled
		{
			get { return _addButton.Visible; }
			set { _addButton.Visible = value; }
		}

		public event EventHandler AddButtonClick;

		/// <summary>Selects the first item of this text (clearing other selections).</summary>
		public string SelectedItem
		{
			get { return SelectedItems.Length > 0 ? SelectedItems[0] : null; }
			set { SelectItem(value); }
		}
	}
}
