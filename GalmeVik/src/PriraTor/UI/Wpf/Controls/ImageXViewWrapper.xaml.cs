/*
 * Hosts an ImagXpress image view in WPF, showing one file page at a time and keeping the ImageZoom
 * property in step with the view's zoom. The workspace, page and zoom arrive through dependency
 * properties whose static callbacks forward to instance handlers. Nothing loads until the host
 * window fires ContentRendered: that handler sets _shown, attaches NotateXpress to the view
 * handle, applies the zoom and loads the current page, so a page set earlier is shown only then.
 * When the window closes, the annotation component, the image and the view are disposed and the
 * workspace property is cleared.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Input;
using Drarivan.ImagXpressSdk;
using Drarivan.NotateXpressSdk;
using PriraTor.Documents.Models;
using GalmeVik.Common;

namespace PriraTor.UI.Wpf.Controls
{
    public partial class ImageXViewWrapper
    {
        NotateXpress _notateXpress;
        /// <summary>
        /// Set once the window's Closing and ContentRendered handlers are attached, so a later
        /// Loaded event does not attach them a second time.
        /// </summary>
        bool _closingEventAdded;
        /// <summary>
        /// Page shown last, compared by reference in LoadImage so that assigning the same page
        /// object again does not reload it.
        /// </summary>
        IFilePageReference _lastViewedPage;
        /// <summary>
        /// Stays false until the window content has rendered; before that, LoadImage returns
        /// without loading anything.
        /// </summary>
        bool _shown;
        /// <summary>
        /// Lets OnImagXpressChanged assign the view's workspace on the first change only.
        /// </summary>
        bool _imagxpressSet;

        public ImageXViewWrapper()
        {
            InitializeComponent();

            Loaded += ImageXViewWrapper_Loaded;
        }

        
        #region Dependency Properties

        public static readonly DependencyProperty ImagXpressProperty = DependencyProperty.Register("ImagXpress",
            typeof(ImagXpress), typeof(ImageXViewWrapper), new PropertyMetadata(OnImagXpressChangedCallback));

        public ImagXpress ImagXpress
        {
            get => (ImagXpress) GetValue(ImagXpressProperty);
            // The setter accepts only the first non-null value; any later assignment, including
            // null, is ignored. Window_Closing clears the property with SetValue directly, which
            // bypasses this guard.
            set
            {
                if ((ImagXpress) GetValue(ImagXpressProperty) == null && value != null)
                    SetValue(ImagXpressProperty, value);
            }
        }

        public static readonly DependencyProperty FilePageReferenceProperty = DependencyProperty.Register("FilePage",
            typeof(FilePageReference), typeof(ImageXViewWrapper), new PropertyMetadata(OnFilePageChangedCallback));

        public FilePageReference FilePage
        {
            get => (FilePageReference) GetValue(FilePageReferenceProperty);
            // SetValue runs only when the new page compares unequal to the current one, so the
            // change callback and LoadImage are not raised for the same value.
            set
            {
                if ((FilePageReference) GetValue(FilePageReferenceProperty) != value)
                    SetValue(FilePageReferenceProperty, value);
            }
        }

        public static readonly DependencyProperty ImageZoomProperty =
            DependencyProperty.Register(nameof(ImageZoom), typeof(ImageZoom), typeof(ImageXViewWrapper),
            new PropertyMetadata(OnImageZoomChangedCallback));

        public ImageZoom ImageZoom
        {
            get => (ImageZoom)GetValue(ImageZoomProperty);
            // ImageZoom defines no equality, so this compares references: a new instance with the
            // same type and percentage still counts as a change and reapplies the zoom settings.
            set
            {
                if ((ImageZoom)GetValue(ImageZoomProperty) != value)
                    SetValue(ImageZoomProperty, value);
            }
        }

        #endregion Dependency Properties

        #region General Events

        void ImageXViewWrapper_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                if (!_closingEventAdded)
                {
                    // GetWindow returns null when the control is not inside a Window; the
                    // subscription then throws, the exception is logged, and the flag stays false,
                    // so the next Loaded event tries again.
                    Window wnd = Window.GetWindow(this);
                    wnd.Closing += Window_Closing;
                    wnd.ContentRendered += Window_ContentRendered;

                    _closingEventAdded = true;
                }
            }
            catch (Exception ex)
            {
                 MireTo.DebugError(ex);
            }
        }

        void LoadImage()
        {
            if (!_shown)
                return;

            var page = FilePage;
            // The cast to object forces a reference comparison between the page and the
            // interface-typed field. For example, setting FilePage to the object already shown
            // returns here and keeps the current image.
            if ((object) page == _lastViewedPage)
                return;

            // Annotation layers belong to the image being replaced, so they are cleared before
            // that image is closed.
            _notateXpress?.Layers.Clear();

            CloseImage();

            if (page != null)
                IXView.Image = ImageX.FromFile(ImagXpress, page.Path, Math.Max(1, page.PageNumber));

            _lastViewedPage = page;
        }

        void CloseImage()
        {
            var image = IXView.Image;
            if (image != null)
            {
                // The view is detached from the image before Dispose, so it never keeps a
                // reference to a disposed image.
                IXView.Image = null;
                image.Dispose();
            }
        }

        [SuppressMessage("ReSharper", "PossibleNullReferenceException")]
        void Window_ContentRendered(object sender, EventArgs e)
        {
            // Must be set before LoadImage below, which returns early while _shown is false.
            _shown = true;

            _notateXpress = new NotateXpress {ClientWindow = IXView.Handle, ImagXpressLoad = true};

            var loadOptions = new Drarivan.NotateXpressSdk.LoadOptions
            {
                PreserveWangLayers = false,
                UnicodeMode = true,
                AnnType = AnnotationType.ImagingForWindows
            };

            _notateXpress.Layers.SetLoadOptions(loadOptions);

            // The zoom is applied before the ZoomFactorChanged handler is attached, so the changes
            // made here are not reported back to the ImageZoom property.
            ApplyZoomSettings();
            IXView.ZoomFactorChanged += IXView_ZoomFactorChanged;

            LoadImage();
        }

        void IXView_ZoomFactorChanged(object sender, ZoomFactorChangedEventArgs e)
        {
            // In percentage mode a zoom below 0.05 is reset to 0.05, and this pass returns without
            // updating ImageZoom.
            if (IXView.AutoResize == AutoResizeType.CropImage)
            {
                // manual zooming is limited to 5%
                if (IXView.ZoomFactor < 0.05)
                {
                    IXView.ZoomFactor = 0.05;
                    return;
                }
            }

            var current_zoom = ImageZoom;
            var new_zoom = GetCurrentZoom();

            // A new ImageZoom is stored only when the type or percentage differs; storing an
            // equal-valued instance would count as a change (reference comparison) and run
            // ApplyZoomSettings again.
            if (current_zoom == null ||
                new_zoom.ZoomType != current_zoom.ZoomType ||
                new_zoom.Percentage != current_zoom.Percentage)
            {
                ImageZoom = new_zoom;
            }
        }

        ImageZoom GetCurrentZoom()
        {
            // Mirrors the mapping in ApplyZoomSettings. CropImage means a manual percentage, and
            // any resize mode other than the three named here is reported as BestFit.
            var zoom_type = IXView.AutoResize == AutoResizeType.CropImage
                ? ZoomTypes.Percentage
                : IXView.AutoResize == AutoResizeType.FitHeight
                    ? ZoomTypes.FitToHeight
                    : IXView.AutoResize == AutoResizeType.FitWidth
                        ? ZoomTypes.FitToWidth
                        : ZoomTypes.BestFit;

            return new ImageZoom(zoom_type, IXView.ZoomFactor);
        }

        void OnFilePageChanged()
        {
            LoadImage();
        }

        void OnImageZoomChanged()
        {
            ApplyZoomSettings();
        }

        void ApplyZoomSettings()
        {
            var zoom = ImageZoom;
            // A null ImageZoom means BestFit. CropImage is chosen only for the Percentage type,
            // which needs a non-null zoom, so zoom.Percentage below is read only when zoom is set.
            var zoom_type = zoom?.ZoomType ?? ZoomTypes.BestFit;

            var auto_resize =
                zoom_type == ZoomTypes.Percentage
                    ? AutoResizeType.CropImage
                    : zoom_type == ZoomTypes.FitToHeight
                        ? AutoResizeType.FitHeight
                        : zoom_type == ZoomTypes.FitToWidth
                            ? AutoResizeType.FitWidth
                            : AutoResizeType.BestFit;

            if (IXView.AutoResize != auto_resize)
                IXView.AutoResize = auto_resize;

            // In the fit modes the view computes its own factor; only percentage mode pushes the
            // stored percentage, for example 1.5 for 150%.
            if (auto_resize == AutoResizeType.CropImage && IXView.ZoomFactor != zoom.Percentage)
                IXView.ZoomFactor = zoom.Percentage;
        }

        void OnImagXpressChanged()
        {
            // Only the first change is applied. When Window_Closing later clears the property, the
            // resulting callback stops here because the flag is already true.
            if (!_imagxpressSet)
            {
                var image_xpress = (ImagXpress) GetValue(ImagXpressProperty);
                if (image_xpress != null)
                    IXView.Workspace = image_xpress;

                _imagxpressSet = true;
            }
        }

        void Window_Closing(object sender, CancelEventArgs e)
        {
            _notateXpress?.ClientDisconnect();
            _notateXpress?.Dispose();

            CloseImage();
            IXView?.Dispose();

            // Written through SetValue rather than the property setter, because the setter ignores
            // null.
            SetValue(ImagXpressProperty, null);
        }

        #endregion General Events

        #region Dependency Property Callbacks

        /// <summary>
        /// The three static callbacks check the sender type and pass control to the matching
        /// instance handler.
        /// </summary>
        static void OnImagXpressChangedCallback(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            if (sender is ImageXViewWrapper wrapper)
                wrapper.OnImagXpressChanged();
        }

        static void OnFilePageChangedCallback(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            if (sender is ImageXViewWrapper wrapper)
                wrapper.OnFilePageChanged();
        }

        static void OnImageZoomChangedCallback(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            if (sender is ImageXViewWrapper wrapper)
                wrapper.OnImageZoomChanged();
        }

        #endregion Dependency Property Callbacks

        #region Mouse Events

        // enable zooming of image using mouse wheel
        void IXView_MouseWheel(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Ctrl+wheel switches the view into percentage (CropImage) mode; the zoom step itself
            // is left to the view.
            if (Keyboard.Modifiers == ModifierKeys.Control && IXView.AutoResize != AutoResizeType.CropImage)
                IXView.AutoResize = AutoResizeType.CropImage;
        }

        #endregion Mouse Events
    }
}
