using System;
using System.Collections.Generic;
using System.Linq;

namespace PriraTor.Environment.CommandLine
{
    /// <summary>
    /// One spelling of a command line switch ("-i", "-InstallService", or a bare word such as "Debug").
    /// </summary>
    public class ArgumentSwitch
    {
        public string Name { get; }

        /// <summary>
        /// True for the short spellings, which the help text lists first.
        /// </summary>
        public bool IsShort { get; }

        public ArgumentSwitch(string name, bool is_short = false)
        {
            Name = name ?? throw new ArgumentNullException(nameof(name));
            IsShort = is_short;
        }

        /// <summary>
        /// Builds the switch list from comma separated short and long spellings; either list may be null or empty.
        /// </summary>
        public static List<ArgumentSwitch> CreateList(string short_names, string long_names)
        {
            var list = new List<ArgumentSwitch>();
            list.AddRange(Split(short_names).Select(n => new ArgumentSwitch(n, true)));
            list.AddRange(Split(long_names).Select(n => new ArgumentSwitch(n, false)));
            return list;
        }

        private static IEnumerable<string> Split(string names)
        {
            return (names ?? "").Split(',').Select(n => n.Trim()).Where(n => n.Length > 0);
        }

        public override string ToString() => Name;
    }
}
