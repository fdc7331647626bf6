using System;
using System.Collections.Generic;

namespace PriraTor.Connectors
{
    /// <summary>
    /// Values match the Win32 MessageBox icon flags; DefaultIcon -1 is outside that set.
    /// </summary>
    public enum CustomMessageBoxIcons
    {
        DefaultIcon = -1,
        /// <summary>
        /// Exclamation 0x30 equals Critical 0x10 plus Question 0x20, so these are not independent
        /// bit flags to combine.
        /// </summary>
        CriticalIcon = 0x00000010,      // MB_ICONERROR
        QuestionIcon = 0x00000020,      // MB_ICONQUESTION
        ExclamationIcon = 0x00000030,   // MB_ICONWARNING
        InformationIcon = 0x00000040,   // MB_ICONINFORMATION
    }

    /// <summary>
    /// Miscellaneous functions designed to assist with placement of forms, automatic import of forms
    /// </summary>
    public interface IFormTools
    {
        /// <summary>
        /// Shows a dialog box with icon
        /// </summary>
        /// <param name="prompt_text">mandatory string of text to display, including any linefeeds</param>
        /// <param name="button_captions">one to three button captions to display; i.e. use "Cancel" or "OK and Cancel" or "Yes, No and Cancel" </param>
        /// <param name="button_tooltips">(optional) one to three button tooltips to display on the same buttons; i.e. use "Cancel" or "Accept changes and save to settings" or "Save current values to settings but exit form" etc</param>
        /// <param name="icon_image">Any of the icon images in the PriraTor style</param>
        /// <param name="default_button">index into the visible buttons, 1, 2 or 3, that toggles that button as defaulted: one button that can be clicked using space bar</param>
        /// <param name="cancel_button">index into the visible buttons, 1, 2 or 3, that toggles that button as cancel: caticing this is implied if there is a Cancel button</param>
        /// <param name="enabled_buttons">as there are always three button objects, this index makes the visible buttons clickable: 1, 2 or 3</param>
        /// <param name="parent_form_hwnd">handle to the parent window where this will be shown as a child window</param>
        int ShowCustomMessageBox
        (
            String prompt_text,
            IEnumerable<String> button_captions,
            IEnumerable<String> button_tooltips,
            CustomMessageBoxIcons icon_image,
            int default_button,
            int cancel_button,
            int enabled_buttons,
            String dialog_caption,
            int parent_form_hwnd
        );

        /// <summary>
        /// Shows a modal dialog asking the end user to select one or more options from other available options
        /// </summary>
        /// <param name="form_caption">caption to appear at top of dialog box</param>
        /// <param name="list_tooltip">tool tip to set for the list of available items</param>
        /// <param name="available_items">unique names of the available items in the list from which to choose items</param>
        /// <param name="preselected_names">which items by name, if any, should be preselected when the form shows</param>
        /// <param name="preselected_indexes">(optional) prechecked row items by index, 0 through [available_items.Count-1]</param>
        /// <param name="allow_multiselect">causes the form's window to display checkbox lists if true, otherwise should display radio buttons</param>
        /// <param name="frame_caption">caption for the data frame part of the window</param>
        /// <param name="selected_indexes">here is where selected indices should be stored if form is accepted</param>
        /// <param name="selected_items">here is where selected unique item names should be stored if form is accepted</param>
        /// <returns>simple accepted or cancelled return code</returns>
        ActionResult ShowChooseFromListForm
        (
            String form_caption,
            String list_tooltip,
            IEnumerable<String> available_items,
            IEnumerable<String> preselected_names,
            IEnumerable<int> preselected_indexes,
            bool allow_multiselect,
            String frame_caption,
            out List<int> selected_indexes,
            out List<string> selected_items,
            int parent_form_hwnd
        );

        /// <summary>
        /// Takes a form winow position and formats it to a string, suitable for restoration i.e. on next run
        /// </summary>
        String FormWindowPositionToString(FormWindowPosition window_position);

        /// <summary>
        /// Takes a string and parses it to a form winow position struct
        /// </summary>
        FormWindowPosition StringToFormWindowPosition(String text_to_parse);

        /// <summary>
        /// Gets the window position from a form handle, presumably retrieved by an application using Form.Handle
        /// </summary>
        FormWindowPosition FormWindowPositionFromHandle(int form_hwnd);

        /// <summary>
        /// Takes an existing window position and validates that the window is sized correctly and positioned possibly on the parent monitor
        /// </summary>
        bool CalculateBestFormPosition(ref FormWindowPosition window_position, int parent_form_hwnd, FormStartPositions start_position);

        /// <summary>
        /// Applies a window position to form_hwnd; fallback_start_position takes effect where the
        /// position is not used.
        /// </summary>
        bool PositionForm(ref FormWindowPosition window_position, int form_hwnd, int parent_form_hwnd, FormStartPositions fallback_start_position);
    }
}
