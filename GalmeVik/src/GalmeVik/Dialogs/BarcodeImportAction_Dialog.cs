using System.Linq;
using System.Windows.Forms;
using PriraTor.Models;
using GalmeVik.Common;

namespace GalmeVik.Dialogs
{
    /// <summary>
    /// Asks what is done with each imported barcode: print it, save it to the barcode database,
    /// save it as an image or print a quick coversheet. The chosen action is returned whether the
    /// import goes ahead or not; result tells which.
    /// </summary>
    public class BarcodeImportAction_Dialog : OIForm
    {
        public enum ImportFormResult
        {
            Cancel,
            Import
        }

        private static readonly BarcodeImportActions[] ACTIONS =
        {
            BarcodeImportActions.Print,
            BarcodeImportActions.SaveToBarcodeDatabase,
            BarcodeImportActions.SaveAsImage,
            BarcodeImportActions.PrintQuickCoversheets
        };

        private static readonly string[] ACTION_CAPTIONS =
        {
            "Print the barcodes",
            "Save the barcodes to the barcode database",
            "Save the barcodes as images",
            "Print quick coversheets"
        };

        private readonly RadioButton[] Action_RadioButtons;

        public BarcodeImportAction_Dialog()
        {
            var table = DialogLayout.Setup(this, "Import Barcodes", 340, 170, out Button ok_button);
            ok_button.Text = "Import";
            Action_RadioButtons = ACTION_CAPTIONS.Select(caption => DialogLayout.AddRow(table, null, new RadioButton { Text = caption, AutoSize = true })).ToArray();
        }

        public BarcodeImportActions ShowBarcodeImportActionDialog(AppContext context, IWin32Window owner, BarcodeImportActions last_action, Barcode barcode_profile, ref ImportFormResult result)
        {
            // The last action is offered again; without one, printing is.
            int selected = System.Array.IndexOf(ACTIONS, last_action);
            Action_RadioButtons[selected < 0 ? 0 : selected].Checked = true;
            if (barcode_profile != null)
            {
                Text = $"Import Barcodes - {barcode_profile.Name}";
            }

            result = ShowDialog(context, owner) == DialogResult.OK ? ImportFormResult.Import : ImportFormResult.Cancel;

            int checked_index = System.Array.FindIndex(Action_RadioButtons, radio => radio.Checked);
            return ACTIONS[checked_index < 0 ? 0 : checked_index];
        }
    }
}
