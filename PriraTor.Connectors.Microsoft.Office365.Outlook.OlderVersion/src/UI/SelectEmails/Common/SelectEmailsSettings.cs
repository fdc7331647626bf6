/*
 * Loads and saves the Select Emails window's layout and sort choice in an ISettings store, each
 * under one of the key constants. From and Save use the same keys and matching formats, so what
 * one writes the other reads back: the sort option as its enum name, the column widths as a
 * comma-separated list, and the window position in the form WindowPosition writes.
 */
using PriraTor.Connectors.Microsoft.Office365.Outlook.UI.SelectEmails.ViewModels;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Tools;
using PriraTor.Connectors.Sdk.Common;
using PriraTor.Connectors.Sdk.Extensions;
using System;

namespace PriraTor.Connectors.Microsoft.Office365.Outlook.UI.SelectEmails.Common
{
    public class SelectEmailsSettings
    {
        public const string SELECT_EMAILS_SPLITTER_DISTANCE_ID = "SelectEmailsSplitterDistance";
        public const string SELECT_EMAILS_SORT_OPTION = "SelectEmailsSortOption";
        public const string SELECT_EMAILS_SORT_ASCENDING = "SelectEmailsSortAscending";
        public const string SELECT_EMAILS_COLUMN_WIDTHS = "SelectEmailsColumnWidths";
        public const string SELECT_EMAILS_FORM_POSITION = "SelectEmailsFormPosition";

        public int SplitterDistance { get; set; }

        public SortTypes SortOption { get; set; }

        public bool SortAscending { get; set; }

        public int[] ColumnWidths { get; set; }

        public WindowPosition FormPosition { get; set; }

        public static SelectEmailsSettings From(ISettings import_document_settings)
        {
            // Save writes this value with ToString, so it is normally a SortTypes name;
            // Enum.TryParse here is case-sensitive and also accepts a numeric string such as 3.
            string sort_option_string = import_document_settings[SELECT_EMAILS_SORT_OPTION].Value;
            SortTypes sort_type = SortTypes.ByDate;
            // When TryParse fails, sort_type falls back to sorting by date.
            if (!Enum.TryParse(sort_option_string, out sort_type))
                sort_type = SortTypes.ByDate;

            SelectEmailsSettings settings = new SelectEmailsSettings()
            {
                SplitterDistance = import_document_settings[SELECT_EMAILS_SPLITTER_DISTANCE_ID].ValueAsInt32(-1),
                SortOption = sort_type,
                SortAscending = import_document_settings[SELECT_EMAILS_SORT_ASCENDING].Checked,
                ColumnWidths = ArrayUtil.SplitLongArray(import_document_settings[SELECT_EMAILS_COLUMN_WIDTHS].Value),
                FormPosition = new WindowPosition(),
            };

            // Any exception from reading a stored position is swallowed, so a bad position string
            // never stops the other settings from loading.
            try
            {
                if (!string.IsNullOrEmpty(import_document_settings[SELECT_EMAILS_FORM_POSITION].Value))
                {
                    settings.FormPosition.ReadFromString(import_document_settings[SELECT_EMAILS_FORM_POSITION].Value);
                }
            }
            catch 
            {
            }

            return settings;
        }

        public void Save(ISettings import_document_settings)
        {
            import_document_settings[SELECT_EMAILS_SPLITTER_DISTANCE_ID].Value = SplitterDistance.ToString();
            import_document_settings[SELECT_EMAILS_SORT_OPTION].Value = SortOption.ToString();
            import_document_settings[SELECT_EMAILS_SORT_ASCENDING].Checked = SortAscending;
            import_document_settings[SELECT_EMAILS_COLUMN_WIDTHS].Value = string.Join<int>(",", ColumnWidths.NonNull());
            import_document_settings[SELECT_EMAILS_FORM_POSITION].Value = FormPosition.WriteToString();
        }
    }
}
