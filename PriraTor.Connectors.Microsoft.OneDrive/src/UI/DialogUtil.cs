using System.Collections.Generic;
using System.Linq;
using System.Windows;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Tools;
using PriraTor.Connectors.Sdk.UI.BrowseWindow.Presenters;

namespace PriraTor.Connectors.Microsoft.OneDrive.UI
{
    static class DialogUtil
    {
        /// <summary>
        /// Shows the browse dialog and, only when it returns true, casts the selected item's
        /// BaseObject to TReturnType; a wrong TReturnType throws InvalidCastException.
        /// </summary>
        public static bool? ShowBrowseWindow<TBrowseWindowPresenter, TReturnType>(TBrowseWindowPresenter browse_window_presenter, IContext context, ISetting position, out TReturnType value_out) where TBrowseWindowPresenter : BrowseWindowPresenter
        {
            var dialog = DialogHelper.ShowDialog(context, browse_window_presenter.View, position, context.OwnerWindow);
            // Stays default when the dialog is cancelled or the selection is none of the three
            // item kinds.
            value_out = default(TReturnType);

            if (dialog == true)
            {
                switch (browse_window_presenter.SelectedItem)
                {
                    case OneDriveViewerItemSite site:
                        value_out = (TReturnType)site.BaseObject;
                        break;
                    case OneDriveViewerItemFolder folder:
                        value_out = (TReturnType)folder.BaseObject;
                        break;
                    case OneDriveViewerItemDocument document:
                        value_out = (TReturnType)document.BaseObject;
                        break;
                }
            }
            return dialog;
        }

        /// <summary>
        /// Appends the new value to the list of values. if the first item in the list is empty, overwrite item.
        /// If the list is empty, add the value. If the list contains data, ask user what to do.
        /// </summary>
        /// <param name="display_values">Current list of display values</param>
        /// <param name="new_value">Value to be added</param>
        /// <param name="delimiter">Delimiter to use when appending</param>
        /// <param name="allow_multi_select">Whether to ask the user to append or overwrite, or always overwrite</param>
        /// <returns>Success, or Cancel when the user cancels</returns>
        public static ActionResult AppendOrOverwriteFieldValue(IContext context, List<string> display_values, string new_value, string delimiter, bool allow_multi_select)
        {
            // The prompt only appears when multi-select is allowed and the first entry holds text;
            // otherwise the whole list is replaced by the new value.
            if (allow_multi_select && display_values.Any() && !string.IsNullOrEmpty(display_values[0]))
            {
                var buttons = new List<CustomMessageBoxButton>();
                buttons.Add(new CustomMessageBoxButton("&Append To", "", true));
                buttons.Add(new CustomMessageBoxButton("&Overwrite", "", true));
                buttons.Add(new CustomMessageBoxButton("&Cancel", "", true));

                // Result indexes follow the button order: 0 is Append, 1 is Overwrite, and
                // anything else, including Cancel, cancels without changing the list.
                var result = context.FormTools.ShowCustomMessageBox("", "Existing value detected", buttons, CustomMessageBoxIcons.Question, 0, 2, context.OwnerWindow);

                switch (result)
                {
                    case 0:
                        // append new value
                        display_values[0] += delimiter + new_value;
                        return ActionResult.Success;
                    case 1:
                        //overwrite
                        display_values[0] = new_value;
                        return ActionResult.Success;
                    default:
                        return ActionResult.Cancel;
                }
            }
            else
            {
                //overwrite existing
                display_values.Clear();
                display_values.Add(new_value);
                return ActionResult.Success;
            }
        }
    }
}
