/*
 * Combinable font style flags; Regular is zero, so it means no flag is set.
 */
using System;

namespace PriraTor.Connectors.Sdk.Core
{
    [Flags]
    public enum MarkupFontStyles
    {
        Regular = 0,
        Bold = 1,
        Italic = 2,
        Underline = 4,
        Strikethrough = 8
    }
}
