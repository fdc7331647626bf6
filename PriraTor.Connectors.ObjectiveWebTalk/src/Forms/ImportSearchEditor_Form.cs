/*
 * A modal dialog copies a SearchSettings' text query, metadata query and variables into three text
 * boxes and, only on OK, parses the boxes back into that same object, so Cancel leaves the
 * settings as they were. The variables text is rebuilt into a new list on OK rather than edited in
 * place. ImportDocumentLimit and SearchResultLimit travel on SearchSettings but no control reads
 * or writes them here.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using PriraTor.Connectors.ObjectiveWebTalk.Import;
using PriraTor.Connectors.ObjectiveWebTalk.Library;
using PriraTor.Connectors.Sdk.Client;

namespace PriraTor.Connectors.ObjectiveWebTalk.Forms
{
    /// <summary>
    /// Edits the bulk import search (BulkImportDocuments' browse): the text and metadata queries
    /// and the search variables, written back into the SearchSettings on OK.
    /// </summary>
    internal class ImportSearchEditor_Form : Form
    {
        /// <summary>
        /// A mutable holder that the caller fills before ShowForm and reads afterwards; on OK,
        /// ShowForm replaces Variables with a new list.
        /// </summary>
        public class SearchSettings
        {
            public string TextQuery { get; set; }
            public string MetadataQuery { get; set; }
            public List<SearchVariable> Variables { get; set; }
            public int ImportDocumentLimit { get; set; }
            public int SearchResultLimit { get; set; }
        }

        private readonly TextBox _textQuery = new TextBox { Left = 120, Top = 12, Width = 360 };
        private readonly TextBox _metadataQuery = new TextBox { Left = 120, Top = 42, Width = 360, Height = 60, Multiline = true };
        private readonly TextBox _variables = new TextBox { Left = 120, Top = 112, Width = 360 };

        public ImportSearchEditor_Form()
        {
            Text = "Objective Import Search";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = false;
            ClientSize = new Size(500, 180);
            var ok = new Button { Text = "OK", Left = 324, Top = 144, DialogResult = DialogResult.OK };
            var cancel = new Button { Text = "Cancel", Left = 405, Top = 144, DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[] { new Label { Text = "Text query", Left = 12, Top = 15 }, _textQuery,
                                              new Label { Text = "Metadata query", Left = 12, Top = 45 }, _metadataQuery,
                                              new Label { Text = "Variables", Left = 12, Top = 115 }, _variables, ok, cancel });
            AcceptButton = ok;
            CancelButton = cancel;
        }

        /// <summary>
        /// Variables are edited as "Name=Value" pairs separated by semicolons; a name already in
        /// the list keeps its other details.
        /// </summary>
        public DialogResult ShowForm(IContext context, SearchSettings settings, ObjectiveSession session)
        {
            _textQuery.Text = settings.TextQuery;
            _metadataQuery.Text = settings.MetadataQuery;
            // Variables must not be null, since ConvertAll here and Find below both call it; for
            // example, variables A with 1 and B with x are shown as "A=1;B=x".
            _variables.Text = string.Join(";", settings.Variables.ConvertAll(v => v.Name + "=" + v.Value));

            var result = ShowDialog(context.OwnerWindow);

            if (result == DialogResult.OK)
            {
                settings.TextQuery = _textQuery.Text;
                settings.MetadataQuery = _metadataQuery.Text;

                var variables = new List<SearchVariable>();
                // RemoveEmptyEntries drops empty segments, so "A=1;;B=2;" yields exactly two
                // pairs, kept in the order typed.
                foreach (var pair in _variables.Text.Split(new[] { ';' }, System.StringSplitOptions.RemoveEmptyEntries))
                {
                    // The split stops after the first '=', so "Q=a=b" gives name Q and value
                    // "a=b"; the name is trimmed but the value is kept as typed.
                    var parts = pair.Split(new[] { '=' }, 2);
                    var name = parts[0].Trim();
                    // A name already in the old list is cloned, not reused, so the old entries are
                    // never changed; the match is exact and case-sensitive, and a name typed twice
                    // gives two entries.
                    var variable = settings.Variables.Find(v => v.Name == name)?.Clone() ?? new SearchVariable { Name = name };
                    // A pair with no '=', such as "Flag", gets an empty value.
                    variable.Value = parts.Length > 1 ? parts[1] : "";
                    variables.Add(variable);
                }
                // Any variable left out of the text drops out of the settings, because the whole
                // list is replaced.
                settings.Variables = variables;
            }

            return result;
        }
    }
}
