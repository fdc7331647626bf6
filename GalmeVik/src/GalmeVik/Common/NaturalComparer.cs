/*
 * Orders strings so that runs of digits compare by numeric size, for example "a9" before "a10".
 * Character comparisons use a chosen `StringComparison`, and the direction is configurable. When
 * either string has no digit, the whole strings are compared normally.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace GalmeVik.Common
{
    class NaturalComparer : IComparer<string>
    {
        private StringComparison _stringComparison;
        private bool _sortAscending;

        public NaturalComparer() : this(StringComparison.CurrentCultureIgnoreCase, true) { }

        public NaturalComparer(StringComparison string_comparision, bool sort_ascending)
        {
            _stringComparison = string_comparision;
            _sortAscending = sort_ascending;
        }

        /// <summary>
        /// Reduces any non-zero result to -1 or 1 in the chosen direction. For example, 5 ascending
        /// gives true XOR true = false, so 1, while 5 descending gives true XOR false = true, so
        /// -1.
        /// </summary>
        private int CorrectResultDirection(int compare_result)
        {
            if (compare_result == 0)
            {
                return compare_result;//0 is task done, no need to change direction
            }

            //XOR \ exclusively one of these must be true
            return (compare_result > 0 ^ _sortAscending) ? -1 : 1;
        }

        #region IComparer<string> Members

        public int Compare(string s1, string s2)
        {
            if (s1.Equals(s2, _stringComparison))
            {
                return 0;
            }

            // The digit-aware walk runs only when both strings contain at least one digit.
            if (!Regex.IsMatch(s1, @"[0-9]") || !Regex.IsMatch(s2, @"[0-9]"))
            {
                return CorrectResultDirection(string.Compare(s1, s2, _stringComparison));
            }

            int compareResult = 0;
            char[] s1Array = s1.ToCharArray();
            char[] s2Array = s2.ToCharArray();
            int s1Index = 0;
            int s2Index = 0;

            while (s1Index < s1.Length && s2Index < s2.Length)
            {
                char s1Char = s1Array[s1Index];
                char s2Char = s2Array[s2Index];

                // A numeric run is parsed only when both current characters are 1–9, so a leading
                // '0' goes through the character path instead. For "a10" vs "a9", the runs are
                // "10" and "9", and length 2 minus 1 gives a positive result, so "a10" sorts after
                // "a9".
                if (s1Char >= '1' && s1Char <= '9' && s2Char >= '1' && s2Char <= '9')
                {
                    string s1NumberString = Regex.Match(s1.Substring(s1Index), @"[0-9]+").ToString();
                    string s2NumberString = Regex.Match(s2.Substring(s2Index), @"[0-9]+").ToString();

                    // Each index skips its own run's length, so the two strings stay aligned by
                    // segment even when their runs differ in length.
                    s1Index += s1NumberString.Length;
                    s2Index += s2NumberString.Length;

                    //numbers have no leading zero here, so a longer number is the larger one
                    compareResult = (s1NumberString.Length != s2NumberString.Length)
                        ? s1NumberString.Length - s2NumberString.Length
                        : string.CompareOrdinal(s1NumberString, s2NumberString);
                }
                else
                {
                    // For any other pair, one character is taken from each side and compared under
                    // the chosen mode.
                    s1Index++;
                    s2Index++;
                    compareResult = string.Compare(s1Char.ToString(), s2Char.ToString(), _stringComparison);
                }

                if (compareResult != 0)
                {
                    return CorrectResultDirection(compareResult);
                }
            }

            //at this point, the compared parts are identical and the length of the string will determine their order.
            compareResult = s1.Length - s2.Length;

            return CorrectResultDirection(compareResult);
        }
        #endregion
    }
}
