/*
 * Loads the XAML icon dictionary, then freezes each entry so the images become read-only and
 * usable from any thread. Every value must be an ImageSource, or the cast throws.
 */
using System.Linq;
using System.Windows;

namespace PriraTor.Connectors.Microsoft.Office365.Outlook.UI
{
    public partial class OutlookIcons : ResourceDictionary
    {
        public OutlookIcons()
        {
            InitializeComponent();

            foreach (var resource in Values.Cast<System.Windows.Media.ImageSource>())
                resource.Freeze();
        }
    }
}
