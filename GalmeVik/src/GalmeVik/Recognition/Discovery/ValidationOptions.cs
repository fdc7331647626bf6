/*
 * Collects the checks applied to a found word: a data type, nullable date and numeric range
 * bounds, a custom regular expression, a business number type, required substrings, and minimum
 * confidence plus length and height limits.
 */
using PriraTor.Models;
using System;

namespace GalmeVik.Recognition.Discovery
{
    internal struct ValidationOptions
    {
        internal TargetWordDataTypes DataType;
        internal DateTime? DateRangeMinimum;
        internal DateTime? DateRangeMaximum;
        internal decimal? NumericRangeMinimum;
        internal decimal? NumericRangeMaximum;
        internal string CustomRegex;
        internal BusinessNumberValidationTypes BusinessNumberType;
        internal string[] MustContain;
        internal int MinimumConfidence;
        internal int MinimumLength;
        internal int MaximumLength;
        internal int MinimumHeight;
        internal int MaximumHeight;
    }
}
