/*
 * Holds one connector setting with no logic of its own: its identity, display text, value, editor
 * choices and event handler, all freely settable to satisfy ISetting.
 */
using System.Collections.Generic;
using PriraTor.Connectors;

namespace GalmeVik.Connectors
{
    internal class ConnectorSetting : ISetting
    {
        public ConnectorBrowseButtons BrowseButtonType { get; set; }
        public string Category { get; set; }
        public string CheckedValue { get; set; }
        public string DefaultValue { get; set; }
        public string DisplayName { get; set; }
        public ConnectorEditModes EditMode { get; set; }
        public bool Enabled { get; set; }
        public string Id { get; set; }
        /// <summary>
        /// Starts null, so a caller must assign a list before it adds lookup values.
        /// </summary>
        public List<string> LookupValues { get; set; }
        public string ParentId { get; set; }
        public ConnectorSettingEditors SettingEditor { get; set; }
        public ISettingEventsHandler SettingEventsHandler { get; set; }
        public ConnectorTextBoxValidations TextBoxValidation { get; set; }
        public string Tooltip { get; set; }
        public string UncheckedValue { get; set; }
        public string Value { get; set; }
        public bool Visible { get; set; }
    }
}
