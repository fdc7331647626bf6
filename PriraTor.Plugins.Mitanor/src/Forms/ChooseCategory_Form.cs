/*
 * Lets the user pick one document category from a modal list filled from the connector. The OK
 * button, the Enter key and a double-click all go through one handler. That handler copies the
 * list's selection into SelectedItem and closes with OK, but only if something is selected. Cancel
 * or Escape close with Cancel and leave SelectedItem null.
 */
using System;
using System.Windows.Forms;
using PriraTor.Interfaces;
using Mitanor.Interfaces;

namespace PriraTor.Plugins.Mitanor.Forms
{
    /// <summary>
    /// Modal picker over the document categories the connector returns. SelectedItem is the
    /// category chosen when OK is clicked, null otherwise.
    /// </summary>
    internal class ChooseCategory_Form : Form
    {
        private ListBox Categories_List;
        private Button OK_Button;
        private Button Cancel_Button;

        private ILogging _pluginLogger;
        private IMitanorConnection _mitanorConnector;
        private NodeInfo_Class _selectedItem;

        internal ChooseCategory_Form(ILogging plugin_logger, IMitanorConnection mitanor_connector, string caption)
        {
            _pluginLogger = plugin_logger;
            _mitanorConnector = mitanor_connector;

            Text = caption;
            Name = "ChooseCategory_Form";
            ClientSize = new System.Drawing.Size(320, 300);
            StartPosition = FormStartPosition.CenterParent;

            // DisplayMember makes the list show each category by its Name property, while the
            // items themselves stay NodeInfo_Class objects that the OK handler casts back.
            Categories_List = new ListBox { Name = "Categories_List", Dock = DockStyle.Top, Height = 260, DisplayMember = "Name" };
            OK_Button = new Button { Name = "OK_Button", Text = "OK", Left = 160, Top = 268, Width = 70 };
            Cancel_Button = new Button { Name = "Cancel_Button", Text = "Cancel", Left = 240, Top = 268, Width = 70, DialogResult = DialogResult.Cancel };
            OK_Button.Click += OK_Button_Click;
            // A double-click runs the OK handler, so it follows the same rule: with no selection
            // the dialog stays open.
            Categories_List.DoubleClick += OK_Button_Click;
            Controls.AddRange(new Control[] { Categories_List, OK_Button, Cancel_Button });
            AcceptButton = OK_Button;
            CancelButton = Cancel_Button;

            NodeInfo_Class[] categories;
            // Categories are fetched once, while the form is built. On failure the list stays
            // empty and the error goes to the user, so OK can never close the dialog.
            if (_mitanorConnector.GetDocumentCategories(out categories))
                Categories_List.Items.AddRange(categories);
            else
                _pluginLogger.LogUserErrorMessage(_mitanorConnector.LastErrorMessage);
        }

        internal NodeInfo_Class SelectedItem
        {
            get { return _selectedItem; }
        }

        private void OK_Button_Click(object sender, EventArgs e)
        {
            // Nothing chosen keeps the dialog open.
            if (Categories_List.SelectedItem == null)
                return;

            _selectedItem = (NodeInfo_Class)Categories_List.SelectedItem;
            // OK_Button has no DialogResult of its own, so this assignment is the only path that
            // closes the dialog with OK.
            DialogResult = DialogResult.OK;
        }
    }
}
