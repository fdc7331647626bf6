/*
 * Dialog window that collects a password. A caller sets InputTooltip, shows the window with
 * ShowDialog and reads Password after OK.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace PriraTor.Connectors.MerchantWarrior.UI.Views
{
    public partial class PasswordView : Window
    {
        private static readonly DependencyProperty InputTooltipProperty = DependencyProperty.Register("InputTooltip", typeof(string), typeof(PasswordView), new PropertyMetadata("Enter Password:"));

        public PasswordView()
        {
            InitializeComponent();
        }

        public String InputTooltip
        {
            get { return GetValue(InputTooltipProperty) as string; }
            set { SetValue(InputTooltipProperty, value); }
        }

        public String Password
        {
            get { return PasswordBox.Password; }
        }

        private void OkButton_Click(Object sender, RoutedEventArgs e)
        {
            // Closes a window opened with ShowDialog, which then returns true. On a window not
            // shown as a dialog, this line throws InvalidOperationException.
            DialogResult = true;
        }
    }
}
