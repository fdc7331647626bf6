using System.Collections.Generic;

namespace PriraTor.Connectors.Sdk.Client.Actions
{
    /// <summary>
    /// How the host offers a KFI field's values: by the connector's browse dialog, by a simple
    /// list the connector fills, or both; LongText is a browse that returns free text.
    /// </summary>
    public enum KfiFieldTypes
    {
        BrowseDialogOnly = 0,
        SimpleListOnly = 1,
        BrowseDialogAndSimpleList = 2,
        LongText = 3,
        Normal = 4,
        SingleLineTextBox = 5,
        DropDownList = 6,
        DrowDownList = 6,
        ComboBox = 7,
        Browse = 8,
        Ascii = Normal,
        String = Normal,
        TextFull = LongText,
        FullText = LongText,
        ListBoxDropdown = DropDownList,
        AddWithValues = 9,
        // Filled by the connector's browse (a search or a metadata pick), as BrowseDialogOnly.
        MagicSearch = BrowseDialogOnly,
        Classification = BrowseDialogOnly,
        // 016: a pick from the connector's menu dialog, and a list that the connector fills.
        Menu = BrowseDialogOnly,
        Dropdown = SimpleListOnly,
        // 097: a one-line text box the connector browses into.
        SingleLineText = SingleLineTextBox,
        ShortText = SingleLineTextBox,
        // 051: a field the user types into or browses into, on one line or several
        InputField = Normal,
        TextField = Normal,
        SingleLine = SingleLineTextBox,
        MultiLineBrowseField = LongText,
        // 075: a value picked in the connector's browse dialog (shown as text, one selection).
        Display = BrowseDialogOnly,
        SingleSelect = BrowseDialogOnly,
        Text = BrowseDialogOnly,
        // 086, 087: a value picked in the connector's browse dialogs.
        SelectionField = BrowseDialogOnly
    }

    /// <summary>
    /// Looks up values for a keyword (KFI) field. display_values receive what the user sees and,
    /// when FieldReturnsHiddenData says so, hidden_values the matching stored values.
    /// </summary>
    public interface IKfiBrowse : IActionProvider
    {
        ActionResult FieldReturnsHiddenData(IContext context, ISettings connection_settings, ISettings kfi_field_settings, out bool returns_hidden_data);
        ActionResult GetFieldValues(IContext context, ISettings connection_settings, ISettings kfi_field_settings, List<string> display_values, List<string> hidden_values);
        ActionResult GetKfiFieldType(IContext context, ISettings connection_settings, ISettings kfi_field_settings, out KfiFieldTypes field_type);
        ActionResult ShowBrowseDialog(IContext context, ISettings connection_settings, ISettings kfi_field_settings, List<string> display_values, List<string> hidden_values);
    }
}
