// Written from its callers (KfiBrowse): packs the lookup column chosen in SPBrowseColumnsDialog into the one
// string the host stores as the KFI lookup parameter, and reads it back.
using System;

namespace PriraTor.Plugins.SharePoint
{
    /// <summary>
    /// Packs a lookup column choice into one string and unpacks it again. The string holds six
    /// fields joined by '|' in a fixed order: root URL, folder URL, column GUID, column name,
    /// content type ID and content type name. Every text field is percent-escaped, so values that
    /// contain '|' cannot break the split. Encode and Decode both fill the same properties, so
    /// either one leaves the object in the same state for the caller to read.
    /// </summary>
    internal class ColumnSettingParser
    {
        private const char SEPARATOR = '|';

        public string FolderRootURL { get; private set; }
        public string FolderURL { get; private set; }
        public Guid ColumnID { get; private set; }
        public string ColumnName { get; private set; }
        public string ContentTypeID { get; private set; }
        public string ContentTypeName { get; private set; }
        public string ColumnSetting { get; private set; }

        public bool Encode(string folder_root_url, string folder_url, Guid column_id, string column_name, string content_type_id, string content_type_name)
        {
            // A folder URL and a non-empty column GUID are required. On false, no property is
            // changed and the earlier values stay.
            if (string.IsNullOrEmpty(folder_url) || column_id == Guid.Empty)
                return false;

            FolderRootURL = folder_root_url ?? "";
            FolderURL = folder_url;
            ColumnID = column_id;
            ColumnName = column_name ?? "";
            ContentTypeID = content_type_id ?? "";
            ContentTypeName = content_type_name ?? "";
            // Uri.EscapeDataString turns '/' into %2F and '|' into %7C. For example, folder
            // "Docs/A|B" is stored as "Docs%2FA%7CB". The GUID is written in its default
            // hyphenated form without escaping.
            ColumnSetting = string.Join(SEPARATOR.ToString(), new[] {
                Uri.EscapeDataString(FolderRootURL), Uri.EscapeDataString(FolderURL), ColumnID.ToString(),
                Uri.EscapeDataString(ColumnName), Uri.EscapeDataString(ContentTypeID), Uri.EscapeDataString(ContentTypeName) });
            return true;
        }

        public bool Decode(string column_setting)
        {
            if (string.IsNullOrEmpty(column_setting))
                return false;

            // Splitting on the raw separator is sound only because Encode escaped every text
            // field.
            string[] parts = column_setting.Split(SEPARATOR);
            Guid column_id;
            // Anything other than exactly six parts, or a third part that is not a GUID, is
            // rejected, and the properties keep their earlier values.
            if (parts.Length != 6 || !Guid.TryParse(parts[2], out column_id))
                return false;

            FolderRootURL = Uri.UnescapeDataString(parts[0]);
            FolderURL = Uri.UnescapeDataString(parts[1]);
            ColumnID = column_id;
            ColumnName = Uri.UnescapeDataString(parts[3]);
            ContentTypeID = Uri.UnescapeDataString(parts[4]);
            ContentTypeName = Uri.UnescapeDataString(parts[5]);
            // Kept exactly as given, not rebuilt, so a round trip returns the stored string
            // unchanged.
            ColumnSetting = column_setting;
            return true;
        }
    }
}
