/*
 * Shows a read-only, printable grid of name/value rows. The rows cover the application build, the
 * current user and machine, and product notices. Callers use the ShowDialog overload, which stores
 * the application name and hands SetupForm to the base dialog routine. SetupForm then titles the
 * window and fills the grid.
 */
using System;
using System.Windows.Forms;
using GalmeVik.Common;
using PriraTor.Environment;
using PriraTor.Environment.Windows;
using AppContext = GalmeVik.Common.AppContext;

namespace GalmeVik.Dialogs
{
    public partial class MoreDetails_Form : OIForm
    {
        private string _applicationName;

        /// <summary>
        /// Initializes a new instance of the MoreDetails_Form class.
        /// </summary>
        public MoreDetails_Form()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">True to dispose of the object.</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is released, and only on an explicit dispose, not from a
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void Print_Button_Click(object sender, EventArgs e)
        {
            FormPrinter.PrintForm(this);
        }

        /// <summary>
        /// Hides the base ShowDialog; the name is stored before the base call because SetupForm,
        /// passed as the setup callback, reads it for the title.
        /// </summary>
        internal new DialogResult ShowDialog(AppContext context, IWin32Window owner, string application_name)
        {
            _applicationName = application_name;
            return ShowDialog(context, owner, SetupForm);
        }

        private bool SetupForm()
        {
            // Set title:
            this.Text = string.Format("{0} - Software details", _applicationName);

            // The name column fits its text, while the value column takes the remaining width and
            // wraps, so with row auto-sizing the long notice lines grow taller rows.
            Details_Grid.Columns.Add("Name", "Name");
            Details_Grid.Columns.Add("Value", "Value");
            Details_Grid.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
            Details_Grid.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            Details_Grid.Columns[1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            // Version info:
            Details_Grid.Rows.Add("Version", ApplicationInstance.ApplicationVersion);
            Details_Grid.Rows.Add("Build", ApplicationInstance.BuildVersion);
            // The escaped slashes emit a literal '/' rather than the culture's date separator.
            Details_Grid.Rows.Add("Build Date", ApplicationInstance.ExecutableBuildDate.ToString("yyyy\\/MM\\/dd"));

            // Details:
            Details_Grid.Rows.Add("User Name", Environment.UserName);
            Details_Grid.Rows.Add("Computer Name", Environment.MachineName);
            Details_Grid.Rows.Add("Operating System", WindowsEnvironment.WindowsVersionName);
            Details_Grid.Rows.Add("CPU", WindowsEnvironment.GetCpuDetails());
            // The memory figure is multiplied by 1024 before formatting, so a reading of 8388608
            // reaches the formatter as 8589934592.
            Details_Grid.Rows.Add("Physical Memory", ByteFormatter.FormatValue(WindowsEnvironment.GetTotalMemory() * 1024));

            // Rows of empty strings act as blank spacer lines between sections.
            Details_Grid.Rows.Add("", "");

            // Add Copyright Details:
            Details_Grid.Rows.Add("", "Portions of this product contain imaging and other technology owned by Drarivan Corporation, Tampa, FL, (www.drarivan.com). ALL RIGHTS RESERVED.");
            Details_Grid.Rows.Add("", "");
            Details_Grid.Rows.Add("", "Portion of imaging subsystem © Recogniform Technologies SpA - All rights reserved.");

            return true;
        }
    }
}
