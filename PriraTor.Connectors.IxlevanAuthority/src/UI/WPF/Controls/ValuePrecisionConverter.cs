using System;
using System.Globalization;
using System.Windows.Data;

namespace PriraTor.Connectors.IxlevanAuthority.UI.WPF.Controls
{
    /// <summary>
    /// Expects the number in values[0] and the count of decimal digits in values[1].
    /// </summary>
    public class ValuePrecisionConverter : IMultiValueConverter
    {
        #region Implementation of IMultiValueConverter
        /// <summary>
        /// Converts a value. 
        /// </summary>
        /// <returns>
        /// A converted value. If the method returns null, the valid null value is used.
        /// </returns>
        /// <param name="values">The value produced by the binding source.</param><param name="targetType">The type of the binding target property.</param><param name="parameter">The converter parameter to use.</param><param name="culture">The culture to use in the converter.</param>
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            // values[1] must be a boxed int, or the cast throws. A new NumberFormatInfo uses
            // invariant symbols, so the output always uses "." as the separator, whatever the
            // culture argument is. Example: int 3 with 2 digits gives "3.00".
            var nfi = new NumberFormatInfo { NumberDecimalDigits = (int)values[1] };
            var value = values[0];

            switch (value)
            {
                case decimal num:
                    return num.ToString("f", nfi);
                case int integer:
                    return integer.ToString("f", nfi);
                case float single:
                    return single.ToString("f", nfi);
                case double val:
                    return val.ToString("f", nfi);
                // Other types, including strings and null, pass through unchanged.
                default:
                    return values[0];
            }
        }

        /// <summary>
        /// Converts a value.
        /// </summary>
        /// <returns>
        /// A converted value. If the method returns null, the valid null value is used.
        /// </returns>
        /// <param name="targetTypes">The types of the targets that the binding source should be converted to.</param>
        /// <param name="value">The value that is produced by the binding target.</param>
        /// <param name="parameter">The converter parameter to use.</param>
        /// <param name="culture">The culture to use in the converter.</param>
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            // Decimal is tried first, so any text that decimal can parse comes back as a decimal.
            // Parsing uses the invariant culture, matching Convert. Text that no parser accepts, and
            // non-string values, are returned as they are.
            if (value is string num)
            {
                if (decimal.TryParse(num, NumberStyles.Number, CultureInfo.InvariantCulture, out var res))
                {
                    return new object[] { res };
                }
                if (int.TryParse(num, NumberStyles.Integer, CultureInfo.InvariantCulture, out var integer))
                {
                    return new object[] { integer };
                }
                if (float.TryParse(num, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out var single))
                {
                    return new object[] { single };
                }
                if (double.TryParse(num, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out var dub))
                {
                    return new object[] { dub };
                }
            }
            return new[] { value };
        }
        #endregion
    }
}
