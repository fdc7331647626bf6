/*
 * Finds a file's MIME type from the "Content Type" value under its extension's key in
 * HKEY_CLASSES_ROOT, and falls back to application/octet-stream when the key or value is missing.
 */
using Microsoft.Win32;
using System;
using System.IO;

namespace PriraTor.Plugins.CyleDex
{
    class FileUtil
    {
        /* Returns the default mime-type for the specified file based on
        * the defaults registered in the local registry  
        */
        public static String LookupMimeTypeInRegistry(String fileName)
        {
            const String GENERIC_MIME_TYPE = "application/octet-stream";

            String localMimeType = GENERIC_MIME_TYPE;
            // The extension keeps its leading dot and is lowercased, so "Report.PDF" looks up the
            // key ".pdf".
            string localExtension = Path.GetExtension(fileName).ToLower();
            RegistryKey localRegistryKey = Registry.ClassesRoot.OpenSubKey(localExtension);

            if (localRegistryKey != null && localRegistryKey.GetValue("Content Type") != null)
            {
                localMimeType = localRegistryKey.GetValue("Content Type").ToString();
            }

            // Closes the registry handle after the value has been read.
            if (localRegistryKey != null) localRegistryKey.Dispose();
            return localMimeType;
        }
    }
}
