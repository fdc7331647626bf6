/*
 * Checks text against named spelling dictionaries, loading each dictionary file on first use from
 * DictionaryFolderPath and caching it by name. CheckSpelling has the dictionary split the text
 * into words, optionally walks the user through a dialog for each misspelt word, and writes the
 * rebuilt text back through the ref parameter. UnloadDictionary evicts a cached dictionary by its
 * source path so the next check reloads it. WdcToOidic converts a dictionary file without using
 * the cache.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.IO;
using PriraTor.Primitives.Extensions;
using PriraTor.IO;

namespace GalmeVik.Common
{
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    [Guid("E7346117-03AE-49E5-B3A1-021495F8D48F")]
    public class SpellChecker : SpellCheckerInterface
    {
        /// <summary>
        /// Keys compare case-insensitively, so "english" and "English" share one entry, while
        /// "English" and "English US" load the same file into two separate entries.
        /// </summary>
        private Dictionary<string, SpellingDictionary> _spellingDictionaries =
            new Dictionary<string, SpellingDictionary>(StringComparer.InvariantCultureIgnoreCase);

        /// <summary>
        /// Must be set before a name is first checked, because the file path is built from it only
        /// when that dictionary is loaded.
        /// </summary>
        private string _dictionaryFolder;
        public string DictionaryFolderPath
        {
            get { return _dictionaryFolder; }
            set { _dictionaryFolder = value; }
        }

        public bool CheckSpelling(ref string text_value, string dictionary_name, bool show_suggestions, ref bool is_valid, AppContext context, IWin32Window owner)
        {
            try
            {
                SpellingDictionary spellingDictionary;
                // A missing or unloadable file is not cached, so the load is retried on the next
                // call; a null dictionary_name makes TryGetValue throw, which the catch turns into
                // false.
                if (!_spellingDictionaries.TryGetValue(dictionary_name, out spellingDictionary))
                {
                    spellingDictionary = new SpellingDictionary();
                    string dictFile = PathUtil.Combine(
                        _dictionaryFolder
                        , GetDictionaryFileName(dictionary_name));
                    if (File.Exists(dictFile))
                    {
                        if (spellingDictionary.Load(dictFile))
                            _spellingDictionaries.Add(dictionary_name, spellingDictionary);
                        else
                        {
                            MireTo.DebugMessage($"Failed to load Dictionary file '{dictFile}'", PriraTor.Models.MessageSeverity.WarnNormal);
                            return false;
                        }
                    }
                    else
                    {
                        MireTo.DebugMessage($"Dictionary file '{dictFile}' is missing", PriraTor.Models.MessageSeverity.WarnNormal);
                        return false;
                    }
                }

                var words = spellingDictionary.SpellCheckText(text_value);
                var misspeltWord = words.FirstOrDefault(w => w.State == SpellingWordStates.Misspelt);
                // Reflects the text before any dialog; it stays false if the user cancels and is
                // recomputed only while suggestions remain enabled.
                is_valid = (misspeltWord == null);

                while (misspeltWord != null && show_suggestions)
                {
                    using (Dialogs.Spelling_Dialog spt = new Dialogs.Spelling_Dialog())
                    {
                        string new_word;
                        SpellingWordStates new_word_state;
                        var r = spt.ShowDialog(context, owner, spellingDictionary,
                            misspeltWord.Value, out new_word, out new_word_state);
                        if (r == DialogResult.OK)
                        {
                            // A definite state from the dialog, or a blank replacement, is applied
                            // directly; an Ignored word keeps its original text.
                            if (new_word_state != SpellingWordStates.Unchecked || string.IsNullOrWhiteSpace(new_word))
                            {
                                misspeltWord.State = new_word_state;

                                if (new_word_state != SpellingWordStates.Ignored)
                                    misspeltWord.Value = new_word.NonNull();
                            }
                            else
                            {
                                // if fix is changed in the UI we should rerun again to make sure words that cause other words to be fixed are processed
                                bool valid = false;
                                // The recursive call may open its own dialogs for the replacement;
                                // only a replacement it loads and finds fully valid is kept as
                                // Fixed, and any other outcome ends the dialog session with the
                                // word still misspelt.
                                if (CheckSpelling (ref new_word, dictionary_name, show_suggestions, ref valid, context, owner) && valid)
                                {
                                    misspeltWord.Value = new_word;
                                    misspeltWord.State = SpellingWordStates.Fixed;
                                }
                                else show_suggestions = false;
                            }
                        }
                        else show_suggestions = false;
                    }

                    if (show_suggestions)
                    {
                        // process all unprocessed state words to make sure we didnt miss any
                        while (misspeltWord != null && misspeltWord.State != SpellingWordStates.Misspelt)
                        {
                            // Each pass rechecks the next misspelt word against the dictionary,
                            // which may have changed through the dialog; the loop stops at the
                            // first word still misspelt, which the outer loop shows next, or at
                            // null when none remain.
                            misspeltWord = words.FirstOrDefault(w => w.State == SpellingWordStates.Misspelt);
                            if (misspeltWord != null)
                                spellingDictionary.RecheckWord(misspeltWord);
                        }
                        is_valid = (misspeltWord == null);
                    }


                }

                // The text is rebuilt from every word's current value, including words left
                // misspelt after a cancel, so text_value is rewritten even when checking stops
                // early.
                text_value = String.Join("", words.Select(w => w.Value));
                return true;
            }
            catch (Exception error)
            {
                MireTo.DebugError(error);
            }

            return false;
        }


        internal void UnloadDictionary(string dictionary_path)
        {
            // FirstOrDefault yields the default pair with a null key and value when no cached
            // dictionary has this source path; the comparison below detects that case.
            var entry = _spellingDictionaries.FirstOrDefault(kv => String.Equals(dictionary_path, kv.Value.SourcePath, StringComparison.CurrentCultureIgnoreCase));

            if (!entry.Equals(default(KeyValuePair<string, SpellingDictionary>)))
            {
                entry.Value.Clear();
                _spellingDictionaries.Remove(entry.Key);
            }
        }

        private static string GetDictionaryFileName(string dictionary_name)
        {
            // Aliases map to shared files case-insensitively: "English" and "English US" give
            // English_US.ezdic, "English AUS" and "English UK" give English_UK.ezdic, and any
            // other name, such as "French", gives French.ezdic.
            if (dictionary_name.Equals("English", StringComparison.InvariantCultureIgnoreCase) ||
                dictionary_name.Equals("English US", StringComparison.InvariantCultureIgnoreCase))
            {
                dictionary_name = "English_US";
            }
            else
            {
                if (dictionary_name.Equals("English AUS", StringComparison.InvariantCultureIgnoreCase) ||
                    dictionary_name.Equals("English UK", StringComparison.InvariantCultureIgnoreCase))
                    dictionary_name = "English_UK";
            }

            return dictionary_name + ".ezdic";
        }


        public static bool WdcToOidic(string wdc_path, string oidic_path)
        {
            try
            {
                MireTo.DebugMessage($"Converting dictionary '{wdc_path}' to '{oidic_path}'", PriraTor.Models.MessageSeverity.InfoNormal);

                // Uses its own SpellingDictionary instance and does not add it to the cache.
                SpellingDictionary dictionary = new SpellingDictionary();
                // A failed Load or an exception makes the conversion return false.
                if (!dictionary.Load(wdc_path))
                    return false;
                dictionary.Repack(true);
                dictionary.Save(oidic_path);
                return true;
            }
            catch (Exception error)
            {
                MireTo.DebugError(error);
            }

            return false;
        }
    }
}
