using System;
using System.Collections.Generic;

namespace PriraTor.Models
{
    /// <summary>
    /// A connector's own settings, keyed "connectorId.category.name" (see the serialiser's
    /// ConnectorSettingKey), in the order they were added; keys match without regard to case, like the
    /// plug-in properties they took over from.
    /// </summary>
    public class ConnectorSettings : Dictionary<string, string>
    {
        public ConnectorSettings() : base(StringComparer.InvariantCultureIgnoreCase)
        {
        }

        public ConnectorSettings Clone()
        {
            var clone = new ConnectorSettings();
            foreach (var item in this)
                clone.Add(item.Key, item.Value);
            return clone;
        }
    }
}
