using System;
using System.Windows.Forms;
using PriraTor.PluginUtils.Common;

namespace DocuSharePlugin
{
	/// <summary>
	/// The plug-ins' list chooser (PriraTor.PluginUtils.Forms.ChooseFromList_Form) as the DocuShare plug-in shows it: one
	/// item from a list (classes, menu fields, menu items), sorted where asked, the value given chosen on entry and
	/// replaced by the pick on OK.
	/// </summary>
	internal class ChooseFromList_Form : PriraTor.PluginUtils.Forms.ChooseFromList_Form
	{
		public ChooseFromList_Form(PluginSettings settings, PluginLogger logger)
			: base(settings, logger)
		{
		}

		internal DialogResult ShowForm(SettingStores settings_store, string caption, string[] items, bool sorted, ref string value)
		{
			SettingsStore = settings_store;
			var list = (string[])(items ?? new string[0]).Clone();
			if (sorted)
				Array.Sort(list, StringComparer.CurrentCultureIgnoreCase);
			Items = list;
			Title = caption;
			SelectItem(value ?? "");
			var result = ShowDialog();
			if (result == DialogResult.OK)
				value = SelectedItem;
			return result;
		}
	}
}
