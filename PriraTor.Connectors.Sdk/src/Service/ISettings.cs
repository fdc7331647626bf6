/*
 * A settings collection that can also create settings. One general Add takes every field, and
 * typed shortcuts cover text, password, list and check-box settings. Each of these methods returns
 * a bool.
 */
using System.Collections.Generic;
using PriraTor.Connectors.Sdk.Core;

namespace PriraTor.Connectors.Sdk.Service
{
    public interface ISettings : ISettingCollectionBase<ISetting>
    {
        bool Add(string id, string display_name, string tooltip, SettingEditors editor,
            TextBoxValidations textbox_validation, string value, string default_value,
            IEnumerable<string> lookup_values, string checked_value, string unchecked_value);
        bool AddTextSetting(string id, string display_name, string tooltip,
            TextBoxValidations textbox_validation = TextBoxValidations.None, string default_value = "");
        bool AddPasswordSetting(string id, string display_name,
            string tooltip, string default_value = "");
        bool AddListSetting(string id, string display_name, string tooltip,
            string default_value, IEnumerable<string> lookup_values);
        /// <summary>
        /// Takes a bool for the initial checked state rather than a default value string.
        /// </summary>
        bool AddCheckBoxSetting(string id, string display_name, string tooltip,
            string checked_value, string unchecked_value, bool checked_by_default);
    }
}
