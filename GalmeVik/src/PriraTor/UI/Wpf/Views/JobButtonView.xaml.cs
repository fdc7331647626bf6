using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using PriraTor.UI.Wpf.Framework.Extensions;
using GalmeVik.Common;

namespace PriraTor.UI.Wpf.Views
{
    /// <summary>
    /// Interaction logic for JobButtonView.xaml
    /// </summary>
    public partial class JobButtonView : UserControl
    {
        /// <summary>
        /// A UI page is a group of buttons, and all buttons on the same page should have the same font size. 
        /// </summary>
        public static readonly DependencyProperty PageScopeElementProperty =
            DependencyProperty.Register("PageScopeElement", typeof(FrameworkElement), typeof(JobButtonView), new PropertyMetadata(null));

        /// <summary>
        /// A key object to allow a read-only (private) setter.  
        /// </summary>
        private static readonly DependencyPropertyKey DesiredFontSizeKey = DependencyProperty.RegisterReadOnly(
            "DesiredFontSize", typeof(double), typeof(JobButtonView), new PropertyMetadata(double.NaN));

        // A read-only property because the setter is private.  
        public static readonly DependencyProperty DesiredFontSizeProperty = DesiredFontSizeKey.DependencyProperty;


        public static readonly DependencyProperty ButtonNameProperty = DependencyProperty.Register("ButtonName", typeof(string), typeof(JobButtonView), new PropertyMetadata(null, ButtonNameChangedCallback));


        public JobButtonView()
        {
            InitializeComponent();
            AddHandler(LoadedEvent, new RoutedEventHandler(OnLoaded));
        }


        /// <summary>
        /// The desired size is worked out first, so the page-wide minimum that follows includes
        /// this button's fresh value.
        /// </summary>
        private void OnLoaded(object sender, EventArgs e)
        {
            UpdateDesiredFontSize();
            RefreshButtonFontSizesInPageScope();
        }

        
        protected override void OnRenderSizeChanged(SizeChangedInfo size_info)
        {
            base.OnRenderSizeChanged(size_info);
            UpdateDesiredFontSize();
            RefreshButtonFontSizesInPageScope();
        }


        /// <summary>
        /// The parent page scope.
        /// All the button texts on a page should use the same font size.
        /// </summary>
        public FrameworkElement PageScopeElement
        {
            get { return (FrameworkElement)GetValue(PageScopeElementProperty); }
            set { SetValue(PageScopeElementProperty, value); }
        }


        /// <summary>
        /// This property has a private setter, indicating it is read-only to other elements. It is set by this control when its size or text changes.
        /// </summary>
        public double DesiredFontSize
        {
            get { return (double)GetValue(DesiredFontSizeProperty); }
            private set { SetValue(DesiredFontSizeKey, value); }
        }


        public string ButtonName
        {
            get { return (string)GetValue(ButtonNameProperty); }
            set { SetValue(ButtonNameProperty, value); }
        }


        private static void ButtonNameChangedCallback(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as JobButtonView)?.OnButtonNameChanged();
        }


        private void OnButtonNameChanged()
        {
            // Before Loaded, sizes are zero; the Loaded handler does this work once layout exists.
            if (!IsLoaded)
            {
                return;
            }

            UpdateDesiredFontSize();
            RefreshButtonFontSizesInPageScope();
        }


        private void RefreshButtonFontSizesInPageScope()
        {
            // Without a page scope, or before it loads, this button's font is left unchanged.
            var page_scope = PageScopeElement;
            if (page_scope != null && page_scope.IsLoaded)
            {
                // Every JobButtonView under the page scope is set to the smallest desired size
                // among them, so all buttons on one page share one font size.
                var page_buttons = page_scope.FindChildrenOfType<JobButtonView>();
                var desired_font_sizes = page_buttons
                                         .Select(job_button => job_button.DesiredFontSize)
                                         .Where(font_size => !double.IsNaN(font_size))
                                         .ToList();

                if (desired_font_sizes.Any())
                {
                    var new_font_size = desired_font_sizes.Min();
                    page_buttons.ToList().ForEach(job_button => job_button.FontSize = new_font_size);
                }
            }
        }


        private void UpdateDesiredFontSize()
        {
            // It stays NaN when there is no text or no space, so the page-wide minimum skips this
            // button.
            var desired_result = double.NaN;

            if (!string.IsNullOrEmpty(NameTextBlock.Text) && ActualHeight > 0 && ActualWidth > 0)
            {
                var max_desired_text_size = new Size()
                {
                    Height = MainGrid.RowDefinitions[0].ActualHeight / 2,
                    Width = NameTextBlock.ActualWidth,
                };

                if (max_desired_text_size.Height > 0 && max_desired_text_size.Width > 0)
                {
                    desired_result = JobButtonsUtil.CalculateDesiredFontSize(NameTextBlock, max_desired_text_size);
                }
            }

            // The setter is private; other elements can only read this value.
            DesiredFontSize = desired_result;
        }
    }
}
