/*
 * Wraps one check box as an attribute input. Its value is always the bool Checked state, and it
 * never reports an empty value, so a required Boolean attribute passes the required check in
 * AttributeControl.GetValue even when unchecked.
 */
using PriraTor.Connectors.AlraVia.ContentServer.Library.Models;
using System.ComponentModel;
using System.Windows.Forms;

namespace PriraTor.Connectors.AlraVia.ContentServer.UI.Controls
{
    public class CheckboxControl : UserControl, IAttributeInputControl
    {
        private AttributeInfo _attribute;

        private IContainer components = null;
        private CheckBox CheckBox_Control;

        public CheckboxControl()
        {
            InitializeComponent();
        }

        public void Initialise(AttributeInfo attribute)
        {
            _attribute = attribute;
        }

        public void SetValue(object value)
        {
            // The unboxing cast accepts a bool or null; null leaves the current check state as it
            // is, and any other type throws InvalidCastException.
            var val = (bool?)value;

            if (val.HasValue && val.HasValue)
                CheckBox_Control.Checked = val.Value;
        }

        public object GetValue()
        {
            return CheckBox_Control.Checked;
        }

        /// <summary>
        /// An unchecked box counts as the value false, not as a missing value.
        /// </summary>
        public bool ValueIsEmpty()
        {
            return false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.CheckBox_Control = new CheckBox();
            this.SuspendLayout();
            // 
            // CheckBox_Control
            // 
            this.CheckBox_Control.AutoSize = true;
            this.CheckBox_Control.Location = new System.Drawing.Point(0, 0);
            this.CheckBox_Control.Margin = new Padding(1);
            this.CheckBox_Control.Name = "CheckBox_Control";
            this.CheckBox_Control.Size = new System.Drawing.Size(15, 14);
            this.CheckBox_Control.TabIndex = 0;
            this.CheckBox_Control.UseVisualStyleBackColor = true;
            // 
            // CheckboxControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.CheckBox_Control);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new Padding(1);
            this.Name = "CheckboxControl";
            this.Size = new System.Drawing.Size(16, 15);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
