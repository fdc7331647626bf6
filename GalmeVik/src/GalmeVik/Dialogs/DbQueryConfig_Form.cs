/*
 * Lets a user edit a database query setup (DSN, user ID, password, SQL text and a lookup switch)
 * and run it against a live connection before saving. ShowDialog stores the caller's objects in
 * fields and hands LoadSettings to the base dialog, which copies the config into the controls. OK
 * and Test both copy the controls back through SaveSettings. TestSettings resolves placeholders
 * and picks the shared lookups connection or a new ODBC one. It then runs the SQL either as an
 * insert or as a query whose rows fill the grid, with the outcome shown in the results box.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using PriraTor.Models;
using GalmeVik.Common;
using GalmeVik.Data;
using GalmeVik.KFI;
using Control = System.Windows.Forms.Control;
using Keys = System.Windows.Forms.Keys;
using System.Data.Common;
using System.Data.Odbc;
using System.Data.OleDb;

namespace GalmeVik.Dialogs
{
    using DataGridView = System.Windows.Forms.DataGridView;
    public partial class DbQueryConfig_Form : OIForm
    {
        /// <summary>
        /// Plain holder that the caller owns and passes in; the dialog writes to this same object,
        /// so edits reach the caller. Query is kept in the short format and converted to the long
        /// format only for display.
        /// </summary>
        internal class DbQueryConfig
        {
            public string DSN { get; set; }
            public string User { get; set; }
            public string Password { get; set; }
            public string Query { get; set; }
            public bool UseLookups { get; set; }
        }

        /// <summary>
        /// Needed by the short and long format conversions of the SQL text.
        /// </summary>
        private PriraTor.Models.Kfi _currentKfi;
        private DbQueryConfig _queryConfig;
        /// <summary>
        /// Used to resolve placeholders in the connection fields, and cloned for ODBC when
        /// resolving the SQL statement.
        /// </summary>
        private ReplacePlaceholderSettings _replaceSettings;
        /// <summary>
        /// Taken from the context at ShowDialog time; supplies the lookup editor check and the
        /// shared connection used when lookups are on.
        /// </summary>
        private Lookups _lookupsCache;

        /// <summary>
        /// True only while LoadSettings fills the controls, so setting the check box does not run
        /// its change handler early; LoadSettings calls UpdateConnectionOptions itself once every
        /// field is set.
        /// </summary>
        private bool _isLoading;

        #region Initialisation

        public DbQueryConfig_Form()
        {
            InitializeComponent();
        }

        #endregion // Initialisation

        #region Properties
        #endregion // Properties

        #region Events

        /// <summary>
        /// Saves before setting DialogResult. SaveSettings catches its own errors, so the dialog
        /// still closes with OK even if a save step throws.
        /// </summary>
        private void OK_Button_Click(object sender, EventArgs e)
        {
            SaveSettings();
            this.DialogResult = DialogResult.OK;
        }

        private void UseLookup_CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (!_isLoading)
            {
                UpdateConnectionOptions();
            }
        }

        /// <summary>
        /// Opens the lookup editor only when a lookups cache exists. Any invalid lookups are
        /// reported first, so the user sees them before editing. The finally block restores the
        /// cursor on every path, including a thrown error.
        /// </summary>
        private void EditLookups_Button_Click(object sender, EventArgs e)
        {
            MireTo.DebugMessage("Fetching Cached Lookups");
            this.SetWaitCursor();
            try
            {
                if (_lookupsCache != null)
                {
                    if (_lookupsCache.InvalidLookups.Any())
                    {
                        KfiUtil.ShowInvalidLookupsMessage(_lookupsCache.InvalidLookups);
                    }
                    MireTo.DebugMessage("Showing Lookups Form");
                    using (new PriraTor.Windows.Native.TransparentWindowEffect(this.Handle, 0))
                    using (var lookup_form = new Lookup_Form())
                    {
                        lookup_form.ShowDialog(_context, _owner);
                    }
                }
                else
                {
                    MireTo.LogWarningAndShowUser("Unable to refresh Lookups cache. Lookups Editor could not be opened.");
                }
            }
            finally
            {
                this.SetDefaultCursor();
            }
        }

        private void Print_Button_Click(object sender, EventArgs e)
        {
            FormPrinter.PrintForm(this);
        }

        private void Test_Button_Click(object sender, EventArgs e)
        {
            TestSettings();  
        }

        #endregion // Events

        #region Form Methods
        #endregion

        #region Methods

        /// <summary>
        /// Returns true only when the dialog ends with OK. The fields must be set before the base
        /// ShowDialog runs LoadSettings, which reads them.
        /// </summary>
        internal bool ShowDialog(IWin32Window owner, Kfi kfi, DbQueryConfig query_config, string form_title, ReplacePlaceholderSettings replace_settings, Common.AppContext context)
        {
            _currentKfi = kfi;
            _queryConfig = query_config;
            _replaceSettings = replace_settings;
            _lookupsCache = context.Lookups;
            this.Text = form_title;
            return ShowDialog(context, owner, LoadSettings) == System.Windows.Forms.DialogResult.OK;
        }

        /// <summary>
        /// Returns false if any step throws, and the error is logged. The finally block clears
        /// _isLoading and the wait cursor on both paths.
        /// </summary>
        private bool LoadSettings()
        {
            _isLoading = true;
            this.SetWaitCursor();

            try
            {
                DSN_TextBox.Text = _queryConfig.DSN;
                UserID_TextBox.Text = _queryConfig.User;
                Password_TextBox.Text = _queryConfig.Password;
                SQLStatement_TextBox.Text = KfiUtil.ConvertKFIToLongFormat(_queryConfig.Query, _currentKfi);
                UseLookup_CheckBox.Checked = _queryConfig.UseLookups;
                UpdateConnectionOptions();
                return true;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                return false;
            }
            finally
            {
                this.SetDefaultCursor();
                _isLoading = false;
            }
        }

        /// <summary>
        /// Writes every control back into the shared config object. The SQL text is converted back
        /// to the short format against the current item.
        /// </summary>
        private void SaveSettings()
        {
            this.SetWaitCursor();
            try
            {
                _queryConfig.DSN = DSN_TextBox.Text;
                _queryConfig.User = UserID_TextBox.Text;
                _queryConfig.Password = Password_TextBox.Text;
                _queryConfig.UseLookups = UseLookup_CheckBox.Checked;
                _queryConfig.Query = KfiUtil.ConvertKFIToShortFormat(SQLStatement_TextBox.Text, _currentKfi);
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
            finally
            {
                this.SetDefaultCursor();
            }
        }

        /// <summary>
        /// Runs SaveSettings first, so a test also writes the edited values into the caller's
        /// config even if the dialog is later cancelled. Results go to the results box or to
        /// message boxes and are never thrown to the caller.
        /// </summary>
        private void TestSettings()
        {
            DbConnection database_connection = null;

            try
            {
                SaveSettings();

                // The SQL statement is resolved with an ODBC clone of the settings, while the DSN,
                // user and password below use the original settings.
                var test_settings = _replaceSettings.CloneForOdbc();
                var test_sql_statement = KfiUtil.ReplacePlaceholders(SQLStatement_TextBox.Text, test_settings);

                // Cleared before any attempt, so a message from an earlier test never stays next
                // to a new result.
                ClearSqlResultsText();

                if (!string.IsNullOrWhiteSpace(test_sql_statement))
                {
                    if (UseLookup_CheckBox.Checked)
                    {
                        database_connection = _lookupsCache.SharedConnection;

                        if (database_connection == null)
                        {
                            SetSqlResultsText("Lookups Load Failed", MessageSeverity.ErrorSevere);
                            return;
                        }
                    }
                    else
                    {
                        var connection_dsn = KfiUtil.ReplacePlaceholders(DSN_TextBox.Text, _replaceSettings);
                        var connection_user = KfiUtil.ReplacePlaceholders(UserID_TextBox.Text, _replaceSettings);
                        // Secure placeholders are replaced for the current user first, then the
                        // normal placeholders are resolved on what remains.
                        var connection_password = KfiUtil.ReplacePlaceholders(KfiUtil.ReplaceSecurePlaceholders(Password_TextBox.Text, _context.CurrentUser), _replaceSettings);

                        database_connection = DatabaseFunctions.OpenOdbcConnection(connection_dsn, connection_user, connection_password, 100, out string error_message);

                        if (database_connection == null)
                        {
                            SetSqlResultsText($"Connection Failed: {error_message}", MessageSeverity.ErrorSevere);
                            return;
                        }
                    }

                    // Case-insensitive prefix test on the resolved text. A statement with leading
                    // spaces, such as " insert into t ...", fails it and takes the query path.
                    // Inserts return here, before the placeholder check below.
                    if (test_sql_statement.StartsWith("INSERT INTO", StringComparison.InvariantCultureIgnoreCase))
                    {
                        var result = DatabaseFunctions.ExecuteNonQuery(database_connection, test_sql_statement);

                        if (result.Succeeded)
                        {
                            SetSqlResultsText("Insert Succeeded.", MessageSeverity.InfoNormal);
                        }
                        else
                        {
                            SetSqlResultsText($"Insert Failed: {result.ErrorMessage}", MessageSeverity.ErrorSevere);
                        }
                        return;
                    }

                    // Text that still holds "<<" after resolution has a placeholder with no test
                    // value, so the query is not run.
                    if (test_sql_statement.Contains("<<"))
                    {
                        MireTo.LogWarningAndShowUser("Unable to test with a placeholder value in the SQL statement." +
                                            "\nTemporarily replace it with a real value and test, " + "\nthen if that works put your placeholder back into the SQL statement." +
                                            "\n\n" +
                                            test_sql_statement, ApplicationInstance.ApplicationName, MessageSeverity.WarnNormal);
                        return;
                    }

                    string error_msg = "";

                    if (FillDataGridViewFromQuery(database_connection, test_sql_statement, this.Results_DataGridView, ref error_msg))
                    {
                        // A query that succeeds with zero rows shows a message box, and the
                        // results box stays empty.
                        if (Results_DataGridView.RowCount == 0)
                        {
                            MessageBox.Show("Your SQL Query failed to return any rows.");
                            MireTo.DebugMessage("SQL Query did not return any results", MessageSeverity.ErrorSevere);
                        }
                        else
                        {
                            SetSqlResultsText("Query Succeeded.", MessageSeverity.InfoNormal);
                        }
                    }
                    else
                    {
                        SetSqlResultsText($"Query Failed: {error_msg}", MessageSeverity.ErrorSevere);
                    }
                }
                else
                {
                    MireTo.LogWarningAndShowUser("Please specify a SQL statement. Then try again.", ApplicationInstance.ApplicationName, MessageSeverity.ErrorSevere);
                }
            }
            catch (Exception ex)
            {
                MireTo.LogWarningAndShowUser("An error occurred during testing:\n" + ex.Message, "An Error Occurred");
            }
            finally
            {
                // We need to close the connection if it was not the shared lookups connection
                if (database_connection != null && !UseLookup_CheckBox.Checked)
                {
                    // Only a connection this method opened is disposed here; the shared lookups
                    // connection is left open for other users of the cache.
                    database_connection.Dispose();
                    database_connection = null;
                }
            }
        }

        /// <summary>
        /// The adapter type follows the check box. With lookups on, the connection is cast to
        /// OleDbConnection, otherwise to OdbcConnection. A failed cast or fill is caught, its
        /// message goes to error_message and the method returns false. On success the grid is bound
        /// to a new table and the columns are sized to their cells.
        /// </summary>
        private bool FillDataGridViewFromQuery(DbConnection database_connection, string sql_statement, DataGridView target_data_grid, ref string error_message)
        {
            DataTable result_data_table = null;
            try
            {
                result_data_table = new DataTable();
                if (UseLookup_CheckBox.Checked)
                {
                    using (var databaseAdapter = new OleDbDataAdapter(sql_statement, (OleDbConnection)database_connection))
                    {
                        databaseAdapter.Fill(result_data_table);
                    }
                }
                else
                {
                    using (var databaseAdapter = new OdbcDataAdapter(sql_statement, (OdbcConnection)database_connection))
                    {
                        databaseAdapter.Fill(result_data_table);
                    }
                }

                target_data_grid.DataSource = result_data_table;
                target_data_grid.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
                error_message = "";
                return true;
            }
            catch (Exception ex)
            {
                error_message = ex.Message;
                MireTo.DebugError(ex);
                return false;
            }
        }


        /// <summary>
        /// Lookups and a direct DSN connection are exclusive. Checking the box disables the three
        /// connection fields and their labels and enables the lookup editor, and unchecking
        /// reverses this.
        /// </summary>
        private void UpdateConnectionOptions()
        {
            DSN_TextBox.Enabled = !UseLookup_CheckBox.Checked;
            DSN_Label.Enabled = !UseLookup_CheckBox.Checked;
            UserID_TextBox.Enabled = !UseLookup_CheckBox.Checked;
            UserID_Label.Enabled = !UseLookup_CheckBox.Checked;
            Password_TextBox.Enabled = !UseLookup_CheckBox.Checked;
            Password_Label.Enabled = !UseLookup_CheckBox.Checked;
            EditLookups_Button.Enabled = UseLookup_CheckBox.Checked;
        }

        /// <summary>
        /// The current DSN text seeds the picker, and it is replaced only when the picker returns
        /// true.
        /// </summary>
        private void DsnBrowse_Button_Click(object sender, EventArgs e)
        {
            using (var dialog = new OdbcSource_Dialog())
            {
                if (dialog.ShowDialog(_context, this, DSN_TextBox.Text))
                {
                    DSN_TextBox.Text = dialog.DataSourceName;
                }
            }
        }

        /// <summary>
        /// Ctrl+A selects the whole SQL text; marking the key handled stops further handling of
        /// that keystroke.
        /// </summary>
        private void SQLStatement_TextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.A)
            {
                SQLStatement_TextBox.SelectAll();
                e.Handled = true;
            }
        }

        /// <summary>
        /// The text also becomes the tooltip, so a long message clipped in the single-line box can
        /// still be read in full.
        /// </summary>
        private void SetSqlResultsText(string text, MessageSeverity severity)
        {
            MireTo.DebugMessage(text, severity);
            SQLResults_TextBox.Text = text;
            Form_ToolTips.SetToolTip(SQLResults_TextBox, text);
        }

        private void ClearSqlResultsText()
        {
            SQLResults_TextBox.Text = "";
            Form_ToolTips.SetToolTip(SQLResults_TextBox, "");
        }

        #endregion
    }
}
