/*
 * Lets the user choose which placeholder rows make up a query string, then rebuilds that string
 * from the rows left ticked. ShowSelectPlaceholdersForm stores the defaults and calls SetupForm,
 * which builds three columns, loads the defaults unticked and then ticks or appends the pairs
 * already in the query. The dialog is then shown modally. On OK, each ticked row becomes a TrimId
 * and value joined by NAR_DELIMITER. LoadDefaults reads _placeholderDefaults, so that field must
 * be set before SetupForm or Reset runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using PriraTor.PluginUtils.Common;
using PriraTor.PluginUtils.Forms;
using CalneTix.Plugin;

namespace CalneTix.Forms
{
    public partial class SelectPlaceholders_Form : BaseForm
    {
        /// <summary>
        /// These names are used both to create the columns in SetupForm and to read the cells back
        /// after OK, so the two uses must stay in step.
        /// </summary>
        private const string CHECKED_COLUMN = "Checked_Column";
        private const string TRIM_ID_COLUMN = "TrimId_Column";
        private const string QUERY_VALUE_COLUMN = "QueryValue_Column";
        /// <summary>
        /// Separates both the id from its value and one pair from the next, so "A||x||B||y" is the
        /// same flat alternating form that QueryHelper.GetPlaceholderPairs splits.
        /// </summary>
        private const string NAR_DELIMITER = "||";

        /// <summary>
        /// Kept as a field so the Reset handler can rebuild the default rows after SetupForm has
        /// returned.
        /// </summary>
        List<PlaceholderPair> _placeholderDefaults;

        public SelectPlaceholders_Form()
        {
            InitializeComponent();
        }

        public SelectPlaceholders_Form(PluginSettings settings, PluginLogger logger)
            : base(settings, logger)
        {
            InitializeComponent();
        }

        /// <summary>
        /// query_string is written only on OK, so Cancel leaves the caller's string unchanged. With
        /// rows (A, x) and (B, y) ticked, the result is "A||x||B||y". An OK with nothing ticked
        /// sets it to an empty string.
        /// </summary>
        public DialogResult ShowSelectPlaceholdersForm(List<PlaceholderPair> placeholder_pairs, List<PlaceholderPair> placeholder_defaults, ref string query_string)
        {
            DialogResult dialog_result = DialogResult.Abort;
            _placeholderDefaults = placeholder_defaults;
            SetupForm(placeholder_pairs, placeholder_defaults);
            
            _pluginLogger.LogInfoNormal("Showing Select Placeholders form");
            dialog_result = ShowDialog();
            
            if (dialog_result == DialogResult.OK)
            {
                List<string> query_list = new List<string>();
                foreach (DataGridViewRow row in Placeholders_DataGridView.Rows)
                {
                    // The checkbox cell holds an object, so it is null-checked before the cast to
                    // bool.
                    if (row.Cells[CHECKED_COLUMN].Value != null && (bool)row.Cells[CHECKED_COLUMN].Value)
                    {
                        query_list.Add(string.Format("{0}{1}{2}", row.Cells[TRIM_ID_COLUMN].FormattedValue, NAR_DELIMITER, row.Cells[QUERY_VALUE_COLUMN].FormattedValue));
                    }
                }

                query_string = string.Join(NAR_DELIMITER, query_list);
            }

            return dialog_result;
        }

        private void SetupForm(List<PlaceholderPair> placeholder_pairs, List<PlaceholderPair> placeholder_defaults)
        {
            _pluginLogger.LogInfoNormal("Setting up grid");
            // Clearing columns as well as rows keeps repeated calls on the same form from adding
            // duplicate columns.
            Placeholders_DataGridView.Columns.Clear();
            Placeholders_DataGridView.Rows.Clear();

            DataGridViewCheckBoxColumn checkboxColumn = new DataGridViewCheckBoxColumn
            {
                Name = CHECKED_COLUMN,
                HeaderText = "",
                AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells
            };

            Placeholders_DataGridView.Columns.Add(checkboxColumn);

            Placeholders_DataGridView.Columns.Add(TRIM_ID_COLUMN, "TRIM ID");
            Placeholders_DataGridView.Columns[TRIM_ID_COLUMN].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            Placeholders_DataGridView.Columns.Add(QUERY_VALUE_COLUMN, "Query Value");
            Placeholders_DataGridView.Columns[QUERY_VALUE_COLUMN].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            
            //Suspend UI Layout while grid is populated
            Placeholders_DataGridView.SuspendLayout();
            // Defaults must be in the grid before the loop below, because that loop finds and
            // ticks matching default rows.
            LoadDefaults();

            //Add any placeholders in the current query string
            foreach (PlaceholderPair pair in placeholder_pairs.ToList())
            {
                //If the placeholder exists in the defaults, check the relevant row in the grid instead of adding a new grid row
                var exists_in_defaults = placeholder_defaults.Select(d => d.TrimId).Contains(pair.TrimId);
                // Matching is by exact, case-sensitive TrimId text. Only the first matching row is
                // ticked, and its value is replaced by the one from the query.
                if (exists_in_defaults)
                {
                    foreach (DataGridViewRow row in Placeholders_DataGridView.Rows)
                    {
                        if (row.Cells[TRIM_ID_COLUMN].FormattedValue.ToString() == pair.TrimId)
                        {
                            row.Cells[CHECKED_COLUMN].Value = true;
                            row.Cells[QUERY_VALUE_COLUMN].Value = pair.Value;
                            break;
                        }
                    }

                    continue;
                }

                // Query pairs that have no default are appended already ticked, so they stay in
                // the query on OK unless the user unticks them.
                Placeholders_DataGridView.Rows.Add(true, pair.TrimId, pair.Value);               
            }

            Placeholders_DataGridView.ResumeLayout();
        }

        private void LoadDefaults()
        {
            // Clearing first means Reset also drops rows that came from the query, along with any
            // edits, leaving only unticked defaults.
            Placeholders_DataGridView.Rows.Clear();

            foreach (PlaceholderPair pair in _placeholderDefaults)
            {
                Placeholders_DataGridView.Rows.Add(false, pair.TrimId, pair.Value);
            }
        }

        private void Reset_Button_Click(object sender, EventArgs e)
        {
            LoadDefaults();
        }
    }
}
