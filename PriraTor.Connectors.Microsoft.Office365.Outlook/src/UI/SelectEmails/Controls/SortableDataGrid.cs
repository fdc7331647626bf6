using System.Windows.Controls;

// Written from its one user, SelectEmailsWindow.xaml (the message list, x:Name BrowseViewerList). The window's
// markup binds nothing on it and no code calls it, so it adds no members to the WPF DataGrid, whose column-header
// sorting it keeps.
namespace PriraTor.Connectors.Microsoft.Office365.Outlook.UI.SelectEmails.Controls
{
    public class SortableDataGrid : DataGrid
    {
    }
}
