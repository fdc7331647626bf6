using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace GalmeVik.Common
{
    /// <summary>
    /// Size arithmetic for the custom layout engines, following the WinForms layout conventions:
    /// a zero dimension in a proposed size means "unbounded".
    /// </summary>
    internal static class LayoutUtil
    {
        public static Size ConvertZeroToUnbounded(this Size size)
        {
            if (size.Width == 0) size.Width = int.MaxValue;
            if (size.Height == 0) size.Height = int.MaxValue;
            return size;
        }

        public static Size IntersectSizes(Size a, Size b)
        {
            return new Size(Math.Min(a.Width, b.Width), Math.Min(a.Height, b.Height));
        }

        /// <summary>Clamps a size to a minimum and maximum; a zero maximum dimension is no limit.</summary>
        public static Size ApplySizeConstraints(Size size, Size minSize, Size maxSize)
        {
            Size result = size;
            Size max = ConvertZeroToUnbounded(maxSize);
            result.Width = Math.Max(Math.Min(result.Width, max.Width), minSize.Width);
            result.Height = Math.Max(Math.Min(result.Height, max.Height), minSize.Height);
            return result;
        }

        private static readonly MethodInfo _getState = typeof(Control).GetMethod("GetState", BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(int) }, null);
        private static readonly FieldInfo _isVisible = typeof(Control).GetField("is_visible", BindingFlags.Instance | BindingFlags.NonPublic);

        /// <summary>
        /// The control's own visible setting, whether or not its parents are shown
        /// (Control.Visible reports false while any parent is hidden).
        /// </summary>
        public static bool GetVisibleState(Control control)
        {
            if (control == null) return false;
            if (_getState != null) return (bool)_getState.Invoke(control, new object[] { 0x00000002 });
            if (_isVisible != null) return (bool)_isVisible.GetValue(control);
            return control.Visible;
        }
    }
}
