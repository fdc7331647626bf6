/*
 * Shows two radio buttons whose labels and meaning depend on a versioning mode. SetupControl
 * stores the mode, relabels both buttons and resets the choice to the first. SelectedOption uses
 * that same mode to map the checked button back to a VersioningOption_Enum. SetupControl must run
 * before SelectedOption is read, because _mode is only set there.
 */
using System.Windows.Forms;

namespace PriraTor.Connectors.AlraVia.ContentServer.UI.Controls
{
    /// <summary>
    /// The versioning choices of the output dialog: standard or advanced versioning for a new document,
    /// a major or minor version for a document that uses advanced versioning.
    /// </summary>
    public class VersionControlPanel : UserControl
    {
        private readonly RadioButton First_Radio = new RadioButton { Dock = DockStyle.Top, Checked = true };
        private readonly RadioButton Second_Radio = new RadioButton { Dock = DockStyle.Top };
        private VersioningMode_Enum _mode;

        public VersionControlPanel()
        {
            // Controls docked to the top are laid out in reverse order of adding, so adding
            // Second_Radio first puts First_Radio above it.
            Controls.Add(Second_Radio);
            Controls.Add(First_Radio);
        }

        public void SetupControl(VersioningMode_Enum mode)
        {
            _mode = mode;
            bool new_document = mode == VersioningMode_Enum.AddDocument;
            First_Radio.Text = new_document ? "Use standard versioning" : "Add major version";
            Second_Radio.Text = new_document ? "Use advanced versioning" : "Add minor version";
            // Each call resets the choice to the first option, so a pick made under an earlier
            // mode never carries over.
            First_Radio.Checked = true;
            // Hide and None hide the panel; SelectedOption has no case for either and returns None
            // for both.
            Visible = mode != VersioningMode_Enum.Hide && mode != VersioningMode_Enum.None;
        }

        public VersioningOption_Enum SelectedOption
        {
            get
            {
                switch (_mode)
                {
                    case VersioningMode_Enum.AddDocument:
                        return First_Radio.Checked ? VersioningOption_Enum.UseStandardVersioning : VersioningOption_Enum.UseAdvancedVersioning;
                    // These two modes share the major and minor labels, which are set for every
                    // mode other than AddDocument.
                    case VersioningMode_Enum.AddVersion:
                    case VersioningMode_Enum.ShowAdvancedVersioning:
                        return First_Radio.Checked ? VersioningOption_Enum.AddMajorVersion : VersioningOption_Enum.AddMinorVersion;
                    // Any other mode yields None, whichever button is checked.
                    default:
                        return VersioningOption_Enum.None;
                }
            }
        }
    }
}
