/*
 * Holds a spelling dictionary in several stores and checks text against it. Words go to an ordered
 * list, which is what gets saved and searched for suggestions, and also to two sets used for
 * lookup: one exact-case and one ignoring case. Ignore words and two change maps (exact-case and
 * ignore-case) sit beside them. Load clears everything and then fills these stores through the
 * same Add methods that callers use; Save writes them back in section order. SpellCheckText cuts
 * text into runs, and RecheckWord judges each word run, first against the change maps and then
 * through Contains.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;

namespace GalmeVik.Common
{
    /// <summary>
    /// A spelling dictionary: its words, the words to ignore and the automatic changes
    /// (from => to). It is kept as a UTF-8 text file in sections: [Words] one word a line,
    /// [Ignore] one word a line, [Change] and [ChangeIgnoreCase] "from=to" a line; a file with no
    /// section header is read as a plain list of words.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    [Guid("8B5D0E3A-61C4-4F27-A9D8-3E72B1C5F046")]
    internal class SpellingDictionary : ISpellingDictionary
    {
        private const int MaxSuggestions = 10;

        /// <summary>
        /// Not readonly because Repack replaces it. AddWord keeps it in step with both sets, and
        /// Repack changes only this list.
        /// </summary>
        private List<string> _words = new List<string>();
        private readonly HashSet<string> _wordSet = new HashSet<string>(StringComparer.Ordinal);
        private readonly HashSet<string> _wordSetIgnoreCase = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        private readonly HashSet<string> _ignoreWords = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        /// <summary>
        /// RecheckWord looks here before the ignore-case map, so an exact-case entry wins over an
        /// ignore-case entry for the same text.
        /// </summary>
        private readonly Dictionary<string, string> _changeWords = new Dictionary<string, string>(StringComparer.Ordinal);
        private readonly Dictionary<string, string> _changeWordsIgnoreCase = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        /// <summary>The file last loaded, or null.</summary>
        internal string SourcePath { get; private set; }

        internal bool Load(string file_path)
        {
            try
            {
                // SourcePath is set again only after the whole file has been read, so after an
                // exception partway through it stays null while the entries read so far remain.
                Clear();
                // Lines before any header are read as words, which is what lets a header-less file
                // load as a plain word list.
                string section = "[Words]";
                foreach (var raw in File.ReadAllLines(file_path, Encoding.UTF8))
                {
                    var line = raw.Trim();
                    if (line.Length == 0)
                        continue;
                    // Any bracketed line switches section, and an unrecognised name falls to the
                    // default branch, so the lines under it are added as words.
                    if (line.StartsWith("[") && line.EndsWith("]"))
                    {
                        section = line;
                        continue;
                    }
                    switch (section)
                    {
                        case "[Ignore]":
                            AddIgnoreWord(line);
                            break;
                        case "[Change]":
                        case "[ChangeIgnoreCase]":
                            // The line is split at its first '=' and the pieces are not trimmed.
                            // "a=b=c" maps a to "b=c", "a=" maps a to "", and "=x" is skipped
                            // because split is 0.
                            int split = line.IndexOf('=');
                            if (split > 0)
                                AddChangeWord(line.Substring(0, split), line.Substring(split + 1), section == "[ChangeIgnoreCase]");
                            break;
                        default:
                            AddWord(line, false);
                            break;
                    }
                }
                SourcePath = file_path;
                return true;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
            return false;
        }

        internal void Save(string file_path)
        {
            // Sections are always written in this order. Ignore words come out in hash-set order,
            // so their order is not kept between loads.
            var lines = new List<string> { "[Words]" };
            lines.AddRange(_words);
            lines.Add("[Ignore]");
            lines.AddRange(_ignoreWords);
            lines.Add("[Change]");
            lines.AddRange(_changeWords.Select(kv => kv.Key + "=" + kv.Value));
            lines.Add("[ChangeIgnoreCase]");
            lines.AddRange(_changeWordsIgnoreCase.Select(kv => kv.Key + "=" + kv.Value));
            File.WriteAllLines(file_path, lines, Encoding.UTF8);
        }

        /// <summary>
        /// Drops blank entries from the word list, sorting it when sort_words is set.
        /// </summary>
        internal void Repack(bool sort_words)
        {
            // Sorting uses the current culture and ignores case.
            _words = _words.Where(w => !string.IsNullOrWhiteSpace(w)).ToList();
            if (sort_words)
                _words.Sort(StringComparer.CurrentCultureIgnoreCase);
        }

        /// <summary>Writes the words, one a line, to a text file (appending when append is set).</summary>
        internal void SaveWords(string file_path, bool append)
        {
            if (append)
                File.AppendAllLines(file_path, _words, Encoding.UTF8);
            else
                File.WriteAllLines(file_path, _words, Encoding.UTF8);
        }

        /// <summary>Adds the words of a text file (split on white space); count is how many were new.</summary>
        internal void LoadWords(string file_path, out int count)
        {
            count = 0;
            // With null separators, Split breaks on every white-space character.
            foreach (var word in File.ReadAllText(file_path, Encoding.UTF8).Split((char[])null, StringSplitOptions.RemoveEmptyEntries))
            {
                // The test is exact-case, so the text "cat cat Cat" adds and counts cat and Cat,
                // giving count 2. The second cat is already in the set by then.
                if (!_wordSet.Contains(word))
                {
                    AddWord(word, false);
                    count++;
                }
            }
        }

        internal void Clear()
        {
            _words.Clear();
            _wordSet.Clear();
            _wordSetIgnoreCase.Clear();
            _ignoreWords.Clear();
            _changeWords.Clear();
            _changeWordsIgnoreCase.Clear();
            SourcePath = null;
        }

        /// <summary>
        /// Splits text into words and the runs between them, each checked word marked Correct,
        /// Fixed (an automatic change applied) or Misspelt; the runs between words are Ignored, so
        /// joining all Values gives the text back.
        /// </summary>
        internal List<SpellingWord> SpellCheckText(string text)
        {
            var result = new List<SpellingWord>();
            text = text ?? "";
            int i = 0;
            // Each pass takes the longest run whose characters share the kind of its first
            // character. "Don't stop!" becomes "Don't", " ", "stop", "!".
            while (i < text.Length)
            {
                int start = i;
                bool is_word = IsWordChar(text, i);
                while (i < text.Length && IsWordChar(text, i) == is_word)
                    i++;
                var token = text.Substring(start, i - start);
                // The case is taken from the text as written, so that a change applied later can
                // be given that same case.
                var word = new SpellingWord { Value = token, TextCase = GetTextCase(token), State = is_word ? SpellingWordStates.Unchecked : SpellingWordStates.Ignored };
                if (is_word)
                    RecheckWord(word);
                result.Add(word);
            }
            return result;
        }

        /// <summary>Checks word again against the dictionary as it now stands.</summary>
        internal void RecheckWord(SpellingWord word)
        {
            string change_to;
            // For example, with teh=the under [ChangeIgnoreCase], the token "Teh" (Title) becomes
            // "The" and is marked Fixed, so joined Values then show the change.
            if (_changeWords.TryGetValue(word.Value, out change_to) || _changeWordsIgnoreCase.TryGetValue(word.Value, out change_to))
            {
                word.Value = ApplyTextCase(change_to, word.TextCase);
                word.State = SpellingWordStates.Fixed;
            }
            else
            {
                // Only Mixed-case words need an exact-case match: "HELLO" (Upper) matches a stored
                // "hello", but "hElLo" does not. Digits, punctuation and ignore words are always
                // let through here.
                word.State = Contains(word.Value, word.TextCase != TextCases.Mixed, true, true, true) ? SpellingWordStates.Correct : SpellingWordStates.Misspelt;
            }
        }

        public void AddWord(string new_word, bool convert_accents)
        {
            if (string.IsNullOrWhiteSpace(new_word))
                return;
            new_word = new_word.Trim();
            // Decomposes the text and drops the combining marks, so "café" is stored as "cafe".
            if (convert_accents)
                new_word = RemoveAccents(new_word);
            // Add returns false on an exact duplicate. "Cat" and "cat" both reach the list, while
            // the ignore-case set holds only one of them.
            if (_wordSet.Add(new_word))
            {
                _words.Add(new_word);
                _wordSetIgnoreCase.Add(new_word);
            }
        }

        public bool Contains(string lookup_word, bool ignore_case, bool include_ignore_words, bool ignore_numbers, bool ignore_punctuation)
        {
            var word = lookup_word ?? "";
            // Punctuation, apostrophes included, is removed before any check.
            if (ignore_punctuation)
                word = new string(word.Where(c => !char.IsPunctuation(c)).ToArray());
            // An empty word, or one made only of punctuation, counts as found.
            if (word.Length == 0)
                return true;
            // Any digit passes the word, e.g. "3rd".
            if (ignore_numbers && word.Any(char.IsDigit))
                return true;
            // Ignore words always compare without case, whatever ignore_case says.
            if (include_ignore_words && _ignoreWords.Contains(word))
                return true;
            return ignore_case ? _wordSetIgnoreCase.Contains(word) : _wordSet.Contains(word);
        }

        public void AddChangeWord(string change_from, string change_to, bool ignore_case)
        {
            if (string.IsNullOrEmpty(change_from))
                return;
            // A later entry for the same from-text replaces the earlier one.
            if (ignore_case)
                _changeWordsIgnoreCase[change_from] = change_to ?? "";
            else
                _changeWords[change_from] = change_to ?? "";
        }

        /// <summary>
        /// The dictionary words nearest to current_word by edit distance (at most two edits),
        /// nearest first.
        /// </summary>
        public string[] SuggestSimilarWords(string current_word, bool ignore_case)
        {
            var word = current_word ?? "";
            var compare = ignore_case ? word.ToLowerInvariant() : word;
            // A length difference over 2 already means more than two edits, so those words are
            // skipped before the costly distance. "hte" against "the" scores 2, because a swap
            // counts as two substitutions. OrderBy is stable, so ties keep list order. With
            // ignore_case, each result takes the case of current_word ("Teh" gives "The"), and
            // Mixed or Undefined case leaves the word as stored.
            return _words
                .Where(w => Math.Abs(w.Length - word.Length) <= 2)
                .Select(w => new { Word = w, Distance = EditDistance(compare, ignore_case ? w.ToLowerInvariant() : w) })
                .Where(x => x.Distance <= 2)
                .OrderBy(x => x.Distance)
                .Take(MaxSuggestions)
                .Select(x => ignore_case ? ApplyTextCase(x.Word, GetTextCase(word)) : x.Word)
                .ToArray();
        }

        public void AddIgnoreWord(string new_word)
        {
            if (!string.IsNullOrWhiteSpace(new_word))
                _ignoreWords.Add(new_word.Trim());
        }

        private static bool IsWordChar(string text, int index)
        {
            char c = text[index];
            // Letters and digits join one run, so "abc123" is a single word.
            if (char.IsLetterOrDigit(c))
                return true;
            // An apostrophe inside a word (don't) belongs to it.
            return (c == '\'' || c == '\u2019') && index > 0 && index + 1 < text.Length && char.IsLetter(text[index - 1]) && char.IsLetter(text[index + 1]);
        }

        private static TextCases GetTextCase(string word)
        {
            // Only letters count: "3RD" is Upper and "McDonald" is Mixed.
            var letters = word.Where(char.IsLetter).ToArray();
            if (letters.Length == 0)
                return TextCases.Undefined;
            if (letters.All(char.IsLower))
                return TextCases.Lower;
            // A single capital such as "A" is Title, so it is recased like "Apple".
            if (letters.All(char.IsUpper))
                return letters.Length == 1 ? TextCases.Title : TextCases.Upper;
            if (char.IsUpper(letters[0]) && letters.Skip(1).All(char.IsLower))
                return TextCases.Title;
            return TextCases.Mixed;
        }

        private static string ApplyTextCase(string word, TextCases text_case)
        {
            if (string.IsNullOrEmpty(word))
                return word;
            switch (text_case)
            {
                case TextCases.Upper: return word.ToUpper();
                case TextCases.Lower: return word.ToLower();
                // The first character is upper-cased and the rest lower-cased with the current
                // culture, so "mCDONALD" becomes "Mcdonald".
                case TextCases.Title: return char.ToUpper(word[0]) + word.Substring(1).ToLower();
                default: return word;
            }
        }

        private static string RemoveAccents(string word)
        {
            var decomposed = word.Normalize(NormalizationForm.FormD);
            return new string(decomposed.Where(c => CharUnicodeInfo.GetUnicodeCategory(c) != UnicodeCategory.NonSpacingMark).ToArray()).Normalize(NormalizationForm.FormC);
        }

        private static int EditDistance(string a, string b)
        {
            // d[i, j] is the fewest single-character inserts, deletes or substitutions turning the
            // first i characters of a into the first j of b. "cat" to "cut" is 1.
            var d = new int[a.Length + 1, b.Length + 1];
            for (int i = 0; i <= a.Length; i++) d[i, 0] = i;
            for (int j = 0; j <= b.Length; j++) d[0, j] = j;
            for (int i = 1; i <= a.Length; i++)
                for (int j = 1; j <= b.Length; j++)
                    d[i, j] = Math.Min(Math.Min(d[i - 1, j] + 1, d[i, j - 1] + 1), d[i - 1, j - 1] + (a[i - 1] == b[j - 1] ? 0 : 1));
            return d[a.Length, b.Length];
        }
    }
}
