/*
 * Static helpers that show the connector's modal lookup dialogs and turn the user's pick into a
 * value a caller can store. Each show method opens its window through DialogHelper.ShowDialog,
 * using the context's owner window as parent and an optional saved position, and reads the
 * selection only after the dialog closes. The browse helpers switch on the viewer item type and
 * return either the underlying model object, with shortcuts unwrapped to their targets, or the
 * item's Id. AppendOrOverwriteFieldValue decides how a new pick joins an existing field value, and
 * ReturnFormatter reduces model objects to their Id strings.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using PriraTor.Connectors.iManageWork.Library;
using PriraTor.Connectors.iManageWork.Library.Models;
using PriraTor.Connectors.iManageWork.Library.QueryParams;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Tools;
using PriraTor.Connectors.Sdk.UI.BrowseWindow.Presenters;
using PriraTor.Connectors.Sdk.UI.BrowseWindow.ViewModels;
using PriraTor.Connectors.Sdk.UI.Shared.Common;


namespace PriraTor.Connectors.iManageWork.UI
{
    /// <summary>
    /// Helpers for common dialog needs
    /// </summary>
    internal static class DialogUtil
    {
        /// <summary>
        /// Show a search window and get the selected item.
        /// </summary>
        /// <typeparam name="TSearchWindow">The type of the search window.</typeparam>
        /// <typeparam name="TReturnType">The type of the return value. Specified for convenience as a simple cast is done on the returned item.</typeparam>
        /// <param name="search_window">The search window.</param>
        /// <param name="context">The connector context.</param>
        /// <param name="value_out">The returned value selected.</param>
        public static bool? ShowSearchWindow<TSearchWindow, TReturnType>(TSearchWindow search_window, IContext context, ISetting position, out TReturnType value_out) where TSearchWindow : SearchWindowBase
        {
            // SelectedItem is read after the dialog closes, whatever the result, so callers test
            // the returned value before using value_out; the cast throws if the item is not a
            // TReturnType.
            var result = DialogHelper.ShowDialog(context, search_window, position, context.OwnerWindow);
            value_out = (TReturnType)search_window.SelectedItem;
            return result;
        }

        /// <summary>
        /// Shows the browse window and gets the selected item.
        /// </summary>
        /// <typeparam name="TBrowseWindowPresenter">The type of the browse window.</typeparam>
        /// <typeparam name="TReturnType">The type of the return value. Specified for convenience as a simple cast is done on the returned item.</typeparam>
        /// <param name="browse_window_presenter">The browse window presenter.</param>
        /// <param name="context">The connector context.</param>
        public static TReturnType ShowBrowseWindow<TBrowseWindowPresenter, TReturnType>(TBrowseWindowPresenter browse_window_presenter, IContext context, ISetting position = null) where TBrowseWindowPresenter : BrowseWindowPresenter where TReturnType : class
        {
            // Each local converter accepts a model object or its shortcut and returns the object
            // itself or the shortcut's Target. Any other type yields null; for example, a Folder
            // passed to ConvertWorkspace gives null.
            object ConvertWorkspace(object base_object)
            {
                if (!(base_object is Workspace workspace))
                {
                    return !(base_object is WorkspaceShortcut workspace_shortcut) ? null : workspace_shortcut.Target;
                }

                return workspace;
            }
            object ConvertFolder(object base_object)
            {
                if (!(base_object is Folder folder))
                {
                    return !(base_object is FolderShortcut folder_shortcut) ? null : folder_shortcut.Target;
                }

                return folder;
            }

            object ConvertDocument(object base_object)
            {
                if (!(base_object is Document document))
                {
                    return !(base_object is DocumentShortcut document_shortcut) ? null : document_shortcut.Target;
                }

                return document;
            }

            var result = DialogHelper.ShowDialog(context, browse_window_presenter.View, position, context.OwnerWindow);
            // A false result and a null result both fall through to the final null return.
            if (result == true)
            {
                switch (browse_window_presenter.SelectedItem)
                {
                    // Root and custom items return their BaseObject as is; only workspace, folder
                    // and document items go through a converter. A cast passes null but throws if
                    // the object is not a TReturnType.
                    case iManageViewerItemRoot root:
                        return (TReturnType)root.BaseObject;
                    case iManageViewerItemCustom custom:
                        return (TReturnType)custom.BaseObject;
                    case iManageViewerItemWorkspace workspace:
                        return (TReturnType)ConvertWorkspace(workspace.BaseObject);
                    case iManageViewerItemFolder folder:
                        return (TReturnType)ConvertFolder(folder.BaseObject);
                    case iManageViewerItemDocument document:
                        return (TReturnType)ConvertDocument(document.BaseObject);
                    // Any other viewer item type gives null, and so does a null selection, because
                    // type patterns never match null.
                    default:
                        return null;
                }
            }

            return null;
        }

        /// <summary>
        /// Shows the browse window and gets the selected item's Id property.
        /// </summary>
        /// <typeparam name="TBrowseWindowPresenter">The type of the browse window.</typeparam>
        /// <param name="browse_window_presenter">The browse window presenter.</param>
        /// <param name="context">The connector context.</param>
        /// <param name="value_out">The item's returned Id property.</param>
        public static bool? ShowBrowseWindowForId<TBrowseWindowPresenter>(TBrowseWindowPresenter browse_window_presenter, IContext context, ISetting position, out string value_out) where TBrowseWindowPresenter : BrowseWindowPresenter
        {
            var result = DialogHelper.ShowDialog(context, browse_window_presenter.View, position, context.OwnerWindow);
            // Cleared first, so a cancelled dialog or an unrecognised item type leaves value_out
            // null.
            value_out = null;
            if (result == true)
            {
                switch (browse_window_presenter.SelectedItem)
                {
                    // The Id is read from the viewer item, not from its BaseObject, so no shortcut
                    // unwrapping happens here.
                    case iManageViewerItemRoot root:
                        value_out = root.Id;
                        break;
                    case iManageViewerItemCustom custom:
                        value_out = custom.Id;
                        break;
                    case iManageViewerItemWorkspace workspace:
                        value_out = workspace.Id;
                        break;
                    case iManageViewerItemFolder folder:
                        value_out = folder.Id;
                        break;
                    case iManageViewerItemDocument document:
                        value_out = document.Id;
                        break;
                    default:
                        break;
                }
            }

            // The dialog result is returned unchanged, so a true result with an unrecognised item
            // still gives a null value_out.
            return result;
        }

        /// <summary>
        /// Merges a newly picked value into display_values, whose first entry holds the field's
        /// current text. If multi-select is allowed and the first entry is non-empty, the user
        /// chooses Append, Overwrite or Cancel. Otherwise the list is replaced outright.
        /// </summary>
        public static ActionResult AppendOrOverwriteFieldValue(IContext context, List<string> display_values, string new_value, string delimiter, bool allow_multi_select)
        {
            if (allow_multi_select && display_values.Any() && !string.IsNullOrEmpty(display_values[0]))
            {
                var button_collection = new List<CustomMessageBoxButton>
                {
                    new CustomMessageBoxButton("&Append To", "", true),
                    new CustomMessageBoxButton("&Overwrite", "", true),
                    new CustomMessageBoxButton("&Cancel", "", true)
                };
                var previous_value = display_values[0];
                var result = context.FormTools.ShowCustomMessageBox("",
                    "Existing value detected",
                    button_collection,
                    CustomMessageBoxIcons.Question, 0, 2, context.OwnerWindow);

                // Results 0 and 1 are handled as Append and Overwrite, matching the button order.
                // For example, with display_values ["A"], delimiter ";" and new_value "B", Append
                // gives ["A;B"] and Overwrite gives ["B"]. Any other result returns Cancel and
                // leaves the list untouched. Only the first entry changes; any later entries stay
                // as they are.
                switch (result)
                {
                    case 0: // append
                        display_values[0] = display_values[0] + delimiter + new_value;
                        return ActionResult.Success;
                    case 1: // replace
                        display_values[0] = new_value;
                        return ActionResult.Success;
                    default:
                        return ActionResult.Cancel;
                }
            }

            // Reached without multi-select, or when the list is empty or starts with an empty
            // string. Every existing entry is dropped, so ["", "x"] with new_value "B" becomes
            // ["B"].
            display_values.Clear();
            display_values.Add(new_value);
            return ActionResult.Success;
        }

        /// <summary>
        /// Each overload returns the Id of its model type, and a null input gives null instead of
        /// throwing. The compiler picks the overload from the argument's compile-time type.
        /// </summary>
        public static class ReturnFormatter
        {
            public static string Format(Class value) => value?.Id;

            public static string Format(User value) => value?.Id;

            public static string Format(Custom value) => value?.Id;

            public static string Format(Folder value) => value?.Id;

            public static string Format(Document value) => value?.Id;
        }
    }
}
