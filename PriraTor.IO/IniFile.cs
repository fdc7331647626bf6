using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace PriraTor.IO
{
    /// <summary>
    /// Reads and writes single values of an INI file ("[section]" headers and "key=value" lines), keeping every other
    /// line and the file's encoding as they were. Section and key names match without regard to case.
    /// </summary>
    public static class IniFile
    {
        /// <summary>
        /// The value of the key, or the default when the file, section or key is missing. Like the Windows profile API,
        /// the value is cut to <paramref name="size"/> - 1 characters.
        /// </summary>
        public static string GetProperty(string section, string key, string default_value, string file_path, int size = 255)
        {
            string value = default_value;
            if (File.Exists(file_path))
            {
                var lines = File.ReadAllLines(file_path, FileUtil.DetectEncodingOrDefault(file_path));
                int index = FindKey(lines, section, key, out _);
                if (index >= 0)
                {
                    value = ValueOf(lines[index]);
                }
            }
            if (value != null && size > 0 && value.Length > size - 1)
            {
                value = value.Substring(0, size - 1);
            }
            return value;
        }

        /// <summary>
        /// Sets the key's value, adding the key (and the section, and the file) when missing.
        /// </summary>
        public static bool SetProperty(string section, string key, string value, string file_path)
        {
            try
            {
                var encoding = FileUtil.DetectEncodingOrDefault(file_path);
                var lines = new List<string>(File.Exists(file_path) ? File.ReadAllLines(file_path, encoding) : new string[0]);
                int index = FindKey(lines, section, key, out int section_end);
                var line = key + "=" + (value ?? "");
                if (index >= 0)
                {
                    lines[index] = line;
                }
                else if (section_end >= 0)
                {
                    lines.Insert(section_end, line);
                }
                else
                {
                    lines.Add("[" + section + "]");
                    lines.Add(line);
                }
                File.WriteAllLines(file_path, lines, encoding);
                return true;
            }
            catch (IOException)
            {
                return false;
            }
            catch (UnauthorizedAccessException)
            {
                return false;
            }
        }

        /// <summary>
        /// Copies a Unicode INI file to an ANSI file in the user's temp folder and returns the copy's path.
        /// </summary>
        public static string ConvertFromUnicodeToAnsi(string file_path)
        {
            return Convert(file_path, Encoding.Default);
        }

        /// <summary>
        /// Copies an ANSI INI file to a Unicode (UTF-16) file in the user's temp folder and returns the copy's path.
        /// </summary>
        public static string ConvertFromAnsiToUnicode(string file_path)
        {
            return Convert(file_path, Encoding.Unicode);
        }

        private static string Convert(string file_path, Encoding target)
        {
            var text = File.ReadAllText(file_path, FileUtil.DetectEncodingOrDefault(file_path));
            var temp_path = PathUtil.GenerateTempFilePathInTempFolder(PathUtil.GetExtensionIgnoringInvalidChars(file_path));
            File.WriteAllText(temp_path, text, target);
            return temp_path;
        }

        /// <summary>
        /// The index of the key's line in the section, or -1; section_end is where a new key of the section goes (-1 when the
        /// section is missing).
        /// </summary>
        private static int FindKey(IList<string> lines, string section, string key, out int section_end)
        {
            section_end = -1;
            bool in_section = false;
            for (int i = 0; i < lines.Count; i++)
            {
                var line = lines[i].Trim();
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    if (in_section)
                    {
                        return -1;
                    }
                    in_section = string.Equals(line.Substring(1, line.Length - 2).Trim(), section, StringComparison.OrdinalIgnoreCase);
                    if (in_section)
                    {
                        section_end = i + 1;
                    }
                    continue;
                }
                if (!in_section || line.Length == 0 || line.StartsWith(";"))
                {
                    continue;
                }
                section_end = i + 1;
                int equals = line.IndexOf('=');
                if (equals > 0 && string.Equals(line.Substring(0, equals).Trim(), key, StringComparison.OrdinalIgnoreCase))
                {
                    return i;
                }
            }
            return -1;
        }

        private static string ValueOf(string line)
        {
            var value = line.Substring(line.IndexOf('=') + 1).Trim();
            if (value.Length >= 2 && value.StartsWith("\"") && value.EndsWith("\""))
            {
                value = value.Substring(1, value.Length - 2);
            }
            return value;
        }
    }
}
