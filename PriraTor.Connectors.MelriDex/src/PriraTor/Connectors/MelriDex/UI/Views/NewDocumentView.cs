using System.Windows;

namespace PriraTor.Connectors.MelriDex.UI.Views
{
    /// <summary>
    /// The New Document window; its view model (NewDocumentViewModel) is its DataContext and closes it.
    /// </summary>
    public class NewDocumentView : Window
    {
        public NewDocumentView()
        {
            Title = "New Document";
            SizeToContent = SizeToContent.WidthAndHeight;
            WindowStartupLocation = WindowStartupLocation.CenterScreen;
        }
    }
}
