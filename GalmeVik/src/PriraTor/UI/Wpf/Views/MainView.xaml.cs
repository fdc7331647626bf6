/*
 * Code-behind for the main view. The constructor only loads the XAML-defined content through
 * InitializeComponent, and nothing else is done here.
 */
using System.Windows;
using PriraTor.UI.Wpf.Framework;
using PriraTor.Windows.Wpf;
using GalmeVik;
using GalmeVik.Common;
using GalmeVik.Jobs;
using GalmeVik.Settings;

namespace PriraTor.UI.Wpf.Views
{
    /// <summary>
    /// Interaction logic for MainView.xaml
    /// </summary>
    public partial class MainView
    {
        #region Members and Constructor

        public MainView()
        {
            InitializeComponent();
        }

        #endregion // Members and Constructor
    }
}
