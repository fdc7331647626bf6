/*
 * Maps between MIME types and file extensions, using a small built-in table first and then the
 * Windows registry under HKEY_CLASSES_ROOT. A lookup that finds nothing returns null for a MIME
 * type but an empty string for an extension.
 */
using System.Collections.Generic;
using Microsoft.Graph;
using Microsoft.Win32;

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

            // Common types can have many different mime types, create a list of exceptions to the recommended behaviour
            if (_commonTypes.ContainsKey(mime_type.ToLower()))
            {
                return _commonTypes[mime_type.ToLower()];
            }

            // The registry path uses the MIME type as passed, not lowercased, so case handling
            // here is left to the registry lookup.
            var extension_key = string.Format(@"MIME\Database\Content Type\{0}", mime_type);
            using (var key = Registry.ClassesRoot.OpenSubKey(extension_key, false))
            {
                if (key != null)
                {
                    return (string)key.GetValue("Extension", null);
                }
            }
            return null;
        }

        public static string GetMimeTypeFromExtension(string extension)
        {
            if (!string.IsNullOrEmpty(extension))
            {
                // Accepts the extension with or without leading dots, so "pdf", ".pdf" and "..pdf"
                // all become ".pdf".
                extension = "." + extension.TrimStart('.');

                using (RegistryKey key = Registry.ClassesRoot.OpenSubKey(extension))
                if (key != null)
                {
                    var key_value = key.GetValue("Content Type");
                    if (key_value != null) return key_value.ToString();
                }
            }
            // Empty string, not null, covers empty input, a missing key and a key without a
            // Content Type value.
            return "";
        }

        /// <summary>
        /// Keys are all lowercase to match the lowered input, so "Image/TIFF" resolves to ".tiff".
        /// </summary>
        private static Dictionary<string, string> _commonTypes = new Dictionary<string, string>
        {
            {"image/pdf", ".pdf"},
            {"image/x-pdf", ".pdf"},
            {"image/acrobat", ".pdf"},
            {"image/tif", ".tif"},
            {"image/x-tif", ".tif"},
            {"image/tiff", ".tiff"},
            {"application/x-zip", ".zip"},

        };
    }
}
