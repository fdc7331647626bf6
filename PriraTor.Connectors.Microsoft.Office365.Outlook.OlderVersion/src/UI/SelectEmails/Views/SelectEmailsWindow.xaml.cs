/*
 * Code-behind for the email selection window. It loads its XAML and records the
 * SynchronizationContext current during construction, so code can later post work back to that
 * context.
 */
using PriraTor.Connectors.Microsoft.Office365.Outlook.UI.SelectEmails.Controls;
using System.Windows;
using System.Windows.Controls;

namespace PriraTor.Connectors.Microsoft.Office365.Outlook.UI.SelectEmails.Views
{
    /// <summary>
    /// Interaction logic for SelectEmailsWindow.xaml
    /// </summary>
    public partial class SelectEmailsWindow : Window
    {
        protected System.Threading.SynchronizationContext SynchronizationContext { get; }

        internal SelectEmailsWindow()
        {
            InitializeComponent();

            SynchronizationContext = System.Threading.SynchronizationContext.Current;
        }
    }
}
