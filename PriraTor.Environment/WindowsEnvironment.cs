using System;
using System.Collections;
using System.Linq;

namespace PriraTor.Environment.Windows
{
    /// <summary>
    /// Windows environment helpers (written from their callers; partial so that other members can stand in
    /// files of their own).
    /// </summary>
    public static partial class WindowsEnvironment
    {
        /// <summary>
        /// The variables whose values are folders and are put back into paths by UnExpandEnvironmentVariables.
        /// </summary>
        private static readonly string[] FOLDER_VARIABLES =
        {
            "ALLUSERSPROFILE", "APPDATA", "LOCALAPPDATA", "ProgramData", "ProgramFiles", "ProgramFiles(x86)",
            "CommonProgramFiles", "CommonProgramFiles(x86)", "PUBLIC", "USERPROFILE", "SystemRoot", "windir", "TEMP", "TMP"
        };

        /// <summary>
        /// The reverse of Environment.ExpandEnvironmentVariables for folders: the longest folder variable value
        /// that starts the path, ending at a path separator or at the end, is replaced by "%NAME%"; so with
        /// ALLUSERSPROFILE=C:\ProgramData, "C:\ProgramData\Output" gives "%ALLUSERSPROFILE%\Output".
        /// Windows paths are compared without regard to case when ignore_case is true.
        /// </summary>
        public static string UnExpandEnvironmentVariables(string path, bool ignore_case)
        {
            if (string.IsNullOrEmpty(path))
                return path;

            var comparison = ignore_case ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal;
            var variables = System.Environment.GetEnvironmentVariables();
            var best = FOLDER_VARIABLES
                .Select(name => new { Name = name, Value = FindValue(variables, name)?.TrimEnd('\\', '/') })
                .Where(v => !string.IsNullOrEmpty(v.Value)
                    && path.StartsWith(v.Value, comparison)
                    && (path.Length == v.Value.Length || path[v.Value.Length] == '\\' || path[v.Value.Length] == '/'))
                .OrderByDescending(v => v.Value.Length)
                .FirstOrDefault();

            return best == null ? path : "%" + best.Name + "%" + path.Substring(best.Value.Length);
        }

        private static string FindValue(IDictionary variables, string name)
        {
            foreach (DictionaryEntry entry in variables)
                if (string.Equals((string)entry.Key, name, StringComparison.OrdinalIgnoreCase))
                    return entry.Value as string;
            return null;
        }
    }
}
