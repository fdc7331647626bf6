using System;
using System.Linq;
using System.Runtime.InteropServices;
using GalmeVik.Imaging;
using GalmeVik.Legacy;

namespace GalmeVik.Common
{
    /// <summary>
    /// This interface provides the get-and-set members and routines that the separate modules
    /// in the PriraTor application (particularly EZ_SCAN.exe, EZ_KFI.exe, EZ_INDEX.exe and
    /// EZ_REDACT.exe) use to control the main viewer and its UI controls. The guid ensures that
    /// the same CLSID and PROGID will be created if the project is re-built or recompiled.
    /// </summary>
    [Guid("E9559862-AACF-4857-9892-372AB44E3F6D"),
     InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComVisible(true)]
    public interface IMainViewer
    {
        #region Document Image Saving Routines

        /// <summary>
        /// Saves the current image to disk, processes it if necessary and connects
        /// to PriraTor to continue processing the new file.
        /// </summary>
        void SaveAnyChanges();

        /// <summary>
        /// Removes the last undo snapshot if an image change was made, reverting to
        /// the next earliest snapshot. 
        /// </summary>
        void RemoveLastUndoSnapshot();

        /// <summary>
        /// Gets the current file path.
        /// </summary>
        /// <returns>The path of the current image file.</returns>
        string GetCurrentFilePath();

        /// <summary>
        /// Gets the current page number.
        /// </summary>
        /// <returns>The current page number.</returns>
        int GetCurrentPageNumber();

        /// <summary>
        /// Jumps to the specified page.
        /// </summary>
        /// <param name="page_number">The page number to jump to</param>
        /// <param name="scroll_to_thumbnail_block">True to scroll the thumbnails to the page's block</param>
        void JumpToPage(int page_number, [MarshalAs(UnmanagedType.VariantBool)] bool scroll_to_thumbnail_block);

        /// <summary>
        /// Reloads the viewed page.
        /// </summary>
        void ReloadCurrentPageImage();

        /// <summary>
        /// Undoes the last change made to the image.
        /// </summary>
        void UndoLastImageChange();

        /// <summary>
        /// Clears the undo image history cache.
        /// </summary>
        void ClearUndoCache();
        #endregion

        #region Member Read/Write Properties

        /// <summary>
        /// Sets or returns the page number that the main viewer has been requested to display.
        /// </summary>
        int MnViewedPage { get; set; }

        #endregion

        #region Delegate Functions

        /// <summary>
        /// Creates an undo file. 
        /// </summary>
        /// <param name="caused_by">States the event that caused the creation of the
        /// undo file (for tracing purposes)</param>
        /// <returns>true if undo file creation was successful, false otherwise.</returns>
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool CreateUndoFile(string caused_by);


        /// <summary>
        /// Get the handle of the current window.
        /// </summary>
        IntPtr Handle { get; }

        #endregion

        #region Document and Page Loading Routines

        /// <summary>
        /// Load a legacy image file
        /// </summary>
        void LoadImageFile(string file_path, int start_page,
            int thumbnail_start_page, [MarshalAs(UnmanagedType.VariantBool)] bool open_only,
            [MarshalAs(UnmanagedType.VariantBool)] bool allow_inserting_separators);

        /// <summary>
        /// Displays the 'document' identified by the file path, starting on the specified main 
        /// image page and with the thumbnail bar set at the specified thumbnail page. 
        /// If open_only is true then some post-processing performed by IMainOcr 
        /// is skipped (ie the file is just loaded/opened).
        /// </summary>
        void DisplayDocument(string file_path, int start_page, [MarshalAs(UnmanagedType.VariantBool)] bool open_only,
            int thumbnail_page);

        /// <summary>
        /// Clears the current document.
        /// </summary>
        /// <param name="enable_controls">True to enable the form controls</param>
        /// <param name="keep_separators">True to retain page separators</param>
        /// <param name="retain_document_source">True to retain the source "document"</param>
        void ClearForm([MarshalAs(UnmanagedType.VariantBool)] bool enable_controls,
            [MarshalAs(UnmanagedType.VariantBool)] bool keep_separators, [MarshalAs(UnmanagedType.VariantBool)] bool retain_document_source);

        /// <summary>
        /// Removes the coloured border from the thumbnail images.
        /// </summary>
        void RemoveColouredBorderFromThumbnails();

        /// <summary>
        /// Sets the availability of the save buttons and associated menu items.
        /// </summary>
        /// <param name="enable_saving">True to enable saving of the image file.</param>
        void EnableSaveControls([MarshalAs(UnmanagedType.VariantBool)] bool enable_saving);


