using System;
using System.Collections.Generic;
using System.Linq;

namespace PriraTor.Licensing.Models
{
    /// <summary>
    /// One licensable module: off unless the licence turns it on.
    /// </summary>
    public class ModuleLicense
    {
        public bool Enabled { get; set; }

        /// <summary>
        /// The module's name, as its enum member is named.
        /// </summary>
        public string Name { get; set; }
    }

    /// <summary>
    /// The licences of one group of modules. Every member of the enum has an entry, so callers
    /// can index the table without a presence check; a new licence has every module disabled.
    /// </summary>
    public class ModuleLicenses<TModule> where TModule : struct, Enum
    {
        public Dictionary<TModule, ModuleLicense> Licenses { get; } =
            Enum.GetValues(typeof(TModule)).Cast<TModule>().Distinct().ToDictionary(m => m, m => new ModuleLicense { Name = m.ToString() });
    }

    /// <summary>
    /// The routing modules, with the number of inbound routes the licence allows (0: none).
    /// </summary>
    public class RoutingLicenses : ModuleLicenses<RoutingModuleLicenses>
    {
        public int InboundLimit { get; set; }
    }
}
