/*
 * Reads and deletes a legacy INI-style metadata file that sits beside a working file under a
 * .cache extension. A caller gets an instance from FromWorkingFile or the constructor, calls Read
 * to fill the document properties from the "Document" section, and may call Delete afterwards.
 * Until Read succeeds the properties keep their defaults: DocumentNumber is 1 and the path
 * properties are null.
 */
using System;
using System.IO;
using System.Linq;
using PriraTor.IO;
using PriraTor.Models;
using PriraTor.Primitives.Extensions;
using PriraTor.Settings;
using GalmeVik.Common;
using GalmeVik.Data;
using GalmeVik.Imaging;

namespace GalmeVik.Routing
{
    /// <summary>
    /// Helper class for working with the legacy workflow metadata file.
    /// </summary>
    public class DeprecatedMetadataFile
    {
        public DeprecatedMetadataFile(string file_path)
        {
            // An empty path is rejected with ArgumentNullException just like a null one, so
            // FilePath is never empty after construction.
            if (string.IsNullOrEmpty(file_path))
            {
                throw new ArgumentNullException(nameof(file_path));
            }

            // Defaults
            FilePath = file_path;
            // DocumentNumber starts at 1 so it holds a usable value even when Read is never called
            // or returns false.
            DocumentNumber = 1;
        }

        public string FilePath { get; private set; }

        public string OriginalFilePath { get; private set; }

        public string OriginalCopyFilePath { get; private set; }

        public int DocumentNumber { get; private set; }

        public string BarcodeValue { get; private set; }

        /// <summary>
        /// Returns true only when the file exists and the INI load succeeds. A missing file, a
        /// failed load or any thrown exception gives false, and each load error is logged on its
        /// own line.
        /// </summary>
        public bool Read()
        {
            try
            {
                if (Exists())
                {
                    MireTo.DebugMessage("Loading deprecated workflow metadata file '" + FilePath + "'");

                    var config = new IniConfig();

                    if (config.Load(FilePath))
                    {
                        OriginalFilePath = config.GetSetting("Document", "OriginalFilePath", "");
                        OriginalCopyFilePath = config.GetSetting("Document", "OriginalCopyFilePath", "");
                        // The 1 passed to the conversion is the fallback when the stored text is
                        // blank or not a number, which matches the constructor default.
                        DocumentNumber = config.GetSetting("Document", "DocumentNumber", "").ForceConvertToInt32(1);
                        BarcodeValue = config.GetSetting("Document", "BarcodeValue", "");
                        return true;
                    }

                    MireTo.DebugMessage("Load deprecated workflow metadata file failed", MessageSeverity.WarnNormal);

                    config.Errors.ToList().ForEach(error => MireTo.DebugMessage(error, MessageSeverity.ErrorSevere));

                    return false;
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }

            return false;
        }

        private string ReadProperty(string property_name)
        {
            return IniFile.GetProperty("Document", property_name, "", FilePath);
        }

        public bool Exists() => !string.IsNullOrEmpty(FilePath) && File.Exists(FilePath);

        public bool Delete()
        {
            if (Exists())
            {
                MireTo.DebugMessage("Deleting deprecated workflow metadata file '" + FilePath + "'");
                // The result is whatever FileUtil.SafeDelete reports; an absent file returns false
                // without attempting a delete.
                return FileUtil.SafeDelete(FilePath);
            }

            return false;
        }

        internal static DeprecatedMetadataFile FromWorkingFile(string working_file)
        {
            if (string.IsNullOrEmpty(working_file))
            {
                throw new ArgumentNullException(nameof(working_file));
            }

            // Only the extension is swapped, so a working file Work\scan.pdf maps to
            // Work\scan.cache in the same folder.
            return new DeprecatedMetadataFile(Path.ChangeExtension(working_file, @".cache"));
        }
    }

}
