using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GalmeVik.Common;
using AppContext = GalmeVik.Common.AppContext;

namespace GalmeVik.Dialogs
{
    /// <summary>
    /// Offers suggestions for one misspelt word. On OK the caller gets the replacement and its
    /// state: Ignored (Ignore / Ignore All), Correct (added to the dictionary), Fixed (a
    /// suggestion was chosen) or Unchecked (a typed word the caller checks again).
    /// </summary>
    public class Spelling_Dialog : OIForm
    {
        private readonly TextBox Word_TextBox;
        private readonly TextBox ChangeTo_TextBox;
        private readonly ListBox Suggestions_ListBox;
        private readonly Button Change_Button;
        private readonly Button Ignore_Button;
        private readonly Button IgnoreAll_Button;
        private readonly Button Add_Button;
        private readonly Button Cancel_Button;
        private SpellingDictionary _dictionary;
        private string _newWord = "";
        private SpellingWordStates _newWordState = SpellingWordStates.Undefined;

        public Spelling_Dialog()
        {
            Name = "Spelling_Dialog";
            Text = "Spelling";
            Word_TextBox = new TextBox { ReadOnly = true, Location = new Point(100, 12), Size = new Size(200, 20) };
            ChangeTo_TextBox = new TextBox { Location = new Point(100, 40), Size = new Size(200, 20) };
            Suggestions_ListBox = new ListBox { Location = new Point(100, 68), Size = new Size(200, 108), IntegralHeight = false };
            Change_Button = new Button { Text = "Change", Location = new Point(312, 12), Size = new Size(90, 23) };
            Ignore_Button = new Button { Text = "Ignore", Location = new Point(312, 41), Size = new Size(90, 23) };
            IgnoreAll_Button = new Button { Text = "Ignore All", Location = new Point(312, 70), Size = new Size(90, 23) };
            Add_Button = new Button { Text = "Add", Location = new Point(312, 99), Size = new Size(90, 23) };
            Cancel_Button = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(312, 153), Size = new Size(90, 23) };

            Suggestions_ListBox.SelectedIndexChanged += (s, e) => { if (Suggestions_ListBox.SelectedItem != null) ChangeTo_TextBox.Text = Suggestions_ListBox.SelectedItem.ToString(); };
            Suggestions_ListBox.DoubleClick += (s, e) => Change_Button.PerformClick();
            Change_Button.Click += (s, e) =>
            {
                var chosen = ChangeTo_TextBox.Text;
                // A suggestion comes from the dictionary; a typed word is checked again by the caller.
                var is_suggestion = Suggestions_ListBox.Items.Cast<object>().Any(i => string.Equals(i.ToString(), chosen, StringComparison.Ordinal));
                Finish(chosen, is_suggestion ? SpellingWordStates.Fixed : SpellingWordStates.Unchecked);
            };
            Ignore_Button.Click += (s, e) => Finish(Word_TextBox.Text, SpellingWordStates.Ignored);
            IgnoreAll_Button.Click += (s, e) =>
            {
                _dictionary.AddIgnoreWord(Word_TextBox.Text);
                Finish(Word_TextBox.Text, SpellingWordStates.Ignored);
            };
            Add_Button.Click += (s, e) =>
            {
                _dictionary.AddWord(Word_TextBox.Text, false);
                if (!string.IsNullOrEmpty(_dictionary.SourcePath))
                {
                    _dictionary.Save(_dictionary.SourcePath);
                }
                Finish(Word_TextBox.Text, SpellingWordStates.Correct);
            };

            ClientSize = new Size(414, 188);
            Controls.AddRange(new Control[] {
                new Label { Text = "Not found:", AutoSize = true, Location = new Point(12, 15) }, Word_TextBox,
                new Label { Text = "Change to:", AutoSize = true, Location = new Point(12, 43) }, ChangeTo_TextBox,
                new Label { Text = "Suggestions:", AutoSize = true, Location = new Point(12, 71) }, Suggestions_ListBox,
                Change_Button, Ignore_Button, IgnoreAll_Button, Add_Button, Cancel_Button });
            AcceptButton = Change_Button;
            CancelButton = Cancel_Button;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
        }

        private void Finish(string new_word, SpellingWordStates state)
        {
            _newWord = new_word;
            _newWordState = state;
            DialogResult = DialogResult.OK;
        }

        internal DialogResult ShowDialog(AppContext context, IWin32Window owner, SpellingDictionary dictionary, string word, out string new_word, out SpellingWordStates new_word_state)
        {
            _dictionary = dictionary;
            Word_TextBox.Text = word ?? "";
            var suggestions = dictionary.SuggestSimilarWords(word, true);
            Suggestions_ListBox.Items.AddRange(suggestions.Cast<object>().ToArray());
            ChangeTo_TextBox.Text = suggestions.FirstOrDefault() ?? word ?? "";
            if (suggestions.Length > 0)
            {
                Suggestions_ListBox.SelectedIndex = 0;
            }

            var result = ShowDialog(context, owner);
            new_word = _newWord;
            new_word_state = _newWordState;
            return result;
        }
    }
}
