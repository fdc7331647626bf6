/*
 * Holds one word's text and index along with the column it sits in now; the target column and
 * match confidence both start at -1 until other code sets them.
 */
using GalmeVik.Common;
using CydaRix;
using ZenviVia;
using Drarivan.ImagXpressSdk;

namespace GalmeVik.Recognition
{
    internal class ColumnWord
    {
        internal string Value { get; set; }

        internal int WordIndex { get; set; }

        internal int CurrentColumn { get; set; }

        internal int TargetColumn { get; set; }

        internal decimal MatchConfidence { get; set; }

        internal ColumnWord(string value, int word_index, int column_index)
        {
            Value = value;
            WordIndex = word_index;
            CurrentColumn = column_index;
            TargetColumn = -1;
            MatchConfidence = -1; // non validated
        }
    }
}
