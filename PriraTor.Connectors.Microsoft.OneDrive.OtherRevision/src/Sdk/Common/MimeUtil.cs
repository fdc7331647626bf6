using System.Collections.Generic;
using Microsoft.Win32;
using System;
using WindowsRegistry = Microsoft.Win32.Registry;

namespace PriraTor.Connectors.Sdk.Common
{
    /// <summary>
    /// Maps between MIME types and file extensions, checking a small built-in table first and then
    /// the Windows registry under HKEY_CLASSES_ROOT.
    /// </summary>
    public static class MimeUtil
    {
        /// <summary>
        /// Returns a file extension based on a given Mime type
        /// </summary>
        /// <param name="mime_type">Mime type</param>
        /// <returns></returns>
        public static string GetExtensionFromMimeType(string mime_type)
        {
            // Null or empty input gives null here, while the reverse lookup returns an empty
            // string instead.
            if (string.IsNullOrEmpty(mime_type))
            {
                return null;
            }
            // we have seperate logic for getting file extension for mime types 
            // not supported by Windows Operating System
            if (_commonTypes.ContainsKey(mime_type.ToLower()))
            {
                // The table keys are lower case, so the lookup lowers the input; the registry path
                // below uses the type as given.
                return _commonTypes[mime_type.ToLower()];
            }

            // get registry key to desired content type based on MIME type value
            string key_location = $@"MIME\Database\Content Type\{mime_type}";
            // Opened read-only; the using block disposes the key even on the early return inside
            // it.
            using (RegistryKey rm = WindowsRegistry.ClassesRoot.OpenSubKey(key_location, false))
            {
                // A type with no registry entry, or an entry without an Extension value, yields
                // null.
                if (rm != null)
                {
                    // return the value of extension key
                    return (string)rm.GetValue("Extension", null);
                }
            }

            return null;
        }

        /// <summary>
        /// Returns the mime type for a file extension
        /// </summary>
        /// <param name="extension">File extension to use; with or without leading dots</param>
        /// <returns></returns>
        public static string GetMimeTypeFromExtension(string extension)
        {
            // An empty or null extension skips the registry and falls through to the empty-string
            // result.
            if (!string.IsNullOrEmpty(extension))
            {
                // make sure we have a leading dot -- we trim it first in case we were handed something with multiple dots
                extension = "." + extension.TrimStart('.');

                // For "pdf", "..pdf" or ".pdf" the key opened is ".pdf".
                using (RegistryKey rk = WindowsRegistry.ClassesRoot.OpenSubKey(extension))
                if (rk != null)
                {
                    object contentType = rk.GetValue("Content Type");
                    if (contentType != null)
                    {
                        return contentType.ToString();
                    }
                }
            }

            // Callers get an empty string, never null, when no content type is registered.
            return "";
        }

        /// <summary>
        /// Keys must stay lower case to match the lowered lookup; "image/tiff" maps to ".tiff"
        /// while the tif variants map to ".tif".
        /// </summary>
        private static Dictionary<string, string> _commonTypes = new Dictionary<string, string>
                                                                     {
                                                                         {"image/pdf", ".pdf"},
                                                                         {"image/x-pdf", ".pdf"},
                                                                         {"image/acrobat", ".pdf"},
                                                                         {"image/tif", ".tif"},
                                                                         {"image/x-tif", ".tif"},
                                                                         {"image/tiff", ".tiff"},
                                                                         {"application/x-zip", ".zip"}
                                                                     };
    }
}
