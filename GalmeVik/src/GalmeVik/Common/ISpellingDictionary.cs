using System;
using System.Linq;
using System.Runtime.InteropServices;

namespace GalmeVik.Common
{
    /// <summary>
    /// Spelling dictionary interface.
    /// </summary>
    [Guid("1D892EAE-4833-40F8-91E7-AF12036AF82B")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    public interface ISpellingDictionary
    {
        /// <summary>
        /// Adds a new word to the primary (main) dictionary.
        /// </summary>
        /// <param name="new_word">The new word to be added.</param>
        /// <param name="convert_accents">True to convert accents.</param>
        void AddWord(string new_word, [MarshalAs(UnmanagedType.VariantBool)] bool convert_accents);

        /// <summary>
        /// Checks whether a word is contained with the dictionary.
        /// </summary>
        /// <param name="lookup_word">The look up word.</param>
        /// <param name="ignore_case">True to test without regard for case.</param>
        /// <param name="include_ignore_words">True to include ignore words in the test.</param>
        /// <param name="ignore_numbers">True to ignore numbers.</param>
        /// <param name="ignore_punctuation">True to ignore punctuation.</param>
        /// <returns>true if the word is in the dictionary, otherwise false.</returns>
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool Contains(string lookup_word, [MarshalAs(UnmanagedType.VariantBool)] bool ignore_case, [MarshalAs(UnmanagedType.VariantBool)] bool include_ignore_words,
            [MarshalAs(UnmanagedType.VariantBool)] bool ignore_numbers, [MarshalAs(UnmanagedType.VariantBool)] bool ignore_punctuation);

        /// <summary>
        /// Adds the change from/to words to the change dictionary.
        /// </summary>
        /// <param name="change_from">Item to change.</param>
        /// <param name="change_to">Item to change to.</param>
        /// <param name="ignore_case">True to treat case specifically.</param>
        void AddChangeWord(string change_from, string change_to, [MarshalAs(UnmanagedType.VariantBool)] bool ignore_case);

        /// <summary>
        /// Returns a list of possible matches for a word considered to be spelled incorrectly. 
        /// </summary>
        /// <param name="current_word">The current_word.</param>
        /// <param name="ignore_case">True to test without regard for case.</param>
        /// <returns>An array of suggested words.</returns>
        string[] SuggestSimilarWords(string current_word, [MarshalAs(UnmanagedType.VariantBool)] bool ignore_case);

        /// <summary>
        /// Adds a new word to the Ignore (supplementary) dictionary.
        /// </summary>
        /// <param name="new_word">New word to add.</param>
        void AddIgnoreWord(string new_word);
    }
}
