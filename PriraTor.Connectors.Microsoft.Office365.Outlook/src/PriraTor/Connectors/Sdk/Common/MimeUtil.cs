/*
 * Translates between MIME types and file extensions. Type-to-extension first checks a small
 * built-in table of nonstandard types, then falls back to the MIME database under
 * HKEY_CLASSES_ROOT. Extension-to-type reads the Content Type value of the extension's own
 * registry key.
 */
using Microsoft.Win32;
using System.Collections.Generic;

namespace PriraTor.Connectors.Sdk.Common
{
    public static class MimeUtil
    {
        public static string GetExtensionFromMimeType(string mime_type)
        {
            if (string.IsNullOrEmpty(mime_type))
            {
                return null;
            }

            // The table is keyed in lower case, so "IMAGE/TIFF" matches; the registry lookup below
            // uses the type as given.
            if (_commonTypes.ContainsKey(mime_type.ToLower()))
            {
                return _commonTypes[mime_type.ToLower()];
            }

            var subKey = $@"MIME\Database\Content Type\{mime_type}";

            using (var key = Registry.ClassesRoot.OpenSubKey(subKey, false))
            {
                if (key != null)
                {
                    return (string)key.GetValue("Extension");
                }
            }

            return null;
        }

        public static string GetMimeTypeFromExtension(string extension)
        {
            // An empty string, not null, is returned for an empty extension or one the registry
            // does not know.
            string mimeType = "";

            if (!string.IsNullOrEmpty(extension))
            {
                // All leading dots are stripped and one is added back, so "pdf", ".pdf" and
                // "..pdf" all open the ".pdf" key.
                extension = $".{extension.TrimStart(new[] { '.' })}";
                using (var key = Registry.ClassesRoot.OpenSubKey(extension))
                if (key != null)
                {
                    var obj = key.GetValue("Content Type");
                    if (obj != null)
                    {
                        mimeType = obj.ToString();
                    }
                }
            }

            return mimeType;
        }

        /// <summary>
        /// Nonstandard PDF, TIFF and zip type names that map to a fixed extension without a
        /// registry lookup.
        /// </summary>
        private static Dictionary<string, string> _commonTypes = new Dictionary<string, string>
        {
            { "image/pdf", ".pdf"},
            { "image/x-pdf", ".pdf"},
            { "image/acrobat", ".pdf"},
            { "image/tif", ".tif"},
            { "image/x-tif", ".tif"},
            { "image/tiff", ".tiff"},
            { "application/x-zip", ".zip"}
        };
    }
}
