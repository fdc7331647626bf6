/*
 * Lets the user pick a configured report by name and a date range, then runs it through
 * AuditReporting.RunReport. ShowDialog's loader fills the list with the report names in order,
 * selects the requested or last-used report, and defaults the dates to the past seven days. If
 * there are no reports, it warns and returns false. Changing the selection refreshes the details
 * line and turns the date pickers on or off. The form stays open after each run, and every run
 * records its report as the current one.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using PriraTor.Models;
using GalmeVik.Common;
using AppContext = GalmeVik.Common.AppContext;

namespace GalmeVik.Dialogs
{
    /// <summary>
    /// Picks one of the configured audit reports and the date range, then runs it through
    /// AuditReporting.RunReport. The form stays open so several reports can be run; the report
    /// run last becomes the current report.
    /// </summary>
    public class ReportCriteria_Form : OIForm
    {
        private readonly ComboBox Report_ComboBox;
        private readonly Label ReportDetails_Label;
        private readonly DateTimePicker From_DateTimePicker;
        private readonly DateTimePicker To_DateTimePicker;
        private readonly Button Run_Button;
        private readonly Button Close_Button;

        public ReportCriteria_Form()
        {
            Name = "ReportCriteria_Form";
            Text = "Reports";
            Report_ComboBox = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(90, 12), Size = new Size(280, 21) };
            ReportDetails_Label = new Label { AutoSize = false, Location = new Point(90, 38), Size = new Size(280, 32) };
            From_DateTimePicker = new DateTimePicker { Location = new Point(90, 76), Size = new Size(180, 20) };
            To_DateTimePicker = new DateTimePicker { Location = new Point(90, 104), Size = new Size(180, 20) };
            Run_Button = new Button { Text = "Run Report", Location = new Point(214, 140), Size = new Size(75, 23) };
            Close_Button = new Button { Text = "Close", DialogResult = DialogResult.Cancel, Location = new Point(295, 140), Size = new Size(75, 23) };
            Report_ComboBox.SelectedIndexChanged += (s, e) => ShowReportDetails();
            Run_Button.Click += (s, e) => RunSelectedReport();

            ClientSize = new Size(382, 175);
            Controls.AddRange(new Control[] {
                new Label { Text = "Report:", AutoSize = true, Location = new Point(12, 15) }, Report_ComboBox, ReportDetails_Label,
                new Label { Text = "From date:", AutoSize = true, Location = new Point(12, 79) }, From_DateTimePicker,
                new Label { Text = "To date:", AutoSize = true, Location = new Point(12, 107) }, To_DateTimePicker,
                Run_Button, Close_Button });
            AcceptButton = Run_Button;
            CancelButton = Close_Button;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
        }

        /// <summary>
        /// Looks up the report again by its displayed name each time, so the name in the list must
        /// match the name in the settings.
        /// </summary>
        private Report SelectedReport => Report_ComboBox.SelectedItem == null ? null : UserSettings.Reports.ItemOrNullByName(Report_ComboBox.SelectedItem.ToString());

        private void ShowReportDetails()
        {
            var report = SelectedReport;
            // Run is available only while a known report is selected.
            Run_Button.Enabled = report != null;
            ReportDetails_Label.Text = report == null ? "" : report.ReportType + " - " + (report.isForJob ? "Job: " : "Route: ") + report.JobOrRouteName;
            // The outstanding work report lists what is waiting now, so it has no date range.
            From_DateTimePicker.Enabled = To_DateTimePicker.Enabled = report != null && report.ReportType != ReportTypes.OutstandingWork;
        }

        private void RunSelectedReport()
        {
            var report = SelectedReport;
            if (report == null) return;
            // Only the calendar dates are compared. The time of day on the pickers is ignored.
            if (From_DateTimePicker.Value.Date > To_DateTimePicker.Value.Date)
            {
                MessageBox.Show(this, "The from date must not be after the to date.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            var detail_columns = report.IncludeDetails
                ? (report.DetailColumns ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(c => c.Trim()).Where(c => c.Length > 0).ToArray()
                : new string[0];
            using (new ShowWaitCursor(this))
            {
                // The report is remembered as current before it runs, so it is recorded even if
                // the run fails.
                UserSettings.CurrentReportName = report.Name;
                // The to date covers the whole of that day.
                if (!AuditReporting.RunReport(_context, report.ReportType, report, From_DateTimePicker.Value.Date, To_DateTimePicker.Value.Date.AddDays(1).AddTicks(-1), detail_columns))
                {
                    MireTo.LogWarningAndShowUser("The report '" + report.Name + "' could not be produced.");
                }
            }
        }

        public DialogResult ShowDialog(IWin32Window owner, AppContext context, string report_name)
        {
            return ShowDialog(context, owner, () =>
            {
                // Names are sorted without regard to case.
                var names = context.Settings.UserSettings.Reports.Select(r => r.Name).OrderBy(n => n, StringComparer.CurrentCultureIgnoreCase).ToArray();
                if (names.Length == 0)
                {
                    MireTo.LogWarningAndShowUser("No reports are set up.");
                    return false;
                }
                Report_ComboBox.Items.AddRange(names.Cast<object>().ToArray());
                // With no name passed in, the last-used report is chosen. The name is matched
                // without regard to case, and the first report is used when nothing matches.
                var selected = string.IsNullOrEmpty(report_name) ? context.Settings.UserSettings.CurrentReportName : report_name;
                // Setting SelectedItem raises SelectedIndexChanged, which fills in the details
                // line and the date pickers' state.
                Report_ComboBox.SelectedItem = names.FirstOrDefault(n => string.Equals(n, selected, StringComparison.CurrentCultureIgnoreCase)) ?? names[0];
                From_DateTimePicker.Value = DateTime.Today.AddDays(-7);
                To_DateTimePicker.Value = DateTime.Today;
                return true;
            });
        }
    }
}
