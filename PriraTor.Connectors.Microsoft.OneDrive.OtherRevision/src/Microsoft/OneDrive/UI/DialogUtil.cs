using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Tools;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using PriraTor.Connectors.Microsoft.OneDrive;
using PriraTor.Connectors.Microsoft.OneDrive.Viewer;
using PriraTor.Connectors.Sdk.UI.BrowseWindow.ViewModels;
using PriraTor.Connectors.Sdk.UI.ViewModels;

namespace PriraTor.Connectors.Microsoft.OneDrive.UI
{
    internal static class DialogUtil
    {
        /// <summary>
        /// Creates and displays a browse window. Place any initialization code in the BrowseWindowPresenter constructor.
        /// </summary>
        ///
        /// <typeparam name="TReturnType">Type of object you expect to get back from the browse window</typeparam>
        /// <typeparam name="TBrowseWindowPresenter">Type of browse window to show</typeparam>
        ///
        /// <param name="context"></param>
        /// <param name="browse_window_presenter"></param>
        /// <param name="position"></param>
        /// <param name="value_out">Returns the object the element that the user picked in the browse window</param>
        ///
        /// <returns>Returns true if the user picked an element in the browse window</returns>
        public static bool? ShowBrowseWindow<TBrowseWindowPresenter, TReturnType>(TBrowseWindowPresenter browse_window_presenter, IContext context, ISetting position, out TReturnType value_out)
            where TBrowseWindowPresenter : Sdk.UI.BrowseWindow.Presenters.BrowseWindowPresenter
        {
            bool? res;
            // The dialog result stays tri-state: null or false both mean nothing was picked and
            // leave value_out at its default.
            res = DialogHelper.ShowDialog(context, browse_window_presenter.View, position, context.OwnerWindow);

            value_out = default(TReturnType);
            if (res == true)
            {
                // Only site, folder and document items are unwrapped; any other selection leaves
                // the default value even though the dialog returned true.
                switch (browse_window_presenter.SelectedItem)
                {
                    case OneDriveViewerItemSite site_viewer_item:
                        // The cast throws InvalidCastException if the underlying object is not a
                        // TReturnType.
                        value_out = (TReturnType) site_viewer_item.BaseObject;
                        break;
                    case OneDriveViewerItemFolder folder_viewer_item:
                        value_out = (TReturnType) folder_viewer_item.BaseObject;
                        break;
                    case OneDriveViewerItemDocument document_viewer_item:
                        value_out = (TReturnType) document_viewer_item.BaseObject;
                        break;
                }
            }

            return res;
        }

        /// <summary>
        /// Changes display_values in place; only its first entry receives the chosen value.
        /// </summary>
        public static ActionResult AppendOrOverwriteFieldValue(IContext context, List<string> display_values, string new_value, string delimiter, bool allow_multi_select)
        {
            // The user is asked only when multi-select is on and the first entry already holds
            // text; otherwise the list is replaced outright.
            if (allow_multi_select && display_values.Any() && !string.IsNullOrEmpty(display_values[0]))
            {
                var btn = new List<CustomMessageBoxButton>
                              {
                                  new CustomMessageBoxButton("&Append To", "", true),
                                  new CustomMessageBoxButton("&Overwrite", "", true),
                                  new CustomMessageBoxButton("&Cancel", "", true)
                              };

                // Button 0 is the default and button 2 the cancel choice, matching the case order
                // below.
                var res = context.FormTools.ShowCustomMessageBox("", "Existing value detected", btn, CustomMessageBoxIcons.Question, 0, 2, context.OwnerWindow);
                switch (res)
                {
                    case 0:
                        // With delimiter ";" an existing "A" becomes "A;B".
                        display_values[0] += delimiter + new_value; // append to, will not allow creation of a new column if a previous column does not exist
                        return ActionResult.Success;
                    case 1:
                        display_values[0] = new_value; // will overrite value, e.g. will make 1 column deep (if more than one column was selected)
                        return ActionResult.Success;
                    case 2:
                        return ActionResult.Cancel;
                }
            }
            else
            {
                // Any earlier entries are dropped, leaving exactly one value.
                display_values.Clear();
                display_values.Add(new_value);
                return ActionResult.Success;
            }

            // Reached only when the message box returns an index outside 0 to 2.
            return ActionResult.Cancel;
        }
    }
}
