/*
 * A service-side setting: the base setting plus the editor that shows it, its text validation
 * rule, and the strings stored for checked and unchecked states.
 */
using PriraTor.Connectors.Sdk.Core;

namespace PriraTor.Connectors.Sdk.Service
{
    public enum SettingEditors
    {
        UndefinedSettingEditor = 0,
        TextSingleLine = 1,
        PasswordSingleLine = 2,
        ListSingleValue = 3,
        CheckBox = 4
    }
    
    public enum TextBoxValidations
    {
        None = 0,
        Integer = 1,
        PositiveInteger = 2,
        Decimal = 3,
        PositiveDecimal = 4
    }

    public interface ISetting : ISettingBase
    {
        SettingEditors SettingEditor { get; }
        TextBoxValidations TextBoxValidation { get; }
        /// <summary>
        /// AddCheckBoxSetting in ISettings supplies this value and UncheckedValue.
        /// </summary>
        string CheckedValue { get; }
        string UncheckedValue { get; }
    }
}
