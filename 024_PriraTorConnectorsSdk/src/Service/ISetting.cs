using PriraTor.Connectors.Sdk.Core;

namespace PriraTor.Connectors.Sdk.Service
{
    /// <summary>
    /// Chooses the control used to edit a setting; zero leaves it undefined.
    /// </summary>
    public enum SettingEditors
    {
        UndefinedSettingEditor = 0,
        TextBoxSettingEditor = 1,
        PasswordSettingEditor = 2,
        ComboBoxSettingEditor = 3,
        CheckBoxSettingEditor = 4
    }
    
    public enum TextBoxValidations
    {
        NoValidation = 0,
        IntegerValidation = 1,
        PositiveIntegerValidation = 2,
        DecimalValidation = 3,
        PositiveDecimalValidation = 4
    }

    /// <summary>
    /// CheckedValue and UncheckedValue give the Value text stored for each check-box state.
    /// </summary>
    public interface ISetting : ISettingBase
    {
        SettingEditors SettingEditor { get; }
        TextBoxValidations TextBoxValidation { get; }
        string CheckedValue { get; }
        string UncheckedValue { get; }
    }
}
