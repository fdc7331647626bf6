/*
 * A modal text-input dialog. The static Show method builds the form, fills its prompt, caption and
 * starting text through the three properties, and shows it. It copies the edited text back into
 * the caller's ref string only when the result is OK, so on Cancel or when the window is closed
 * the caller's value is left unchanged.
 */
using System.Windows.Forms;
using PriraTor.PluginUtils.Common;

namespace PriraTor.PluginUtils.Forms
{
    public partial class InputBoxDialog : BaseForm
    {
        #region Constructor

        public InputBoxDialog(PluginSettings settings, PluginLogger logger): base(settings, logger)
        {
            InitializeComponent();
        }
        #endregion

        #region Custom code

        public string FormCaption
        {
            get
            {
                return Text;
            }
            set
            {
                Text = value;
            }
        }

        public string FormPrompt
        {
            get
            {
                return Prompt_Label.Text;
            }
            set
            {
                Prompt_Label.Text = value;
            }
        }

        public string InputValue
        {
            get
            {
                return Input_TextBox.Text;
            }
            // Setting the value also selects all of the text and focuses the box, so the first
            // keystroke replaces the starting value. An empty string gives a selection length of
            // 0.
            set
            {
                Input_TextBox.Text = value;
                Input_TextBox.SelectionStart = 0;
                Input_TextBox.SelectionLength = Input_TextBox.Text.Length;
                Input_TextBox.Focus();

            }
        }

        public static DialogResult Show(string prompt, string title, PluginSettings settings,
                                 PluginLogger logger, ref string user_value)
        {
            DialogResult result;
            using (InputBoxDialog infBox = new InputBoxDialog(settings, logger))
            {
                infBox.FormPrompt = prompt;
                infBox.FormCaption = title;
                infBox.InputValue = user_value;
                infBox.ShowDialog();
                result = infBox.DialogResult;
                if (result == DialogResult.OK)
                {
                    // The value is read here, inside the using block, before the form is disposed.
                    user_value = infBox.InputValue;
                }
            }
            return result;
        }
        #endregion
    }
}
