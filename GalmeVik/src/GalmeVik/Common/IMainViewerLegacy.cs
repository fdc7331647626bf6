using System;
using System.Runtime.InteropServices;
using GalmeVik.Imaging;
using GalmeVik.Legacy;

namespace GalmeVik.Common
{
    using SizeLong = ZenviVia.SizeLong;
    /// <summary>
    /// Sub-interface for legacy methods not relating to form interface.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("E24BEA67-4646-4BDB-B5E5-2A5BB03A1DCD"),
     ComVisible(true)]
    public interface IMainViewerLegacy
    {
        /// <summary>
        /// Window caption text, readable and writable through COM.
        /// </summary>
        string Caption { get; set; }

        /// <summary>
        /// Closes the current image if large.
        /// </summary>
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool CloseIfLargeMainImage();

        /// <summary>
        /// Disable and unpress the annotation toolbar buttons.
        /// </summary>		
        void DisableAndUnpressAnnotationToolbarButtons([MarshalAs(UnmanagedType.VariantBool)] bool force);

        /// <summary>
        /// Determines the thumbnail image size from the supplied source's dimensions. 
        /// </summary>
        /// <remarks>Will supply output parameters for width, height and unit of measure.</remarks>
        /// <returns>Returns width (index = 0), height (index = 1) and unit of measure index (= 2).</returns>
        SizeLong DetermineThumbnailImageSize(int thumbnail_index, ref ImageInfo main_image_info);

        /// <summary>
        /// Yields control for other windows events to be processes
        /// </summary>
        void DoEvents();
        
        /// <summary>
        /// Enables or disables the form controls.
        /// </summary>
        /// <param name="enable_controls">True to enable, false to disable</param>
        void EnableControls([MarshalAs(UnmanagedType.VariantBool)] bool enable_controls);

        /// <summary>
        /// Gets the main legacy image.
        /// </summary>
        ILegacyImage GetMainImage();

        /// <summary>
        /// Gets the thumbnail image at the specified index.
        /// </summary>
        ILegacyImage GetThumbnailImage(int thumbnail_index);

        /// <summary>
        /// Creates a new image pointer history object. Each call returns a separate instance, and
        /// the caller holds it.
        /// </summary>
        IImagePointerHistory NewImagePointerHistory();

        /// <summary>
        /// Refreshes the Log Out menu item.
        /// </summary>
        void RefreshLogOutMenu();

        /// <summary>
        /// Refreshes the thumbnail status.
        /// </summary>
        void RefreshThumbnailsStatus();

        /// <summary>
        /// Sets the mouse pointer to default.
        /// </summary>
        void SetMousePointerToDefault();

        /// <summary>
        /// Sets the mouse pointer to cross.
        /// </summary>
        void SetMousePointerToCross();

        /// <summary>
        /// Sets the mouse pointer to hourglass.
        /// </summary>
        void SetMousePointerToHourglass();

        /// <summary>
        /// Sets the text of the specified status bar panel.
        /// </summary>
        /// <param name="status_panel">Status panel index number</param>
        /// <param name="new_value">New status panel text</param>
        void SetStatusPanelText(ViewerStatusPanels status_panel, string new_value);

        /// <summary>
        /// Shows the hidden status panels.
        /// </summary>
        void ShowHiddenStatusPanels();

        /// <summary>
        /// Switches the visibility of the page menu items that appear when
        /// "Open File/Scan Document" button is pressed, allowing the user to include
        /// imported fax page when inserting the new document.
        /// </summary>
        void ShowIncludePageMenuItems([MarshalAs(UnmanagedType.VariantBool)] bool show_items);

        /// <summary>
        /// Redraw the main image controls.
        /// </summary>
        /// <param name="resize_child_controls">True to resize the child controls</param>
        void ResizeViewFrame([MarshalAs(UnmanagedType.VariantBool)] bool resize_child_controls);

        /// <summary>
        /// Re-draws the controls which display the thumbnails.
        /// </summary>
        /// <param name="limit_to_thumbnail">The thumbnail to limit updating to (0=update all)</param>
        /// <param name="resize_view_frame">True to cascade down and resize controls on the KFI frame</param>
        /// <param name="resize_kfi_frame">True to cascade down to the resize kfi frame and its controls.</param>
        void ResizeThumbnailControls(int limit_to_thumbnail, [MarshalAs(UnmanagedType.VariantBool)] bool resize_view_frame, [MarshalAs(UnmanagedType.VariantBool)] bool resize_kfi_frame);

        /// <summary>
        /// Restores the large image from the already saved thumbnail image.
        /// </summary>
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool RestoreLargeImageFromThumbnail();

        /// <summary>
        /// Unpresses all the toolbar buttons.
        /// </summary>
        void UnpressToolBarButtons();
    }
}
