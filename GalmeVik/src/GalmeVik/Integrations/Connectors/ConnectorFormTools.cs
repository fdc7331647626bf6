/*
 * Lets connectors show the application's dialogs: list choices by single item, by multiple items
 * or by index, a custom message box and a text input box. Each method first checks the UserPrompts
 * bit in the connector context's AcceptableDialogs. When that bit is clear, it logs a warning and
 * returns without showing anything: Cancel, or -1 from the message box. Otherwise it shows the
 * matching dialog with the AppContext and the application name. A dialog result of OK maps to
 * Success and any other result to Cancel.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using PriraTor.Collections.Extensions;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Tools;
using GalmeVik.Common;
using MessageSeverity = PriraTor.Models.MessageSeverity;
using GalmeVik.Dialogs;
using AppContext = GalmeVik.Common.AppContext;

namespace GalmeVik.Integrations.Connectors
{
  /// <summary>
  /// Keeps this class hidden from COM even if its assembly is COM-visible.
  /// </summary>
  [ComVisible(false)]
  internal class ConnectorFormTools : IFormTools
  {
    private const string POSITION_STRING_DELIMITER = ";";

    /// <summary>
    /// _applicationContext supplies the dialog permission filter; _context is handed to every
    /// dialog it shows.
    /// </summary>
    private readonly ConnectorContext _applicationContext;
    private readonly AppContext _context;

    public ConnectorFormTools(ConnectorContext application_context, AppContext context)
    {
      _applicationContext = application_context ?? throw new ArgumentNullException(nameof(application_context));
      _context = context ?? throw new ArgumentNullException(nameof(context));
    }

    /// <summary>
    /// Single-selection variant. When prompts are blocked the caller gets null; otherwise the
    /// dialog assigns selected_item, whether the user confirms or cancels.
    /// </summary>
    public ActionResult ShowChooseFromListForm(
      string form_caption,
      string frame_caption,
      IEnumerable<string> available_items,
      string preselected_item,
      out string selected_item,
      string list_tooltip = null,
      System.Windows.Forms.IWin32Window owner = null)
    {
      // An out parameter must be assigned before the early return, so the blocked path yields
      // null.
      selected_item = null;

      // A zero result of the mask means the UserPrompts bit is absent, so no UI is allowed.
      if ((_applicationContext.AcceptableDialogs & DialogFilter.UserPrompts) == 0)
      {
        MireTo.DebugMessage(
          "ChooseFromList form cannot be shown, user prompts are not allowed in this context",
          MessageSeverity.WarnNormal);
        return ActionResult.Cancel;
      }

      // The form is disposed as soon as its result has been read.
      using (var dialog = new ChooseFromList_Form())
      {
        var result = dialog.ShowChooseFromListForm(
          _context,
          form_caption,
          list_tooltip,
          available_items,
          preselected_item,
          frame_caption,
          out selected_item,
          owner,
          ApplicationInstance.ApplicationName);

        // Anything other than OK, such as closing the window, is reported to the connector as
        // Cancel.
        return result == System.Windows.Forms.DialogResult.OK ? ActionResult.Success : ActionResult.Cancel;
      }
    }

    /// <summary>
    /// Multi-item variant: allow_multiselect is passed through to the dialog, and selected_items is
    /// null only when prompts are blocked.
    /// </summary>
    public ActionResult ShowChooseFromListForm(
      string form_caption,
      string frame_caption,
      IEnumerable<string> available_items,
      IEnumerable<string> preselected_items,
      bool allow_multiselect,
      out IEnumerable<string> selected_items,
      string list_tooltip = null,
      System.Windows.Forms.IWin32Window owner = null)
    {
      selected_items = null;

      if ((_applicationContext.AcceptableDialogs & DialogFilter.UserPrompts) == 0)
      {
        MireTo.DebugMessage(
          "ChooseFromList form cannot be shown, user prompts are not allowed in this context",
          MessageSeverity.WarnNormal);
        return ActionResult.Cancel;
      }

      using (var dialog = new ChooseFromList_Form())
      {
        var result = dialog.ShowChooseFromListForm(
          _context,
          form_caption,
          list_tooltip,
          available_items,
          preselected_items,
          allow_multiselect,
          frame_caption,
          out selected_items,
          owner,
          ApplicationInstance.ApplicationName);

        return result == System.Windows.Forms.DialogResult.OK ? ActionResult.Success : ActionResult.Cancel;
      }
    }

    /// <summary>
    /// Same flow as the item-based overloads, but preselection and results are positions in
    /// available_items.
    /// </summary>
    public ActionResult ShowChooseFromListForm(
      string form_caption,
      string frame_caption,
      IEnumerable<string> available_items,
      IEnumerable<int> preselected_indices,
      bool allow_multiselect,
      out IEnumerable<int> selected_indices,
      string list_tooltip = null,
        System.Windows.Forms.IWin32Window owner = null)
    {
      selected_indices = null;

      if ((_applicationContext.AcceptableDialogs & DialogFilter.UserPrompts) == 0)
      {
        MireTo.DebugMessage(
          "ChooseFromList form cannot be shown, user prompts are not allowed in this context",
          MessageSeverity.WarnNormal);
        return ActionResult.Cancel;
      }

      using (var dialog = new ChooseFromList_Form())
      {
        var result = dialog.ShowChooseFromListForm(
          _context,
          form_caption,
          list_tooltip,
          available_items,
          preselected_indices,
          allow_multiselect,
          frame_caption,
          out selected_indices,
          owner,
          ApplicationInstance.ApplicationName);

        return result == System.Windows.Forms.DialogResult.OK ? ActionResult.Success : ActionResult.Cancel;
      }
    }

    /// <summary>
    /// Translates the SDK icon enum to the dialog's own icon set: Error becomes Critical and
    /// Warning becomes Exclamation. Unlisted values fall back to Default.
    /// </summary>
    private static CustomMessageBox_Dialog.CustomMessageBoxIcons ConvertCustomMessageBoxIcon(CustomMessageBoxIcons icon_image)
    {
      switch (icon_image)
      {
        case CustomMessageBoxIcons.Error: return CustomMessageBox_Dialog.CustomMessageBoxIcons.Critical;
        case CustomMessageBoxIcons.Warning: return CustomMessageBox_Dialog.CustomMessageBoxIcons.Exclamation;
        case CustomMessageBoxIcons.Information: return CustomMessageBox_Dialog.CustomMessageBoxIcons.Information;
        case CustomMessageBoxIcons.Question: return CustomMessageBox_Dialog.CustomMessageBoxIcons.Question;
        default: return CustomMessageBox_Dialog.CustomMessageBoxIcons.Default;
      }
    }

    /// <summary>
    /// Returns the value the dialog reports for the clicked button, or -1 when prompts are blocked.
    /// The -1 defaults for default_button and cancel_button are passed to the dialog unchanged.
    /// </summary>
    public int ShowCustomMessageBox(
      string dialog_caption,
      string prompt_text,
      IEnumerable<CustomMessageBoxButton> buttons,
      CustomMessageBoxIcons icon_image,
      int default_button = -1,
      int cancel_button = -1,
        System.Windows.Forms.IWin32Window owner = null)
    {
      if ((_applicationContext.AcceptableDialogs & DialogFilter.UserPrompts) == 0)
      {
        MireTo.DebugMessage(
          "CustomMessageBox dialog cannot be shown, user prompts are not allowed in this context",
          MessageSeverity.WarnNormal);
        return -1;
      }

      using (var dialog = new CustomMessageBox_Dialog())
      {
        // Each SDK button is projected to the dialog's button type with its text, tooltip and
        // enabled state. The Select is lazy, so it runs when the dialog enumerates it, while the
        // dialog is still alive.
        var dialog_buttons = buttons.NonNull()
          .Select(button => new CustomMessageBox_Dialog.CustomMessageBoxButton(button.Text, button.Tooltip, button.Enabled));

        var result = dialog.ShowCustomMessageBoxDialog(
          _context,
          owner,
          prompt_text,
          dialog_buttons,
          ConvertCustomMessageBoxIcon(icon_image),
          default_button,
          cancel_button,
          dialog_caption);

        return result;
      }
    }

    public ActionResult ShowInputBoxDialog(string prompt_text, string default_value, out string input_value, string dialog_caption, System.Windows.Forms.IWin32Window owner)
    {
      // Seeding the out value with default_value means a blocked prompt hands the default back to
      // the caller.
      input_value = default_value;

      if ((_applicationContext.AcceptableDialogs & DialogFilter.UserPrompts) == 0)
      {
        MireTo.DebugMessage(
          "InputBox dialog cannot be shown, user prompts are not allowed in this context",
          MessageSeverity.WarnNormal);
        return ActionResult.Cancel;
      }

      // The ref argument supplies the initial text and receives what the user typed.
      var result = InputBox_Dialog.InputBox(prompt_text, dialog_caption, ref input_value, owner);
      if (result != System.Windows.Forms.DialogResult.OK)
      {
        return ActionResult.Cancel;
      }

      return ActionResult.Success;
    }
  }
}
