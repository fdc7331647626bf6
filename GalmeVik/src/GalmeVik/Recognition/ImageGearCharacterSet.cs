/*
 * Flags for allowed character classes. Alpha is Uppercase | Lowercase (6) and All is the five base
 * bits (0x1F). Plus (0x20) is outside All, and Numbers is Plus | Digit (0x21).
 */
using System;

namespace GalmeVik.Recognition
{
    [Flags]
    internal enum ImageGearCharacterSet
    {
        Default = 0x00,
        None = Default,
        Digit = 0x01,
        Uppercase = 0x02,
        Lowercase = 0x04,
        Alpha = 0x02 | 0x04,
        Punctuation = 0x08,
        Miscellaneous = 0x10,
        All = 0x01 | 0x02 | 0x04 | 0x08 | 0x10,
        Plus = 0x20,
        Numbers = 0x20 | 0x01
    }
}
