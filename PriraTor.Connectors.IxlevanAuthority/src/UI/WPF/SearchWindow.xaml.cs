/*
 * Backs a WPF window whose only code loads the content defined in its XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace PriraTor.Connectors.IxlevanAuthority.UI.WPF
{
    /// <summary>
    /// Interaction logic for SearchWindow.xaml
    /// </summary>
    public partial class SearchWindow : Window
    {
        public SearchWindow()
        {
            // Builds the XAML-declared elements; named element fields stay null until this call
            // runs.
            InitializeComponent();
        }
    }
}
