/*
 * Shows a modal dialog with a description label, a list box filling the middle and OK and Cancel
 * buttons, and passes the chosen list index back through a ref parameter. The constructor builds
 * the layout once. The ShowDialog overload then refills the list, preselects the caller's index
 * when it is in range, shows the form, and writes the selection back only when the result is OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using PriraTor.Plugins.Forms;

namespace MyobAccountRightPlugin.Forms
  {
  /// <summary>
  /// Lets the user pick one item from a list (the company files).
  /// </summary>
  internal class ChooseFromList_Form : BaseForm
    {
    private readonly Plugin.Connection _connection;
    private readonly Label   Description_Label = new Label   { Name = "Description_Label", Dock = DockStyle.Top, Height = 20 };
    private readonly ListBox Items_ListBox     = new ListBox { Name = "Items_ListBox", Dock = DockStyle.Fill };


    internal ChooseFromList_Form (Plugin.Connection connection)
      {
      _connection   = connection;
      ClientSize    = new Size(420, 300);
      StartPosition = FormStartPosition.CenterScreen;

      // RightToLeft flow puts the first control added at the right edge, so Cancel sits rightmost
      // with OK to its left.
      var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34, FlowDirection = FlowDirection.RightToLeft };
      var cancel  = new Button { Name = "Cancel_Button", Text = "&Cancel", DialogResult = DialogResult.Cancel };
      var ok      = new Button { Name = "OK_Button", Text = "&OK", DialogResult = DialogResult.OK };
      buttons.Controls.AddRange(new Control[] { cancel, ok });
      // Setting DialogResult on a modal form closes it, so a double-click ends the dialog with OK,
      // but only when an item is selected.
      Items_ListBox.DoubleClick += (s, e) => { if (Items_ListBox.SelectedIndex >= 0) DialogResult = DialogResult.OK; };
      // Docking is laid out from the last-added control back to the first, so the buttons and
      // label claim the bottom and top edges before the list box fills the space left.
      Controls.Add(Items_ListBox);
      Controls.Add(Description_Label);
      Controls.Add(buttons);
      // Enter presses OK and Escape presses Cancel.
      AcceptButton = ok;
      CancelButton = cancel;
      }


    /// <summary>
    /// Shows the items under the title; selected_index is the item selected at the start and the one chosen on OK
    /// (-1 when none).
    /// </summary>
    internal DialogResult ShowDialog (string title, string[] items, string description, ref int selected_index, IntPtr parent_window)
      {
      Text                   = title;
      Description_Label.Text = description;
      Items_ListBox.Items.Clear();
      Items_ListBox.Items.AddRange(items);
      // A negative or out-of-range index leaves the list with no selection; for example, index 5
      // with three items selects nothing.
      if (selected_index >= 0  &&  selected_index < items.Length)
        Items_ListBox.SelectedIndex = selected_index;

      // After OK, selected_index can still be -1 if nothing was chosen; after Cancel, the caller's
      // value is left unchanged.
      DialogResult result = ShowDialog();
      if (result == DialogResult.OK)
        selected_index = Items_ListBox.SelectedIndex;
      return result;
      }
    }
  }
