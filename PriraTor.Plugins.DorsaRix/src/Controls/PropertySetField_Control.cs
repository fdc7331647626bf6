/*
 * Shows one field as a caption docked on the left and a text box filling the rest. The box starts
 * with the field's current value and is limited to its data length when one is set. Typed text is
 * copied into the field object only when Value is read.
 */
using System;
using System.Windows.Forms;
using DorsaRix.Interfaces;

namespace PriraTor.Plugins.DorsaRix.Controls
{
    /// <summary>
    /// One property set field on PropertySet_Control: its caption (with " *" when required) and an
    /// input box whose text becomes the field's Value.
    /// </summary>
    internal class PropertySetField_Control : UserControl
    {
        private readonly PropertySetField_Class _field;
        private readonly Label Caption_Label = new Label { Name = "Caption_Label", Dock = DockStyle.Left, Width = 130 };
        private readonly TextBox Value_Text = new TextBox { Name = "Value_Text", Dock = DockStyle.Fill };

        internal PropertySetField_Control(Connection_Class connection, PropertySetField_Class field, string property_set_name,
            IXConnection ix_connector, PropertySet_Control parent_control)
        {
            _field = field;
            // The property set name is prefixed so that controls stay distinct when two sets share
            // a field name, e.g. "Invoice" and "Number" give "Invoice_Number".
            Name = property_set_name + "_" + field.FieldName;
            Width = 330;
            Height = 24;
            Caption_Label.Text = field.Caption + (field.Required ? " *" : "");
            // A length of zero or less keeps the text box's default limit.
            if (field.DataLength > 0)
                Value_Text.MaxLength = field.DataLength;
            Value_Text.Text = field.Value;
            // The fill box is added before the label because docking lays out the last-added
            // control first. That way the label takes its 130 pixels and the box fills whatever
            // remains.
            Controls.Add(Value_Text);
            Controls.Add(Caption_Label);
        }

        /// <summary>
        /// Each read writes the current box text into the stored field before returning it.
        /// </summary>
        internal PropertySetField_Class Value
        {
            get
            {
                _field.Value = Value_Text.Text;
                return _field;
            }
        }

        /// <summary>
        /// This changes only the box; the stored field takes the new text on the next read of
        /// Value.
        /// </summary>
        internal void UpdateValue(string value)
        {
            Value_Text.Text = value;
        }
    }
}
