/*
 * Allowed-character filters, each a single bit from 0x0001 to 0x0800, so they combine with |; for
 * example, Digits | Uppercase gives 0x0900.
 */
using System;

namespace GalmeVik.Recognition
{
    [Flags]
    internal enum SmartZoneCharacterFilters
    {
        None = 0x0000,
        AllAlphas = 0x0001,
        AllCharacters = 0x0002,
        AlphaNumeric = 0x0004,
        Arithmetic = 0x0008,
        ArithmeticSymbols = 0x0010,
        Currency = 0x0020,
        CurrencySymbols = 0x0040,
        Custom = 0x0080,
        Digits = 0x0100,
        Lowercase = 0x0200,
        Punctuation = 0x0400,
        Uppercase = 0x0800
    }
}
