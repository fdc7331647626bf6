// Stand-in for the Mitanor desktop keyword picker COM class (mKeywordPicker.clsKeywordsClass): shows the
// session's keyword hierarchy as a tree with check boxes and returns the checked keywords as
// "<path>/<title>:$:<id>" strings, the form its callers split.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace mKeywordPicker
{
    public class clsKeywordsClass
    {
        private Font _font = SystemFonts.DefaultFont;

        public void updateFont(string fontName, int charSet)
        {
            _font = new Font(fontName, 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)(charSet == 1252 ? 0 : 1));
        }

        /// <summary>
        /// Shows the picker; pickedKeywords receives the checked keywords, or an empty array when the user
        /// cancels. activeDocs is the documents the keywords are for (none here).
        /// </summary>
        public void showMainForm(ref Array activeDocs, NorraTix.Session session, ref Array pickedKeywords)
        {
            var source = (NorraTix.SessionClass)session;
            using (var form = new Form { Name = "KeywordPicker", Text = "Keywords", Font = _font, ClientSize = new Size(360, 380), StartPosition = FormStartPosition.CenterScreen })
            {
                var tree = new TreeView { Name = "Keywords_Tree", CheckBoxes = true, Left = 8, Top = 8, Width = 344, Height = 330 };
                var ok = new Button { Name = "OK_Button", Text = "OK", Left = 196, Top = 346, Width = 75, DialogResult = DialogResult.OK };
                var cancel = new Button { Name = "Cancel_Button", Text = "Cancel", Left = 277, Top = 346, Width = 75, DialogResult = DialogResult.Cancel };
                form.Controls.AddRange(new Control[] { tree, ok, cancel });
                form.AcceptButton = ok;
                form.CancelButton = cancel;
                Fill(tree.Nodes, source, 0, "Keywords");

                var picked = new List<string>();
                if (form.ShowDialog() == DialogResult.OK) Collect(tree.Nodes, picked);
                pickedKeywords = picked.ToArray();
            }
        }

        private static void Fill(TreeNodeCollection nodes, NorraTix.SessionClass session, uint parent, string path)
        {
            foreach (var keyword in session.ChildKeywords(parent))
            {
                TreeNode node = nodes.Add(keyword.Value);
                node.Tag = path + "/" + keyword.Value + ":$:" + keyword.Key;
                Fill(node.Nodes, session, keyword.Key, path + "/" + keyword.Value);
            }
        }

        private static void Collect(TreeNodeCollection nodes, List<string> picked)
        {
            foreach (TreeNode node in nodes)
            {
                if (node.Checked) picked.Add((string)node.Tag);
                Collect(node.Nodes, picked);
            }
        }
    }
}
