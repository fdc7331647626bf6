using System.Windows.Controls;

namespace PriraTor.Controls
{
    /// <summary>
    /// Raised when a colour is picked.
    /// </summary>
    public delegate void ColourPickedHandler(object sender, ColourPickerEventArgs e);
}
