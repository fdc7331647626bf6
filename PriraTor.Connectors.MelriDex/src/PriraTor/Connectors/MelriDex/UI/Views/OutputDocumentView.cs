using System.Windows;

namespace PriraTor.Connectors.MelriDex.UI.Views
{
    /// <summary>
    /// The Output Document window; its view model (OutputDocumentViewModel) is its DataContext and closes it.
    /// </summary>
    public class OutputDocumentView : Window
    {
        public OutputDocumentView()
        {
            Title = "Output Document";
            SizeToContent = SizeToContent.WidthAndHeight;
            WindowStartupLocation = WindowStartupLocation.CenterScreen;
        }
    }
}
