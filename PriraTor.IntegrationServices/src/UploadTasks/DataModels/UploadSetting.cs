/*
 * Data record for one upload setting held with a task. It holds the setting's identity, category,
 * display text, editor type, editor-specific checkbox and list values, and a default and a current
 * value.
 */
using PriraTor.IntegrationServices.Contracts.V1.Models;
using System.Collections.Generic;

namespace PriraTor.IntegrationServices.UploadTasks.DataModels
{
    internal class UploadSetting
    {
        public string SettingId { get; set; }
        public SettingCategories Category { get; set; }
        public string DisplayName { get; set; }
        public string Tooltip { get; set; }
        public SettingEditorTypes EditorType { get; set; }

        // Checkbox editor properties
        public string CheckedValue { get; set; }
        public string UncheckedValue { get; set; }

        // List editor options
        public IEnumerable<string> ListValues { get; set; }

        // Override these values
        public string DefaultValue { get; set; }
        public string Value { get; set; }
    }
}
