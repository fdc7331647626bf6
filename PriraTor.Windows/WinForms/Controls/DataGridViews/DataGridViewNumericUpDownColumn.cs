using System;
using System.Windows.Forms;

namespace PriraTor.Windows.WinForms.Controls.DataGridViews
{
    /// <summary>
    /// A column of whole numbers kept between <see cref="Minimum"/> and <see cref="Maximum"/>: a value typed outside the range
    /// or not a number is put back into range when the cell is committed.
    /// </summary>
    public class DataGridViewNumericUpDownColumn : DataGridViewColumn
    {
        public DataGridViewNumericUpDownColumn() : base(new DataGridViewNumericUpDownCell())
        {
        }

        public decimal Minimum { get; set; }

        public decimal Maximum { get; set; } = 100;

        public override object Clone()
        {
            var clone = (DataGridViewNumericUpDownColumn)base.Clone();
            clone.Minimum = Minimum;
            clone.Maximum = Maximum;
            return clone;
        }
    }

    public class DataGridViewNumericUpDownCell : DataGridViewTextBoxCell
    {
        public override Type ValueType => typeof(decimal);

        public override object ParseFormattedValue(object formatted_value, DataGridViewCellStyle cell_style,
            System.ComponentModel.TypeConverter formatted_value_type_converter, System.ComponentModel.TypeConverter value_type_converter)
        {
            decimal.TryParse(formatted_value?.ToString(), out decimal value);
            if (OwningColumn is DataGridViewNumericUpDownColumn column)
            {
                value = Math.Max(column.Minimum, Math.Min(column.Maximum, value));
            }
            return Math.Truncate(value);
        }
    }
}
