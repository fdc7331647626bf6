using PriraTor.Connectors.Ldap.Library;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Tools;
using PriraTor.Connectors.Sdk.Common;
using PriraTor.Connectors.Sdk.Core;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace PriraTor.Connectors.Ldap.Forms
{
	/// <summary>
	/// The KFI browse's search form: the user enters a 'Search For' text that replaces the filter's
	/// &lt;&lt;SF&gt;&gt; placeholder, runs the search, and picks the entries to return.
	/// </summary>
	class Search_Form : Form
	{
		readonly TextBox _searchForTextBox = new TextBox { Dock = DockStyle.Fill };
		readonly ListView _resultsListView = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, HideSelection = false };
		readonly Button _okButton = new Button { Text = "OK", DialogResult = DialogResult.OK, Enabled = false };
		List<LdapSearchResult> _searchResults = new List<LdapSearchResult>();

		public Search_Form()
		{
			Text = "LDAP Search";
			Width = 600;
			Height = 400;
			var searchButton = new Button { Text = "&Search", Dock = DockStyle.Right };
			var cancelButton = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
			var top = new Panel { Dock = DockStyle.Top, Height = 28 };
			top.Controls.Add(_searchForTextBox);
			top.Controls.Add(new Label { Text = "Search For:", Dock = DockStyle.Left, Width = 80 });
			top.Controls.Add(searchButton);
			var bottom = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34, FlowDirection = FlowDirection.RightToLeft };
			bottom.Controls.Add(cancelButton);
			bottom.Controls.Add(_okButton);
			Controls.Add(_resultsListView);
			Controls.Add(top);
			Controls.Add(bottom);
			AcceptButton = searchButton;
			CancelButton = cancelButton;
			searchButton.Click += (s, e) => OnSearch?.Invoke();
			_resultsListView.SelectedIndexChanged += (s, e) => _okButton.Enabled = _resultsListView.SelectedIndices.Count > 0;
		}

		System.Action OnSearch;

		/// <summary>
		/// Shows the form at its stored position; on OK, search_results holds the selected entries.
		/// Each search runs on a copy of the settings, so the filter keeps its placeholder.
		/// </summary>
		public DialogResult ShowForm(IContext context, ISetting form_position, ConnectionSettings connection_settings, SearchSettings search_settings, out List<LdapSearchResult> search_results)
		{
			foreach (var column in search_settings.DisplayColumns)
			{
				_resultsListView.Columns.Add(column, 150);
			}

			OnSearch = () =>
			{
				var settings = search_settings.Clone();
				// A '*' the user types stays a wildcard; other special characters are escaped.
				settings.Filter = context.ReplacePlaceholders(settings.Filter.NonNull().Replace("<<SF>>", LdapFunctions.EscapeSearchFilter(_searchForTextBox.Text, true)));

				_resultsListView.Items.Clear();
				if (!LdapFunctions.SearchLdap(context, connection_settings, settings, out var results, out var error_message))
				{
					context.LogUserErrorMessage(error_message);
					results = new List<LdapSearchResult>();
				}

				_searchResults = results ?? new List<LdapSearchResult>();
				foreach (var result in _searchResults)
				{
					_resultsListView.Items.Add(new ListViewItem(settings.DisplayColumns.Select(result.GetPropertyValue).ToArray()));
				}
			};

			var dialog_result = context.ShowDialog(this, form_position, context.OwnerWindow);
			search_results = _resultsListView.SelectedIndices.Cast<int>().Select(index => _searchResults[index]).ToList();
			return dialog_result;
		}
	}
}
