/*
 * Adds helpers to Windows Forms text boxes, tree views, list views and list boxes for inserting
 * text at the caret, collecting checked tree nodes, and selecting, filling, checking and reading
 * items by their text. The helpers work independently of each other. ListView matching compares
 * item Text exactly, except in CheckItems, which ignores case. Values and GetCheckedValues are
 * lazy, so they read the items when the result is enumerated, not when the method is called.
 */
using GalmeVik.Common;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;

namespace GalmeVik.Extensions
{
    static class ControlExtensions
    {
        #region Textbox

        internal static void InsertText(this TextBox text_box, string text)
        {
            // The caret target is taken from the selection before Text is replaced, because
            // assigning Text changes the selection. For example, with selection start 2 and
            // inserted text "XY", the caret ends at 4, just past the insertion, with nothing
            // selected.
            int cursor_position_after_insert = text_box.SelectionStart + text.Length;
            text_box.Text = CommonFunctions.InsertText(text_box.Text, text, text_box.SelectionStart, text_box.SelectionLength);
            text_box.SelectionStart = cursor_position_after_insert;
            text_box.SelectionLength = 0;
        }

        #endregion

        #region TreeView

        internal static List<TreeNode> CheckedNodes(this TreeView tree_view)
        {
            var checked_nodes = new List<TreeNode>();
            // Walks the whole tree depth first, parent before children, and descends into
            // unchecked nodes too. For A (checked) > B (unchecked) > C (checked) the result is [A,
            // C].
            GetCheckedNodes(tree_view.Nodes, checked_nodes);
            return checked_nodes;
        }

        private static void GetCheckedNodes(TreeNodeCollection nodes, List<TreeNode> checked_nodes)
        {
            foreach (TreeNode node in nodes) {
                if (node.Checked) {
                    checked_nodes.Add(node);
                }
                GetCheckedNodes(node.Nodes, checked_nodes);
            }
        }

        #endregion

        #region ListView

        internal static void SelectOrAdd(this ListView list_view, string value)
        {
            // An existing item with exactly this text is selected without clearing other
            // selections. Only when nothing matches is the selection cleared, and a null or empty
            // value then leaves nothing selected.
            if (!SelectExisting(list_view, value)) {
                list_view.SelectedItems.Clear();
                if (!string.IsNullOrEmpty(value)) {
                    // The value is used as both key and text, and the item that was just added is
                    // selected.
                    list_view.Items.Add(value, value, null).Selected = true;
                }
            }
        }

        internal static bool SelectExisting(this ListView list_view, string value)
        {
            // Stops at the first item whose Text equals the value exactly (case-sensitive), so
            // later duplicates stay unselected.
            for (var index = 0; index < list_view.Items.Count; index++) {
                if (list_view.Items[index].Text == value) {
                    list_view.Items[index].Selected = true;
                    return true;
                }
            }
            return false;
        }

        internal static bool ContainsValue(this ListView list_view, string value)
        {
            return Enumerable.Range(0, list_view.Items.Count)
                .Any(i => list_view.Items[i].Text == value);
        }

        internal static void RemoveSelected(this ListView list_view)
        {
            foreach (ListViewItem selected_item in list_view.SelectedItems) {
                list_view.Items.Remove(selected_item);
            }
        }

        internal static void Fill(this ListView list_view, IEnumerable<string> values, bool clear_existing = true, bool allow_blank_values = false)
        {
            // Clearing happens even when values is null or empty, so such a call with
            // clear_existing true empties the list. With false, the values are appended.
            if (clear_existing) {
                list_view.Items.Clear();
            }
            if (values != null && values.Count() > 0) {
                if (!allow_blank_values) {
                    values = values.Where(v => !string.IsNullOrEmpty(v));
                }
                foreach (var value in values) {
                    list_view.Items.Add(value);
                }
            }
        }

        internal static IEnumerable<string> Values(this ListView list_view)
        {
            return Enumerable.Range(0, list_view.Items.Count)
                .Select(i => list_view.Items[i].Text);
        }

        internal static void CheckAll(this ListView list_view, bool check = true)
        {
            for (int i = 0; i < list_view.Items.Count; i++) {
                // Only items whose state differs are written.
                if (list_view.Items[i].Checked != check) {
                    list_view.Items[i].Checked = check;
                }
            }
        }

        internal static void ClearCheckedItems(this ListView list_view) => list_view.CheckAll(false);

        internal static void ShowFirstCheckedItem(this ListView list_view)
        {
            // Setting TopItem scrolls the list so the first checked item is the top visible row.
            // With no checked items, the scroll position is left alone.
            if (list_view.CheckedItems.Count > 0) {
                list_view.TopItem = list_view.CheckedItems[0];
            }
        }

        internal static void CheckItems(this ListView list_view, string[] items_to_check)
        {
            // Matching ignores case, and items not in the array keep their current state, so this
            // adds checks but never removes them.
            foreach (ListViewItem item in list_view.Items) {
                if (ArrayUtil.Contains(items_to_check, item.Text, StringComparison.CurrentCultureIgnoreCase)) {
                    item.Checked = true;
                }
            }
        }

        internal static IEnumerable<string> GetCheckedValues(this ListView list_view)
        {
            return Enumerable.Range(0, list_view.Items.Count)
                .Where(i => list_view.Items[i].Checked)
                .Select(i => list_view.Items[i].Text);
        }

        #endregion

        #region ListBox

        internal static void Fill(this ListBox list_box, IEnumerable<string> values, bool clear_existing = true, bool allow_blank_values = false)
        {
            if (clear_existing) {
                list_box.Items.Clear();
            }
            if (values != null && values.Count() > 0) {
                if (allow_blank_values) {
                    list_box.Items.AddRange(values.ToArray());
                } else {
                    list_box.Items.AddRange(values.Where(v => !string.IsNullOrEmpty(v)).ToArray());
                }
            }
        }

        internal static IEnumerable<string> Values(this ListBox list_box)
        {
            return Enumerable.Range(0, list_box.Items.Count)
                .Select(i => CommonFunctions.ObjectToNonNullString(list_box.Items[i]));
        }
        #endregion
    }
}
