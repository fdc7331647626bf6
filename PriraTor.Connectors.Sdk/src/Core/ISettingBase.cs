/*
 * Declares one setting's shape: a read-only Id, plus a settable name, value, checked flag,
 * default, lookup values and tooltip.
 */
using System.Collections.Generic;

namespace PriraTor.Connectors.Sdk.Core
{
    public interface ISettingBase
    {
        string Id { get; }
        string DisplayName { get; set; }
        string Value { get; set; }
        bool Checked { get; set; }
        string DefaultValue { get; set; }
        IEnumerable<string> LookupValues { get; set; }
        string Tooltip { get; set; }
    }
}
