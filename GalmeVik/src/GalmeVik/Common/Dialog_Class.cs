/*
 * Implements Dialog_ClassInterface as a COM-visible class, so native callers can open the
 * application's dialogs and forms by passing a raw window handle and the shared AppContext. Each
 * member wraps the handle with SimpleNativeWindow.FromHandle to use it as the owner, shows one
 * dialog, and turns the DialogResult into a bool or a small integer code that COM can marshal.
 * Many members log before and after the dialog through MireTo, catch exceptions, and fall back to
 * false, 0 or an empty value. The form-position pair works in twips against the config file: the
 * first restores saved bounds and the second stores them. No state is shared between calls.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using PriraTor.Models;
using PriraTor.Windows;
using PriraTor.Windows.WinForms;
using GalmeVik.Dialogs;
using PriraTor.Collections.Extensions;
using Exception = System.Exception;
using PriraTor.Windows.Native;
using GalmeVik.Extensions;
using GalmeVik.Legacy;
using Win32Window = PriraTor.Windows.Native.Win32Window;
using GalmeVik.Settings;
using PriraTor.UI.Wpf;
using PriraTor.UI.Wpf.Views;


namespace GalmeVik.Common
{
    using POINTAPI = ZenviVia.POINTAPI;
    /// <summary>
    /// The fixed Guid gives the class a stable COM identity, and ClassInterfaceType.None means COM
    /// clients see only Dialog_ClassInterface, not a class interface generated from the public
    /// members.
    /// </summary>
    [Guid("2C720D47-F7BF-48e8-A49E-71DBDC15EB0B")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class Dialog_Class : Dialog_ClassInterface
    {
        /// <summary>
        /// Returns false without showing anything when app_context is null. first_page and
        /// last_page carry the initial range in and the user's range out, and the result is true
        /// only when the dialog closes with OK.
        /// </summary>
        bool Dialog_ClassInterface.ShowSelectPagesDialog(IntPtr owner_handle, AppContext app_context, string select_type, ref int first_page, ref int last_page, int document_page_count, bool single_page_only)
        {
            if (app_context == null) return false;

            try {
                // The using block disposes the dialog as soon as the modal call returns, including
                // when the return statement exits the block.
                using (var dlg = new SelectPages_Dialog()) {
                    return dlg.ShowDialog(app_context, SimpleNativeWindow.FromHandle(owner_handle), select_type, ref first_page, ref last_page, document_page_count, single_page_only) == DialogResult.OK;
                }
            }
            catch (Exception ex) {
                MireTo.DebugError(ex);
                return false;
            }
        }

        /// <summary>
        /// app_context is not checked for null here. The barcode flag and image path are filled by
        /// the form's out parameters, and the offset is converted from a System.Drawing.Point into
        /// the interop POINTAPI struct.
        /// </summary>
        bool Dialog_ClassInterface.ShowBarcodePrintingFormForAnnotation(IntPtr owner_handle, AppContext app_context, ReplacePlaceholderSettings replace_settings, ref bool barcode_annotated, ref string barcode_image_filepath, ref POINTAPI barcode_offset_out)
        {
            // The offset is reset first, so on cancel or exception the caller gets a zero point
            // and not whatever it passed in.
            barcode_offset_out = new POINTAPI();

            try {
                Point point_out;
                if (BarcodePrinting_Form.ShowDialog(app_context, SimpleNativeWindow.FromHandle(owner_handle), replace_settings, out barcode_annotated, out barcode_image_filepath, out point_out) == DialogResult.OK) {
                    barcode_offset_out = new POINTAPI { X = point_out.X, Y = point_out.Y };
                    return true;
                }
            }
            catch (Exception ex) {
                MireTo.DebugError(ex);
            }

            return false;
        }

        /// <summary>
        /// The finally block runs on every path after the null check, logs the close, forces a full
        /// collection, waits for finalizers and then logs memory usage.
        /// </summary>
        bool Dialog_ClassInterface.ShowAboutForm(IntPtr owner_hwnd, AppContext app_context)
        {
            if (app_context == null) return false;
            MireTo.DebugMessage("Showing About Form", MessageSeverity.InfoDetail);

            try {
                using (var dlg = new About_Form()) {
                    return dlg.ShowDialog(app_context, SimpleNativeWindow.FromHandle(owner_hwnd)) == DialogResult.OK;
                }
            }
            catch (Exception ex) {
                MireTo.DebugError(ex);
                return false;
            }
            finally {
                MireTo.DebugMessage("About Form Closed", MessageSeverity.InfoDetail);

                // This nested try keeps a failure in the memory diagnostics from replacing the
                // method's return value.
                try {
                    System.GC.Collect();
                    System.GC.WaitForPendingFinalizers();
                    MireTo.DebugMemoryUsage();
                }
                catch (Exception ex) {
                    MireTo.DebugError(ex);
                }
            }
        }

        /// <summary>
        /// A file-based view, so IntPtr.Zero is passed in the image-handle slot. The read-only,
        /// modeless and delete-on-close choices come straight from the caller.
        /// </summary>
        bool Dialog_ClassInterface.ShowSecondaryViewerForm(AppContext app_context, IntPtr owner_handle, string image_file_path, int page_number, bool read_only, string alternate_title_text, bool show_modeless = true, bool delete_file_on_close = false)
        {
            if (app_context == null) return false;
            return SecondaryViewer_Form.ShowSecondaryViewer(app_context, SimpleNativeWindow.FromHandle(owner_handle), image_file_path, page_number, IntPtr.Zero, read_only, alternate_title_text, show_modeless, delete_file_on_close);
        }

        /// <summary>
        /// A handle-based view: the file path is null, the page is 0, the view is always read-only
        /// and nothing is deleted on close. VariantBool marshals show_modeless as a COM
        /// VARIANT_BOOL.
        /// </summary>
        bool Dialog_ClassInterface.ShowHdibInSecondaryViewer(AppContext app_context, IntPtr owner_handle, IntPtr image_hdib, string alternate_title_text, [MarshalAs(UnmanagedType.VariantBool)] bool show_modeless = true)
        {
            if (app_context == null) return false;
            return SecondaryViewer_Form.ShowSecondaryViewer(app_context, SimpleNativeWindow.FromHandle(owner_handle), null, 0, image_hdib, true, alternate_title_text, show_modeless, false);
        }

        /// <summary>
        /// Returns 1 for OK and 2 for Abort. It returns 0 for a null context, any other dialog
        /// result or an exception. stamp_text is passed by ref, so the edited text reaches the
        /// caller.
        /// </summary>
        int Dialog_ClassInterface.ShowRubberStampDialogAndGetStampText(IntPtr owner_hwnd, AppContext app_context, ref string stamp_text, string date_placeholder, string datetime_placeholder)
        {
            if (app_context == null) return 0;

            MireTo.DebugMessage("Showing Input Rubber Stamp Form", MessageSeverity.InfoDetail);
            var result = 0;

            try {
                using (var dlg = new InputRubberStampText_Form()) {
                    var dialog_result = dlg.ShowDialogAndGetStampText(app_context, SimpleNativeWindow.FromHandle(owner_hwnd), ref stamp_text, date_placeholder, datetime_placeholder);
                    if (dialog_result == DialogResult.OK) result = 1;
                    if (dialog_result == DialogResult.Abort) result = 2;
                }
            }
            catch (Exception ex) {
                MireTo.DebugError(ex);
            }

            MireTo.DebugMessage("Input Rubber Stamp Form Closed", MessageSeverity.InfoDetail);

            return result;
        }

        /// <summary>
        /// With a null context nothing is shown and the initial value comes back as text, so 150
        /// gives "150". An exception gives an empty string, and the finally block logs the close on
        /// both the success and failure paths.
        /// </summary>
        string Dialog_ClassInterface.InputZoomFormGetZoomFactor(IntPtr owner_hwnd, AppContext app_context, int initial_value)
        {
            if (app_context == null) return initial_value.ToString();

            MireTo.DebugMessage("Showing Input Zoom Form", MessageSeverity.InfoDetail);

            try {
                using (var dlg = new InputZoom_Form()) {
                    var zoom = dlg.ShowDialog(app_context, SimpleNativeWindow.FromHandle(owner_hwnd), initial_value);
                    return zoom;
                }
            }
            catch (Exception ex) {
                MireTo.DebugError(ex);
                return "";
            }
            finally {
                MireTo.DebugMessage("Input Zoom Form Closed", MessageSeverity.InfoDetail);
            }
        }

        /// <summary>
        /// Builds one button per caption from parallel caption and tooltip arrays and returns
        /// whatever the dialog returns, or 0 when the context is null or an exception is caught.
        /// </summary>
        private int ShowCustomMessageBox(AppContext app_context, IWin32Window owner, string prompt_text, ref string[] button_captions, ref string[] button_tooltips, int icon_image, int default_button, int cancel_button, int enabled_buttons,
                                         string dialog_caption)
        {
            if (app_context == null) return 0;

            MireTo.DebugMessage("Showing Custom Message Box", MessageSeverity.InfoDetail);
            var result = 0;
            try {
                // Both arrays go through NonNull before being read, and because they are ref
                // parameters the caller sees the arrays that were actually used.
                button_captions = button_captions.NonNull();
                button_tooltips = button_tooltips.NonNull();

                using (var dlg = new CustomMessageBox_Dialog()) {
                    var buttons = new List<CustomMessageBox_Dialog.CustomMessageBoxButton>();

                    // The caption count decides how many buttons there are. ElementAtOrDefault
                    // gives a null tooltip when the tooltip array is shorter, as with the empty
                    // array from BasicCustomMessageBox.
                    for (var i = 0; i < button_captions.Length; i++) {
                        var caption = button_captions.ElementAtOrDefault(i);
                        var tooltip = button_tooltips.ElementAtOrDefault(i);
                        // enabled_buttons is a bitmask with bit i for button i, and -1 enables
                        // every button. For example, 5 (binary 101) enables buttons 0 and 2,
                        // because for i = 1 the test is 5 & 2 = 0.
                        var is_enabled = enabled_buttons == -1 || (enabled_buttons & (int) Math.Pow(2, i)) != 0;

                        buttons.Add(new CustomMessageBox_Dialog.CustomMessageBoxButton(caption, tooltip, is_enabled));
                    }

                    // The integer icon is cast directly to the dialog's icon enum, so callers must
                    // send values that match that enum.
                    result = dlg.ShowCustomMessageBoxDialog(app_context, owner, prompt_text, buttons, (CustomMessageBox_Dialog.CustomMessageBoxIcons) icon_image, default_button, cancel_button, dialog_caption);
                }
            }
            catch (Exception ex) {
                MireTo.DebugError(ex);
            }

            MireTo.DebugMessage("Custom Message Box Closed", MessageSeverity.InfoDetail);

            return result;
        }

        /// <summary>
        /// Three fixed captions with no tooltips. default_button is passed as -1, and
        /// enabled_buttons is -1 so all three buttons are enabled.
        /// </summary>
        int Dialog_ClassInterface.BasicCustomMessageBox(AppContext app_context, IntPtr owner_handle, string prompt_text, string left_caption, string middle_caption, string right_caption, int icon_image, int cancel_button_index,
                                                        string dialog_caption)
        {
            var button_captions = new[] {left_caption, middle_caption, right_caption};
            var button_tooltips = new string[0];
            return ShowCustomMessageBox(app_context, SimpleNativeWindow.FromHandle(owner_handle), prompt_text, ref button_captions, ref button_tooltips, icon_image, -1, cancel_button_index, -1, dialog_caption);
        }

        /// <summary>
        /// The licensing form opens only after ApplyForAccess grants WorkstationAdmin access. A
        /// null context, a refused request or an exception all return false.
        /// </summary>
        bool Dialog_ClassInterface.ShowLicensingForm(IntPtr owner_handle, AppContext app_context)
        {
            try {
                if (app_context != null) {
                    var owner = SimpleNativeWindow.FromHandle(owner_handle);
                    if (app_context.UserSession.ApplyForAccess(AccessTypes.WorkstationAdmin, app_context, owner, out var userIsPowerUser)) {
                        return Licensing_Form.ShowDialog(owner, app_context);
                    }
                }
            }
            catch (Exception ex) {
                MireTo.DebugError(ex);
            }

            return false;
        }

        /// <summary>
        /// There is no null check or exception handling here, so any failure goes back to the
        /// caller. The viewer is handed over through its LegacyViewerInterface.
        /// </summary>
        void Dialog_ClassInterface.RunAuditReportingForm(AppContext app_context, IMainViewer main_viewer, IntPtr owner_handle, string report_name = null)
        {
            AuditReporting.RunAuditReportingForm(app_context, main_viewer.LegacyViewerInterface, SimpleNativeWindow.FromHandle(owner_handle), report_name);
        }

        /// <summary>
        /// Returns 1 when the user confirms with OK and 0 otherwise. The three ref page values
        /// carry the proposed move in and the user's choice out.
        /// </summary>
        int Dialog_ClassInterface.ShowMoveForm(AppContext app_context, IntPtr owner_hwnd, int page_count, int current_page, ref int first_source_page, ref int first_target_page, ref int pages_to_move)
        {
            if (app_context == null) return 0;

            MireTo.DebugMessage("Showing Move Form", MessageSeverity.InfoDetail);
            var form_result = 0;

            try {
                using (var dlg = new Move_Form()) {
                    if (dlg.ShowDialog(app_context, SimpleNativeWindow.FromHandle(owner_hwnd), page_count, current_page, ref first_source_page, ref first_target_page, ref pages_to_move) == DialogResult.OK) {
                        form_result = 1;
                    }
                    else {
                        form_result = 0;
                    }
                }
            }
            catch (Exception ex) {
                MireTo.DebugError(ex);
            }

            MireTo.DebugMessage("Move Form Closed", MessageSeverity.InfoDetail);

            return form_result;
        }

        /// <summary>
        /// The same 1/0 mapping as ShowMoveForm, for the startup hints form.
        /// </summary>
        int Dialog_ClassInterface.ShowStartupHintsForm(AppContext app_context, IntPtr owner_hwnd)
        {
            if (app_context == null) return 0;

            MireTo.DebugMessage("Showing Startup Hints Form", MessageSeverity.InfoDetail);
            var form_result = 0;

            try {
                using (var dlg = new StartupHints_Form()) {
                    if (dlg.ShowStartupHintsForm(app_context, SimpleNativeWindow.FromHandle(owner_hwnd)) == DialogResult.OK) {
                        form_result = 1;
                    }
                    else {
                        form_result = 0;
                    }
                }
            }
            catch (Exception ex) {
                MireTo.DebugError(ex);
            }

            MireTo.DebugMessage("Startup Hints Form Closed", MessageSeverity.InfoDetail);

            return form_result;
        }

        bool Dialog_ClassInterface.ShowWindowsPrintDialog(IntPtr owner_hwnd)
        {
            // use native print dialog
            using (PrintDialog pd = new PrintDialog()) {
                // UseEXDialog selects the newer Windows-style print dialog. Only the OK/cancel
                // outcome is reported, and the chosen printer settings are not returned.
                pd.UseEXDialog = true;

                if (pd.ShowDialog(SimpleNativeWindow.FromHandle(owner_hwnd)) == DialogResult.OK) {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// print_options is passed by ref so the dialog can write the user's choices back.
        /// app_context is forwarded without a null check.
        /// </summary>
        bool Dialog_ClassInterface.ShowPrintDialog(IntPtr owner_hwnd, AppContext app_context, ref GalmeVik.Printing.PrintDialogOptions print_options)
        {
            var owner = SimpleNativeWindow.FromHandle(owner_hwnd);
            return Print_Dialog.ShowDialog(app_context, owner, ref print_options) == DialogResult.OK;
        }

        /// <summary>
        /// Access is checked before the try block, so only exceptions from showing the options form
        /// itself are caught and logged.
        /// </summary>
        bool Dialog_ClassInterface.ShowOptionsForm(IntPtr owner_handle, AppContext app_context)
        {
            if (app_context != null) {
                var owner = SimpleNativeWindow.FromHandle(owner_handle);
                if (app_context.UserSession.ApplyForAccess(AccessTypes.WorkstationAdmin, app_context, owner, out var userIsPowerUser)) {
                    try {
                        return Options_Form.ShowDialog(owner, app_context) == DialogResult.OK;
                    }
                    catch (Exception ex) {
                        MireTo.DebugError(ex);
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// A static helper that is not part of the COM interface. It returns 1 with the OCR lines
        /// on OK, 2 with an empty sequence on Abort, and 0 with null text_lines otherwise or on an
        /// exception.
        /// </summary>
        internal static int ShowGalvelorOcrDialog(Job job, IWin32Window owner, string file_path, int num_pages, out IEnumerable<string> text_lines, AppContext app_context, IProgressManager progress_manager)
        {
            MireTo.DebugMessage("Showing Galvelor OCR Dialog", MessageSeverity.InfoDetail);
            var result = 0;
            text_lines = null;

            try {
                using (var dlg = new GalvelorOCR_Form()) {
                    var dialog_result = dlg.ShowGalvelorOcrDialog(job, owner, file_path, num_pages, app_context, progress_manager);
                    if (dialog_result == DialogResult.OK) {
                        // The results are read inside the using block, before the form is
                        // disposed.
                        text_lines = dlg.GetOcrResults();
                        result = 1;
                    }

                    if (dialog_result == DialogResult.Abort) {
                        text_lines = new string[0];
                        result = 2;
                    }
                }
            }
            catch (Exception ex) {
                MireTo.DebugError(ex);
            }

            MireTo.DebugMessage("Select Galvelor OCR Dialog Closed", MessageSeverity.InfoDetail);

            return result;
        }

        /// <summary>
        /// Runs the search-and-redact view for the current job taken from the settings.
        /// </summary>
        bool Dialog_ClassInterface.ShowRedactForm(IntPtr owner_handle, AppContext app_context, IMainViewer main_viewer, ProgressManager progress_manager)
        {
            if (app_context == null) return false;
            
            MireTo.DebugMessage("Showing Redact Form", MessageSeverity.InfoDetail);

            try {
                var owner = SimpleNativeWindow.FromHandle(owner_handle);

                var result = SearchAndRedactView.ShowDialog(
                    SettingsUtil.CurrentJob(app_context), 
                    app_context, 
                    main_viewer, 
                    progress_manager, 
                    owner);

                // Comparing with true makes a null result from the view count as false.
                return result == true;
            }
            catch (Exception ex) {
                MireTo.DebugError(ex);
                return false;
            }
            finally {
                // The close message is logged at InfoNormal, unlike the InfoDetail level used for
                // the opening message.
                MireTo.DebugMessage("Redact Form Closed", MessageSeverity.InfoNormal);
            }
        }

        /// <summary>
        /// Uses the same WorkstationAdmin gate as the options form. is_export_mode chooses the
        /// direction, and there is no exception handling.
        /// </summary>
        bool Dialog_ClassInterface.ShowImportExportForm(IntPtr owner_handle, bool is_export_mode, AppContext app_context)
        {
            if (app_context != null) {
                var owner = SimpleNativeWindow.FromHandle(owner_handle);
                if (app_context.UserSession.ApplyForAccess(AccessTypes.WorkstationAdmin, app_context, owner, out var userIsPowerUser)) {
                    return ImportExport_Form.ShowDialog(app_context, is_export_mode, owner) == DialogResult.OK;
                }
            }

            return false;
        }


        /// <summary>
        /// The layers form works through the supplied ILayersCode. The dialog result is not
        /// inspected, and the method returns 0 on every path.
        /// </summary>
        int Dialog_ClassInterface.ShowLayersForm(IntPtr owner_handle, ILayersCode layers_interface, AppContext app_context)
        {
            if (app_context == null) return 0;

            MireTo.DebugMessage("Showing Layers Form", MessageSeverity.InfoDetail);
            var result = 0;

            try {
                using (var dlg = new Layers_Form()) {
                    dlg.ShowDialog(app_context, SimpleNativeWindow.FromHandle(owner_handle), layers_interface);
                }
            }
            catch (Exception ex) {
                MireTo.DebugError(ex);
            }

            MireTo.DebugMessage("Layers Form Closed", MessageSeverity.InfoDetail);

            return result;
        }

        void Dialog_ClassInterface.ShowDictionaryManagementForm(IntPtr owner_hwnd, AppContext app_context, SpellChecker spell_checker)
        {
            if (app_context == null) return;

            try {
                DictionaryManagement_Form.ShowDialog(app_context, spell_checker, SimpleNativeWindow.FromHandle(owner_hwnd));
            }
            catch (Exception ex) {
                MireTo.DebugError(ex);
            }
        }

        /// <summary>
        /// Each call returns a new dialog object configured for opening files.
        /// </summary>
        OIFileDialog Dialog_ClassInterface.NewOpenFileDialog()
        {
            return new OIFileDialog(FileDialogTypes.FileOpen, false);
        }

        OIFileDialog Dialog_ClassInterface.NewSaveFileDialog()
        {
            return new OIFileDialog(FileDialogTypes.FileSave, false);
        }

        void Dialog_ClassInterface.ShowFadingNotification(string notification_text, IntPtr owner_hwnd, int fade_duration = 2000, int animation_interval = 50, bool use_error_theme = false)
        {
            FadingNotification.ShowDialog(notification_text, SimpleNativeWindow.FromHandle(owner_hwnd), fade_duration, animation_interval, use_error_theme);
        }

        IntPtr Dialog_ClassInterface.GetProcessId(IntPtr window_handle)
        {
            return WindowsProcessUtil.GetProcessId(window_handle);
        }

        bool Dialog_ClassInterface.FindWindowTextLike(string search_text, IntPtr hwnd_start, IntPtr only_belonging_to_pid, out string found_window_text, out IntPtr found_window_hwnd)
        {
            return FormUtil.FindWindowTextLike(search_text, hwnd_start, only_belonging_to_pid, out found_window_text, out found_window_hwnd);
        }

        /// <summary>
        /// Returns the bounds a form should open with, in twips. It also replaces window_state with
        /// the saved state, using the incoming state as the default. app_context.ConfigFile is read
        /// without a null check.
        /// </summary>
        Rect Dialog_ClassInterface.GetFormPositionRectFromhWnd(string form_name, IntPtr window_handle, ref int window_state, bool allow_resize, AppContext app_context)
        {
            // remember the last state the form was shown in
            window_state = (int) FormUtil.LoadFormWindowState(form_name, (FormWindowState) window_state, app_context.ConfigFile);

            // get the current form bounds for it to use as a default
            var current_form_rectangle = Win32Window.GetFormRectangle(window_handle);
            // Both the saved settings and this default are in twips, so the live pixel bounds are
            // converted before use.
            var current_form_rectangle_twips = FormUtil.PixelToTwipsRectangle(current_form_rectangle);

            // load last position/size settings from disk (then check it's visible)
            Rectangle last_rectangle_twips = FormUtil.LoadFormPositionRectangle(form_name, current_form_rectangle_twips, allow_resize, app_context.ConfigFile);
            // Converted to pixels so that the size check and the on-screen placement work in
            // screen units.
            var rectangle_to_use_pixels = FormUtil.TwipsToPixelRectangle(last_rectangle_twips);

            // if valid position rectangle available 
            if (!rectangle_to_use_pixels.IsEmpty) {
                // if no size, set to current size
                if (rectangle_to_use_pixels.Width == 0 && rectangle_to_use_pixels.Height == 0) {
                    // A saved position with no size keeps the saved location and takes the live
                    // size. For example, a saved (100,200,0,0) with a current 800x600 window gives
                    // (100,200,800,600).
                    rectangle_to_use_pixels = new Rectangle(rectangle_to_use_pixels.Location, current_form_rectangle.Size);
                }

                // only set window size if allow resize option is applied, otherwise pass in current size
                var override_size = allow_resize ? null : new Size?(rectangle_to_use_pixels.Size);

                // make sure the window position is on the monitor its on for multiple monitor setups
                rectangle_to_use_pixels = WinFormWindow.PositionOnScreen(rectangle_to_use_pixels, override_size);

                // Converted back to twips so the caller gets the same unit it stores. An empty
                // rectangle skips this branch, and the loaded value is returned unchanged.
                last_rectangle_twips = FormUtil.PixelToTwipsRectangle(rectangle_to_use_pixels);
            }

            return last_rectangle_twips.ToRect();
        }

        /// <summary>
        /// Stores the form's bounds, state and resize flag under form_name in the config file, in
        /// twips.
        /// </summary>
        void Dialog_ClassInterface.SaveFormPositionSettingsByhWnd(string form_name, IntPtr window_handle, int window_state, ref Rect restore_bounds, bool allow_resize, AppContext app_context)
        {
            // State 0 (FormWindowState.Normal) takes the live window bounds. Minimized or
            // maximized windows save restore_bounds instead, so the stored size is the
            // normal-window size.
            var current_form_rect = window_state == 0 ? Win32Window.GetFormRectangle(window_handle) : restore_bounds.ToRectangle();
            var current_form_rectangle_twips = FormUtil.PixelToTwipsRectangle(current_form_rect);

            FormUtil.SaveFormPositionSettings(form_name, current_form_rectangle_twips, (FormWindowState) window_state, allow_resize, app_context.ConfigFile);
        }

        /// <summary>
        /// user_value carries the initial text in and the edited text out, and the result is true
        /// only when the dialog closes with OK.
        /// </summary>
        public bool InputBox(string prompt_text, string window_title, ref string user_value, IntPtr owner_handle)
        {
            return InputBox_Dialog.InputBox(prompt_text, window_title, ref user_value, SimpleNativeWindow.FromHandle(owner_handle)) == DialogResult.OK;
        }
    }
}
