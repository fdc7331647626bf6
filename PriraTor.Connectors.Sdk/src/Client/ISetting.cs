using System.Collections.Generic;
using PriraTor.Connectors.Sdk.Core;

namespace PriraTor.Connectors.Sdk.Client
{
    /// <summary>
    /// One connector setting as the host stores and edits it (023's ConnectorSetting).
    /// </summary>
    public interface ISetting : ISettingBase
    {
        ConnectorBrowseButtons BrowseButtonType { get; set; }
        string Category { get; set; }
        string CheckedValue { get; set; }
        ConnectorEditModes EditMode { get; set; }
        bool Enabled { get; set; }
        string ParentId { get; set; }
        ConnectorSettingEditors SettingEditor { get; set; }
        ConnectorTextBoxValidations TextBoxValidation { get; set; }
        string UncheckedValue { get; set; }
        bool Visible { get; set; }
    }
}
