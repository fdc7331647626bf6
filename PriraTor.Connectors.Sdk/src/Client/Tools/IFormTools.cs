/*
 * Declares the host's standard dialogs for connectors: a list picker that selects one item,
 * several items or item indices, a message box with caller-defined buttons and icon, and an input
 * box. The pickers and the input box return an ActionResult and hand the chosen values back
 * through out parameters. The message box instead returns the index of the pressed button.
 * CustomMessageBoxButton describes each button by its text, tooltip and enabled state.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace PriraTor.Connectors.Sdk.Client.Tools
{
    public enum CustomMessageBoxIcons
    {
        Default = 0,
        Error = 1,
        Warning = 2,
        Information = 3,
        Question = 4
    }

    /// <summary>
    /// Immutable: text, tooltip and enabled state are fixed at construction.
    /// </summary>
    public class CustomMessageBoxButton
    {
        public CustomMessageBoxButton(string text, string tooltip, bool enabled)
        {
            Text = text;
            Tooltip = tooltip;
            Enabled = enabled;
        }

        // 097: a button with only its text, enabled.
        public CustomMessageBoxButton(string text) : this(text, "", true)
        {
        }

        public string Text { get; }
        public string Tooltip { get; }
        public bool Enabled { get; }
    }

    /// <summary>
    /// The host's standard dialogs (023's ConnectorFormTools); each gives Cancel without showing
    /// anything when the context does not accept user prompts.
    /// </summary>
    public interface IFormTools
    {
        /// <summary>
        /// Single selection: the preselection and the result are one string each.
        /// </summary>
        ActionResult ShowChooseFromListForm(string form_caption, string frame_caption, IEnumerable<string> available_items, string preselected_item,
                                            out string selected_item, string list_tooltip = null, IWin32Window owner = null);

        ActionResult ShowChooseFromListForm(string form_caption, string frame_caption, IEnumerable<string> available_items, IEnumerable<string> preselected_items,
                                            bool allow_multiselect, out IEnumerable<string> selected_items, string list_tooltip = null, IWin32Window owner = null);

        /// <summary>
        /// Selects by position in available_items rather than by text, so entries with equal text
        /// can still be told apart.
        /// </summary>
        ActionResult ShowChooseFromListForm(string form_caption, string frame_caption, IEnumerable<string> available_items, IEnumerable<int> preselected_indices,
                                            bool allow_multiselect, out IEnumerable<int> selected_indices, string list_tooltip = null, IWin32Window owner = null);

        /// <summary>
        /// Returns the index of the button pressed, or -1.
        /// </summary>
        int ShowCustomMessageBox(string dialog_caption, string prompt_text, IEnumerable<CustomMessageBoxButton> buttons, CustomMessageBoxIcons icon_image,
                                 int default_button = -1, int cancel_button = -1, IWin32Window owner = null);

        /// <summary>
        /// The caption comes after the out parameter and owner has no default, so every argument
        /// must be passed.
        /// </summary>
        ActionResult ShowInputBoxDialog(string prompt_text, string default_value, out string input_value, string dialog_caption, IWin32Window owner);
    }
}
