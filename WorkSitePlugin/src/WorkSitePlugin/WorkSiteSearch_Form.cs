/*
 * Shows a modal picker that runs one of three kinds of document management lookup through the
 * connection's WorkSite_Class: users, document classes or sub classes, and custom attribute
 * values. Each hit is listed as a name, a tab and a description. ShowDialog stores the parameters,
 * seeds the search box from the field value and can run a search before the form appears. Search
 * reads those stored parameters, so it must not run before ShowDialog has set them. On OK with a
 * row selected, the text before the tab is written back to the caller's field value.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using IManage;

namespace WorkSitePlugin
{
    /// <summary>
    /// Lets the user search WorkSite's users, document classes, sub classes or custom attribute values
    /// (SearchFormParameters.SearchMode) and pick one; the picked name is the field value.
    /// </summary>
    internal class WorkSiteSearch_Form : Form
    {
        /// <summary>
        /// Row limit handed to every search call below.
        /// </summary>
        private const int MAX_RESULTS = 500;

        private readonly Connection_Class _connection;
        private readonly TextBox Search_TextBox = new TextBox { Name = "Search_TextBox", Location = new Point(12, 12), Width = 300 };
        private readonly Button Search_Button = new Button { Name = "Search_Button", Text = "Search", Location = new Point(320, 10) };
        private readonly ListBox Results_ListBox = new ListBox { Name = "Results_ListBox", Location = new Point(12, 42), Size = new Size(384, 220) };
        private SearchFormParameters _parameters;

        internal WorkSiteSearch_Form(Connection_Class connection)
        {
            _connection = connection;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ClientSize = new Size(408, 304);

            Button ok = new Button { Name = "OK_Button", Text = "OK", DialogResult = DialogResult.OK, Location = new Point(240, 270) };
            Button cancel = new Button { Name = "Cancel_Button", Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(321, 270) };
            this.Controls.AddRange(new Control[] { Search_TextBox, Search_Button, Results_ListBox, ok, cancel });
            this.AcceptButton = ok;
            this.CancelButton = cancel;
            // Only this button and AutoSearch start a search; Enter goes to OK, because
            // AcceptButton is set to it.
            Search_Button.Click += (sender, e) => this.Search();
            // Setting DialogResult closes the modal form as if OK were pressed; a double-click
            // with no row selected does nothing.
            Results_ListBox.DoubleClick += (sender, e) => { if (Results_ListBox.SelectedIndex >= 0) { this.DialogResult = DialogResult.OK; } };
        }

        /// <summary>
        /// The field value starts the search text; OK with no result picked leaves the value as it was.
        /// </summary>
        internal DialogResult ShowDialog(SearchFormParameters parameters, ref string field_value)
        {
            // This must be set before any Search call, because Search reads the mode, database and
            // parent names from it.
            _parameters = parameters;
            this.Text = parameters.FormTitle;
            Search_TextBox.Text = field_value ?? "";
            if (parameters.AutoSearch)
                this.Search();

            DialogResult result = this.ShowDialog();
            // Only OK with a selected row changes field_value; for a row of ABC, a tab and Some
            // text, the value becomes ABC.
            if (result == DialogResult.OK && Results_ListBox.SelectedIndex >= 0)
                field_value = ((string)Results_ListBox.SelectedItem).Split('\t')[0];
            return result;
        }

        private void Search()
        {
            // Clearing first means a failed or empty search leaves no stale rows, and the early
            // return below leaves the list empty.
            Results_ListBox.Items.Clear();
            WorkSite_Class worksite = _connection.WorkSiteHandler;
            // An empty DatabaseName falls back to the connection's database; if that is empty too,
            // GetDatabaseByName takes the session's first database, and it returns null on
            // failure.
            string database_name = string.IsNullOrEmpty(_parameters.DatabaseName) ? worksite.ConnectionParams.Database : _parameters.DatabaseName;
            IManDatabase database = worksite.GetDatabaseByName(database_name);
            if (database == null)
                return;

            string criteria = Search_TextBox.Text;
            switch (_parameters.SearchMode)
            {
                case SearchMode_Enum.Users:
                    {
                        IManUser[] users = null;
                        if (worksite.SearchUsers(database, criteria, MAX_RESULTS, ref users))
                            Results_ListBox.Items.AddRange(users.Select(u => (object)(u.Name + "\t" + u.FullName)).ToArray());
                    }
                    break;

                case SearchMode_Enum.DocumentClasses:
                case SearchMode_Enum.DocumentSubClasses:
                    {
                        IManDocumentClass[] classes = null;
                        // For a plain class search parent stays empty, which makes
                        // SearchDocumentClasses search by criteria alone; a null parent name
                        // becomes empty so the length check below works.
                        string parent = _parameters.SearchMode == SearchMode_Enum.DocumentSubClasses ? (_parameters.ParentDocumentClassName ?? "") : "";
                        // Sub classes are only searched under a named parent class.
                        if (_parameters.SearchMode == SearchMode_Enum.DocumentSubClasses && parent.Length == 0)
                        {
                            PriraTor.Plugins.Common.PluginLogger.LogUserErrorMessage("A Class is required to search its Sub Classes");
                            return;
                        }
                        // On a false return classes stays null, so rows are added only on success.
                        if (worksite.SearchDocumentClasses(database, parent, criteria, MAX_RESULTS, ref classes))
                            Results_ListBox.Items.AddRange(classes.Select(c => (object)(c.Name + "\t" + c.Description)).ToArray());
                    }
                    break;

                case SearchMode_Enum.CustomAttribute:
                    {
                        IManCustomAttribute[] values = null;
                        // With an empty parent name, every value the server returned is listed;
                        // otherwise only values under that parent are.
                        if (worksite.SearchCustomAttributes(database, _parameters.ParentCustomAttributeName, _parameters.CustomAttributeNumber, criteria, MAX_RESULTS, ref values))
                            Results_ListBox.Items.AddRange(values.Select(v => (object)(v.Name + "\t" + v.Description)).ToArray());
                    }
                    break;
            }
        }
    }
}
