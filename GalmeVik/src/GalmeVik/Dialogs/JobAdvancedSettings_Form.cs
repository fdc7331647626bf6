using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using PriraTor.Models;
using GalmeVik.Common;
using AppContext = GalmeVik.Common.AppContext;

namespace GalmeVik.Dialogs
{
    /// <summary>
    /// Edits a job's advanced KFI settings: whether the KFI may change while the job runs, which
    /// KFIs it may change to, the barcode that names the KFI, and when the job goes back to its
    /// default KFI. The job is changed only on OK.
    /// </summary>
    public class JobAdvancedSettings_Form : OIForm
    {
        private readonly CheckBox AllowChangeOfKfi_CheckBox;
        private readonly CheckedListBox AvailableKfis_CheckedListBox;
        private readonly ComboBox KfiBarcode_ComboBox;
        private readonly ComboBox ResetDefaultKfi_ComboBox;
        private readonly ComboBox DefaultKfi_ComboBox;
        private string _jobKfiName;

        public JobAdvancedSettings_Form()
        {
            var table = DialogLayout.Setup(this, "Advanced KFI Settings", 420, 420, out _);
            AllowChangeOfKfi_CheckBox = DialogLayout.AddRow(table, null, new CheckBox { Text = "Allow the KFI to be changed" });
            AvailableKfis_CheckedListBox = DialogLayout.AddRow(table, "Available KFIs:", new CheckedListBox { CheckOnClick = true }, 100);
            KfiBarcode_ComboBox = DialogLayout.AddRow(table, "Select KFI from barcode:", new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList });
            DefaultKfi_ComboBox = DialogLayout.AddRow(table, "Default KFI:", new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList });
            ResetDefaultKfi_ComboBox = DialogLayout.AddRow(table, "Reset to default KFI:", new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList });
            ResetDefaultKfi_ComboBox.Items.AddRange(Enum.GetValues(typeof(ResetDefaultKfiEvents)).Cast<object>().Distinct().ToArray());

            AllowChangeOfKfi_CheckBox.CheckedChanged += (s, e) => EnableControls();
            // The job's own KFI always stays available.
            AvailableKfis_CheckedListBox.ItemCheck += (s, e) =>
            {
                if (string.Equals((string)AvailableKfis_CheckedListBox.Items[e.Index], _jobKfiName, StringComparison.CurrentCultureIgnoreCase))
                    e.NewValue = CheckState.Checked;
            };
        }

        public DialogResult ShowDialog(Job job, AppContext context, IWin32Window owner, string kfi_name, string[] barcode_types)
        {
            _jobKfiName = kfi_name;
            var all_names = context.Settings.UserSettings.Kfis.Names.Where(n => n != null).ToList();
            // An empty list on the job means every KFI is available.
            var available = job.AvailableKfiNames?.Any() == true ? job.AvailableKfiNames : all_names;
            foreach (var name in all_names)
            {
                bool is_available = available.Contains(name, StringComparer.CurrentCultureIgnoreCase)
                    || string.Equals(name, kfi_name, StringComparison.CurrentCultureIgnoreCase);
                AvailableKfis_CheckedListBox.Items.Add(name, is_available);
                DefaultKfi_ComboBox.Items.Add(name);
            }

            AllowChangeOfKfi_CheckBox.Checked = job.AllowChangeOfKfi;
            KfiBarcode_ComboBox.Items.AddRange(barcode_types ?? new string[0]);
            KfiBarcode_ComboBox.SelectedIndex = Math.Max(0, Array.FindIndex(barcode_types ?? new string[0],
                b => string.Equals(b, job.SelectKfiFromJobBarcode, StringComparison.CurrentCultureIgnoreCase)));
            ResetDefaultKfi_ComboBox.SelectedItem = job.ResetDefaultKfiWhen;
            DefaultKfi_ComboBox.SelectedIndex = DefaultKfi_ComboBox.FindStringExact(string.IsNullOrEmpty(job.DefaultKfiName) ? kfi_name : job.DefaultKfiName);
            EnableControls();

            DialogResult result = ShowDialog(context, owner);
            if (result == DialogResult.OK)
            {
                job.AllowChangeOfKfi = AllowChangeOfKfi_CheckBox.Checked;
                List<string> names = AvailableKfis_CheckedListBox.CheckedItems.Cast<string>().ToList();
                job.AvailableKfiNames = names;
                job.AvailableKfiUids = names.Select(name => context.Settings.UserSettings.Kfis.ItemOrNullByName(name)?.Meta?.Uid).Where(uid => uid != null).ToList();
                job.SelectKfiFromJobBarcode = KfiBarcode_ComboBox.SelectedItem as string;
                if (ResetDefaultKfi_ComboBox.SelectedItem is ResetDefaultKfiEvents reset_when)
                {
                    job.ResetDefaultKfiWhen = reset_when;
                }
                if (DefaultKfi_ComboBox.SelectedItem is string default_name)
                {
                    job.DefaultKfiName = default_name;
                    job.DefaultKfiUid = context.Settings.UserSettings.Kfis.ItemOrNullByName(default_name)?.Meta?.Uid;
                }
            }
            return result;
        }

        private void EnableControls()
        {
            bool allow = AllowChangeOfKfi_CheckBox.Checked;
            AvailableKfis_CheckedListBox.Enabled = allow;
            KfiBarcode_ComboBox.Enabled = allow;
            DefaultKfi_ComboBox.Enabled = allow;
            ResetDefaultKfi_ComboBox.Enabled = allow;
        }
    }
}
