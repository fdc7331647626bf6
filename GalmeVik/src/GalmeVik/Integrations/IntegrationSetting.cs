/*
 * Mutable data holder for one integration setting, with the properties that the manager's helpers
 * read when filling a PropertyGrid. Value, Enabled and Visible are also written back from the
 * grid.
 */
using System.Collections.Generic;
using GalmeVik.Common;
using GalmeVik.Controls;

namespace GalmeVik.Integrations
{
    internal class IntegrationSetting : IIntegrationSetting
    {
        public PropertyBrowseButtons BrowseButtonType { get; set; }
        public string Category { get; set; }
        public string CheckedValue { get; set; }
        public string DefaultValue { get; set; }
        public string DisplayName { get; set; }
        public bool Enabled { get; set; }
        public bool Locked { get; set; }
        public bool Masked { get; set; }
        public string Id { get; set; }
        /// <summary>
        /// May be null; the grid loader substitutes an empty array.
        /// </summary>
        public IEnumerable<string> LookupValues { get; set; }
        /// <summary>
        /// When non-empty, it becomes the setting's grid category after prefixing.
        /// </summary>
        public string ParentId { get; set; }
        public PropertyEditors SettingEditor { get; set; }
        public TextBoxValidations TextBoxValidation { get; set; }
        public string Tooltip { get; set; }
        public string UncheckedValue { get; set; }
        public string Value { get; set; }
        public bool Visible { get; set; }
    }
}
