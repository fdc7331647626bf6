using System.Collections.Generic;
using System.Text;

namespace PriraTor.Connectors.RaisersEdgeNxt
{
    /// <summary>
    /// The lookup query splitter LookupValueKfiBrowseProvider calls (CommonFunctions.SplitStringWithEscaping,
    /// defined in no folder): written from its caller.
    /// </summary>
    internal static class CommonFunctions
    {
        /// <summary>
        /// Splits text at each delimiter that the escape character does not precede; the escape
        /// character makes the next character literal, so "a~/b/c" with '/' and '~' gives "a/b" and "c".
        /// </summary>
        public static IEnumerable<string> SplitStringWithEscaping(string text, char delimiter, char escape)
        {
            var parts = new List<string>();
            var part = new StringBuilder();
            for (int i = 0; i < (text ?? "").Length; i++)
            {
                char c = text[i];
                if (c == escape && i + 1 < text.Length)
                    part.Append(text[++i]);
                else if (c == delimiter)
                {
                    parts.Add(part.ToString());
                    part.Clear();
                }
                else
                    part.Append(c);
            }
            parts.Add(part.ToString());
            return parts;
        }
    }
}
