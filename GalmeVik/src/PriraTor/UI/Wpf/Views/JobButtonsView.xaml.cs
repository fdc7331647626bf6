using System.Windows;

namespace PriraTor.UI.Wpf.Views
{
    /// <summary>
    /// Interaction logic for JobButtonsView.xaml
    /// </summary>
    public partial class JobButtonsView
    {
        /// <summary>
        /// The view holds no code-behind logic beyond loading its XAML.
        /// </summary>
        public JobButtonsView()
        {
            InitializeComponent();
        }
    }
}