        /// <summary>
        /// From either disk or memory, reloads the current image &amp; redraws the form.
        /// </summary>
        void RefreshImageFile(int viewer_page, int top_thumbnail_page);

        /// <summary>
        /// Halts the current processing.
        /// </summary>
        void ProcessHalt();
        #endregion

        #region Image Reloading Routines

        /// <summary>
        /// Enable/disable tools that affect the main image appearance.
        /// </summary>
        void SetViewRenderOptions([MarshalAs(UnmanagedType.VariantBool)] bool enable_options);

        /// <summary>
        /// Enables or disables the viewer as a whole; the flag is marshalled as VARIANT_BOOL so COM
        /// callers pass -1 for true and 0 for false rather than 1.
        /// </summary>
        void SetEnabled([MarshalAs(UnmanagedType.VariantBool)] bool viewer_enabled);
        #endregion
        
        ///<summary>
        ///The last selected thumbnail index.
        ///</summary>
        int LastSelectedThumbnailIndex { get; }

        /// <summary>
        /// The last selected thumbnail page number.
        /// </summary>
        int LastSelectedThumbnailPageNumber { get; }

        /// <summary>
        /// Returns the 'checked' state of a given context menu item.
        /// </summary>
        /// <returns>A boolean value indicating how to toggle the tool.</returns>
        /// <param name="menu_item">The legacy main image context menu item name.</param>
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool IsMainImageContextMenuItemChecked(MainImageContextMenuItems menu_item);

        /// <summary>
        /// Turns redrawing of the main image on or off. Callers that make several changes in a row
        /// can switch updates off first and back on afterwards, so the view repaints once instead
        /// of after each change.
        /// </summary>
        void SetMainImageViewUpdate([MarshalAs(UnmanagedType.VariantBool)] bool view_update);

        #region Image Manipulation Routines (Main Image)
        /// <summary>
        /// Resets the main viewer.
        /// </summary>
        /// <param name="page_number">The page number</param>
        /// <param name="use_page_jump_offset">True to allow a page jump offset</param>
        /// <param name="scale_to_grey">True if converting to greyscale</param>
        void ResetMainImage(int page_number, [MarshalAs(UnmanagedType.VariantBool)] bool use_page_jump_offset, [MarshalAs(UnmanagedType.VariantBool)] bool scale_to_grey);

        /// <summary>
        /// Resets the load source, and the fax view and process restriction flags. Note, it
        /// does not resets any custom high speed settings.
        /// </summary>
        void ResetMainImageLoadOptions();

        /// <summary>
        /// Fit the main image to the width of the image pane.
        /// </summary>
        void SetMainImageBestFit();

        /// <summary>
        /// Closes the image shown in the main viewer. This is separate from CloseDocument, which
        /// returns whether closing may continue and takes flags for imported files and the document
        /// source.
        /// </summary>
        void CloseMainImage();
        #endregion

        /// <summary>
        /// Sets the focus to the main viewer control
        /// </summary>
        void SetFocusToMainImage();

        /// <summary>
        /// Closes the current document file.
        /// </summary>
        /// <param name="force_delete_of_imported_folder_file">True to force the deletion of the
        /// imported folder file</param>
        /// <param name="closing_down">True if closing the form</param>
        /// <param name="retain_document_source">True to retain the source "document"</param>
        /// <returns>true continue closing, false otherwise.</returns>
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool CloseDocument([MarshalAs(UnmanagedType.VariantBool)] bool force_delete_of_imported_folder_file,
                                       [MarshalAs(UnmanagedType.VariantBool)] bool closing_down,
                                       [MarshalAs(UnmanagedType.VariantBool)] bool retain_document_source);

        /// <summary>
        /// Returns true if the previous document "output" will be resaved to provide
        /// the Barcode Process Manager with an additional output PDF used for downstream
        /// processing.
        /// </summary>
        bool UsesPreviousDocumentToOutputSecondPDF { [return: MarshalAs(UnmanagedType.VariantBool)] get; }

        /// <summary>
        /// Rotates a page by the specified rotation transformation value. 
        /// </summary>
        void RotatePage([MarshalAs(UnmanagedType.Currency)] decimal rotation_value, RotateModes rotate_mode);

        ///<summary>
        /// Enables/disables the main form's submit timer (the timer that calls SubmitBatchFile).
        ///</summary>
        bool SubmitTimerEnabled
        {
            // Each accessor carries its own VariantBool attribute, so the getter's return and the
            // setter's value both cross COM as VARIANT_BOOL; dropping either one changes the
            // layout that unmanaged callers rely on.
            [return: MarshalAs(UnmanagedType.VariantBool)] get;
            // The setter needs the same marshalling as the getter, otherwise a COM true of -1 and
            // a .NET true would not match on assignment.
            [param: MarshalAs(UnmanagedType.VariantBool)] set;
        }

