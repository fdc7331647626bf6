/*
 * Turns typed items into the padded text rows that the base chooser displays, with a header line
 * aligned to them, and maps the picked row's index back to its item.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using PriraTor.PluginUtils.Common;

namespace GarveNo
{
	/// <summary>
	/// The shared list chooser, showing objects: each row holds the named properties of one item in
	/// columns under their headers, and OK hands back the item picked.
	/// </summary>
	internal class ChooseFromList_Form : PriraTor.PluginUtils.Forms.ChooseFromList_Form
	{
		public ChooseFromList_Form(PluginSettings settings, PluginLogger logger)
			: base(settings, logger)
		{
		}

		public DialogResult ShowDialog<T>(SettingStores setting_store, string title, string[] property_names, string[] column_headers, T[] items, out T selected_item)
		{
			selected_item = default(T);
			items = items ?? new T[0];
			// A property name that is not found, or a null value, gives an empty cell.
			string[][] cells = items
				.Select(item => property_names.Select(name => Convert.ToString(typeof(T).GetProperty(name)?.GetValue(item)) ?? "").ToArray())
				.ToArray();
			// Each column is as wide as its longest cell or header: header "No" with cells "A1"
			// and "B200" gives width 4.
			int[] widths = column_headers
				.Select((header, i) => cells.Select(row => row[i].Length).DefaultIfEmpty(0).Max())
				.Select((width, i) => Math.Max(width, column_headers[i].Length))
				.ToArray();

			SettingsStore = setting_store;
			Items = cells.Select(row => Row(row, widths)).ToArray();
			Title = title;
			FieldDescription = Row(column_headers, widths);
			AllowMultipleSelections = false;
			DialogResult result = ShowDialog();
			// Rows keep the order of items, so SelectedIndex indexes items directly.
			if (result == DialogResult.OK && SelectedIndex >= 0)
				selected_item = items[SelectedIndex];
			return result;
		}

		/// <summary>
		/// Pads each value to its column width and joins the columns with two spaces.
		/// </summary>
		private static string Row(string[] values, int[] widths) =>
			string.Join("  ", values.Select((value, i) => value.PadRight(widths[i])));
	}
}
