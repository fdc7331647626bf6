/*
 * Holds where a SharePoint column lookup points, meaning its folder, root folder and column plus
 * an optional content type, and converts it to and from a single ":::"-separated string. Pack
 * writes the fields in a fixed order, and Unpack reads that same order back, choosing the short or
 * long form by counting the parts.
 */
using System;

using PriraTor.Connectors.Sdk.Common;

namespace PriraTor.Connectors.SharePoint2013.Client
{
    class ColumnLookupSettings
    {
        public string FolderURL { get; set; }
        public string FolderRootURL { get; set; }

        public Guid ColumnID { get; set; }
        public string ColumnName { get; set; }

        public string ContentTypeID { get; set; }
        public string ContentTypeName { get; set; }
    }

    static class ColumnLookupSettingsParser
    {
        public static string Pack(ColumnLookupSettings column_lookup)
        {
            // The short four-part form is written only when both content type fields are empty,
            // e.g. "url:::root:::Title:::<guid>". If just one of them is set, six parts are
            // written and the other becomes an empty part.
            if (string.IsNullOrEmpty(column_lookup.ContentTypeID) && string.IsNullOrEmpty(column_lookup.ContentTypeName))
            {
                var temp = new[]
                {
                    column_lookup.FolderURL,
                    column_lookup.FolderRootURL,
                    column_lookup.ColumnName,
                    column_lookup.ColumnID.ToString(),
                };

                return string.Join(":::", temp);
            }
            else
            {
                var temp = new[]
                {
                    column_lookup.FolderURL,
                    column_lookup.FolderRootURL,
                    column_lookup.ColumnName,
                    column_lookup.ColumnID.ToString(),
                    column_lookup.ContentTypeID,
                    column_lookup.ContentTypeName,
                };

                return string.Join(":::", temp);
            }
        }

        /// <summary>
        /// Returns null for blank input. Four parts leave both content type fields as empty
        /// strings, and six parts fill them. The fourth part must parse as a Guid; any failure is
        /// rethrown with one message prefix and the cause kept as the inner exception.
        /// </summary>
        public static ColumnLookupSettings Unpack(string column_lookup_string)
        {
            if (string.IsNullOrWhiteSpace(column_lookup_string))
                return null;

            try
            {
                var temp = new ColumnLookupSettings();

                var args = column_lookup_string.Split(new string[] { ":::" }, StringSplitOptions.None);

                switch (args.Length)
                {
                    case 4:
                        {
                            temp.FolderURL = args[0];
                            temp.FolderRootURL = args[1];
                            temp.ColumnName = args[2];
                            temp.ColumnID = new Guid(args[3]);
                            temp.ContentTypeName = "";
                            temp.ContentTypeID = "";
                            break;
                        }
                    case 6:
                        {
                            temp.FolderURL = args[0];
                            temp.FolderRootURL = args[1];
                            temp.ColumnName = args[2];
                            temp.ColumnID = new Guid(args[3]);
                            temp.ContentTypeID = args[4];
                            temp.ContentTypeName = args[5];
                            break;
                        }
                }

                return temp;
            }
            catch (Exception ex)
            {
                throw new Exception("Column lookup settings incorrectly formatted - " + ex.Message, ex);
            }
        }
    }
}
