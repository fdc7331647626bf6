/*
 * Shows one property set as a collapsible panel: a read-only header with the set's caption, and
 * one field control per field stacked top-down in the flow panel. The constructor builds the field
 * controls once. Value reads them back by position into the same property set object, and
 * UpdateFieldsWithLookupValues pushes values in by field name. The control's height is recomputed
 * from the header plus the flow panel whenever a field is added or the control resizes.
 */
using System;
using System.Windows.Forms;

namespace PriraTor.Plugins.DorsaRix.Controls
{
    internal partial class PropertySet_Control : UserControl
    {
        private readonly global::DorsaRix.Interfaces.PropertySet_Class _propertySet;
        private readonly global::DorsaRix.Interfaces.IXConnection _ixConnector;
        private readonly Connection_Class _connection;
        private readonly bool _isRequired;

        internal PropertySet_Control(Connection_Class connection, global::DorsaRix.Interfaces.PropertySet_Class property_set, bool required, global::DorsaRix.Interfaces.IXConnection ix_connector)
        {
            InitializeComponent();

            _propertySet = property_set;
            _ixConnector = ix_connector;
            _connection = connection;
            _isRequired = required;

            SetupControl();
        }

        private void SetupControl()
        {
            Control_Header.Text = _propertySet.Caption;

            // A required set gets an asterisk and loses its close button, and the expand button
            // moves into the close button's slot.
            if (_isRequired)
            {
                Control_Header.Text += " *";
                Control_Expand_Button.Left = Control_Close_Button.Left;
                Control_Expand_Button.Top = Control_Close_Button.Top;
                Control_Close_Button.Hide();
            }

            for (int i = 0; i < _propertySet.Fields.Length; i++)
            {
                var field = new PropertySetField_Control(_connection, _propertySet.Fields[i], _propertySet.Name, _ixConnector, this);
                Flow_Layout_Panel.Controls.Add(field);
            }
        }

        /// <summary>
        /// Row 0 of fields holds field names and row 1 their values. Each column is checked against
        /// every field control, so a name shared by several fields updates all of them, and an
        /// unmatched column is ignored.
        /// </summary>
        public void UpdateFieldsWithLookupValues(string[,] fields)
        {
            for (int i = 0; i < fields.GetLength(1); i++)
            {
                for (int f = 0; f < Flow_Layout_Panel.Controls.Count; f++)
                {
                    var field = (PropertySetField_Control)Flow_Layout_Panel.Controls[f];
                    if (field.Value.FieldName == fields[0, i])
                        field.UpdateValue(fields[1, i]);
                }
            }
        }

        public bool IsRequired
        {
            get { return _isRequired; }
        }

        public global::DorsaRix.Interfaces.PropertySet_Class Value
        {
            get
            {
                // This relies on the panel's controls having the same order and count as Fields,
                // as SetupControl adds them. It writes into the stored property set and returns
                // that same object.
                for (int i = 0; i < _propertySet.Fields.Length; i++)
                {
                    var field = (PropertySetField_Control)Flow_Layout_Panel.Controls[i];
                    _propertySet.Fields[i] = field.Value;
                }

                return _propertySet;
            }
        }

        private void Control_Expand_Button_Click(object sender, EventArgs e)
        {
            // For example, a header 27 high with zero margins gives 33. Anything taller counts as
            // expanded, so a click collapses the control to the header height.
            int height = Control_Header.Height + Control_Header.Margin.Top + Control_Header.Margin.Bottom + 6;
            if (Height > height)
            {
                Flow_Layout_Panel.AutoSize = false;
                Height = Control_Header.Height;
                Control_Expand_Button.Text = "v";
            }
            else
            {
                Flow_Layout_Panel.AutoSize = true;
                Height = Flow_Layout_Panel.Height + Control_Header.Height;
                Control_Expand_Button.Text = "-";
            }
        }

        private void Control_Close_Button_Click(object sender, EventArgs e)
        {
            // This is reachable only for optional sets, since SetupControl hides the close button
            // when the set is required.
            Hide();
            Dispose(true);
        }

        private void Flow_Layout_Panel_ControlAdded(object sender, ControlEventArgs e)
        {
            Flow_Layout_Panel.Refresh();
            Flow_Layout_Panel.Update();
            Height = Flow_Layout_Panel.Height + Control_Header.Height;
        }

        private void PropertySet_Control_Resize(object sender, EventArgs e)
        {
            Refresh();
            Update();
            // Setting Height here can raise Resize again, but that stops once the height no longer
            // changes.
            Height = Flow_Layout_Panel.Height + Control_Header.Height;
        }
    }
}
