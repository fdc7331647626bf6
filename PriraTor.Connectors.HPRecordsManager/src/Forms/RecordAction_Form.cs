/*
 * Shows a modal dialog that builds a record action string from an action name, a ';'-separated
 * location list and a days, hours and minutes offset, joined with " || ". ShowDialog stores the
 * context, proxy and settings in fields that the browse handlers use later. It seeds the combo box
 * with the non-blank past actions and fills the controls from the last action through Parse.
 * Choosing a past action runs Parse again and refills the form. On OK the built string becomes the
 * last action and is put at the head of the past list.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using PriraTor.Connectors.HPRecordsManager.Common;
using PriraTor.Connectors.HPRecordsManager.Library;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Tools;

namespace PriraTor.Connectors.HPRecordsManager.Forms
{
    /// <summary>
    /// Builds a record action: the action, the locations responsible for it and its start offset, as
    /// "Action || Locations || Days || Hours || Minutes" (the value the client's upload applies, locations separated by
    /// ';'). The recent actions of the settings are offered again, and the chosen one becomes the most recent.
    /// </summary>
    internal class RecordAction_Form : Form
    {
        /// <summary>
        /// Applied after the new action is placed first, so at most ten entries remain and the
        /// oldest ones drop off.
        /// </summary>
        private const int MAX_PAST_RECORD_ACTIONS = 10;

        private readonly ComboBox Action_ComboBox = new ComboBox { Name = "Action_ComboBox" };
        private readonly Button BrowseAction_Button = new Button { Name = "BrowseAction_Button", Text = "..." };
        private readonly TextBox Locations_TextBox = new TextBox { Name = "Locations_TextBox" };
        private readonly Button BrowseLocation_Button = new Button { Name = "BrowseLocation_Button", Text = "..." };
        /// <summary>
        /// The ranges are 0 to 3650 days, 0 to 23 hours and 0 to 59 minutes. Parse clamps into
        /// these ranges because setting Value outside them throws.
        /// </summary>
        private readonly NumericUpDown Days_NumericUpDown = new NumericUpDown { Name = "Days_NumericUpDown", Maximum = 3650 };
        private readonly NumericUpDown Hours_NumericUpDown = new NumericUpDown { Name = "Hours_NumericUpDown", Maximum = 23 };
        private readonly NumericUpDown Minutes_NumericUpDown = new NumericUpDown { Name = "Minutes_NumericUpDown", Maximum = 59 };
        private readonly Button OK_Button = new Button { Name = "OK_Button", Text = "OK", DialogResult = DialogResult.OK };
        private readonly Button Cancel_Button = new Button { Name = "Cancel_Button", Text = "Cancel", DialogResult = DialogResult.Cancel };

        private IRecordsManagerClient _clientProxy;
        private IContext _context;
        private RecordActionFormSettings _formSettings;

        public RecordAction_Form()
        {
            Text = "Record Action";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = false;
            MaximizeBox = false;
            ClientSize = new Size(430, 170);
            AddRow("Action:", 12, Action_ComboBox, BrowseAction_Button);
            AddRow("Locations:", 42, Locations_TextBox, BrowseLocation_Button);
            Controls.Add(new Label { Text = "Start in:", Location = new Point(12, 75), AutoSize = true });
            // Each box sits 108 pixels right of the previous one, at x = 100, 208 and 316, with
            // its caption 58 pixels further right.
            int left = 100;
            foreach (var (box, caption) in new[] { (Days_NumericUpDown, "days"), (Hours_NumericUpDown, "hours"), (Minutes_NumericUpDown, "minutes") })
            {
                box.SetBounds(left, 72, 55, 20);
                Controls.Add(box);
                Controls.Add(new Label { Text = caption, Location = new Point(left + 58, 75), AutoSize = true });
                left += 108;
            }
            OK_Button.SetBounds(262, 132, 75, 23);
            Cancel_Button.SetBounds(343, 132, 75, 23);
            Controls.AddRange(new Control[] { OK_Button, Cancel_Button });
            AcceptButton = OK_Button;
            CancelButton = Cancel_Button;

            // Past entries are full five-part strings, so selecting one refills the locations and
            // offset as well as the action.
            Action_ComboBox.SelectedIndexChanged += (s, e) => Parse(Action_ComboBox.Text);
            BrowseAction_Button.Click += BrowseAction_Button_Click;
            BrowseLocation_Button.Click += BrowseLocation_Button_Click;
        }

        /// <summary>
        /// The label is placed 3 pixels lower than the control so its text lines up with the
        /// control's text.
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
        /// Shows the form; on OK the record action built is in value, and the settings' last and past record actions
        /// are updated; otherwise value is "".
        /// </summary>
        public DialogResult ShowDialog(IContext context, IRecordsManagerClient client_proxy, RecordActionFormSettings form_settings, IWin32Window owner, out string value)
        {
            _context = context;
            _clientProxy = client_proxy;
            _formSettings = form_settings;
            // value stays "" when the dialog returns anything other than OK.
            value = "";

            // A null list and blank entries are dropped, and the remaining order is kept. This
            // filtered list is also reused below to rebuild the history.
            var past = (form_settings.PastRecordActions ?? Enumerable.Empty<string>()).Where(a => !string.IsNullOrWhiteSpace(a)).ToList();
            Action_ComboBox.Items.AddRange(past.Cast<object>().ToArray());
            Parse(form_settings.LastRecordAction ?? "");

            var result = DialogHelper.ShowDialog(context, this, form_settings.PositionSetting, owner, WindowStartupLocation.CenterScreen, default(Rectangle), null, null);
            if (result != DialogResult.OK)
                return result;

            // For example, action "Review", locations " A;B ", 2 days, 0 hours and 30 minutes give
            // "Review || A;B || 2 || 0 || 30". ActionName strips any "||" tail left in the combo
            // text.
            var record_action = string.Join(" || ", ActionName(Action_ComboBox.Text), Locations_TextBox.Text.Trim(), Days_NumericUpDown.Value, Hours_NumericUpDown.Value, Minutes_NumericUpDown.Value);
            form_settings.LastRecordAction = record_action;
            // Any earlier entry equal to the new one, ignoring case under the current culture, is
            // removed so it appears only once and in front.
            form_settings.PastRecordActions = new[] { record_action }.Concat(past.Where(a => !string.Equals(a, record_action, StringComparison.CurrentCultureIgnoreCase))).Take(MAX_PAST_RECORD_ACTIONS).ToList();
            value = record_action;
            return result;
        }

        /// <summary>
        /// Split always yields at least one element, so index 0 exists even when the text has no
        /// "||".
        /// </summary>
        private static string ActionName(string text) => text.Split(new[] { "||" }, StringSplitOptions.None)[0].Trim();

        /// <summary>Fills the form from a record action; a bare action name keeps the other values.</summary>
        private void Parse(string record_action)
        {
            // Parts are trimmed, so "A || B" and "A||B" parse the same.
            var parts = record_action.Split(new[] { "||" }, StringSplitOptions.None).Select(p => p.Trim()).ToArray();
            Action_ComboBox.Text = parts[0];
            // A bare name such as "Review" gives one part, so only the action text changes and the
            // other controls keep their values.
            if (parts.Length < 5)
                return;
            Locations_TextBox.Text = parts[1];
            var boxes = new[] { Days_NumericUpDown, Hours_NumericUpDown, Minutes_NumericUpDown };
            // With hours "30", the value is clamped to 23. A non-numeric part sets the box to 0.
            for (int i = 0; i < boxes.Length; i++)
                boxes[i].Value = decimal.TryParse(parts[2 + i], out var number) ? Math.Min(Math.Max(number, boxes[i].Minimum), boxes[i].Maximum) : 0;
        }

        private void BrowseAction_Button_Click(object sender, EventArgs e)
        {
            try
            {
                // The form's handle is passed as the dialog owner. A null result means nothing was
                // chosen.
                var action = _clientProxy.BrowseActions(Handle);
                if (action == null)
                    return;
                Action_ComboBox.Text = action.ActionName;
                // The action's responsible location fills the box only when it is empty, so
                // locations already entered are kept.
                if (action.RespLocation != null && Locations_TextBox.Text.Trim().Length == 0)
                    Locations_TextBox.Text = CommonFunctions.GetLocationString(action.RespLocation);
            }
            finally
            {
                // Proxy log messages reach the context on success, on an early return and when the
                // call throws.
                ProxyUtil.ProcessLogMessages(_context, _clientProxy);
            }
        }

        private void BrowseLocation_Button_Click(object sender, EventArgs e)
        {
            try
            {
                // Settings without location options fall back to default options.
                var location = _clientProxy.BrowseLocations(_formSettings.LocationOptions ?? new LocationDialogOptions(), Handle);
                if (location == null)
                    return;
                var current = Locations_TextBox.Text.Trim();
                // The new location is added after a ';', so "A" plus B gives "A;B", while an empty
                // box receives just the new location.
                Locations_TextBox.Text = (current.Length == 0 ? "" : current + ";") + CommonFunctions.GetLocationString(location);
            }
            finally
            {
                ProxyUtil.ProcessLogMessages(_context, _clientProxy);
            }
        }
    }
}
