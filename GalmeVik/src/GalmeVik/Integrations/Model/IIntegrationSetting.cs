using System.Collections.Generic;
using GalmeVik.Common;

namespace GalmeVik.Integrations
{
    /// <summary>
    /// One setting of an integration (plug-in, connector or ODBC), as the settings grids show it.
    /// </summary>
    internal interface IIntegrationSetting
    {
        string Id { get; }
        string ParentId { get; }
        string Category { get; }
        string DisplayName { get; }
        string Tooltip { get; }
        bool Locked { get; }
        /// <summary>The value is shown masked (a connector setting in PASSWORD edit mode).</summary>
        bool Masked { get; }
        PropertyEditors SettingEditor { get; }
        PropertyBrowseButtons BrowseButtonType { get; }
        TextBoxValidations TextBoxValidation { get; }
        IEnumerable<string> LookupValues { get; }
        string DefaultValue { get; }
        string UncheckedValue { get; }
        string CheckedValue { get; }
        bool Enabled { get; set; }
        string Value { get; set; }
        bool Visible { get; set; }
    }
}
