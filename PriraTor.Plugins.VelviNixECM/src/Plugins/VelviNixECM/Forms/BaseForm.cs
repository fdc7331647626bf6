using System;

namespace PriraTor.Plugins.VelviNixECM
{
    /// <summary>
    /// Base of this plug-in's forms: the shared BaseForm (which saves and restores the form's
    /// position) given the connection's settings and logger.
    /// </summary>
    internal class BaseForm : PriraTor.PluginUtils.Forms.BaseForm
    {
        [Obsolete("This constructor is for Designer use only")]
        public BaseForm()
        {
        }

        internal BaseForm(Connection connection)
            : base(connection.PluginSettings, Connection.Logger)
        {
            Connection = connection;
        }

        protected Connection Connection { get; }

        internal PluginSettings_Class PluginSettings => Connection.PluginSettings;
    }

    /// <summary>
    /// The shared list chooser, shown with this plug-in's two calling forms.
    /// </summary>
    internal class ChooseFromList_Form : PriraTor.PluginUtils.Forms.ChooseFromList_Form
    {
        internal ChooseFromList_Form(Connection connection)
            : base(connection.PluginSettings, Connection.Logger)
        {
        }

        /// <summary>
        /// Single choice: selected_index is the chosen item's position in items.
        /// </summary>
        internal System.Windows.Forms.DialogResult ShowDialog(string caption, string[] items, string description, ref int selected_index, IntPtr owner_handle)
        {
            Title = caption;
            FieldDescription = description;
            AllowMultipleSelections = false;
            Items = items;
            if (selected_index >= 0 && selected_index < items.Length)
                SelectedItem = items[selected_index];
            var result = ShowDialog();
            if (result == System.Windows.Forms.DialogResult.OK)
                selected_index = SelectedIndex;
            return result;
        }

        /// <summary>
        /// selected_indexes returns the positions in item_names of the items chosen.
        /// </summary>
        internal System.Windows.Forms.DialogResult ShowDialog(string caption, string description, ref string[] item_names, bool allow_multiple, string selected_item, ref int[] selected_indexes, int owner_handle)
        {
            Title = caption;
            FieldDescription = description;
            AllowMultipleSelections = allow_multiple;
            Items = item_names;
            if (!string.IsNullOrEmpty(selected_item))
                SelectedItem = selected_item;
            var result = ShowDialog();
            if (result == System.Windows.Forms.DialogResult.OK)
                selected_indexes = SelectedIndices;
            return result;
        }
    }
}
