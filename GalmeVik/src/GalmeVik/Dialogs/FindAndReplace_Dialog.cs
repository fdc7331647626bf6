using System;
using System.Drawing;
using System.Windows.Forms;
using GalmeVik.Common;
using AppContext = GalmeVik.Common.AppContext;

namespace GalmeVik.Dialogs
{
    /// <summary>
    /// Find and replace prompt: returns which step the user asked for and hands the search
    /// options back through the ref arguments, so the caller keeps them between openings.
    /// </summary>
    internal class FindAndReplace_Dialog : OIForm
    {
        private TextBox Find_TextBox;
        private TextBox Replace_TextBox;
        private Label Replace_Label;
        private CheckBox MatchCase_CheckBox;
        private CheckBox MatchWholeWord_CheckBox;
        private CheckBox SearchUp_CheckBox;
        private Button Find_Button;
        private Button FindAll_Button;
        private Button Replace_Button;
        private Button ReplaceAll_Button;
        private Button Cancel_Button;
        private FindReplaceResults _result = FindReplaceResults.Close;

        public FindAndReplace_Dialog()
        {
            SetupForm();
        }

        private void SetupForm()
        {
            Text = "Find and Replace";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            FormStartPosition = FormStartPositions.CenterParent;
            ClientSize = new Size(420, 150);

            var find_label = new Label { Text = "Find what:", Location = new Point(8, 12), AutoSize = true };
            Find_TextBox = new TextBox { Location = new Point(90, 8), Width = 210 };
            Replace_Label = new Label { Text = "Replace with:", Location = new Point(8, 40), AutoSize = true };
            Replace_TextBox = new TextBox { Location = new Point(90, 36), Width = 210 };
            MatchCase_CheckBox = new CheckBox { Text = "Match case", Location = new Point(8, 70), AutoSize = true };
            MatchWholeWord_CheckBox = new CheckBox { Text = "Match whole word", Location = new Point(8, 94), AutoSize = true };
            SearchUp_CheckBox = new CheckBox { Text = "Search up", Location = new Point(8, 118), AutoSize = true };

            Find_Button = NewButton("Find Next", 0, FindReplaceResults.Find);
            FindAll_Button = NewButton("Find All", 1, FindReplaceResults.FindAll);
            Replace_Button = NewButton("Replace", 2, FindReplaceResults.Replace);
            ReplaceAll_Button = NewButton("Replace All", 3, FindReplaceResults.ReplaceAll);
            Cancel_Button = NewButton("Cancel", 4, FindReplaceResults.Close);

            Controls.AddRange(new Control[] { find_label, Find_TextBox, Replace_Label, Replace_TextBox, MatchCase_CheckBox, MatchWholeWord_CheckBox, SearchUp_CheckBox });
            AcceptButton = Find_Button;
            CancelButton = Cancel_Button;
        }

        private Button NewButton(string text, int index, FindReplaceResults result)
        {
            var button = new Button { Text = text, Location = new Point(315, 8 + index * 28), Size = new Size(95, 24) };
            button.Click += (s, e) =>
            {
                _result = result;
                DialogResult = result == FindReplaceResults.Close ? DialogResult.Cancel : DialogResult.OK;
            };
            Controls.Add(button);
            return button;
        }

        private void SetReplaceMode(bool replace_mode)
        {
            Text = replace_mode ? "Find and Replace" : "Find";
            Replace_Label.Visible = replace_mode;
            Replace_TextBox.Visible = replace_mode;
            Replace_Button.Visible = replace_mode;
            ReplaceAll_Button.Visible = replace_mode;
        }

        public FindReplaceResults ShowDialog(AppContext context, IWin32Window owner, ref bool replace_mode, ref string find_string, ref string replace_string, ref bool match_case, ref bool match_whole_word, ref bool search_up)
        {
            _result = FindReplaceResults.Close;

            SetReplaceMode(replace_mode);
            Find_TextBox.Text = find_string ?? "";
            Replace_TextBox.Text = replace_string ?? "";
            MatchCase_CheckBox.Checked = match_case;
            MatchWholeWord_CheckBox.Checked = match_whole_word;
            SearchUp_CheckBox.Checked = search_up;

            ShowDialog(context, owner);

            // Closing the window any other way than through a step button counts as Close.
            if (_result != FindReplaceResults.Close)
            {
                find_string = Find_TextBox.Text;
                replace_string = Replace_TextBox.Text;
                match_case = MatchCase_CheckBox.Checked;
                match_whole_word = MatchWholeWord_CheckBox.Checked;
                search_up = SearchUp_CheckBox.Checked;
            }

            return _result;
        }
    }
}
