using System;
using System.Collections.Generic;
using System.Linq;
using PriraTor.Models;

namespace PriraTor.Settings.Models.Extensions
{
    /// <summary>
    /// Lookup helpers for scan profiles, as EnhanceProfileExtensions has for enhancement profiles;
    /// name matching ignores case under the current culture.
    /// </summary>
    public static class ScanProfileExtensions
    {
        public static ScanProfile ItemByName(this IEnumerable<ScanProfile> profiles, string name)
        {
            return profiles.First(profile => String.Equals(profile.Name, name, StringComparison.CurrentCultureIgnoreCase));
        }

        public static IEnumerable<string> Names(this IEnumerable<ScanProfile> profiles)
        {
            return profiles.Select(profile => profile.Name);
        }

        public static bool ContainsName(this IEnumerable<ScanProfile> profiles, string name)
        {
            return profiles.Any(profile => String.Equals(profile.Name, name, StringComparison.CurrentCultureIgnoreCase));
        }
    }
}
