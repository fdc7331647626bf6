/*
 * Describes an image zoom as a mode plus a scale factor, where 1.0 means 100%. It also provides a
 * one-way converter that turns a zoom into display text.
 */
using System;
using System.Windows.Data;

namespace PriraTor.UI.Wpf.Controls
{
    public class ImageZoom
    {
        public ImageZoom(ZoomTypes zoom_type, double percentage = 1.0)
        {
            ZoomType = zoom_type;
            Percentage = percentage;
        }

        public ZoomTypes ZoomType { get; }
        public double Percentage { get; }
    }

    [ValueConversion(typeof(ImageZoom), typeof(string))]
    public class ImageZoomToStringConverter : IValueConverter
    {
        /// <summary>
        /// The percentage is scaled by 100 and shown to two decimals: a BestFit zoom of 1.25 gives
        /// "Best Fit (125.00%)", and a Percentage zoom of 0.5 gives "50.00%". A non-ImageZoom value
        /// or an unlisted type gives null.
        /// </summary>
        public object Convert(object value, Type target_type, object parameter, System.Globalization.CultureInfo culture)
            => value is ImageZoom zoom
                ? zoom.ZoomType == ZoomTypes.BestFit ? $"Best Fit ({zoom.Percentage * 100.0:0.00}%)" :
                zoom.ZoomType == ZoomTypes.FitToHeight ? $"Fit to Height ({zoom.Percentage * 100.0:0.00}%)" :
                zoom.ZoomType == ZoomTypes.FitToWidth ? $"Fit to Width ({zoom.Percentage * 100.0:0.00}%)" :
                zoom.ZoomType == ZoomTypes.Percentage ? $"{zoom.Percentage * 100.0:0.00}%" :
                    null
                : null;

        public object ConvertBack(object value, Type target_type, object parameter, System.Globalization.CultureInfo culture)
        {
            // Text cannot be parsed back into a zoom, so the converter is usable only in one-way
            // bindings.
            throw new NotSupportedException("Cannot convert from String to ImageZoom");
        }
    }
}
