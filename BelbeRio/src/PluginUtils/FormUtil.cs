/*
 * Gives this plug-in its own names for the shared PriraTor.PluginUtils helpers. Each member
 * forwards its arguments unchanged to FormCode or CommonFunctions and returns that call's result.
 * No state is kept here.
 */
using System.Windows.Forms;

namespace PriraTor.PluginUtils.Common
{
	/// <summary>
	/// The shared form and string helpers under the names this plug-in calls them by (FormUtil, and the string extensions);
	/// PriraTor.PluginUtils builds them as FormCode and CommonFunctions.
	/// </summary>
	internal static class FormUtil
	{
		internal static void SetWaitCursor(Control parent) => FormCode.SetWaitCursor(parent);
		internal static void SetDefaultCursor(Control parent) => FormCode.SetDefaultCursor(parent);
		internal static void AllowDigitsOnly(TextBox textbox, bool positive_only) => FormCode.AllowDigitsOnly(textbox, positive_only);
		internal static void FillComboBox(ComboBox combo_box, string[] values) => FormCode.FillComboBox(combo_box, values);
		internal static void FillComboBox(ComboBox combo_box, string[] values, bool clear_existing, bool allow_blank_values) => FormCode.FillComboBox(combo_box, values, clear_existing, allow_blank_values);
		internal static void FillListView(ListView list_view, ref string[] values, bool clear_existing, bool allow_blank_values) => FormCode.FillListView(list_view, ref values, clear_existing, allow_blank_values);
		/// <summary>
		/// The two-argument overload passes an empty default text. The three- and four-argument
		/// overloads pass the caller's default through.
		/// </summary>
		internal static bool SafeComboBoxTextSelect(ComboBox combo_box, string text) => FormCode.SafeComboBoxTextSelect(combo_box, text, "");
		internal static bool SafeComboBoxTextSelect(ComboBox combo_box, string text, string default_text) => FormCode.SafeComboBoxTextSelect(combo_box, text, default_text);
		internal static bool SafeComboBoxTextSelect(ComboBox combo_box, string text, string default_text, int default_index) => FormCode.SafeComboBoxTextSelect(combo_box, text, default_text, default_index);
	}

	/// <summary>
	/// Wraps CommonFunctions string helpers as extension methods, so callers can write
	/// value.XmlEscape().
	/// </summary>
	internal static class StringExtensions
	{
		/// <summary>
		/// ignore_case is passed straight through, and all of the matching happens in
		/// CommonFunctions.StringContainsRegex.
		/// </summary>
		internal static bool StringContainsRegex(this string value, string regex_find, bool ignore_case) => CommonFunctions.StringContainsRegex(value, regex_find, ignore_case);
		internal static string XmlEscape(this string value) => CommonFunctions.XmlEscape(value);
	}
}
