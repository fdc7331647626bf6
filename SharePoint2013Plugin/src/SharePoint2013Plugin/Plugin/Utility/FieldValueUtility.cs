// Written from its callers (Upload, Workflow): reads the number and the name out of a workflow field key such
// as "Workflow[1]" or "Initiation Parameter[2]", as the connector's FieldValueUtility does.
using System.Text.RegularExpressions;
using PriraTor.Plugins.Common;

namespace SharePoint2013Plugin.Plugin.Utility
{
    internal static class FieldValueUtility
    {
        /// <summary>The first bracketed number ("Workflow[3]" gives 3); 0 when there is none.</summary>
        internal static int NumberFromKey(string key)
        {
            return StringConverter.ForceConvertToInteger(Regex.Match(key, @"\[\d+\]").Value.Trim('[', ']'), 0);
        }

        /// <summary>The leading letters and spaces ("Initiation Parameter[2]" gives "Initiation Parameter").</summary>
        internal static string NameFromKey(string key)
        {
            return Regex.Match(key, @"^[A-Z ]+", RegexOptions.IgnoreCase).Value;
        }
    }
}
