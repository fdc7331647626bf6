/*
 * A modal dialog that offers three radio buttons for saving a document back to WorkSite, with a
 * label naming the document's number, version and database. The constructor is private, so the
 * dialog is reached only through the static ShowDialog. ShowDialog preselects the option it is
 * given and, on OK, writes the user's choice back through the ref parameter. The controls are
 * placed at fixed coordinates in a 320 by 160 client area.
 */
using System.Drawing;
using System.Windows.Forms;

namespace WorkSitePlugin
{
    /// <summary>
    /// Asks how a document that came in through import goes back to WorkSite: as a new document, as a
    /// new version of the imported one, or in place of it.
    /// </summary>
    internal class SaveAsOptions_Dialog : Form
    {
        /// <summary>
        /// These are fields rather than locals so ShowDialog can read their Checked state after the
        /// form closes. Because all three share the form as parent, WinForms keeps them mutually
        /// exclusive.
        /// </summary>
        private readonly RadioButton NewDocument_RadioButton = new RadioButton { Name = "NewDocument_RadioButton", Text = "Save as a new document", AutoSize = true, Location = new Point(12, 40) };
        private readonly RadioButton NewVersion_RadioButton = new RadioButton { Name = "NewVersion_RadioButton", Text = "Save as a new version", AutoSize = true, Location = new Point(12, 64) };
        private readonly RadioButton ReplaceOriginal_RadioButton = new RadioButton { Name = "ReplaceOriginal_RadioButton", Text = "Replace the original", AutoSize = true, Location = new Point(12, 88) };

        private SaveAsOptions_Dialog(DocumentInfo_Class document_info, SaveAsOption option)
        {
            this.Text = "Save to WorkSite";
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ClientSize = new Size(320, 160);

            Label label = new Label { AutoSize = true, Location = new Point(12, 12), Text = string.Format("Document {0} version {1} ({2})", document_info.Number, document_info.Version, document_info.Database) };
            // Setting DialogResult on the buttons closes the form with that result without click
            // handlers. AcceptButton and CancelButton then map Enter and Escape to them.
            Button ok = new Button { Name = "OK_Button", Text = "OK", DialogResult = DialogResult.OK, Location = new Point(152, 124) };
            Button cancel = new Button { Name = "Cancel_Button", Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(236, 124) };
            this.Controls.AddRange(new Control[] { label, NewDocument_RadioButton, NewVersion_RadioButton, ReplaceOriginal_RadioButton, ok, cancel });
            this.AcceptButton = ok;
            this.CancelButton = cancel;

            // If option matches none of the three values, no button starts checked.
            NewDocument_RadioButton.Checked = option == SaveAsOption.NewDocument;
            NewVersion_RadioButton.Checked = option == SaveAsOption.NewVersion;
            ReplaceOriginal_RadioButton.Checked = option == SaveAsOption.ReplaceOriginal;
        }

        /// <summary>
        /// The option is only changed when the user presses OK.
        /// </summary>
        internal static DialogResult ShowDialog(int owner_window, DocumentInfo_Class document_info, ref SaveAsOption option)
        {
            using (SaveAsOptions_Dialog dialog = new SaveAsOptions_Dialog(document_info, option))
            {
                DialogResult result = dialog.ShowDialog();
                if (result == DialogResult.OK)
                {
                    // NewVersion is tested first, then ReplaceOriginal. If neither is checked,
                    // including when no button is checked at all, the result is NewDocument.
                    option = dialog.NewVersion_RadioButton.Checked ? SaveAsOption.NewVersion
                        : dialog.ReplaceOriginal_RadioButton.Checked ? SaveAsOption.ReplaceOriginal
                        : SaveAsOption.NewDocument;
                }
                // The result is returned before the using block disposes the form.
                return result;
            }
        }
    }
}
