/*
 * Lets the user point the connection at an ECM settings file, starting from the path passed in or
 * else the last path stored in the form settings. The browse button uses a save dialog with
 * overwrite prompting off, so it can name either an existing file or a new one. OK is not bound to
 * a DialogResult. Its click handler calls Accept and sets DialogResult only when Accept succeeds,
 * so a failure keeps the form open with the error reported to the user.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.VelviNix.Ecm.Common;
using PriraTor.Connectors.VelviNix.Ecm.Library;
using PriraTor.Connectors.VelviNix.Ecm.Settings;

namespace PriraTor.Connectors.VelviNix.Ecm.UI.Forms
{
    /// <summary>
    /// Picks the ECM settings file (document schema) for the connection: an existing file is checked by loading it,
    /// a new one is written empty; the path chosen is remembered for next time.
    /// </summary>
    internal class EcmSettings_Form : BaseForm
    {
        private readonly TextBox Path_TextBox = new TextBox { Name = "Path_TextBox", Dock = DockStyle.Fill };
        private readonly Button Browse_Button = new Button { Name = "Browse_Button", Text = "...", Dock = DockStyle.Right, Width = 30 };
        private readonly IContext _context;
        private readonly EcmSettingsFormSettings _formSettings;

        internal EcmSettings_Form(IContext context, IEcmClient client, EcmSettingsFormSettings form_settings, string settings_file_path)
            : base(context, client)
        {
            _context = context;
            _formSettings = form_settings;
            Name = "EcmSettings_Form";
            Text = "ECM Settings File";
            ClientSize = new Size(480, 70);
            var path = new Panel { Dock = DockStyle.Top, Height = 24 };
            path.Controls.AddRange(new Control[] { Path_TextBox, Browse_Button });
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 30, FlowDirection = FlowDirection.RightToLeft };
            var cancel = new Button { Name = "Cancel_Button", Text = "Cancel", DialogResult = DialogResult.Cancel };
            // Unlike Cancel, this button has no DialogResult of its own, so pressing it alone
            // never closes the form.
            var ok = new Button { Name = "OK_Button", Text = "OK" };
            buttons.Controls.AddRange(new Control[] { cancel, ok });
            Controls.AddRange(new Control[] { path, buttons });
            AcceptButton = ok;
            CancelButton = cancel;
            // A null or empty path argument falls back to the remembered path.
            Path_TextBox.Text = string.IsNullOrEmpty(settings_file_path) ? form_settings.LastDocumentSchemaFilePath : settings_file_path;
            Browse_Button.Click += (s, e) =>
            {
                using (var dialog = new SaveFileDialog { Filter = "ECM settings (*.xml)|*.xml", OverwritePrompt = false, FileName = Path_TextBox.Text })
                    if (dialog.ShowDialog(this) == DialogResult.OK)
                        Path_TextBox.Text = dialog.FileName;
            };
            ok.Click += (s, e) =>
            {
                if (Accept())
                    DialogResult = DialogResult.OK;
            };
        }

        internal string SettingsFilePath => Path_TextBox.Text;

        private bool Accept()
        {
            try
            {
                var settings = new EcmSettings();
                // An existing file is loaded to check that it can be used. A missing one is
                // created by saving a new EcmSettings, so on success the file exists at the chosen
                // path.
                if (File.Exists(SettingsFilePath))
                    settings.Load(SettingsFilePath);
                else
                    settings.Save(SettingsFilePath);
                // The path is remembered only after the load or save succeeded.
                _formSettings.LastDocumentSchemaFilePath = SettingsFilePath;
                return true;
            }
            catch (System.Exception ex)
            {
                // Any exception from loading or saving, such as a bad path or unreadable XML, ends
                // up here and keeps the dialog open.
                _context.LogUserErrorMessage("Unable to use the ECM settings file: " + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Shows the form modally, owned by the context's window when one is set.
        /// </summary>
        internal DialogResult ShowForm() => _context.OwnerWindow == null ? ShowDialog() : ShowDialog(_context.OwnerWindow);
    }
}
