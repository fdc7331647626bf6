/*
 * Code-behind for the email selection window. It builds the XAML content, then captures the
 * constructing thread's synchronization context.
 */
using System.Windows;

namespace PriraTor.Connectors.Microsoft.Office365.Outlook.UI.SelectEmails.Views
{
    /// <summary>
    /// Interaction logic for SelectEmailsWindow.xaml
    /// </summary>
    public partial class SelectEmailsWindow
    {

        protected System.Threading.SynchronizationContext SynchronizationContext { get; }

        internal SelectEmailsWindow()
        {
            this.InitializeComponent();
            // This is null if the constructing thread has no context installed.
            this.SynchronizationContext = System.Threading.SynchronizationContext.Current;
        }
    }
}
