/*
 * Maps between MIME types and file extensions, checking a small built-in table before the Windows
 * registry under HKEY_CLASSES_ROOT. A type with no known extension yields null, while an extension
 * with no known type yields an empty string.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;

namespace PriraTor.Connectors.Sdk.Common
{
    public static class MimeUtil
    {
        /// <summary>
        /// Keys are lowercase so they match the lowercased lookup below.
        /// </summary>
        private static Dictionary<String, String> _commonTypes = new Dictionary<String, String>()
        {
            {"image/pdf", ".pdf"},
            {"image/x-pdf", ".pdf"},
            {"image/acrobat", ".pdf"},
            {"image/tif", ".tif"},
            {"image/x-tif", ".tif"},
            {"image/tiff", ".tiff"},
            {"application/x-zip", ".zip"}
        };

        public static String GetExtensionFromMimeType(String mime_type)
        {
            if (!String.IsNullOrEmpty(mime_type))
            {
                if (_commonTypes.ContainsKey(mime_type.ToLower()))
                {
                    return _commonTypes[mime_type.ToLower()];
                }

                // Get from registry
                String subkey = String.Format(@"MIME\Database\Content Type\{0}", mime_type);
                using (RegistryKey key = Registry.ClassesRoot.OpenSubKey(subkey, false))
                {
                    if (key != null)
                    {
                        // Yields null when the key exists but has no Extension value.
                        return (String)key.GetValue("Extension", null);
                    }
                }
            }

            return null;
        }

        public static String GetMimeTypeFromExtension(this String extension)
        {
            if (!String.IsNullOrEmpty(extension))
            {
                // Every leading dot is trimmed and one is restored, so "pdf" and "..pdf" both
                // become ".pdf".
                extension = "." + extension.TrimStart(new char[] { '.' });

                using (var regKey = Registry.ClassesRoot.OpenSubKey(extension))
                if (regKey != null)
                {
                    var mimeType = regKey.GetValue("Content Type");
                    if (mimeType != null)
                    {
                        return mimeType.ToString();
                    }
                }
            }

            return "";
        }
    }
}
