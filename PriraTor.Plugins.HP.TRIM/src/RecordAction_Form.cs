/*
 * Shows a modal dialog that collects an action, its responsible locations and a start delay, and
 * returns them as one joined string. ShowDialog stores the proxy, log and location filters for the
 * browse handlers, fills the combo box from the job's history, and pre-fills the fields from the
 * most recent action. After the user confirms, it joins the fields, logs the result and writes it
 * back to the job settings as the newest history entry. Picking a history entry re-parses it into
 * the fields through ShowRecordAction.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using PriraTor.Interfaces;
using PriraTor.Plugins.HP.TRIM.Interfaces;

namespace PriraTor.Plugins.HP.TRIM
{
	/// <summary>
	/// Builds a record action for a record: the action, the locations responsible for it and its
	/// start offset (days, hours, minutes), as "Action || Locations || Days || Hours || Minutes",
	/// the form the proxy's ApplyRecordAction reads (locations separated by ';'). A job's recent
	/// actions are offered again, and the chosen one is kept as the job's most recent.
	/// </summary>
	public class RecordAction_Form : Form
	{
		/// <summary>
		/// This caps the history. Take drops the oldest entries, so the eleventh distinct action
		/// pushes out the one chosen longest ago.
		/// </summary>
		private const int MAX_PAST_RECORD_ACTIONS = 10;

		private readonly ComboBox Action_ComboBox = new ComboBox { Name = "Action_ComboBox" };
		private readonly Button BrowseAction_Button = new Button { Name = "BrowseAction_Button", Text = "..." };
		private readonly TextBox Locations_TextBox = new TextBox { Name = "Locations_TextBox" };
		private readonly Button BrowseLocation_Button = new Button { Name = "BrowseLocation_Button", Text = "..." };
		/// <summary>
		/// NumericUpDown starts at 0 by default. These maxima are also the limits ShowRecordAction
		/// clamps parsed values to.
		/// </summary>
		private readonly NumericUpDown Days_NumericUpDown = new NumericUpDown { Name = "Days_NumericUpDown", Maximum = 3650 };
		private readonly NumericUpDown Hours_NumericUpDown = new NumericUpDown { Name = "Hours_NumericUpDown", Maximum = 23 };
		private readonly NumericUpDown Minutes_NumericUpDown = new NumericUpDown { Name = "Minutes_NumericUpDown", Maximum = 59 };
		private readonly Button OK_Button = new Button { Name = "OK_Button", Text = "OK" };
		/// <summary>
		/// Cancel closes the form through its DialogResult. OK has no DialogResult, so the form
		/// closes only when OK_Button_Click sets one after validation.
		/// </summary>
		private readonly Button Cancel_Button = new Button { Name = "Cancel_Button", Text = "Cancel", DialogResult = DialogResult.Cancel };

		private ITrimJobSettings _jobSettings;
		private ILogging _debugLog;
		private ITrimProxy _trimProxy;
		/// <summary>
		/// These flags are only kept so they can be passed to BrowseResponsibleLocations when the
		/// location browse button is clicked.
		/// </summary>
		private bool _showActive, _showInactive, _showInternal, _showExternal;

		public RecordAction_Form()
		{
			Text = "Record Action";
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MinimizeBox = false;
			MaximizeBox = false;
			StartPosition = FormStartPosition.CenterParent;
			ClientSize = new Size(430, 170);

			AddRow("Action:", 12, Action_ComboBox, BrowseAction_Button);
			AddRow("Locations:", 42, Locations_TextBox, BrowseLocation_Button);
			Controls.Add(new Label { Text = "Start in:", Location = new Point(12, 75), AutoSize = true });
			int left = 100;
			// The left edge moves 108 pixels per spinner, so days sits at 100, hours at 208 and
			// minutes at 316. Each caption sits 58 pixels to the right of its spinner.
			foreach (var pair in new[] { Tuple.Create(Days_NumericUpDown, "days"), Tuple.Create(Hours_NumericUpDown, "hours"), Tuple.Create(Minutes_NumericUpDown, "minutes") })
			{
				pair.Item1.SetBounds(left, 72, 55, 20);
				Controls.Add(pair.Item1);
				Controls.Add(new Label { Text = pair.Item2, Location = new Point(left + 58, 75), AutoSize = true });
				left += 108;
			}
			OK_Button.SetBounds(262, 132, 75, 23);
			Cancel_Button.SetBounds(343, 132, 75, 23);
			Controls.AddRange(new Control[] { OK_Button, Cancel_Button });
			AcceptButton = OK_Button;
			CancelButton = Cancel_Button;

			Action_ComboBox.SelectedIndexChanged += Action_ComboBox_SelectedIndexChanged;
			BrowseAction_Button.Click += BrowseAction_Button_Click;
			BrowseLocation_Button.Click += BrowseLocation_Button_Click;
			OK_Button.Click += OK_Button_Click;
		}

		/// <summary>
		/// Each row places a caption, a 280-pixel value control at x=100 and a browse button at
		/// x=386, all aligned on the given top.
		/// </summary>
		private void AddRow(string caption, int top, Control value_control, Button browse_button)
		{
			Controls.Add(new Label { Text = caption, Location = new Point(12, top + 3), AutoSize = true });
			value_control.SetBounds(100, top, 280, 20);
			browse_button.SetBounds(386, top, 32, 22);
			Controls.Add(value_control);
			Controls.Add(browse_button);
		}

		/// <summary>
		/// Shows the form; returns the record action built, or "" when the user cancels. Without job
		/// settings (an upload field) no recent actions are offered or kept.
		/// </summary>
		internal string ShowDialog(IntPtr parent_handle, ITrimJobSettings job_settings, ILogging debug_log, ILegacyPluginCode legacy_plugin_code,
			ITrimProxy trim_proxy, bool show_active_locations, bool show_inactive_locations, bool show_internal_locations, bool show_external_locations)
		{
			// These are kept in fields because the browse and validation handlers run later, while
			// the modal loop is active.
			_jobSettings = job_settings;
			_debugLog = debug_log;
			_trimProxy = trim_proxy;
			_showActive = show_active_locations;
			_showInactive = show_inactive_locations;
			_showInternal = show_internal_locations;
			_showExternal = show_external_locations;

			if (_jobSettings != null)
			{
				// The combo box is filled before the recent action is shown, so the list and the
				// pre-filled text both come from the same settings.
				Action_ComboBox.Items.AddRange(_jobSettings.GetPastRecordActions().Cast<object>().ToArray());
				if (!string.IsNullOrEmpty(_jobSettings.RecentRecordAction))
					ShowRecordAction(_jobSettings.RecentRecordAction);
			}

			if (ShowDialog(NativeWindow.FromHandle(parent_handle)) != DialogResult.OK)
				return "";

			// The "0" format writes whole numbers. For example, 2 days, 0 hours and 30 minutes
			// become "... || 2 || 0 || 30".
			string record_action = string.Join(" || ", Action_ComboBox.Text.Trim(), Locations_TextBox.Text.Trim(),
				Days_NumericUpDown.Value.ToString("0"), Hours_NumericUpDown.Value.ToString("0"), Minutes_NumericUpDown.Value.ToString("0"));
			// _debugLog is used here without a null check, so callers must supply a log.
			_debugLog.LogPluginMessage("Record action selected: " + record_action, PluginDebugLevel.Debug);

			if (_jobSettings != null)
			{
				// The newest action goes first; an action chosen before moves up rather than repeating.
				string[] past_actions = new[] { record_action }.Concat(_jobSettings.GetPastRecordActions().Where(a => a != record_action)).Take(MAX_PAST_RECORD_ACTIONS).ToArray();
				// The list is built fresh here, and the newest entry is at index 0.
				_jobSettings.SetPastRecordActions(ref past_actions);
				_jobSettings.RecentRecordAction = record_action;
			}

			return record_action;
		}

		/// <summary>Fills the fields from a record action chosen from the recent ones.</summary>
		private void ShowRecordAction(string record_action)
		{
			// The separator must match exactly. An action or location containing " || " gives more
			// than five parts, and the fields are then left as they were.
			string[] parts = record_action.Split(new string[] { " || " }, StringSplitOptions.None);
			if (parts.Length != 5)
				return;
			Action_ComboBox.Text = parts[0];
			Locations_TextBox.Text = parts[1];
			decimal value;
			// Values above a maximum are clamped rather than rejected. For example, a stored "30"
			// for hours shows as 23.
			if (decimal.TryParse(parts[2], out value)) Days_NumericUpDown.Value = Math.Min(value, Days_NumericUpDown.Maximum);
			if (decimal.TryParse(parts[3], out value)) Hours_NumericUpDown.Value = Math.Min(value, Hours_NumericUpDown.Maximum);
			if (decimal.TryParse(parts[4], out value)) Minutes_NumericUpDown.Value = Math.Min(value, Minutes_NumericUpDown.Maximum);
		}

		private void Action_ComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			// SelectedItem is null when the user types free text, so typing does not overwrite the
			// other fields.
			if (Action_ComboBox.SelectedItem != null)
				ShowRecordAction(Action_ComboBox.SelectedItem.ToString());
		}

		private void BrowseAction_Button_Click(object sender, EventArgs e)
		{
			// A null result means nothing was chosen, and the fields are left unchanged.
			IActionInfo action = _trimProxy.BrowseActions(Handle);
			// The proxy's queued log messages are passed on after each browse call.
			TrimConnector.ProcessTrimProxyLogMessages(_debugLog, _trimProxy);
			if (action == null)
				return;
			Action_ComboBox.Text = action.ActionName;
			// An action with its own responsible location is assigned to it.
			if (action.RespLocation != null)
				Locations_TextBox.Text = CommonFunctions.GetLocationString(action.RespLocation);
		}

		/// <summary>Adds the location the user picks to the responsible locations.</summary>
		private void BrowseLocation_Button_Click(object sender, EventArgs e)
		{
			ILocationInfo location = _trimProxy.BrowseResponsibleLocations(Handle, _showActive, _showInactive, _showInternal, _showExternal);
			TrimConnector.ProcessTrimProxyLogMessages(_debugLog, _trimProxy);
			if (location == null)
				return;
			string location_string = CommonFunctions.GetLocationString(location);
			// Locations accumulate rather than replace each other. For example, "A" followed by
			// picking "B" gives "A;B". Duplicates are not checked.
			Locations_TextBox.Text = Locations_TextBox.Text.Trim().Length == 0 ? location_string : Locations_TextBox.Text.Trim() + ";" + location_string;
		}

		/// <summary>An action and at least one responsible location are needed.</summary>
		private void OK_Button_Click(object sender, EventArgs e)
		{
			// Text that is only whitespace counts as empty, and the dialog stays open after the
			// warning.
			if (Action_ComboBox.Text.Trim().Length == 0 || Locations_TextBox.Text.Trim().Length == 0)
			{
				MessageBox.Show(this, "Please choose an action and the locations responsible for it.", Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			// Setting DialogResult ends the modal loop, and ShowDialog then builds the result.
			DialogResult = DialogResult.OK;
		}
	}
}