        /// <summary>
        /// True if the current image has no snapshots.
        /// </summary>
        bool HasNoSnapshots { [return: MarshalAs(UnmanagedType.VariantBool)] get; }

        #region Annotation and Redaction Routines

        /// <summary>
        /// Clears all annotations.
        /// </summary>
        void ClearAnnotations();

        /// <summary>
        /// Clears the regoPoint warning icon.
        /// </summary>
        void ClearRegoPointWarningIcon();

        /// <summary>
        /// Checks if the Keyforms Identifier (kfiProcessing) is enabled.
        /// </summary>
        bool IsKfiProcessing { [return: MarshalAs(UnmanagedType.VariantBool)] get; }


        /// <summary>
        /// Enables the submit timer.
        /// </summary>
        /// <param name="source_name">name of the sources</param>
        void EnableSubmitTimer(string source_name);

        /// <summary>
        /// Enables the load timer.
        /// </summary>
        void EnableLoadTimer();

        /// <summary>
        /// Brands the converted image files using the annotations.
        /// </summary>
        void BrandAnnotations(bool manual_branding);

        #endregion

        /// <summary>
        /// Sets the availability of the OCR toolbar button.
        /// </summary>
        bool OcrToolbarButtonEnabled
        {
            // The getter and setter are marshalled the same way, as VARIANT_BOOL, for the reason
            // given on SubmitTimerEnabled.
            [return: MarshalAs(UnmanagedType.VariantBool)] get;
            [param: MarshalAs(UnmanagedType.VariantBool)] set;
        }

        /// <summary>
        /// Gets and sets whether our AutoDropDown timer is enabled.
        /// </summary>
        bool AutoDropDownTimerEnabled
        {
            // The getter and setter are marshalled the same way, as VARIANT_BOOL, for the reason
            // given on SubmitTimerEnabled.
            [return: MarshalAs(UnmanagedType.VariantBool)] get;
            [param: MarshalAs(UnmanagedType.VariantBool)] set;
        }

        /// <summary>
        /// Gets and sets whether our Profile Menu item is enabled.
        /// </summary>
        bool ProfileMenuEnabled
        {
            // The getter and setter are marshalled the same way, as VARIANT_BOOL, for the reason
            // given on SubmitTimerEnabled.
            [return: MarshalAs(UnmanagedType.VariantBool)] get;
            [param: MarshalAs(UnmanagedType.VariantBool)] set;
        }

        /// <summary>
        /// Gets and sets whether our RegoInfo Menu item is enabled.
        /// </summary>
        bool RegoInfoMenuEnabled
        {
            // The getter and setter are marshalled the same way, as VARIANT_BOOL, for the reason
            // given on SubmitTimerEnabled.
            [return: MarshalAs(UnmanagedType.VariantBool)] get;
            [param: MarshalAs(UnmanagedType.VariantBool)] set;
        }

        /// <summary>
        /// Returns the page number of the thumbnail displayed at the top of the 
        /// thumbnails viewer pane.
        /// </summary>
        /// <remarks>Top page number</remarks>
        int TopThumbnailPageNumber { get; }


        /// <summary>
        /// Determines whether annotation select is enabled.
        /// </summary>
        /// <returns><c>true</c> if annotation select is enabled; otherwise, <c>false</c>.</returns>
        bool AnnotationSelectEnabled { [return: MarshalAs(UnmanagedType.VariantBool)] get; }

        /// <summary>
        /// True if the zone pen is currently activated.
        /// </summary>
        bool ZonePenIsActivated { [return: MarshalAs(UnmanagedType.VariantBool)] get; }

        /// <summary>
        /// Disables and initializes the annotation tool for use.
        /// </summary>
        void DisableAnnotations();

        /// <summary>
        /// Enables the annotation tool.
        /// </summary>
        void EnableMarkupTools();

        /// <summary>
        /// Disables the profile timer.
        /// </summary>
        void DisableProfileTimer();

        /// <summary>
        /// Enables the profile timer.
        /// </summary>
        /// <param name="timer_interval">The value to set the timer's interval to.</param>
        void EnableProfileTimer(int timer_interval);

        /// <summary>
        /// Restore the window from minimized state.
        /// </summary>
        void RestoreMinimizedWindow();

        /// <summary>
        /// Enables the poll timer. This timer in turn calls CheckForBatchInstructionFile
        /// after a delay. This procedure checks PriraTor or EzeIndexImport for commands that
        /// they want you to execute. 
        /// </summary>
        void EnablePollTimer();

