/*
 * Converts between DownloadAttachmentTypes values and their display names, and lists one name per
 * enum value. FromName accepts only the exact names and throws for anything else, null included,
 * while ToName maps any value other than All to Import Types Only.
 */
using System;
using System.Linq;

namespace PriraTor.Connectors.Microsoft.Office365.Outlook.Types
{
   
    static class DownloadAttachmentTypesConverter
    {
        private const string ImportTypesOnly = "Import Types Only";
        private const string All = "All";

       internal static DownloadAttachmentTypes FromName(string value)
        {
            switch(value)
            {
                case (ImportTypesOnly): return DownloadAttachmentTypes.ImportTypesOnly;
                case (All): return DownloadAttachmentTypes.All;
            }
            throw new Exception("Invalid download attachment type name - " + value);
        }

        internal static string ToName(DownloadAttachmentTypes value)
        {
            switch(value)
            {
                case (DownloadAttachmentTypes.ImportTypesOnly): return ImportTypesOnly;
                case (DownloadAttachmentTypes.All): return All;
                default: return ImportTypesOnly;
            }
        }

        internal static string[] GetNames()
        {
            // Enum.GetValues returns the values ordered by their underlying numbers, so the names
            // come out in that order.
            return Enum.GetValues(typeof(DownloadAttachmentTypes)).Cast<DownloadAttachmentTypes>()
                .Select(ToName).ToArray();
        }
    }
}
