using System.Windows.Forms;
using PriraTor.Models;
using GalmeVik.Common;

namespace GalmeVik.Dialogs
{
    /// <summary>
    /// Edits the KFI's defaults for OMR groups: the default group name and the valid and confirm
    /// hit counts that groups without their own values use. The KFI is changed only on OK.
    /// </summary>
    public class KFI_GroupDefaults_Form : OIForm
    {
        private readonly TextBox DefaultName_TextBox;
        private readonly TextBox ValidHits_TextBox;
        private readonly TextBox ConfirmHits_TextBox;

        public KFI_GroupDefaults_Form()
        {
            var table = DialogLayout.Setup(this, "Group Defaults", 340, 140, out _);
            DefaultName_TextBox = DialogLayout.AddRow(table, "Default group name:", new TextBox());
            ValidHits_TextBox = DialogLayout.AddRow(table, "Valid hits (e.g. 1 or 1-3):", new TextBox());
            ConfirmHits_TextBox = DialogLayout.AddRow(table, "Confirm hits (e.g. 2,3):", new TextBox());
        }

        public DialogResult ShowDialog(Kfi kfi, IWin32Window owner, AppContext context)
        {
            DefaultName_TextBox.Text = kfi.OmrGroupDefaultName;
            ValidHits_TextBox.Text = kfi.OmrGroupValidHits;
            ConfirmHits_TextBox.Text = kfi.OmrGroupConfirmHits;

            DialogResult result = ShowDialog(context, owner);
            if (result == DialogResult.OK)
            {
                kfi.OmrGroupDefaultName = DefaultName_TextBox.Text;
                kfi.OmrGroupValidHits = ValidHits_TextBox.Text;
                kfi.OmrGroupConfirmHits = ConfirmHits_TextBox.Text;
            }
            return result;
        }
    }
}
