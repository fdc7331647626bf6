/*
 * Gives every button in the menu's items control one shared font size. On load and on each
 * render-size change it finds the Button children of ButtonsItemsControl and asks JobButtonsUtil
 * for the font size that fits each button's NameTextBlock into the button's inner area. Buttons
 * that gave no value are dropped, and the smallest remaining size is applied to all of them, so
 * the tightest-fitting label sets the size for the whole menu.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using PriraTor.UI.Wpf.Framework.Extensions;
using GalmeVik.Common;

namespace PriraTor.UI.Wpf.Views
{
    /// <summary>
    /// Interaction logic for JobButtonsMenuView.xaml 
    /// </summary>
    public partial class JobButtonsMenuView : UserControl
    {
        public JobButtonsMenuView()
        {
            InitializeComponent();
            AddHandler(LoadedEvent, new RoutedEventHandler(OnLoaded));
        }

        
        private void OnLoaded(object sender, EventArgs e)
        {
            RefreshMenuButtonFontSizes();
        }

        
        protected override void OnRenderSizeChanged(SizeChangedInfo size_info)
        {
            base.OnRenderSizeChanged(size_info);
            RefreshMenuButtonFontSizes();
        }

        
        private void RefreshMenuButtonFontSizes()
        {
            // Render-size changes can fire before Loaded. Returning early here leaves the first
            // pass to OnLoaded.
            if (!IsLoaded)
            {
                return;
            }

            var menu_buttons = ButtonsItemsControl.FindChildrenOfType<Button>();
            var desired_font_sizes = menu_buttons
                                     .Select(menu_button => CalculateDesiredFontSize(menu_button))
                                     .Where(font_size => !double.IsNaN(font_size))
                                     .ToList();

            // If no button gave a size, every font size is left as it was.
            if (desired_font_sizes.Any())
            {
                // Example: sizes of 18, 14 and NaN leave 18 and 14, so all three buttons get 14,
                // including the one that gave NaN.
                var new_font_size = desired_font_sizes.Min();
                menu_buttons.ToList().ForEach(menu_button => menu_button.FontSize = new_font_size);
            }
        }


        private static double CalculateDesiredFontSize(Button menu_button)
        {
            var desired_result = double.NaN;

            var name_textblock = (TextBlock)menu_button.FindName("NameTextBlock");
            // The space for text is the button size minus its padding, floored at zero, so it can
            // be zero before layout, which the check below rules out.
            var max_desired_text_size = new Size()
            {
                Height = Math.Max(0, menu_button.ActualHeight - (menu_button.Padding.Top + menu_button.Padding.Bottom)),
                Width = Math.Max(0, menu_button.ActualWidth - (menu_button.Padding.Left + menu_button.Padding.Right)),
            };

            // An empty label, or a button not yet laid out and so with zero inner size, returns
            // NaN, which the caller filters out.
            if (!string.IsNullOrEmpty(name_textblock.Text)
                && max_desired_text_size.Height > 0
                && max_desired_text_size.Width > 0)
            {
                desired_result = JobButtonsUtil.CalculateDesiredFontSize(name_textblock, max_desired_text_size);
            }

            return desired_result;
        }
    }
}
