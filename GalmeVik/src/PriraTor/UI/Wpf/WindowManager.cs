/*
 * Creates, places and shows WPF dialog windows for WinForms or raw-handle owners, and adds key
 * bindings that turn logging on. Every PositionAndShowDialog overload ends in the last one.
 * WinForms owners become handles, with a null owner giving IntPtr.Zero, and the generic overloads
 * first create the view, give it a title and attach the presenter. The last overload builds a
 * position store keyed by the window name and passes the window, store, owner and start position
 * to WindowUtil.
 */
using System;
using System.Windows;
using System.Windows.Forms;
using System.Windows.Input;

using PriraTor.Settings;
using PriraTor.UI.Wpf.Framework;
using PriraTor.Windows.Wpf;
using GalmeVik.Common;

namespace PriraTor.UI.Wpf
{
    static class WindowManager
    {
        public static bool? PositionAndShowDialog<TView>(
            IConfigFile config_file,
            IPresenter<Window> presenter,
            string title_suffix,
            IWin32Window owner,
            WindowStartPositions start_position = WindowStartPositions.ParentCenter,
            string window_name = null)
            where TView : Window, new()
        {
            return PositionAndShowDialog<TView>(
                config_file,
                presenter,
                title_suffix,
                owner == null ? IntPtr.Zero : owner.Handle,
                start_position,
                window_name);
        }


        public static bool? PositionAndShowDialog<TView>(
            IConfigFile config_file,
            IPresenter<Window> presenter,
            string title_suffix,
            IntPtr owner_window_handle,
            WindowStartPositions start_position = WindowStartPositions.ParentCenter,
            string window_name = null)
            where TView : Window, new()
        {
            // The title is the application name, a dash and the suffix. A suffix of Options gives
            // the application name followed by " - Options".
            var view = new TView
            {
                Title = ApplicationInstance.ApplicationName + @" - " + title_suffix,
            };

            // The presenter gets the view before the window is positioned and shown.
            presenter.AttachView(view);

            return PositionAndShowDialog(config_file, view, owner_window_handle, start_position, window_name);
        }

        public static bool? PositionAndShowDialog(IConfigFile config_file, Window window,
            IWin32Window owner,
            WindowStartPositions start_position = WindowStartPositions.ParentCenter,
            string window_name = null)
        {
            return PositionAndShowDialog(config_file, window,
                owner == null ? IntPtr.Zero : owner.Handle,
                start_position,
                window_name);
        }

        public static bool? PositionAndShowDialog(IConfigFile config_file, Window window,
            IntPtr owner_window_handle,
            WindowStartPositions start_position = WindowStartPositions.ParentCenter,
            string window_name = null)
        {
            // Without a name, the view's type name is used, so every window of one class shares a
            // stored position.
            if (string.IsNullOrEmpty(window_name))
                window_name = window.GetType().Name;

            var position_config_store = new WindowPositionConfigStore(window_name, config_file, "Settings");

            return WindowUtil.PositionAndShowDialog(window, position_config_store, owner_window_handle, start_position);
        }


        /// <summary>
        /// Ctrl+Alt+D calls EnableLogging(false), turning on the "Screen" logger only; Ctrl+Alt+L
        /// calls EnableLogging(true), also turning on the "File" logger.
        /// </summary>
        public static void AttachLoggerKeyBindings(Window window)
        {
            // Failures while adding the bindings are logged, not thrown, so callers carry on
            // without them.
            try
            {
                window.InputBindings.Add(new InputBinding(new DelegateCommand(() => EnableLogging(false), null),
                    new KeyGesture(Key.D, ModifierKeys.Alt | ModifierKeys.Control)));
                window.InputBindings.Add(new InputBinding(new DelegateCommand(() => EnableLogging(true), null),
                    new KeyGesture(Key.L, ModifierKeys.Alt | ModifierKeys.Control)));
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        /// <summary>
        /// This only switches loggers on: Screen always, and File as well when log_to_file is true.
        /// Nothing here turns either of them off.
        /// </summary>
        internal static void EnableLogging(bool log_to_file)
        {
            MireTo.Instance.SetLoggerEnabled("Screen", true);
            if (log_to_file)
            {
                MireTo.Instance.SetLoggerEnabled("File", true);
            }
        }
    }


}
