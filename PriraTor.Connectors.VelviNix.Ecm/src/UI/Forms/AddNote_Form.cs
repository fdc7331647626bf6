/*
 * Builds the note dialog in code and hands both values back through NoteTitle and NoteText, which
 * read and write the controls directly. When a settings file is given, the client loads its
 * templates once, in the constructor, into _templates. The combo box lists their titles in the
 * same order. Picking a title copies the matching template's text into the text box. With no
 * settings file, or a failed lookup, the list stays empty and only typed titles are possible.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.VelviNix.Ecm.Library;
using PriraTor.Connectors.VelviNix.Ecm.Settings;

namespace PriraTor.Connectors.VelviNix.Ecm.UI.Forms
{
    /// <summary>
    /// Asks for a document note: its title (typed, or one of the settings file's note templates, which fills the text
    /// too) and its text.
    /// </summary>
    internal class AddNote_Form : BaseForm
    {
        /// <summary>
        /// The default DropDown style is kept, so the user can type a title that matches no
        /// template, and NoteTitle returns that typed text.
        /// </summary>
        private readonly ComboBox Title_ComboBox = new ComboBox { Name = "Title_ComboBox", Dock = DockStyle.Top };
        private readonly TextBox Text_TextBox = new TextBox { Name = "Text_TextBox", Multiline = true, Dock = DockStyle.Fill };
        private readonly NoteTemplate[] _templates;

        internal AddNote_Form(IContext context, IEcmClient client, EcmSettings settings_file)
            : base(context, client)
        {
            Name = "AddNote_Form";
            Text = "Add Note";
            ClientSize = new Size(400, 240);
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 30, FlowDirection = FlowDirection.RightToLeft };
            var cancel = new Button { Name = "Cancel_Button", Text = "Cancel", DialogResult = DialogResult.Cancel };
            var ok = new Button { Name = "OK_Button", Text = "OK", DialogResult = DialogResult.OK };
            buttons.Controls.AddRange(new Control[] { cancel, ok });
            // The Fill text box is added first so it is docked last, after the bottom button strip
            // and the top combo box. It then takes only the space they leave instead of lying
            // under them.
            Controls.AddRange(new Control[] { Text_TextBox, Title_ComboBox, buttons });
            AcceptButton = ok;
            CancelButton = cancel;

            var result = settings_file == null ? null : client.GetNoteTemplates(settings_file);
            // Only a successful result with a value is used. Any other outcome leaves an empty
            // array, so the selection handler below never indexes past it.
            _templates = result != null && result.Success ? result.Value.ToArray() : new NoteTemplate[0];
            // Titles are added in the same order as _templates, so the combo box's SelectedIndex
            // is also an index into that array.
            Title_ComboBox.Items.AddRange(_templates.Select(t => (object)t.Title).ToArray());
            Title_ComboBox.SelectedIndexChanged += (s, e) =>
            {
                // The guard skips the -1 index the combo box reports when no item is selected.
                // Picking a template replaces whatever text was typed before.
                if (Title_ComboBox.SelectedIndex >= 0)
                    Text_TextBox.Text = _templates[Title_ComboBox.SelectedIndex].Text;
            };
        }

        internal string NoteTitle
        {
            get { return Title_ComboBox.Text; }
            set { Title_ComboBox.Text = value; }
        }

        internal string NoteText
        {
            get { return Text_TextBox.Text; }
            set { Text_TextBox.Text = value; }
        }
    }
}
