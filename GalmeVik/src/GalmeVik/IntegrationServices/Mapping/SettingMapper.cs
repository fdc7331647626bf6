/*
 * Converts an integration's settings into Integration Services Setting models and copies incoming
 * SettingValue values back into them. ToSettingModels maps each setting through ToSettingModel,
 * which translates the editor and validation enums with switches that fall back to TextBox and
 * None. ApplyDefaultValues fills unset values in place, and CopyValuesTo writes values matched by
 * id. Null collections are treated as empty: the mapper returns an empty list, and the in-place
 * methods do nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using PriraTor.IntegrationServices.Contracts.V1.Models;
using PriraTor.IntegrationServices.Contracts.V1.Models.Types;

using GalmeVik.Common;
using GalmeVik.Integrations;

namespace GalmeVik.IntegrationServices.Mapping
{
    /// <summary>
    /// Maps an integration's settings to and from the Integration Services setting models.
    /// </summary>
    internal static class SettingMapper
    {
        #region Implementations

        /// <summary>
        /// A setting that has no value yet takes its default value.
        /// </summary>
        internal static void ApplyDefaultValues(IIntegrationSettings settings)
        {
            if (settings != null)
            {
                foreach (var setting in settings)
                {
                    // Only a null Value is replaced, and a setting that already holds any value
                    // keeps it, so calling this a second time changes nothing.
                    if (setting.Value == null)
                    {
                        setting.Value = setting.DefaultValue;
                    }
                }
            }
        }

        internal static Setting ToSettingModel(IIntegrationSetting source_setting)
        {
            // Each field is copied as is except two kinds. LookupValues becomes a new list, an
            // empty one when the source has none, so the model never holds null there. The two
            // enums go through the converters below.
            return new Setting
            {
                Id = source_setting.Id,
                Value = source_setting.Value,
                DisplayName = source_setting.DisplayName,
                Tooltip = source_setting.Tooltip,
                DefaultValue = source_setting.DefaultValue,
                CheckedValue = source_setting.CheckedValue,
                UncheckedValue = source_setting.UncheckedValue,
                LookupValues = source_setting.LookupValues?.ToList() ?? new List<string>(),
                SettingEditor = ToSettingEditor(source_setting.SettingEditor),
                TextBoxValidation = ToTextBoxValidation(source_setting.TextBoxValidation)
            };
        }

        internal static IEnumerable<Setting> ToSettingModels(IIntegrationSettings source_settings)
        {
            // ToList runs the mapping at once, so the result is a snapshot that later changes to
            // the source settings do not reach.
            return source_settings == null ? new List<Setting>() : source_settings.Select(setting => ToSettingModel(setting)).ToList();
        }

        /// <summary>
        /// Values are matched by setting id; ids the target does not hold are skipped.
        /// </summary>
        internal static void CopyValuesTo(IEnumerable<SettingValue> source_settings, IIntegrationSettings target_settings)
        {
            if (source_settings != null && target_settings != null)
            {
                foreach (var source_setting in source_settings)
                {
                    // The null-conditional skips null entries and entries without an id, and
                    // Contains keeps the indexer from being asked for an id the target lacks. When
                    // ids repeat, each later entry overwrites the earlier one, so the last value
                    // wins.
                    if (source_setting?.Id != null && target_settings.Contains(source_setting.Id))
                    {
                        target_settings[source_setting.Id].Value = source_setting.Value;
                    }
                }
            }
        }

        private static SettingEditors ToSettingEditor(PropertyEditors editor)
        {
            // Only three editors have their own case, so any other editor, including one added
            // later, maps to TextBox. For example, CheckBoxPropertyEditor gives CheckBox.
            switch (editor)
            {
                case PropertyEditors.PasswordPropertyEditor:
                    return SettingEditors.Password;
                case PropertyEditors.ComboBoxPropertyEditor:
                    return SettingEditors.ComboBox;
                case PropertyEditors.CheckBoxPropertyEditor:
                    return SettingEditors.CheckBox;
                default:
                    return SettingEditors.TextBox;
            }
        }

        /// <summary>
        /// Both namespaces define a TextBoxValidations type, so both are written out in full here.
        /// </summary>
        private static PriraTor.IntegrationServices.Contracts.V1.Models.Types.TextBoxValidations ToTextBoxValidation(GalmeVik.Common.TextBoxValidations validation)
        {
            // Each of the four common validations maps to the contract value of the same kind,
            // such as PositiveDecimalValidation to PositiveDecimal. Any other value yields None.
            switch (validation)
            {
                case GalmeVik.Common.TextBoxValidations.IntegerValidation:
                    return PriraTor.IntegrationServices.Contracts.V1.Models.Types.TextBoxValidations.Integer;
                case GalmeVik.Common.TextBoxValidations.PositiveIntegerValidation:
                    return PriraTor.IntegrationServices.Contracts.V1.Models.Types.TextBoxValidations.PositiveInteger;
                case GalmeVik.Common.TextBoxValidations.DecimalValidation:
                    return PriraTor.IntegrationServices.Contracts.V1.Models.Types.TextBoxValidations.Decimal;
                case GalmeVik.Common.TextBoxValidations.PositiveDecimalValidation:
                    return PriraTor.IntegrationServices.Contracts.V1.Models.Types.TextBoxValidations.PositiveDecimal;
                default:
                    return PriraTor.IntegrationServices.Contracts.V1.Models.Types.TextBoxValidations.None;
            }
        }

        #endregion
    }
}
