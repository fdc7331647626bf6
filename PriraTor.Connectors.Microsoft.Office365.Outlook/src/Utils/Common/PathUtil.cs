using System;

namespace PriraTor.Connectors.Microsoft.Office365.Outlook.Utils.Common
{
    public static class PathUtil
    {
        /// <summary>
        /// Gets the extension of a filename, including the dot, as the text from the last '.' onwards.
        /// </summary>
        /// <param name="filename">The filename.</param>
        /// <returns>The extension, or an empty string if there is none.</returns>
        public static string GetExtensionIgnoringInvalidChars(string filename)
        {
            // Null and empty input both give an empty string.
            if (string.IsNullOrEmpty(filename))
            {
                return string.Empty;
            }

            // Only the last dot counts, so "a.tar.gz" gives ".gz"; a name ending in a dot gives
            // just ".".
            int pos = filename.LastIndexOf('.');

            if (pos > -1)
            {
                return filename.Substring(pos);
            }

            return string.Empty;
        }

    }
}
