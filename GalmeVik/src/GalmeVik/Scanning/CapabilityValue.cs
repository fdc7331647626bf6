/*
 * Holds scanner capability entries as id/value pairs and compares two lists of them.
 * FromIniSettings turns "key=value" strings into entries, and FindDifferences reports the entries
 * in a second list that are new or changed against a first. Ids and values are matched ignoring
 * case under the current culture.
 */
using System.Collections.Generic;
using System.Linq;

namespace GalmeVik.Scanning
{
    class CapabilityValue
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string Value { get; set; }
    }

    class CapabilityValues : List<CapabilityValue>
    {
        /// <summary>
        /// Returns the first entry whose Id matches, so with duplicate ids the earliest one wins;
        /// returns null when nothing matches.
        /// </summary>
        public CapabilityValue GetCapabilityById(string id)
        {
            return this.FirstOrDefault(capability => string.Equals(capability.Id, id, System.StringComparison.CurrentCultureIgnoreCase));
        }

        /// <summary>
        /// Returns the same entry objects taken from capabilities2, in its order, when their id is
        /// absent from capabilities1 or their value differs; ids found only in capabilities1 are
        /// not reported. Example: {A=1, B=2} against {A=1, B=3, C=4} gives B=3 and C=4. If either
        /// list is null the result is empty.
        /// </summary>
        public static CapabilityValues FindDifferences(CapabilityValues capabilities1, CapabilityValues capabilities2)
        {
            var differences = new CapabilityValues();
            if (capabilities1 != null &&
                capabilities2 != null)
            {
                foreach (var capability2 in capabilities2)
                {
                    var capability1 = capabilities1.GetCapabilityById(capability2.Id);
                    if (capability1 != null)
                    {
                        if (!string.Equals(capability2.Value, capability1.Value, System.StringComparison.CurrentCultureIgnoreCase))
                        {
                            differences.Add(capability2);
                        }
                    }
                    else
                    {
                        differences.Add(capability2);
                    }
                }
            }

            return differences;
        }

        public static CapabilityValues FromIniSettings(IEnumerable<string> ini_settings)
        {
            var capabilities = new CapabilityValues();
            foreach (var ini_setting in ini_settings)
            {
                // A count of 2 keeps any later '=' in the value, so "a=b=c" gives Id "a" and Value
                // "b=c". A string with no '=' gives an empty Value. Name is never set.
                var pair = ini_setting.Split(new[] { '=' }, 2);
                capabilities.Add(new CapabilityValue
                {
                    Id = pair[0], Value = pair.Length > 1 ? pair[1] : ""
                });
            }
            return capabilities;
        }
    }
}
