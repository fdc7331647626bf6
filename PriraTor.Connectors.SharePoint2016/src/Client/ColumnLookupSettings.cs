/*
 * Holds the location and identity of a lookup column and converts it to and from a single
 * ":::"-separated string. Pack writes four parts (folder URL, root URL, column name, column ID),
 * or six when a content type ID or name is present. Unpack reads the same positions back, so both
 * methods must keep the same field order.
 */
using System;
using System.Collections.Generic;

namespace PriraTor.Connectors.SharePoint2016.Client
{
    internal class ColumnLookupSettings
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
        /// <summary>
        /// Content type parts are appended when at least one of them is non-empty. If only one is
        /// set, the other becomes an empty segment, since string.Join writes null as empty. For
        /// example, "a", "b" and "Title" with no content type give "a:::b:::Title:::" followed by
        /// the GUID.
        /// </summary>
        public static string Pack(ColumnLookupSettings column_lookup)
        {
            List<string> param_list;

            if (String.IsNullOrEmpty(column_lookup.ContentTypeID) && String.IsNullOrEmpty(column_lookup.ContentTypeName))
            {
                param_list = new List<string>();
                param_list.Add(column_lookup.FolderURL);
                param_list.Add(column_lookup.FolderRootURL);
                param_list.Add(column_lookup.ColumnName);
                param_list.Add(column_lookup.ColumnID.ToString());
                return string.Join(":::", param_list);
            }
            else
            {
                param_list = new List<string>();
                param_list.Add(column_lookup.FolderURL);
                param_list.Add(column_lookup.FolderRootURL);
                param_list.Add(column_lookup.ColumnName);
                param_list.Add(column_lookup.ColumnID.ToString());

                param_list.Add(column_lookup.ContentTypeID);
                param_list.Add(column_lookup.ContentTypeName);

                return string.Join(":::", param_list);
            }
        }

        /// <summary>
        /// Returns null for null or whitespace input. A part count other than 4 or 6 returns an
        /// object with unset properties, with ColumnID left as Guid.Empty, instead of throwing.
        /// </summary>
        public static ColumnLookupSettings Unpack(string column_lookup_string)
        {
            if (String.IsNullOrWhiteSpace(column_lookup_string))
            {
                return null;
            }

            try
            {
                ColumnLookupSettings result = new ColumnLookupSettings();

                // StringSplitOptions.None keeps empty segments, so positions stay aligned when a
                // part such as a URL is empty. A value containing ":::" would change the part
                // count.
                string[] var = column_lookup_string.Split(new string[] { ":::" }, StringSplitOptions.None);

                switch (var.Length)
                {
                    case 4:
                        result.FolderURL = var[0];
                        result.FolderRootURL = var[1];
                        result.ColumnName = var[2];
                        // A part that is not a valid GUID throws here and is rethrown below with
                        // the formatting message and the original as inner exception.
                        result.ColumnID = new Guid(var[3]);

                        // Empty strings rather than null mean that packing this result again
                        // produces the four-part form.
                        result.ContentTypeName = "";
                        result.ContentTypeID = "";
                        break;
                    case 6:
                        result.FolderURL = var[0];
                        result.FolderRootURL = var[1];
                        result.ColumnName = var[2];
                        result.ColumnID = new Guid(var[3]);

                        result.ContentTypeID = var[4];
                        result.ContentTypeName = var[5];

                        break;
                    default:
                        break;
                }

                return result;
            }
            catch (Exception ex)
            {
                throw new Exception("Column lookup settings incorrectly formatted - " + ex.Message, ex);
            }
        }
    }
}
