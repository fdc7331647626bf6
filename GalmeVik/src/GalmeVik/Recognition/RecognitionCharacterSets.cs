using System;

namespace GalmeVik.Recognition
{
    /// <summary>
    /// Character sets a field's ICR zone may recognise (its IcrZoneRecSet flags); each maps to the
    /// SmartZone filter of the same name.
    /// </summary>
    [Flags]
    internal enum RecognitionCharacterSets
    {
        None = 0x0000,
        AllAlphas = 0x0001,
        AllCharacters = 0x0002,
        AlphaNumeric = 0x0004,
        Arithmetic = 0x0008,
        ArithmeticSymbols = 0x0010,
        Currency = 0x0020,
        CurrencySymbols = 0x0040,
        Digits = 0x0100,
        Lowercase = 0x0200,
        Punctuation = 0x0400,
        Uppercase = 0x0800
    }
}
