using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GalmeVik.Common;
using GalmeVik.Controls;
using GalmeVik.KFI;

namespace GalmeVik.Dialogs
{
    /// <summary>
    /// Edits a custom XML output layout, held as packed node lines. The edited layout is returned
    /// on OK; on Cancel the layout handed in comes back unchanged.
    /// </summary>
    public class CustomXml_Dialog : OIForm
    {
        private readonly TableLayoutPanel _table;

        public CustomXml_Dialog()
        {
            _table = DialogLayout.Setup(this, "Custom XML", 760, 540, out _);
        }

        /// <summary>
        /// Edits the layout in the custom XML editor; copy_from_kfi_visible offers copying the
        /// layout from the current KFI's XML index file.
        /// </summary>
        public List<string> ShowXmlEditor(List<string> packed_nodes, AppContext context, IWin32Window owner, bool copy_from_kfi_visible)
        {
            var editor = DialogLayout.AddRow(_table, null, new CustomXmlEditor(), 100);
            editor.Initialise(context, copy_from_kfi_visible, packed_nodes?.ToList() ?? new List<string>());

            return ShowDialog(context, owner) == DialogResult.OK ? editor.PackedNodes : packed_nodes;
        }

        /// <summary>
        /// The legacy settings carry no application context for the XML editor, so the packed
        /// node lines are edited as text, one a line.
        /// </summary>
        public string[] ShowXmlEditor(string[] packed_nodes, ZenviVia.PriraTorSettings_Class settings_file, IWin32Window owner, KfiCodeInterface kfi_code, bool copy_from_kfi_visible)
        {
            var text_box = DialogLayout.AddRow(_table, null, new TextBox { Multiline = true, ScrollBars = ScrollBars.Both, WordWrap = false, AcceptsReturn = true }, 100);
            text_box.Lines = packed_nodes ?? new string[0];

            return ShowDialog(owner) == DialogResult.OK ? text_box.Lines.Where(line => line.Length > 0).ToArray() : packed_nodes;
        }
    }
}
