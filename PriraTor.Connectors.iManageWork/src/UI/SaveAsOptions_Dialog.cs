/*
 * Builds a fixed-size modal form with a document label, three radio buttons and OK and Cancel
 * once, in the constructor. ShowDialog then fills the label from the document, checks the button
 * that matches the incoming option, and shows the form through DialogHelper. On OK it maps the
 * checked button back to a SaveAsOption through the ref parameter.
 */
using System.Drawing;
using System.Windows.Forms;
using PriraTor.Connectors.iManageWork.Library.Models;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Tools;

namespace PriraTor.Connectors.iManageWork.UI
{
    /// <summary>
    /// Asks how an output document whose job came from iManage Work goes back: as a new document,
    /// as a new version of the document it came from, or over its latest version.
    /// </summary>
    internal class SaveAsOptions_Dialog : Form
    {
        private readonly Label Document_Label = new Label { Name = "Document_Label", AutoSize = true, Location = new Point(12, 12) };
        /// <summary>
        /// All three radio buttons sit directly on the form, so WinForms lets only one of them be
        /// checked at a time.
        /// </summary>
        private readonly RadioButton NewDocument_RadioButton = new RadioButton { Name = "NewDocument_RadioButton", Text = "Save as a new document", AutoSize = true, Location = new Point(12, 40) };
        private readonly RadioButton NewVersion_RadioButton = new RadioButton { Name = "NewVersion_RadioButton", Text = "Save as a new version", AutoSize = true, Location = new Point(12, 64) };
        private readonly RadioButton OverwriteLatest_RadioButton = new RadioButton { Name = "OverwriteLatest_RadioButton", Text = "Overwrite the latest version", AutoSize = true, Location = new Point(12, 88) };

        public SaveAsOptions_Dialog()
        {
            Text = "PriraTor - Save to iManage Work";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = false;
            MaximizeBox = false;
            ClientSize = new Size(360, 160);

            // A button with a DialogResult closes the modal form with that result when clicked, so
            // neither button needs a click handler.
            var ok = new Button { Name = "OK_Button", Text = "OK", DialogResult = DialogResult.OK, Location = new Point(192, 124) };
            var cancel = new Button { Name = "Cancel_Button", Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(276, 124) };
            Controls.AddRange(new Control[] { Document_Label, NewDocument_RadioButton, NewVersion_RadioButton, OverwriteLatest_RadioButton, ok, cancel });
            // Enter acts as OK, and Esc or the Cancel button returns DialogResult.Cancel.
            AcceptButton = ok;
            CancelButton = cancel;
        }

        /// <summary>
        /// The option is changed only when the user presses OK; the window's position goes to the
        /// position setting.
        /// </summary>
        public DialogResult ShowDialog(IContext context, ISetting position, IWin32Window owner, Document document, ref SaveAsOption option)
        {
            Document_Label.Text = $"Document {document.Id}: {document.Name}";
            // OverwriteLatest has the same value as ReplaceOriginal (1), so either one checks the
            // third button. Any value other than 0, 1 or 2 leaves no button checked.
            NewDocument_RadioButton.Checked = option == SaveAsOption.NewDocument;
            NewVersion_RadioButton.Checked = option == SaveAsOption.NewVersion;
            OverwriteLatest_RadioButton.Checked = option == SaveAsOption.OverwriteLatest;

            var result = DialogHelper.ShowDialog(context, this, position, owner);
            if (result == DialogResult.OK)
            {
                // NewVersion is tested first and NewDocument is the fallback, so pressing OK with
                // no button checked gives NewDocument. Picking the third button stores 1, which
                // reads as both OverwriteLatest and ReplaceOriginal.
                option = NewVersion_RadioButton.Checked ? SaveAsOption.NewVersion
                    : OverwriteLatest_RadioButton.Checked ? SaveAsOption.OverwriteLatest
                    : SaveAsOption.NewDocument;
            }
            return result;
        }
    }
}