        /// <summary>
        /// Enables the run test timer.
        /// </summary>
        /// <param name="timer_interval">The value to set the timer's interval to.</param>
        void EnableRunTestTimer(int timer_interval);

        /// <summary>
        /// Disables the annotation and redaction tools.
        /// </summary>
        void DisableMarkupTools();

        /// <summary>
        /// Loads a resized thumbnail image into the required thumbnail image control.
        /// </summary>
        /// <param name="thumbnail_control_index">Index of the thumbnail control on the thumbnail viewer</param>
        /// <param name="file_path">Path to the thumbnail image file to load into the control</param>
        /// <param name="page_number">Page number of the thumbnail</param>
        void LoadResizedThumbnailImage(int thumbnail_control_index,
                                                    string file_path, int page_number);

        #region Zone Drawing & KFI Routines

        /// <summary>
        /// Clears the working annotations memory so they are not used next time.
        /// </summary>
        void ClearWorkingAnnotations();

        /// <summary>
        /// Deletes the zone element
        /// </summary>
        void DeleteZoneElement();

        /// <summary>
        /// Enables the next field timer.
        /// </summary>
        void EnableNextFieldTimer();

        /// <summary>
        /// Enables the RedirectDocumentTimer to trigger redirection of the driving "master document".
        /// </summary>
        void EnableRedirectDocumentTimer();

        #endregion ("Zone Drawing & KFI Routines")

        /// <summary>
        ///  Returns infomation about the main image, (height, width, page counts).
        /// </summary>
        /// <returns>struct ImageInfo with the image's particulars.</returns>
        ImageInfo GetMainImageInfo();

        /// <summary>
        /// Applies the main image's user scroll values in order to restore its original scroll
        /// (from the notated form because it had required a page number jump).
        /// </summary>
        void ApplyMainImageScroll(int image_scroll_x, int image_scroll_y);

        /// <summary>
        /// Gets the main image's current user scroll values.
        /// </summary>
        void GetMainImageScroll(ref int image_scroll_x, ref int image_scroll_y);

        /// <summary>
        /// Sets the focus to the main viewer.
        /// </summary>
        void SetFocus();

        /// <summary>
        /// If no auto division, saves the current file, else creates an undo pointer.
        /// </summary>
        void SaveChanges();

        /// <summary>
        /// Reloads the image.
        /// </summary>
        void ReloadImage();

        /// <summary>
        /// Switches the key handler.
        /// </summary>
        void SwitchKeyHandler();

        /// <summary>
        /// Loads the enhancement profile menu.
        /// </summary>
        void LoadEnhancementProfileMenu();

        /// <summary>
        /// Scrolls to current page thumbnail.
        /// </summary>
        /// <param name="page_number">The page number</param>
        void ScrollToCurrentPageThumbnail(int page_number);

        /// <summary>
        /// Cleans up the annotation tool.
        /// </summary>
        void CleanupAnnotationTool();

        #region Region methods used by Smart Folders
        /// <summary>
        /// Hides the main viewer window.
        /// </summary>
        void Hide();

        /// <summary>
        /// Gets the size and position of the viewer along it's current window state.
        /// </summary>
        /// <param name="window_rect">The window RECT.</param>
        /// <param name="window_state">Current Window State</param>
        void GetWindowInfo(ref Rect window_rect, ref int window_state);
        #endregion



        /// <summary>
        /// Close down the main viewer.
        /// </summary>
        void CloseFull();

        /// <summary>
        /// Applies the previously stored window info.
        /// </summary>
        /// <param name="window_rect">The window RECT.</param>
        /// <param name="window_state">The window state to use.</param>
        void ApplyWindowInfo(ref Rect window_rect, int window_state);



        /// <summary>
        /// Sub-interface for job button methods.
        /// </summary>
        IMainViewerLegacyJobButtons JobButtonsInterface { get; }

        /// <summary>
        /// Sub-interface for legacy methods.
        /// </summary>
        IMainViewerLegacy LegacyViewerInterface { get; }
        
        /// <summary>
        /// Sub-interface for KFI (Keyforms Identifier) methods.
        /// </summary>
        IMainViewerKfi KfiInterface { get; }
        
        /// <summary>
        /// Sub-interface for legacy KFI (Keyforms Identifier) methods.
        /// </summary>
        IMainViewerLegacyKfi LegacyKfiInterface { get; }
        
        /// <summary>
        /// Sub interface for document related interfaces.
        /// </summary>
        IMainViewerDocument DocumentInterface { get; }
    }
}
