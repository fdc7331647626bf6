/*
 * Keeps an INI file in memory and reads and writes it. Load parses lines into Section objects held
 * twice: in _sections for file order and in _sectionsByName for case-insensitive lookup, and every
 * change edits both together. The typed getters go through TryGetStringSetting and parse its text
 * with CultureInfo. The typed setters format with CultureInfo and go through the string
 * SaveSetting, while SaveChanged* either remove the key or call SaveSetting. Lists and multi-line
 * values are made into one line by EscapeLines and restored by UnescapeLines, and Save() writes a
 * temporary file through Save(stream, encoding) before moving it over FilePath.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

namespace PriraTor.Settings
{
    /// <summary>
    /// An INI file held in memory: "[Section]" lines followed by "Key=Value" lines. Section and key names are
    /// matched without regard to case, and the order of sections and keys is kept. Values with leading or
    /// trailing spaces are written in double quotes, which are taken off again when read. Comment lines
    /// (starting ';' or '#') are skipped when a file is loaded.
    /// </summary>
    public class IniConfig : IConfigFile
    {
        /// <summary>
        /// Ends every header and key line, and the blank line between sections, whatever the
        /// platform's own line ending is.
        /// </summary>
        private const string NEW_LINE = "\r\n";
        /// <summary>
        /// Joins list items in one key. Each item's own '|' is escaped as "~p", so splitting on
        /// this character at read time finds only the joins.
        /// </summary>
        private const char LIST_SEPARATOR = '|';

        /// <summary>
        /// Guards _sections, _sectionsByName and the contents of each section. GetOrAddSection
        /// takes no lock of its own, so it is only called with this lock held.
        /// </summary>
        private readonly object _sync = new object();
        private readonly List<Section> _sections = new List<Section>();
        /// <summary>
        /// Must hold the same sections as _sections at all times. A section in only one of the two
        /// would be found but not written, or written but not found.
        /// </summary>
        private readonly Dictionary<string, Section> _sectionsByName = new Dictionary<string, Section>(StringComparer.OrdinalIgnoreCase);
        /// <summary>
        /// Set from the reader after each successful Load, so Save() writes the file back in the
        /// encoding it was read in. It is UTF-8 until then.
        /// </summary>
        private Encoding _encoding = Encoding.UTF8;

        /// <summary>
        /// Keys gives the write order and the spelling each key was first added with. Values maps
        /// names, ignoring case, to their unquoted text, and a name is in Keys exactly when it is
        /// in Values.
        /// </summary>
        private class Section
        {
            public Section(string name) { Name = name; }
            public string Name { get; }
            public List<string> Keys { get; } = new List<string>();
            public Dictionary<string, string> Values { get; } = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        }

        public string FilePath { get; set; }

        public bool ReadOnly { get; set; }

        /// <summary>
        /// Invariant by default, so numbers are written and read the same way on every machine
        /// unless a caller sets another culture.
        /// </summary>
        public CultureInfo CultureInfo { get; set; } = CultureInfo.InvariantCulture;

        /// <summary>
        /// Cleared at the start of each Load and Save(), but not by Save(stream, encoding), which
        /// only adds to it.
        /// </summary>
        public IList<string> Errors { get; } = new List<string>();

        #region Load and save

        public bool Load(string file_path)
        {
            return Load(file_path, null);
        }

        public bool Load(string file_path, Encoding encoding)
        {
            // Set before the file is opened, so Save() still targets this path when the file can't
            // be read, for example when it doesn't exist yet.
            FilePath = file_path;
            Errors.Clear();
            try
            {
                // The stream overload leaves the stream open, so this using block is what closes
                // the file.
                using (var stream = File.OpenRead(file_path))
                    return Load(stream, encoding);
            }
            catch (Exception ex)
            {
                Errors.Add($"Failed to load '{file_path}': {ex.Message}");
                return false;
            }
        }

        /// <summary>
        /// Replaces the held sections with those read from the stream. A byte order mark overrides the given
        /// encoding; with neither, UTF-8 is used.
        /// </summary>
        public bool Load(Stream stream, Encoding encoding)
        {
            lock (_sync)
            {
                Errors.Clear();
                _sections.Clear();
                _sectionsByName.Clear();
                try
                {
                    // The arguments turn on byte order mark detection, set a 4096-character
                    // buffer, and leave the caller's stream open.
                    using (var reader = new StreamReader(stream, encoding ?? Encoding.UTF8, true, 4096, true))
                    {
                        var section = (Section)null;
                        string line;
                        var line_number = 0;
                        while ((line = reader.ReadLine()) != null)
                        {
                            line_number++;
                            var text = line.Trim();
                            // Lines are trimmed first, so indented comments and headers are
                            // recognised and keys and values lose their surrounding spaces.
                            if (text.Length == 0 || text[0] == ';' || text[0] == '#')
                                continue;
                            if (text[0] == '[')
                            {
                                // Worked: in "[Main] ; x" the ']' is at 5, so Substring(1, 4)
                                // gives "Main" and the rest of the line is dropped. With "[Main"
                                // there is no ']', so end becomes 5 and the same name is taken,
                                // with an error recorded and loading going on.
                                var end = text.IndexOf(']');
                                if (end < 0)
                                {
                                    Errors.Add($"Line {line_number}: section header without ']'");
                                    end = text.Length;
                                }
                                // A header repeated later in the file adds its keys to the first
                                // section of that name, not to a new one.
                                section = GetOrAddSection(text.Substring(1, end - 1).Trim());
                                continue;
                            }
                            var equals = text.IndexOf('=');
                            // An equals of 0 means an empty key, as in "=x". Such a line is
                            // reported and skipped, like a line with no '=' at all.
                            if (equals <= 0)
                            {
                                Errors.Add($"Line {line_number}: not a key=value line");
                                continue;
                            }
                            // Keys that come before any header go into the section named "", which
                            // Save writes without a header line.
                            if (section == null)
                                section = GetOrAddSection("");
                            var key = text.Substring(0, equals).Trim();
                            // The first of two same-named keys wins, as with Windows' profile functions.
                            if (!section.Values.ContainsKey(key))
                            {
                                section.Keys.Add(key);
                                // Trim runs before Unquote, so spaces outside the quotes are
                                // dropped and spaces inside them are kept as part of the value.
                                section.Values[key] = Unquote(text.Substring(equals + 1).Trim());
                            }
                        }
                        // Read only after the loop, because the reader settles its encoding once
                        // it has seen the first bytes.
                        _encoding = reader.CurrentEncoding;
                    }
                    // Returns true even when bad lines were reported in Errors. It returns false
                    // only when reading throws, and then the sections read so far stay loaded.
                    return true;
                }
                catch (Exception ex)
                {
                    Errors.Add(ex.Message);
                    return false;
                }
            }
        }

        public bool Save()
        {
            Errors.Clear();
            // Checked before any file is touched, so a read-only file is left exactly as it was.
            if (ReadOnly)
            {
                Errors.Add($"'{FilePath}' is read-only");
                return false;
            }
            if (string.IsNullOrEmpty(FilePath))
            {
                Errors.Add("No file path");
                return false;
            }
            try
            {
                // GetFullPath comes first so that a bare file name yields the current folder
                // rather than an empty string. CreateDirectory does nothing when the folder
                // already exists.
                var folder = Path.GetDirectoryName(Path.GetFullPath(FilePath));
                if (!string.IsNullOrEmpty(folder))
                    Directory.CreateDirectory(folder);
                // Written beside the file first, so a failed write leaves the old file whole.
                var temp_path = FilePath + ".tmp";
                // File.Create empties a .tmp file left from an earlier run.
                using (var stream = File.Create(temp_path))
                {
                    if (!Save(stream, _encoding))
                        return false;
                }
                // File.Move with two arguments does not overwrite an existing file, hence the
                // delete first.
                if (File.Exists(FilePath))
                    File.Delete(FilePath);
                File.Move(temp_path, FilePath);
                return true;
            }
            catch (Exception ex)
            {
                Errors.Add($"Failed to save '{FilePath}': {ex.Message}");
                return false;
            }
        }

        public bool Save(Stream stream, Encoding encoding)
        {
            lock (_sync)
            {
                try
                {
                    // The writer is flushed but not disposed, and it leaves the stream open, so
                    // the caller keeps ownership of the stream. A given encoding takes precedence
                    // over the one detected by Load.
                    var writer = new StreamWriter(stream, encoding ?? _encoding, 4096, true);
                    var first = true;
                    foreach (var section in _sections)
                    {
                        // A blank line separates sections. None is written before the first
                        // section or after the last.
                        if (!first)
                            writer.Write(NEW_LINE);
                        first = false;
                        // Worked: the unnamed section with keys writes only its key lines,
                        // matching how Load files keys that precede any header. With no keys it
                        // writes "[]", which Load reads back as the same empty-named section, so
                        // it survives a reload.
                        if (section.Name.Length > 0 || section.Keys.Count == 0)
                            writer.Write("[" + section.Name + "]" + NEW_LINE);
                        foreach (var key in section.Keys)
                            writer.Write(key + "=" + Quote(section.Values[key]) + NEW_LINE);
                    }
                    writer.Flush();
                    return true;
                }
                catch (Exception ex)
                {
                    Errors.Add(ex.Message);
                    return false;
                }
            }
        }

        public int RemoveEmptySections()
        {
            lock (_sync)
            {
                // Collected into a list first, because _sections can't be changed while Where is
                // still enumerating it.
                var empty = _sections.Where(s => s.Keys.Count == 0).ToList();
                foreach (var section in empty)
                {
                    _sections.Remove(section);
                    _sectionsByName.Remove(section.Name);
                }
                return empty.Count;
            }
        }

        #endregion

        #region Sections and keys

        public bool SectionExists(string section_name)
        {
            lock (_sync)
                return _sectionsByName.ContainsKey(section_name ?? "");
        }

        public void DeleteSection(string section_name)
        {
            lock (_sync)
            {
                if (_sectionsByName.TryGetValue(section_name ?? "", out var section))
                {
                    _sections.Remove(section);
                    _sectionsByName.Remove(section.Name);
                }
            }
        }

        public bool SettingExists(string section_name, string key_name)
        {
            // Also true for a key holding an empty string, since only the key's presence is
            // checked.
            return TryGetStringSetting(section_name, key_name, out _);
        }

        public void RemoveSetting(string section_name, string key_name)
        {
            lock (_sync)
            {
                // Keys is searched only when Values held the key. RemoveAll ignores case because
                // the spelling stored in Keys may differ from key_name.
                if (_sectionsByName.TryGetValue(section_name ?? "", out var section) && section.Values.Remove(key_name ?? ""))
                    section.Keys.RemoveAll(k => string.Equals(k, key_name, StringComparison.OrdinalIgnoreCase));
            }
        }

        public bool TryGetStringSetting(string section_name, string key_name, out string value)
        {
            lock (_sync)
            {
                // Needed for the case where the section lookup fails, because then the key lookup
                // that would set value never runs.
                value = null;
                return _sectionsByName.TryGetValue(section_name ?? "", out var section) && section.Values.TryGetValue(key_name ?? "", out value);
            }
        }

        public bool TryGetBooleanSetting(string section_name, string key_name, out bool value)
        {
            value = false;
            return TryGetStringSetting(section_name, key_name, out var text) && TryParseBoolean(text, out value);
        }

        public bool TryGetIntegerSetting(string section_name, string key_name, out int value)
        {
            value = 0;
            // Uses the same integer parsing as GetSetting(int), so a key that fails here also
            // makes that getter return its default.
            return TryGetStringSetting(section_name, key_name, out var text) && int.TryParse(text, NumberStyles.Integer, CultureInfo, out value);
        }

        private Section GetOrAddSection(string section_name)
        {
            if (!_sectionsByName.TryGetValue(section_name, out var section))
            {
                section = new Section(section_name);
                _sections.Add(section);
                _sectionsByName.Add(section_name, section);
            }
            return section;
        }

        #endregion

        #region Typed getters

        public string GetSetting(string section_name, string key_name, string defaultValue)
        {
            return TryGetStringSetting(section_name, key_name, out var value) ? value : defaultValue;
        }

        public int GetSetting(string section_name, string key_name, int defaultValue)
        {
            // Text that doesn't parse, such as "12.5" or a number beyond the int range, gives the
            // default rather than an error.
            return TryGetStringSetting(section_name, key_name, out var text) && int.TryParse(text, NumberStyles.Integer, CultureInfo, out var value) ? value : defaultValue;
        }

        public long GetSetting(string section_name, string key_name, long defaultValue)
        {
            return TryGetStringSetting(section_name, key_name, out var text) && long.TryParse(text, NumberStyles.Integer, CultureInfo, out var value) ? value : defaultValue;
        }

        public bool GetSetting(string section_name, string key_name, bool defaultValue)
        {
            return TryGetBooleanSetting(section_name, key_name, out var value) ? value : defaultValue;
        }

        public decimal GetSetting(string section_name, string key_name, decimal defaultValue)
        {
            return TryGetStringSetting(section_name, key_name, out var text) && decimal.TryParse(text, NumberStyles.Number, CultureInfo, out var value) ? value : defaultValue;
        }

        public double GetSetting(string section_name, string key_name, double defaultValue)
        {
            // Float together with AllowThousands reads what SaveSetting(double) writes with "R",
            // and also numbers that contain CultureInfo's group separators.
            return TryGetStringSetting(section_name, key_name, out var text) && double.TryParse(text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo, out var value) ? value : defaultValue;
        }

        public float GetSetting(string section_name, string key_name, float defaultValue)
        {
            return TryGetStringSetting(section_name, key_name, out var text) && float.TryParse(text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo, out var value) ? value : defaultValue;
        }

        public List<string> GetSetting(string section_name, string key_name, IList<string> defaultValue)
        {
            if (!TryGetStringSetting(section_name, key_name, out var text))
                return defaultValue?.ToList();
            // Worked: "a~pb|c" splits into "a~pb" and "c", which unescape to "a|b" and "c". Empty
            // text gives an empty list, so a list holding one empty item, which is saved as "",
            // reads back with no items.
            return text.Length == 0 ? new List<string>() : text.Split(LIST_SEPARATOR).Select(UnescapeLines).ToList();
        }

        public string GetMultiLineSetting(string section_name, string key_name, string default_value)
        {
            return TryGetStringSetting(section_name, key_name, out var value) ? UnescapeLines(value) : default_value;
        }

        /// <summary>
        /// "True"/"False" in any case, or a whole number where 0 is false (older files wrote -1 or 1 for true).
        /// </summary>
        private bool TryParseBoolean(string text, out bool value)
        {
            // bool.TryParse takes True or False in any case. Only when that fails is the text read
            // as a whole number, so "-1" and "1" give true and "0" gives false.
            if (bool.TryParse(text, out value))
                return true;
            if (int.TryParse(text, NumberStyles.Integer, CultureInfo, out var number))
            {
                value = number != 0;
                return true;
            }
            return false;
        }

        #endregion

        #region Typed setters

        public void SaveSetting(string section_name, string key_name, string value)
        {
            lock (_sync)
            {
                // Adds the section if it is missing. A key already present keeps its place and its
                // first spelling, and only its value changes; a null value is stored as an empty
                // string.
                var section = GetOrAddSection(section_name ?? "");
                if (!section.Values.ContainsKey(key_name))
                    section.Keys.Add(key_name);
                section.Values[key_name] = value ?? "";
            }
        }

        public void SaveSetting(string section_name, string key_name, int value) => SaveSetting(section_name, key_name, value.ToString(CultureInfo));

        public void SaveSetting(string section_name, string key_name, long value) => SaveSetting(section_name, key_name, value.ToString(CultureInfo));

        /// <summary>
        /// TrueString and FalseString are "True" and "False" whatever the culture, and
        /// TryParseBoolean reads both back.
        /// </summary>
        public void SaveSetting(string section_name, string key_name, bool value) => SaveSetting(section_name, key_name, value ? bool.TrueString : bool.FalseString);

        public void SaveSetting(string section_name, string key_name, decimal value) => SaveSetting(section_name, key_name, value.ToString(CultureInfo));

        /// <summary>
        /// The round-trip format "R" writes enough digits for the double getter to parse back the
        /// same value.
        /// </summary>
        public void SaveSetting(string section_name, string key_name, double value) => SaveSetting(section_name, key_name, value.ToString("R", CultureInfo));

        public void SaveSetting(string section_name, string key_name, float value) => SaveSetting(section_name, key_name, value.ToString("R", CultureInfo));

        /// <summary>
        /// The items are joined with '|' in one key, each escaped as a multi-line value with '|' written "~p".
        /// </summary>
        public void SaveSetting(string section_name, string key_name, IList<string> value)
        {
            // Worked: the items "a|b" and "c" CR LF "d" are written as "a~pb|c~nd". Null items
            // become empty text, and a null list becomes an empty value.
            SaveSetting(section_name, key_name, string.Join(LIST_SEPARATOR.ToString(), (value ?? new string[0]).Select(item => EscapeLines(item ?? ""))));
        }

        public void SaveChangedSetting(string section_name, string key_name, IList<string> default_value, IList<string> value)
        {
            // Null counts as an empty list on both sides, and items are compared in order, so the
            // same items in a different order are saved.
            if ((value ?? new string[0]).SequenceEqual(default_value ?? new string[0]))
                RemoveSetting(section_name, key_name);
            else
                SaveSetting(section_name, key_name, value);
        }

        public void SaveChangedSetting(string section_name, string key_name, string default_value, string value)
        {
            // Null and empty compare equal and the comparison is case-sensitive. So saving an
            // empty string against a null default removes the key, while a change only in case is
            // saved.
            if (string.Equals(value ?? "", default_value ?? ""))
                RemoveSetting(section_name, key_name);
            else
                SaveSetting(section_name, key_name, value);
        }

        public void SaveChangedSetting(string section_name, string key_name, int default_value, int value)
        {
            if (value == default_value) RemoveSetting(section_name, key_name); else SaveSetting(section_name, key_name, value);
        }

        public void SaveChangedSetting(string section_name, string key_name, long default_value, long value)
        {
            if (value == default_value) RemoveSetting(section_name, key_name); else SaveSetting(section_name, key_name, value);
        }

        public void SaveChangedSetting(string section_name, string key_name, bool default_value, bool value)
        {
            if (value == default_value) RemoveSetting(section_name, key_name); else SaveSetting(section_name, key_name, value);
        }

        public void SaveChangedSetting(string section_name, string key_name, decimal default_value, decimal value)
        {
            if (value == default_value) RemoveSetting(section_name, key_name); else SaveSetting(section_name, key_name, value);
        }

        public void SaveChangedSetting(string section_name, string key_name, double default_value, double value)
        {
            // Equals is used rather than ==, so a NaN value with a NaN default counts as unchanged
            // and removes the key, where == would save it.
            if (value.Equals(default_value)) RemoveSetting(section_name, key_name); else SaveSetting(section_name, key_name, value);
        }

        public void SaveChangedSetting(string section_name, string key_name, float default_value, float value)
        {
            if (value.Equals(default_value)) RemoveSetting(section_name, key_name); else SaveSetting(section_name, key_name, value);
        }

        public void SaveChangedMultiLineSetting(string section_name, string key_name, string default_value, string value)
        {
            // The raw text, before escaping, is what is compared with the default. The stored text
            // is escaped, so GetSetting(string) would return the escaped form rather than the
            // original.
            if (string.Equals(value ?? "", default_value ?? ""))
                RemoveSetting(section_name, key_name);
            else
                SaveSetting(section_name, key_name, EscapeLines(value));
        }

        #endregion

        #region Value text

        /// <summary>
        /// One line per value: "~" is written "~~", "|" "~p", CR LF "~n", a lone LF "~l", a lone CR "~r" and NUL "~0".
        /// </summary>
        private static string EscapeLines(string value)
        {
            var builder = new StringBuilder();
            for (var i = 0; i < value.Length; i++)
            {
                var c = value[i];
                switch (c)
                {
                    // Doubling '~' makes every '~' in the output start a two-character escape,
                    // which is what lets UnescapeLines reverse the mapping.
                    case '~': builder.Append("~~"); break;
                    case LIST_SEPARATOR: builder.Append("~p"); break;
                    case '\0': builder.Append("~0"); break;
                    case '\n': builder.Append("~l"); break;
                    case '\r':
                        // Worked: "a" CR LF "b" gives "a~nb", with i stepping over the LF. A lone
                        // CR, as in "a" CR "b", gives "a~rb", and LF followed by CR gives "~l~r".
                        if (i + 1 < value.Length && value[i + 1] == '\n')
                        {
                            builder.Append("~n");
                            i++;
                        }
                        else
                            builder.Append("~r");
                        break;
                    default: builder.Append(c); break;
                }
            }
            return builder.ToString();
        }

        private static string UnescapeLines(string value)
        {
            var builder = new StringBuilder();
            for (var i = 0; i < value.Length; i++)
            {
                var c = value[i];
                // A '~' at the very end has no partner, so it is kept as it is.
                if (c != '~' || i + 1 >= value.Length)
                {
                    builder.Append(c);
                    continue;
                }
                // The ++i here consumes the escape letter, so the loop's own i++ then moves past
                // both characters.
                switch (value[++i])
                {
                    case '~': builder.Append('~'); break;
                    case 'p': builder.Append(LIST_SEPARATOR); break;
                    case '0': builder.Append('\0'); break;
                    case 'l': builder.Append('\n'); break;
                    case 'n': builder.Append("\r\n"); break;
                    case 'r': builder.Append('\r'); break;
                    // An unknown pair such as "~x" is kept as both characters rather than dropped.
                    default: builder.Append(c).Append(value[i]); break;
                }
            }
            return builder.ToString();
        }

        private static string Quote(string value)
        {
            // Worked: a value starting with a space, such as " a", is written inside quotes, and
            // Load then trims and unquotes it back to " a". A value already wrapped in quotes gets
            // one more pair, so Unquote strips only that added pair and the inner quotes survive.
            if (value.Length > 0 && (char.IsWhiteSpace(value[0]) || char.IsWhiteSpace(value[value.Length - 1])
                || (value.Length > 1 && value[0] == '"' && value[value.Length - 1] == '"')))
                return "\"" + value + "\"";
            return value;
        }

        private static string Unquote(string value)
        {
            // Removes only one pair, and only when both ends are quotes. A lone '"' at just one
            // end stays as it is.
            if (value.Length > 1 && value[0] == '"' && value[value.Length - 1] == '"')
                return value.Substring(1, value.Length - 2);
            return value;
        }

        #endregion
    }
}
