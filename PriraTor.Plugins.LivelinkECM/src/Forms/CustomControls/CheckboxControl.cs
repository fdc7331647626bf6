/*
 * Provides a boolean attribute editor that wraps a single checkbox. SetValue ticks or unticks it,
 * and GetValue reads the tick state back as a boxed bool.
 */
using System.Windows.Forms;

using LivelinkECM.Interfaces;

namespace PriraTor.Plugins.LivelinkECM.Forms.CustomControls
{
    /// <summary>
    /// AttributeInputControl Checkbox type
    /// </summary>
    public partial class CheckboxControl : UserControl, IAttributeInputControl
    {
        private AttributeInfo _attribute;

        /// <summary>
        /// CheckboxControl
        /// </summary>
        public CheckboxControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Initialise
        /// </summary>
        /// <param name="attribute"></param>
        public void Initialise(AttributeInfo attribute)
        {
            _attribute = attribute;
        }

        /// <summary>
        /// SetValue
        /// </summary>
        /// <param name="value"></param>
        public void SetValue(object value)
        {
            // A null value leaves the checkbox as it was. Any other boxed type fails the cast.
            bool? bool_value = (bool?)value;
            if (bool_value != null && bool_value.HasValue)
            {
                CheckBox_Control.Checked = bool_value.Value;
            }
        }

        /// <summary>
        /// GetValue
        /// </summary>
        /// <returns></returns>
        public object GetValue()
        {
            // The checkbox is two-state, so the result is never null.
            bool? bool_value = CheckBox_Control.Checked;

            return bool_value;
        }

        /// <summary>
        /// ValueIsEmpty
        /// </summary>
        /// <returns></returns>
        public bool ValueIsEmpty()
        {
            bool? bool_value = (bool?)GetValue();
            // GetValue never returns null, so this method always returns false.
            return (bool_value == null || !bool_value.HasValue);
        }
    }
}
