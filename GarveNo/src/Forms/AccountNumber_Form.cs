/*
 * Runs a modal dialog that lists a ledger's chart accounts and returns the account the user picks.
 * The constructor only builds and lays out the controls. The ShowDialog overload must run first:
 * it resolves the chart from the ledger code and processing group, loads every account, marks the
 * current value and shows the form. Search reuses the financials object and chart name that this
 * overload stores, and it refills the same list through ShowAccounts.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using PriraTor.PluginUtils.Common;
using PriraTor.PluginUtils.Forms;
using GarveNo.F1Services;

namespace GarveNo
{
	/// <summary>
	/// Browses the account numbers of a ledger: the ledger code and processing group give the ledger's
	/// chart, whose accounts are listed (all of them, or those whose short description holds the search
	/// text); OK hands back the account number picked.
	/// </summary>
	internal class AccountNumber_Form : BaseForm
	{
		private readonly TextBox _searchTextBox = new TextBox();
		private readonly Button _searchButton = new Button();
		private readonly ListView _accountsListView = new ListView();
		private readonly Label _statusLabel = new Label();
		private readonly Button _okButton = new Button();
		/// <summary>
		/// Both fields are set only by the ShowDialog overload, and every later Search reuses them
		/// to query the same chart.
		/// </summary>
		private Financials_Class _financials;
		private string _chartName;

		public AccountNumber_Form(PluginSettings settings, PluginLogger logger)
			: base(settings, logger)
		{
			Name = "AccountNumber_Form";
			Text = "Select an Account Number";
			ClientSize = new Size(520, 420);
			StartPosition = FormStartPosition.CenterScreen;
			MinimizeBox = false;
			MaximizeBox = false;

			_searchTextBox.Name = "Search_TextBox";
			_searchTextBox.Location = new Point(10, 12);
			_searchTextBox.Size = new Size(414, 20);
			_searchTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			_searchButton.Name = "Search_Button";
			_searchButton.Text = "Search";
			_searchButton.Location = new Point(435, 10);
			_searchButton.Size = new Size(75, 25);
			_searchButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			_searchButton.Click += (sender, e) => Search();
			_accountsListView.Name = "Accounts_ListView";
			_accountsListView.Location = new Point(10, 45);
			_accountsListView.Size = new Size(500, 310);
			_accountsListView.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			_accountsListView.View = View.Details;
			_accountsListView.FullRowSelect = true;
			_accountsListView.MultiSelect = false;
			_accountsListView.HideSelection = false;
			_accountsListView.Columns.Add("Account Number", 160);
			_accountsListView.Columns.Add("Description", 320);
			// MultiSelect is off, so at most one row is selected; OK is usable only while that row
			// exists.
			_accountsListView.SelectedIndexChanged += (sender, e) => _okButton.Enabled = _accountsListView.SelectedItems.Count > 0;
			// A double-click acts as OK only when a row is selected, and it closes the form
			// through the button's DialogResult.
			_accountsListView.DoubleClick += (sender, e) => { if (_okButton.Enabled) _okButton.PerformClick(); };
			_statusLabel.Name = "Status_Label";
			_statusLabel.Location = new Point(10, 365);
			_statusLabel.Size = new Size(330, 45);
			_statusLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			_okButton.Name = "OK_Button";
			_okButton.Text = "OK";
			// Clicking the button closes the modal form with OK by itself, so no click handler is
			// needed.
			_okButton.DialogResult = DialogResult.OK;
			_okButton.Location = new Point(354, 385);
			_okButton.Size = new Size(75, 25);
			_okButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			_okButton.Enabled = false;
			var cancel_button = new Button { Name = "Cancel_Button", Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(435, 385), Size = new Size(75, 25), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };

			Controls.AddRange(new Control[] { _searchTextBox, _searchButton, _accountsListView, _statusLabel, _okButton, cancel_button });
			// Enter maps to OK and Escape to Cancel.
			AcceptButton = _okButton;
			CancelButton = cancel_button;
		}

		/// <summary>
		/// Looks up the ledger's chart and lists its accounts (a failure there is thrown to the caller),
		/// then shows the list with the current value selected; on OK account_number is the one picked.
		/// </summary>
		public DialogResult ShowDialog(SettingStores setting_store, Financials_Class financials, string ledger_code, string processing_group, ref string account_number)
		{
			SettingsStore = setting_store;
			_financials = financials;
			// The chart name is kept for every later Search and for the status text.
			_financials.GetLedgerDetails(ledger_code, processing_group, out string ledger_name, out _chartName);
			Text = "Select an Account Number - " + ledger_name;
			// Empty search text lists every account in the chart.
			_financials.GetChartAccounts(_chartName, "", out ChartAccount_Item[] accounts);
			// Passing the current account number marks its row, so reopening the dialog shows the
			// previous choice.
			ShowAccounts(accounts, account_number);

			DialogResult result = ShowDialog();
			// If OK closes with no row selected, account_number is left unchanged.
			if (result == DialogResult.OK && _accountsListView.SelectedItems.Count > 0)
				account_number = ((ChartAccount_Item)_accountsListView.SelectedItems[0].Tag).AccountNumber;
			return result;
		}

		/// <summary>
		/// Unlike the first load, a failed search does not throw: it is logged, the list is emptied
		/// and the message goes to the status label, so the dialog stays open. The text is trimmed,
		/// and no row is preselected.
		/// </summary>
		private void Search()
		{
			try
			{
				_financials.GetChartAccounts(_chartName, _searchTextBox.Text.Trim(), out ChartAccount_Item[] accounts);
				ShowAccounts(accounts, null);
			}
			catch (Exception ex)
			{
				_pluginLogger.LogException(ex);
				_accountsListView.Items.Clear();
				_statusLabel.Text = ex.Message;
			}
		}

		private void ShowAccounts(ChartAccount_Item[] accounts, string selected_account)
		{
			// BeginUpdate and EndUpdate batch the refill into one redraw.
			_accountsListView.BeginUpdate();
			_accountsListView.Items.Clear();
			// A null result from the lookup shows as an empty list.
			foreach (ChartAccount_Item account in accounts ?? new ChartAccount_Item[0])
			{
				// The Tag keeps the whole item so that ShowDialog can read AccountNumber back from
				// the selected row.
				var item = new ListViewItem(new[] { account.AccountNumber, account.ShortDescription }) { Tag = account };
				_accountsListView.Items.Add(item);
				// A null or empty value selects nothing; otherwise the match ignores case, so
				// "ab12" marks row "AB12".
				if (!string.IsNullOrEmpty(selected_account) && string.Equals(account.AccountNumber, selected_account, StringComparison.OrdinalIgnoreCase))
					item.Selected = true;
			}
			_accountsListView.EndUpdate();
			// For example, 12 rows in chart X give "12 account(s) in chart X".
			_statusLabel.Text = string.Format("{0} account(s) in chart {1}", _accountsListView.Items.Count, _chartName);
		}
	}
}
