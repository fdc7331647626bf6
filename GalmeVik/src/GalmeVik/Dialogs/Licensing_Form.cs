using System;
using System.Windows.Forms;
using GalmeVik.Common;
using AppContext = GalmeVik.Common.AppContext;

namespace GalmeVik.Dialogs
{
    /// <summary>
    /// Shows the licence the application runs under (holder, type, level, validity, expiry and
    /// the file it was read from). It only reports the licence; it changes nothing.
    /// </summary>
    internal class Licensing_Form : Form
    {
        private readonly ListView Details_ListView = new ListView
        {
            Name = "Details_ListView",
            View = View.Details,
            FullRowSelect = true,
            HeaderStyle = ColumnHeaderStyle.None,
            Dock = DockStyle.Fill,
        };

        private readonly Button OK_Button = new Button { Name = "OK_Button", Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Right };
        private readonly Button Cancel_Button = new Button { Name = "Cancel_Button", Text = "Cancel", DialogResult = DialogResult.Cancel, Dock = DockStyle.Right };

        private Licensing_Form()
        {
            Text = "Licensing";
            FormBorderStyle = FormBorderStyle.Sizable;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Width = 460;
            Height = 340;

            Details_ListView.Columns.Add("Item", 150);
            Details_ListView.Columns.Add("Value", 270);
            var buttons = new Panel { Dock = DockStyle.Bottom, Height = 32, Padding = new Padding(4) };
            buttons.Controls.Add(OK_Button);
            buttons.Controls.Add(Cancel_Button);
            Controls.Add(Details_ListView);
            Controls.Add(buttons);
            AcceptButton = OK_Button;
            CancelButton = Cancel_Button;
        }

        private void AddDetail(string item, string value)
        {
            Details_ListView.Items.Add(new ListViewItem(new[] { item, value ?? string.Empty }));
        }

        private void ShowLicense(ApplicationLicense license)
        {
            AddDetail("Licensed to", license.LicensedName);
            AddDetail("Licence type", license.LicenseTypeName);
            AddDetail("Licence level", license.LicenseLevelName);
            AddDetail("Valid", license.IsValid ? "Yes" : "No");
            AddDetail("Expires", license.Expires ? license.ExpiryDate.ToShortDateString() + " (" + license.DaysRemaining + " days remaining)" : "Never");
            if (license.IsConcurrent)
                AddDetail("Concurrent users", license.ConcurrentLimit.ToString());
            AddDetail("Licence file", license.FilePath);
        }

        /// <summary>Shows the licence of the context; true when closed with OK.</summary>
        internal static bool ShowDialog(IWin32Window owner, AppContext context)
        {
            using (var form = new Licensing_Form())
            {
                form.ShowLicense(context.License);
                return form.ShowDialog(owner) == DialogResult.OK;
            }
        }
    }
}
