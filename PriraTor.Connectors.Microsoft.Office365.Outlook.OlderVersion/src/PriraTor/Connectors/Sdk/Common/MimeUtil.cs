/*
 * Maps between MIME types and file extensions in both directions, using a small built-in table and
 * the Windows registry under HKEY_CLASSES_ROOT. Looking up an extension from a MIME type checks
 * the table first and then the MIME database key. Looking up a MIME type from an extension reads
 * the Content Type value of the extension's key.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Win32;

namespace PriraTor.Connectors.Sdk.Common
{
    public static class MimeUtil
    {
        //https://stackoverflow.com/questions/805363/how-do-i-convert-a-file-extension-to-a-mime-type
        //https://stackoverflow.com/questions/1029740/get-mime-type-from-filename-extension

        private static Dictionary<string, string> _commonTypes = new Dictionary<string, string>()
        {
            {"image/pdf", ".pdf"},
            {"image/x-pdf", ".pdf"},
            {"image/acrobat", ".pdf"},
            {"image/tif", ".tif"},
            {"image/x-tif", ".tif"},
            {"image/tiff", ".tiff"},
            {"application/x-zip", ".zip"},
        };

        public static string GetExtensionFromMimeType(string mime_type)
        {
            if (string.IsNullOrEmpty(mime_type))
            {
                return null;
            }

            // Table keys are all lower case, so the type is lowered before lookup; for example
            // "Image/TIF" finds ".tif".
            if (_commonTypes.ContainsKey(mime_type.ToLower()))
            {
                return _commonTypes[mime_type.ToLower()];
            }

            // The registry path uses mime_type as given, not lowered.
            var reg_path = $@"MIME\Database\Content Type\{mime_type}";
            using (var key = Registry.ClassesRoot.OpenSubKey(reg_path, false))
            {
                if (key != null)
                {
                    // Null when the key has no Extension value.
                    return (string) key.GetValue("Extension", null);
                }
            }

            return null;
        }

        public static string GetMimeTypeFromExtension(string @extension)
        {
            if (!string.IsNullOrEmpty(@extension))
            {
                // Leaves exactly one leading dot, so "pdf", ".pdf" and "..pdf" all become ".pdf".
                extension = "." + extension.TrimStart('.');

                using (var key = Registry.ClassesRoot.OpenSubKey(extension))
                if (key != null)
                {
                    var value = key.GetValue("Content Type");
                    if (value != null)
                    {
                        return value.ToString();
                    }
                }
            }
            // Unlike the reverse lookup, a miss gives an empty string rather than null.
            return "";
        }
    }
}
