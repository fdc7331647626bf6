using System;

namespace PriraTor.Connectors.Sdk.Common
{
    /// <summary>
    /// URL helpers (097).
    /// </summary>
    public static class WebUtil
    {
        /// <summary>Whether two URLs name the same address: scheme and host without regard to case, a trailing slash ignored.</summary>
        public static bool UrlsAreEqual(string first, string second)
        {
            if (string.IsNullOrEmpty(first) || string.IsNullOrEmpty(second))
                return string.IsNullOrEmpty(first) && string.IsNullOrEmpty(second);
            if (Uri.TryCreate(first.TrimEnd('/'), UriKind.Absolute, out var a) && Uri.TryCreate(second.TrimEnd('/'), UriKind.Absolute, out var b))
                return Uri.Compare(a, b, UriComponents.AbsoluteUri, UriFormat.UriEscaped, StringComparison.OrdinalIgnoreCase) == 0;
            return string.Equals(first.TrimEnd('/'), second.TrimEnd('/'), StringComparison.OrdinalIgnoreCase);
        }
    }
}
