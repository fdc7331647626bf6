/*
 * Parses a font description string of the form name;size;style into a name, a decimal size and a
 * FontStyle.
 */
using System;
using System.Drawing;
using System.Linq;
using Drarivan.NotateXpressSdk;
using GalmeVik.Integrations.Connectors;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using GalmeVik.Recognition;
using PriraTor.Primitives.Extensions;
using PriraTor.Models;

namespace GalmeVik.Common
{
    internal class MarkupFont
    {
        public string Name { get; set; }
        public decimal Size { get; set; }
        public FontStyle Style { get; set; }

        /// <summary>
        /// At least three ';'-separated items are required, or indexing throws
        /// IndexOutOfRangeException. For example, "Arial;10;Bold Italic" gives Name "Arial", a Size
        /// converted from "10" with 12 passed as the fallback, and Style Bold | Italic.
        /// </summary>
        public static MarkupFont Extract(string font_string)
        {
            var result = new MarkupFont();
            var font_items = font_string.NonNull().Split(';');
            result.Name = font_items[0];
            result.Size = CommonFunctions.ForceConvertToDecimal(font_items[1], 12m);
            result.Style = FontStyle.Regular;
            // Style words match as case-insensitive substrings, so "bold" also counts, and both
            // flags can be set together.
            if (font_items[2].Contains("Bold", StringComparison.CurrentCultureIgnoreCase))
                result.Style |= FontStyle.Bold;
            if (font_items[2].Contains("Italic", StringComparison.CurrentCultureIgnoreCase))
                result.Style |= FontStyle.Italic;
            return result;
        }
    }
}
